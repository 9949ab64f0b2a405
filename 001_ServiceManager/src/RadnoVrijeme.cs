/*
 * Holds working hours as three strings; RasporedHelper reads kraj as hours:minutes closing time.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Service_Manager
{
    public class RadnoVrijeme
    {
        public string tjedan_ili_subota { get; set; }
        public string pocetak { get; set; }
        public string kraj { get; set; }
    }
}
