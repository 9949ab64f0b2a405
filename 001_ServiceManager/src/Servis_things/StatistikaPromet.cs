/*
 * Holds NacinPlacanja with its amount twice: Iznos text, IznosDouble number.
 */
namespace Service_Manager.Servis_things
{
    public class StatistikaPromet
    {
        public string NacinPlacanja { get; set; }
        public string Iznos { get; set; }
        public double IznosDouble { get; set; }
    }
}
