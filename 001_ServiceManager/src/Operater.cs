/*
 * A data class with string properties only and no behaviour.
 */
namespace Service_Manager
{
    public class Operater
    {
        public string Ime { get; set; }
        public string Prezime { get; set; }
        public string PunoIme { get; set; }
        public string Adresa { get; set; }
        public string OIB { get; set; }
        public string Sifra { get; set; }
        public string RazinaOvlasti { get; set; }
        /// <summary>
        /// C1 to C12 are plain auto-properties like the others. Nothing shown here reads or sets
        /// them.
        /// </summary>
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public string C4 { get; set; }
        public string C5 { get; set; }
        public string C6 { get; set; }
        public string C7 { get; set; }
        public string C8 { get; set; }
        public string C9 { get; set; }
        public string C10 { get; set; }
        public string C11 { get; set; }
        public string C12 { get; set; }
    }
}
