/*
 * Reads and writes the installed version number, which is kept as text in column BrojVerzije of
 * table VER in a local SQLite file. The constructor opens a single connection that every method
 * uses, and each method assigns the shared query field before building a command from it.
 */
using System;
using System.Data.SQLite;

namespace Service_Manager.Baze
{
    public class VersionDatabase
    {
        SQLiteConnection conn;
        SQLiteCommand command;
        SQLiteDataReader reader;
        string query;

        /// <summary>
        /// Konstruktor koji otvara lokalnu bazu verzije.
        /// </summary>
        public VersionDatabase()
        {
            NovaBaza.Stvori("Version.sqlite");
            this.conn = new SQLiteConnection("Data Source=Version.sqlite;Version=3;Read Only=False;");
            this.conn.Open();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hr-HR");
        }

        /// <summary>
        /// Dohvaca instaliranu verziju u <see cref="long"/> formatu.
        /// </summary>
        /// <returns></returns>
        internal long DohvatiInstaliranuVerziju()
        {
            try
            {
                long insVer = 0;
                string br = "";
                query = "SELECT BrojVerzije FROM VER;";
                command = new SQLiteCommand(query, conn);
                reader = command.ExecuteReader();
                // Only the first row is read. With no rows, br stays empty, long.Parse throws and
                // the catch returns 0, which is also what a non-numeric entry gives.
                while (reader.Read())
                {
                    br = reader["BrojVerzije"].ToString();
                    break;
                }
                insVer = long.Parse(br,System.Globalization.CultureInfo.CurrentCulture);
                return insVer;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sprema novu učitanu verziju u lokalnu bazu
        /// </summary>
        /// <param name="zadnjaVerzijaTick"></param>
        internal void SpremiInstaliranuVerziju(long zadnjaVerzijaTick)
        {
            try
            {
                // There is no WHERE clause, so every row in VER gets the value. On an empty table
                // nothing is written and a later read still returns 0. Failures here are
                // swallowed.
                query = "UPDATE VER SET BrojVerzije=@BrojVerzije;";
                command = new SQLiteCommand(query, conn);
                command.Parameters.AddWithValue("@BrojVerzije", zadnjaVerzijaTick.ToString());
                command.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Stvara SQLiteDataReader za trenutni <see cref="query"/>.
        /// </summary>
        public void StvoriReader()
        {
            // Runs whatever the query field currently holds, with no parameters.
            command = new SQLiteCommand(query, conn);
            reader = command.ExecuteReader();
        }
    }
}
