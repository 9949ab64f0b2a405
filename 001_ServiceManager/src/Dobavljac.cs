/*
 * Holds a supplier's name, address, tax number, VIES field and contact details as plain text
 * properties, with no behaviour.
 */
namespace Service_Manager
{
    public class Dobavljac
    {
        public string Naziv { get; set; }
        public string Adresa { get; set; }
        public string Postanski { get; set; }
        public string Grad { get; set; }
        public string OIB { get; set; }
        public string VIES { get; set; }
        public string KontaktOsoba { get; set; }
        public string Broj { get; set; }
        public string Mail { get; set; }
    }
}
