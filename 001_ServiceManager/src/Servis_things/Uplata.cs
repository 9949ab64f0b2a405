/*
 * Plain data holder with four string properties and no validation or behaviour.
 */
namespace Service_Manager.Servis_things
{
    public class Uplata
    {
        public string Rbr { get; set; }
        public string Datum { get; set; }
        public string Tick { get; set; }
        public string Iznos { get; set; }
    }
}
