/*
 * Plain record for a stock article or a service with its KPD code; Artikal_je_usluga marks
 * services.
 */
namespace Service_Manager
{
    public class Artikal
    {
        public string Kataloski { get; set; }
        public string Naziv { get; set; }
        public string KPD { get; set; }
        public string ProdajnaCijena { get; set; }
        public bool Artikal_je_usluga { get; set; }
    }
}
