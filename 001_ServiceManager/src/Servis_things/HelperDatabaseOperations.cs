/*
 * Keeps two small tables in the helper database, each holding DateTime.Now ticks as text: BezMreze
 * records starts without a network and Demo records use of the demo licence. Callers can write a
 * row, ask whether a table has any row, read back the stored offline date, or clear BezMreze. The
 * connection is opened once in the constructor, which also creates both tables if they are absent,
 * and every method shares it.
 */
using System;
using System.Data.SQLite;

namespace Service_Manager.Servis_things
{
    public class HelperDatabaseOperations
    {
        SQLiteConnection conn;
        SQLiteCommand command;
        string query;

        /// <summary>
        /// Konstruktor pomoćne baze (Pomocna.sqlite), šifrirane kao i baza programa: pokretanja bez mreže i korištenje demo licence na ovom računalu.
        /// </summary>
        public HelperDatabaseOperations()
        {
            this.conn = Baze.LicDatabaseOperations.Otvori("Pomocna.sqlite", "CREATE TABLE IF NOT EXISTS BezMreze(DatumTick TEXT); CREATE TABLE IF NOT EXISTS Demo(DatumTick TEXT);");
        }

        internal DateTime Dohvati_datum_bez_mreze()
        {
            query = "SELECT DatumTick FROM BezMreze;";
            // Only one value is read even if BezMreze holds several rows; with an empty table
            // ExecuteScalar returns null, so ToString fails, and callers need
            // Postoje_prijasnja_spajanja_bez_neta to be true first.
            return new DateTime(long.Parse(new SQLiteCommand(query, conn).ExecuteScalar().ToString()));
        }

        internal void Upisi_pokretanje_bez_neta()
        {
            Upisi("BezMreze");
        }

        internal void Obrisi_prethodna_spajanja()
        {
            // Removes every recorded offline start, so Postoje_prijasnja_spajanja_bez_neta turns
            // false.
            new SQLiteCommand("DELETE FROM BezMreze;", conn).ExecuteNonQuery();
        }

        internal bool Postoje_prijasnja_spajanja_bez_neta()
        {
            return Postoji("BezMreze");
        }

        internal void Upisi_koristenje_demo_licence()
        {
            Upisi("Demo");
        }

        internal bool Vec_je_imao_demo()
        {
            return Postoji("Demo");
        }

        private void Upisi(string tablica)
        {
            query = "INSERT INTO " + tablica + "(DatumTick) VALUES(@DatumTick);";
            command = new SQLiteCommand(query, conn);
            // Stores the current local time as its tick count in text form, which
            // Dohvati_datum_bez_mreze parses back with long.Parse.
            command.Parameters.AddWithValue("@DatumTick", DateTime.Now.Ticks.ToString());
            command.ExecuteNonQuery();
        }

        private bool Postoji(string tablica)
        {
            // True when the table has at least one row; the count's text is "0" only for an empty
            // table.
            return new SQLiteCommand("SELECT COUNT(*) FROM " + tablica + ";", conn).ExecuteScalar().ToString() != "0";
        }
    }
}
