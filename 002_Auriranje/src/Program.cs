/*
 * Starts the updater window and keeps the installed version number in a small SQLite store.
 * VersionDatabase opens Version.sqlite in the main program's folder when it is constructed. Its
 * read and write methods reuse that open connection and share the command, reader and query
 * fields.
 */
using Ažuriranje.Properties;
using System;
using System.CodeDom.Compiler;
using System.Data.SQLite;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace Ažuriranje
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
    public class VersionDatabase
    {
        SQLiteConnection conn;
        SQLiteCommand command;
        SQLiteDataReader reader;
        string query;
        public VersionDatabase(string appLocation)
        {
            appLocation = NapraviLokaciju(appLocation);

            // Uses the same "_Azuriranje" prefix rule as the updater, so
            // "C:\App\Prog_Azuriranje\Upd.exe" gives C:\App\Prog\Version.sqlite. Both queries
            // expect a VER table with a BrojVerzije column.
            conn = new SQLiteConnection("Data Source=" + System.IO.Path.Combine(appLocation, "Version.sqlite") + ";Version=3;Read Only=False;");
            conn.Open();
            // Switches the calling thread to the hr-HR culture, which int.Parse in
            // DohvatiInstaliranuVerziju then uses. When called from the updater, this is the UI
            // thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hr-HR");
        }
        string NapraviLokaciju(string appLocation)
        {
            appLocation = appLocation.Remove(appLocation.IndexOf("_Azuriranje"), appLocation.Length - appLocation.IndexOf("_Azuriranje"));

            return appLocation;
        }
        internal int DohvatiInstaliranuVerziju()
        {
            try
            {
                int verzija = 0;
                string verzijaStr = "";
                query = "SELECT BrojVerzije FROM VER;";
                command = new SQLiteCommand(query, conn);
                reader = command.ExecuteReader();
                // Only the first row is read. With no rows verzijaStr stays empty, int.Parse
                // throws, and the method returns 0, as it does for any other failure.
                while (reader.Read())
                {
                    verzijaStr = reader["BrojVerzije"].ToString();
                    break;
                }
                verzija = int.Parse(verzijaStr, System.Globalization.CultureInfo.CurrentCulture);
                return verzija;
            }
            catch (Exception ex) { return 0; }
        }
        internal void SpremiInstaliranuVerziju(int zadnjaVerzija)
        {
            try
            {
                // There is no WHERE clause, so every row in VER gets the new number, and an empty
                // table stores nothing. The value is bound as text. Errors are swallowed, so the
                // caller cannot tell whether the save happened.
                query = "UPDATE VER SET BrojVerzije=@verzija;";
                command = new SQLiteCommand(query, conn);
                command.Parameters.AddWithValue("@verzija", zadnjaVerzija.ToString());
                command.ExecuteNonQuery();
            }
            catch (Exception ex) { }
        }
    }
}
