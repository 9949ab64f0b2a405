/*
 * Holds one part or stock item: catalogue number, name, maker and vehicle fit. Quantity, price and
 * total are kept as text in Kol, Cij and Ukupno, next to the numeric Kolicina and Cijena, and the
 * date is kept both as text and as DatumTick.
 */
namespace Service_Manager
{
    public class Dio
    {
        public int Rbr { get; set; }
        public string Kataloski { get; set; }
        public string Naziv { get; set; }
        public string Proizvodac { get; set; }
        public string MarkaV { get; set; }
        public string Model { get; set; }
        public string Godiste { get; set; }
        public string Jmj { get; set; }
        public string Kol { get; set; }
        public string Cij { get; set; }
        public string Ukupno { get; set; }
        public double Kolicina { get; set; }
        public double Cijena { get; set; }
        public string Datum { get; set; }
        public string Dokument { get; set; }
        public long DatumTick { get; set; }
        public string ProdajnaCijena { get; set; }
    }
}
