/*
 * A service line kept as strings, plus two doubles, UkupnaKolicina and UkupnaVrijednost, that the
 * period query fills and StatistikaUsluga shows.
 */
namespace Service_Manager
{
    public class Usluga
    {
        public int Sifra { get; set; }
        public string Naziv { get; set; }
        public string Jmj { get; set; }
        public string Kol { get; set; }
        public string Cijena { get; set; }
        public string Rabat { get; set; }
        public string Ukupno { get; set; }
        public string Normativ { get; set; }
        public double UkupnaKolicina { get; set; }
        public double UkupnaVrijednost { get; set; }
    }
}
