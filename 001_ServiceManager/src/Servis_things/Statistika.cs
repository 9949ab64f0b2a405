/*
 * Statistics carried as ready-made strings for four groups: Naloga, Ponuda, Transakcijskih and
 * Fiskalnih. Each group has NajDatum, NajIznos and Nap values, and every group but Naloga also has
 * an Iznos value.
 */
namespace Service_Manager.Servis_things
{
    public class Statistika
    {
        public string NajDatumNaloga { get; set; }
        public string NajIznosNaloga { get; set; }
        public string NapNaloga { get; set; }
        public string NajDatumPonuda { get; set; }
        public string NajIznosPonuda { get; set; }
        public string NapPonuda { get; set; }
        public string IznosPonuda { get; set; }
        public string NajDatumTransakcijskih { get; set; }
        public string NajIznosTransakcijskih { get; set; }
        public string NapTransakcijskih { get; set; }
        public string IznosTransakcijskih { get; set; }
        public string NajDatumFiskalnih { get; set; }
        public string NajIznosFiskalnih { get; set; }
        public string NapFiskalnih { get; set; }
        public string IznosFiskalnih { get; set; }
    }
}
