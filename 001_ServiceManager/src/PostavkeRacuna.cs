/*
 * Holds six settings as strings with public getters and setters and no checks, so null or any text
 * is accepted.
 */
namespace Service_Manager
{
    public class PostavkeRacuna
    {
        public string BrZadnjeRacuna { get; set; }
        public string BrProdajnoMjesto { get; set; }
        public string BrNaplatnoMjesto { get; set; }
        public string LokacijaLoga { get; set; }
        public string UkljucenLogo { get; set; }
        public string Godina { get; set; }
    }
}
