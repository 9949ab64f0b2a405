/*
 * Keeps a local SQLite table, Popis, with one row per saved invoice or delivery note and a paid
 * flag. New documents are inserted as unpaid ('N'), unpaid ones are listed, and a document is
 * later switched to 'D'. The constructor opens one connection that every method reuses. Each
 * public or internal method first sets the shared query field, then passes parameters to
 * IzvrsiKomandu or StvoriReader, which build the command from that field. Failures are caught in
 * the calling method and shown in a message box, so callers get false or a possibly partial list
 * instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Service_Manager.Baze
{
    public class RacuniDatabase
    {
        SQLiteConnection conn;
        SQLiteCommand command;
        SQLiteDataReader reader;
        /// <summary>
        /// command, reader and query are shared by all methods and overwritten on every call, so
        /// query must be assigned right before the helper that reads it.
        /// </summary>
        string query;
        /// <summary>
        /// Konstruktor baze za aplikacije Računi i Otpremnice.
        /// Ovdje se spremaju koji su računi ili otpremnice plaćeni.
        /// </summary>
        public RacuniDatabase()
        {
            // NovaBaza.Stvori gets the same file name that the next line's connection string
            // opens, and it runs before the connection is opened.
            NovaBaza.Stvori("StatusRacuna.sqlite");
            this.conn = new SQLiteConnection("Data Source=StatusRacuna.sqlite;Version=3;Read Only=False;");
            this.conn.Open();
            // This sets the culture for the whole calling thread, not just this object, so later
            // ToString calls on that thread, including those in Vrijednost, format numbers and
            // dates by hr-HR rules.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hr-HR");
        }
        /// <summary>
        /// Funkcija se poziva prilikom svakog snimanja RAČUNA ili OTPREMNICE.
        /// Novi redak se dodaje samo ako račun još ne postoji u bazi.
        /// </summary>
        /// <param name="dok"></param>
        /// <returns></returns>
        public bool SpremiNoviRacun(Dokument dok)
        {
            try
            {
                // Godina plus Oznaka identifies a document, so if that pair is already stored
                // nothing is written and the method returns false. An error inside the check is
                // reported there and counts as not found, so the insert is still attempted.
                if (!provjeriDalRacunPostoji(dok))
                {
                    // Status is the literal 'N', so every new row starts as unpaid. The other
                    // values go in as text through Vrijednost, with null becoming an empty string.
                    query = "INSERT INTO Popis(DatumTick,Oznaka,Godina,Stranka,Datum,Ukupno,Status) " +
                        "VALUES(@DatumTick," +
                        "@Oznaka," +
                        "@Godina," +
                        "@Stranka," +
                        "@Datum," +
                        "@Ukupno," +
                        "'" + "N" + "');";
                    // IzvrsiKomandu has no catch of its own, so an insert failure reaches the
                    // catch below and the method returns false.
                    IzvrsiKomandu(
                        new SQLiteParameter("@DatumTick", Vrijednost(dok.DatumIzdavanja)),
                        new SQLiteParameter("@Oznaka", Vrijednost(dok.Oznaka)),
                        new SQLiteParameter("@Godina", Vrijednost(dok.Godina)),
                        new SQLiteParameter("@Stranka", Vrijednost(dok.Stranka.Naziv)),
                        new SQLiteParameter("@Datum", Vrijednost(dok.Datum)),
                        new SQLiteParameter("@Ukupno", Vrijednost(dok.Ukupno)));
                    return true;
                }
                return false;
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom spremanja statusa računa." + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Dohvaca sve fakture koje nisu plaćene (Status=N)
        /// </summary>
        /// <returns></returns>
        internal List<Dokument> DohvatiSve()
        {
            List<Dokument> dokumenti = new List<Dokument>();
            try
            {
                // Ordering by DatumTick lists the oldest issued documents first.
                query = "SELECT * FROM Popis WHERE Status='N' ORDER BY DatumTick ASC;";
                StvoriReader();
                while (reader.Read())
                {
                    Dokument dok = new Dokument();
                    string datumTick = reader["DatumTick"].ToString();
                    // DatumTick is parsed back into a long. A non-numeric value throws, which ends
                    // the loop, and the rows read so far are still returned after the message.
                    dok.DatumIzdavanja = long.Parse(datumTick);
                    dok.Oznaka = reader["Oznaka"].ToString();
                    dok.Godina = reader["Godina"].ToString();
                    dok.Stranka = new Stranka();
                    dok.Stranka.Naziv = reader["Stranka"].ToString();
                    dok.Datum = reader["Datum"].ToString();
                    dok.Ukupno = reader["Ukupno"].ToString();
                    dok.Status = reader["Status"].ToString();
                    dokumenti.Add(dok);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Greška prilikom dohvaćanja svih ne plaćenih faktura.");
            }

            return dokumenti;
        }

        /// <summary>
        /// Funkcija provjerava da li u bazi ovaj račun već postoji u bazi.
        /// </summary>
        /// <param name="dok"></param>
        /// <returns></returns>
        private bool provjeriDalRacunPostoji(Dokument dok)
        {
            bool tocno = false;
            try
            {
                query = "SELECT * FROM Popis WHERE Godina=@Godina AND Oznaka=@Oznaka;";
                StvoriReader(
                    new SQLiteParameter("@Godina", Vrijednost(dok.Godina)),
                    new SQLiteParameter("@Oznaka", Vrijednost(dok.Oznaka)));
                // Only whether a first row exists matters, so the loop stops after one read.
                while (reader.Read())
                {
                    tocno = true;
                    break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja statusa računa." + Environment.NewLine + ex.Message);
            }
            return tocno;
        }
        /// <summary>
        /// Izrvašava komandu sa <see cref="command"/> i <see cref="query"/>
        /// </summary>
        private void IzvrsiKomandu(params SQLiteParameter[] parametri)
        {
            command = new SQLiteCommand(query, conn);
            command.Parameters.AddRange(parametri);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Stvara SQLiteDataReader sa funkcijama za SELECT
        /// </summary>
        private void StvoriReader(params SQLiteParameter[] parametri)
        {
            command = new SQLiteCommand(query, conn);
            command.Parameters.AddRange(parametri);
            reader = command.ExecuteReader();
        }

        /// <summary>
        /// Pretvara vrijednost u tekst koji se sprema u bazu (null postaje prazan tekst).
        /// </summary>
        private static string Vrijednost(object vrijednost)
        {
            // ToString here follows the thread culture set in the constructor.
            return vrijednost == null ? "" : vrijednost.ToString();
        }

        /// <summary>
        /// Oznacava u bazi plaćenim računom.
        /// </summary>
        /// <param name="datum"></param>
        /// <param name="oznaka"></param>
        /// <returns></returns>
        internal bool OznaciPlacenim(string datum, string oznaka)
        {
            try
            {
                // Rows are matched on Oznaka and Datum, not Godina, and every matching row is
                // marked paid. The affected row count is ignored, so true is returned even when no
                // row matched.
                query = "UPDATE Popis SET Status='D' WHERE Oznaka=@Oznaka AND Datum=@Datum;";
                IzvrsiKomandu(
                    new SQLiteParameter("@Oznaka", Vrijednost(oznaka)),
                    new SQLiteParameter("@Datum", Vrijednost(datum)));
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom ažuriranja ne plaćenog dokumenta." + Environment.NewLine + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Vraća ne plaćene dokumente izdane u odabranom periodu, za odabranu stranku ako je zadana.
        /// </summary>
        /// <param name="stranka"></param>
        /// <param name="dtOd"></param>
        /// <param name="dtDo"></param>
        /// <returns></returns>
        internal List<Dokument> DohvatiPoKriteriju(string stranka, DateTime dtOd, DateTime dtDo)
        {
            List<Dokument> lstDok = new List<Dokument>();
            // The range is widened to whole days, with both ends inclusive in BETWEEN. For
            // example, dtOd 3 March 14:20 and dtDo 5 March 09:00 give bounds of 3 March 00:00:00
            // and 5 March 23:59:59. Both are passed as tick counts in decimal text, so a tick
            // value inside the last fraction of a second after 23:59:59 falls outside the range.
            long datumOdTicks = new DateTime(dtOd.Year, dtOd.Month, dtOd.Day, 0, 0, 0).Ticks;
            long datumDoTicks = new DateTime(dtDo.Year, dtDo.Month, dtDo.Day, 23, 59, 59).Ticks;
            try
            {
                // An empty stranka selects every party. Null is not equal to "", so it takes the
                // filtered branch, where Vrijednost turns it into "" and only rows whose Stranka
                // is empty match.
                if (stranka != "")
                {
                    query = "SELECT * FROM Popis WHERE Stranka=@Stranka AND Status='N' AND DatumTick BETWEEN @DatumOd AND @DatumDo;";
                }
                else
                {
                    query = "SELECT * FROM Popis WHERE Status='N' AND DatumTick BETWEEN @DatumOd AND @DatumDo;";
                }

                StvoriReader(
                    new SQLiteParameter("@Stranka", Vrijednost(stranka)),
                    new SQLiteParameter("@DatumOd", datumOdTicks.ToString()),
                    new SQLiteParameter("@DatumDo", datumDoTicks.ToString()));
                while (reader.Read())
                {
                    Dokument dok = new Dokument();
                    string datumTick = reader["DatumTick"].ToString();
                    dok.DatumIzdavanja = long.Parse(datumTick);
                    dok.Oznaka = reader["Oznaka"].ToString();
                    dok.Godina = reader["Godina"].ToString();
                    dok.Stranka = new Stranka();
                    dok.Stranka.Naziv = reader["Stranka"].ToString();
                    dok.Datum = reader["Datum"].ToString();
                    dok.Ukupno = reader["Ukupno"].ToString();
                    dok.Status = reader["Status"].ToString();
                    lstDok.Add(dok);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja ne plaćenih računa za odabrani period i stranku." + Environment.NewLine + ex.Message);
            }


            return lstDok;
        }
    }
}
