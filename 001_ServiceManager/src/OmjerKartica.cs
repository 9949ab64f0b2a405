namespace Service_Manager
{
    public class OmjerKartica
    {
        public string NazivKartice { get; set; }

        /// <summary>
        /// Amount paid by this card, kept as a number alongside the formatted IznosString.
        /// </summary>
        public double Iznos { get; set; }                   // broj koliko je plaćeno karticom

        public string IznosString { get; set; }             // broj plaćen karticom u formatu 120.200,00
    }
}
