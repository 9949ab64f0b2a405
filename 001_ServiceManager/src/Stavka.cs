/*
 * A document line as the program passes it around: Kol, Cijena, Rabat, Ukupno and the dates are
 * all strings, and only Rbr is an int.
 */
namespace Service_Manager
{
    public class Stavka
    {
        public int Rbr { get; set; }
        public string OznakaDok { get; set; }
        public string VrstaDokumenta { get; set; }
        public string Datum { get; set; }
        public string Godina { get; set; }
        public string Kataloski { get; set; }
        public string NazivStavke { get; set; }
        public string Jmj { get; set; }
        public string Kol { get; set; }
        public string Cijena { get; set; }
        public string Rabat { get; set; }
        public string Ukupno { get; set; }
    }
}
