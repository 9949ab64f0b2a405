/*
 * Holds one record as settable properties with no logic of its own; callers fill each value after
 * construction.
 */
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public class Prodaja
    {
        public string Oznaka { get; set; }
        public string Datum { get; set; }
        public long DatumTick { get; set; }
        public string Kataloski { get; set; }
        public string Naziv { get; set; }
        public string Kolicina { get; set; }
        /// <summary>
        /// Unlike Kolicina, which is text, this is a double and can be computed with directly.
        /// </summary>
        public double PreostalaKolicina { get; set; }
        public string Cijena { get; set; }
        public string Dokument { get; set; }
        public string Rashodeno { get; set; }


        /// <summary>
        /// The empty body leaves every string property null and both numeric properties zero until
        /// callers set them.
        /// </summary>
        public Prodaja()
        {

        }

    }
}
