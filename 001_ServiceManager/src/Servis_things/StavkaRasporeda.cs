/*
 * Mutable record of five string properties and one integer count; nothing validates them, so Datum
 * and Trajanje keep whatever text callers assign.
 */
using System.Data.SQLite;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Service_Manager.Servis_things
{
    public class StavkaRasporeda
    {
        public string Oznaka { get; set; }
        public string Datum { get; set; }
        public string Narucitelj { get; set; }
        public string Naziv { get; set; }
        public string Trajanje { get; set; }
        public int BrojPojavljivanja { get; set; }
    }
}
