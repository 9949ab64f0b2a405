/*
 * Company details from DohvatiPodatkeTvrtke, which ZipRacuna passes into every invoice PDF. PDV
 * appears twice, as SaBezPDVa text and a PDV bool, and StopaPDV is a string.
 */
namespace Service_Manager
{
    public class Tvrtka
    {
        public string Naziv { get; set; }
        public string Adresa { get; set; }
        public string Grad { get; set; }
        public string Oib { get; set; }
        public string IBAN { get; set; }
        public string Telefon { get; set; }
        public string Mobitel { get; set; }
        public string Mail { get; set; }
        public string SaBezPDVa { get; set; }
        public bool PDV { get; set; }
        public string StopaPDV { get; set; }
        public string NalogHeaderPoruka { get; set; }
        public string NalogFooterPoruka { get; set; }
        public string LokacijaLoga { get; set; }
    }
}
