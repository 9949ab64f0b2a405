/*
 * Plain data holder with four settable string properties, no validation or behavior.
 */
namespace Service_Manager.Fiskalizacija_2._0.KDP
{
    public class KpdItem
    {
        public string Sifra { get; set; }
        public string Naziv { get; set; }
        public string Roditelj { get; set; }
        public string EngleskiNaziv { get; set; }
    }
}
