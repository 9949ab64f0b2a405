/*
 * Plain data holder with four string properties: Broj, Naziv, Prikazati, Odsutan.
 */
namespace Service_Manager.Servis_things
{
    public class Mehanicar
    {
        public string Broj { get; set; }
        public string Naziv { get; set; }
        public string Prikazati { get; set; }
        public string Odsutan { get; set; }
    }
}
