/*
 * A vehicle record whose fields are strings except PodsjetnikNaRegistraciju and TickIstjeka;
 * TickIstjeka holds the expiry beside the text IstjekRegistracije. Nalog fills the order column in
 * ViseVozila.
 */
namespace Service_Manager
{
    public class Vozilo
    {
        public string Vlasnik { get; set; }
        public string Proizvodac { get; set; }
        public string Model { get; set; }
        public string Tip { get; set; }
        public string Snaga { get; set; }
        public string Registracija { get; set; }
        public string Sasija { get; set; }
        public string Godiste { get; set; }
        public string Kilometri { get; set; }
        public string IstjekRegistracije { get; set; }
        public bool PodsjetnikNaRegistraciju { get; set; }
        public long TickIstjeka { get; set; }
        public string Nalog { get; set; }
    }
}
