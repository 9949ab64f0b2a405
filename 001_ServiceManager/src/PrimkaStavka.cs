namespace Service_Manager
{
    public class PrimkaStavka
    {
        public int Rbr { get; set; }
        public string BrojRacuna { get; set; }
        public string VrstaDok { get; set; }
        public string Datum { get; set; }
        public long DatumTick { get; set; }
        public string Godina { get; set; }
        public string Kataloski { get; set; }
        public string Naziv { get; set; }
        public string Jmj { get; set; }
        public string Kol { get; set; }
        public int Kolicina { get; set; }
        public string Cij { get; set; }
        public double JedinicnaCijena { get; set; }
        public string Popust { get; set; }
        public string PDV { get; set; }
        public string Ukupno { get; set; }
        public string Vrijednost { get; set; }
        public string ProdajnaCijena { get; set; }
    }
}
