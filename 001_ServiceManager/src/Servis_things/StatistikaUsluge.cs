/*
 * Plain property holder with a name, an integer Kom and two string amounts; it has no behaviour of
 * its own.
 */
using System.Data.SQLite;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Service_Manager.Servis_things
{
    class StatistikaUsluge
    {
        public string Naziv { get; set; }
        public int Kom { get; set; }
        public string Iznos { get; set; }
        public string IznosDouble { get; set; }
    }
}
