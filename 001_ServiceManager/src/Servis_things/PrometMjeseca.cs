/*
 * Turnover totals by payment type; UsporedbaKvartala gets one per quarter from DOPS and reads
 * UkupnoMjesec as that quarter's total.
 */
namespace Service_Manager.Servis_things
{
    public class PrometMjeseca
    {
        public string Godina { get; set; }
        public string Mjesec { get; set; }
        public double UkupnoGotovina { get; set; }
        public double UkupnoKartice { get; set; }
        public double UkupnoTransakcijski { get; set; }
        public double UkupnoMjesec { get; set; }
    }
}
