/*
 * Pairs a Djelatnik string with an amount held as a double.
 */
namespace Service_Manager.Servis_things
{
    public class StatistikaDjelatnik
    {
        public string Djelatnik { get; set; }
        public double IznosDouble { get; set; }
    }
}
