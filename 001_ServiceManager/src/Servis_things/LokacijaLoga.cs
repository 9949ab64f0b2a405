/*
 * Holds two string values, Lijevo and Gore, as settable properties.
 */
namespace Service_Manager.Servis_things
{
    public class LokacijaLoga
    {
        public string Lijevo { get; set; }
        public string Gore { get; set; }
    }
}
