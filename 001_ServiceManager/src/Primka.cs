using System.Collections.Generic;

namespace Service_Manager
{
    public class Primka
    {
        public int Rbr { get; set; }
        public string Dobavljac { get; set; }
        public string BrojRacuna { get; set; }
        public string Datum { get; set; }
        public long DatumTick { get; set; }
        public string DatumIsporuke { get; set; }
        public long DatumIsporukeTick { get; set; }
        public string Vrijeme { get; set; }
        public string Godina { get; set; }
        public double Ukupno { get; set; }
        public List<PrimkaStavka> listaDijelova { get; set; }
    }
}
