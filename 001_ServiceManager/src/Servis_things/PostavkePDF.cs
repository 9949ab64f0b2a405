/*
 * Carries the PDF header, logo file and size, note and footer values as strings for IzgledPDFa;
 * the logo position is read separately.
 */
namespace Service_Manager.Servis_things
{
    public class PostavkePDF
    {
        public string PrviRed { get; set; }
        public string DrugiRed { get; set; }
        public string TreciRed { get; set; }
        public string Logo { get; set; }
        public string Sirina { get; set; }
        public string Visina { get; set; }
        public string Napomena { get; set; }
        public string Footer1 { get; set; }
        public string Footer2 { get; set; }
    }
}
