using System;
using System.Data.SQLite;

namespace Service_Manager.Baze
{
    public class LicDatabaseOperations
    {
        SQLiteConnection conn;
        SQLiteCommand command;
        SQLiteDataReader reader;
        string query;

        /// <summary>
        /// Konstruktor lokalne baze licence (Licenca.sqlite), šifrirane kao i baza programa. Tablica se stvara ako je nema.
        /// </summary>
        public LicDatabaseOperations()
        {
            this.conn = Otvori("Licenca.sqlite", "CREATE TABLE IF NOT EXISTS Licenca(Oznaka TEXT, MAC TEXT, Vrsta TEXT, AktivnaDo TEXT);");
        }

        /// <summary>
        /// Otvara bazu šifriranu lozinkom baze programa i stvara tablice kojih nema. Datoteka koju program nije
        /// zapisao (ne čita se tom lozinkom) ne vrijedi ništa: zamjenjuje se praznom.
        /// </summary>
        internal static SQLiteConnection Otvori(string baza, string tablice)
        {
            SQLiteConnection c = new SQLiteConnection("Data Source=" + baza + ";Version=3;Read Only=False;Password=CHANGE_ME_DB_PASSWORD");
            c.Open();
            try
            {
                new SQLiteCommand(tablice, c).ExecuteNonQuery();
            }
            catch (SQLiteException)
            {
                c.Close();
                System.IO.File.Delete(baza);
                c.Open();
                new SQLiteCommand(tablice, c).ExecuteNonQuery();
            }
            return c;
        }

        /// <summary>
        /// Dohvaća instaliranu licencu. Bez licence vraća praznu licencu (MAC je null).
        /// </summary>
        internal Licenca DohvatiLicencu()
        {
            Licenca l = new Licenca();
            query = "SELECT * FROM Licenca;";
            command = new SQLiteCommand(query, conn);
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                l.Oznaka = reader["Oznaka"].ToString();
                l.MAC = reader["MAC"].ToString();
                l.Vrsta = reader["Vrsta"].ToString();
                l.AktivnaDo = long.Parse(reader["AktivnaDo"].ToString());
            }
            reader.Close();
            return l;
        }

        /// <summary>
        /// Sprema aktiviranu licencu ovog računala umjesto dosadašnje.
        /// </summary>
        internal bool AzurirajLicencu(string oznaka)
        {
            try
            {
                Licenca l = StvoriLicencu(oznaka);
                new SQLiteCommand("DELETE FROM Licenca;", conn).ExecuteNonQuery();
                query = "INSERT INTO Licenca(Oznaka,MAC,Vrsta,AktivnaDo) VALUES(@Oznaka,@MAC,@Vrsta,@AktivnaDo);";
                command = new SQLiteCommand(query, conn);
                command.Parameters.AddWithValue("@Oznaka", l.Oznaka);
                command.Parameters.AddWithValue("@MAC", l.MAC);
                command.Parameters.AddWithValue("@Vrsta", l.Vrsta);
                command.Parameters.AddWithValue("@AktivnaDo", l.AktivnaDo.ToString());
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Licenca s MAC adresom ovog računala; vrsta i datum do kada radi (ticks) određeni su prvim slovom oznake,
        /// kao na serveru (ServerRegistracija.StvoriDatumDeaktivacije).
        /// </summary>
        internal static Licenca StvoriLicencu(string oznaka)
        {
            Licenca l = new Licenca { Oznaka = oznaka, MAC = MAC.Get(), AktivnaDo = DateTime.Now.Ticks };
            if (oznaka.StartsWith("A")) { l.Vrsta = "DEMO"; l.AktivnaDo = DateTime.Now.AddDays(7).Ticks; }
            else if (oznaka.StartsWith("L")) { l.Vrsta = "MJESEČNA"; l.AktivnaDo = DateTime.Now.AddDays(31).Ticks; }
            else if (oznaka.StartsWith("T")) { l.Vrsta = "GODIŠNJA"; l.AktivnaDo = DateTime.Now.AddDays(365).Ticks; }
            else if (oznaka.StartsWith("F")) { l.Vrsta = "TRAJNA"; l.AktivnaDo = DateTime.Now.AddYears(1000).Ticks; }
            return l;
        }
    }
}
