/*
 * Carries one schedule entry as strings; RasporedHelper parses Datum by character position and
 * PravoVrijeme and Trajanje by splitting at the colon.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Service_Manager.Servis_things
{
    public class Raspored
    {
        /// <summary>
        /// Read as dd.MM.yyyy by fixed positions; a next-day value is written back with a trailing
        /// dot.
        /// </summary>
        public string Datum { get; set; }
        public string Sat { get; set; }
        public string PravoVrijeme { get; set; }
        public string Vozilo { get; set; }
        public string Model { get; set; }
        public string Kontakt { get; set; }
        public string Mehanicar { get; set; }
        public string Oznaka { get; set; }
        public string Boja { get; set; }
        /// <summary>
        /// Hours and minutes around a colon, such as "1 : 30"; spaces around each part are
        /// tolerated when parsed.
        /// </summary>
        public string Trajanje { get; set; }
        public List<StavkaRasporeda> listaStavki { get; set; }
        public string Narucitelj { get; set; }
        public string Registracija { get; set; }
        public string DijeloviNaruceni { get; set; }
    }
}
