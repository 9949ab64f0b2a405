/*
 * A data-only class with auto-properties and no behaviour. It pairs a Stranka and a Vozilo
 * reference with an int, a bool flag and five strings.
 */
namespace Service_Manager
{
    public class Podsjetnik
    {
        public Stranka Stranka { get; set; }
        public Vozilo Vozilo { get; set; }
        public int Rbr { get; set; }
        public string DatumSpremanja { get; set; }
        public string DatumAktivacije { get; set; }
        public string TekstPodsjetnika { get; set; }
        public string OznakaNaloga { get; set; }
        public bool Izvrsen { get; set; }
    }
}
