/*
 * Keeps one SQLite connection to the local database file Environment.sqlite and answers the
 * program's reads and writes: vehicles, work orders, payments, PDF layout settings and period
 * statistics over issued documents. All queries share the fields conn, query and reader. Each
 * method assigns query and then calls stvoriReader to read rows or izvrsiKomandu to change data,
 * so one call must finish before the next reuses the fields. The constructor sets the Croatian
 * culture and opens the connection, which every later call needs. Stored amounts are text such as
 * "1.250,00 kn", so the sums strip the currency mark and parse under that culture, skipping any
 * row that fails.
 */
using Service_Manager.Servis_things;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class DatabaseOperations
    {


        #region Fields

        /// <summary>
        /// The one open connection; Otvori_konekciju closes it and replaces it, and
        /// Zatvori_konekciju closes it without replacing it.
        /// </summary>
        SQLiteConnection conn;
        SQLiteCommand command;
        /// <summary>
        /// Holds the rows of the last SELECT; each method reads it straight after stvoriReader and
        /// before the next query replaces it.
        /// </summary>
        SQLiteDataReader reader;

        /// <summary>
        /// The SQL text shared by all methods: it is set immediately before stvoriReader,
        /// izvrsiKomandu or ProcitajStat, which take no argument, so the order of assignment and
        /// call matters.
        /// </summary>
        string query; //query neke skl sljedbr
        /// <summary>
        /// The password Otvori_konekciju applies after opening and Postavi_Pass changes; it
        /// persists only in this instance.
        /// </summary>
        protected string pass = "CHANGE_ME_DB_PASSWORD";

        #endregion


        #region KonstruktorIDestruktor
        /// <summary>
        /// Prepares the culture, ensures the database file exists and opens the connection, so a
        /// new instance is ready for queries.
        /// </summary>
        public DatabaseOperations()
        {
            // Every double.Parse and date ToString below depends on this culture: with hr-HR,
            // "1.250,00" parses as 1250.00 because '.' groups thousands and ',' marks decimals.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hr-HR");
            bool nova = Baze.NovaBaza.Stvori("Environment.sqlite");

            // The return value is ignored here; a failed open shows up later through MessageBox in
            // the query methods, or through Provjeri_konekciju's message if that check is what
            // failed.
            Otvori_konekciju();
            // the first open encrypts a new database; it is opened again with the password, as on every later start
            if (nova) Otvori_konekciju();

        }
        #endregion

        #region Konekcija

        /// <summary>
        /// Changes the database password on the open connection and returns true on success; any
        /// failure shows a message box and returns false.
        /// </summary>
        internal bool Postavi_Pass(string lozinka)
        {

            try
            {

                // The input "1234" is treated specially: instead of becoming the password, it
                // resets the key to the default held in the else branch.
                if (lozinka != "1234")
                {
                    // pass is assigned before the re-key, so it keeps the new value even if
                    // ChangePassword throws and the file keeps its old key.
                    pass = lozinka;

                    try
                    {
                        conn.ChangePassword(pass);
                        return true;
                    }
                    catch (Exception o)
                    {
                        MessageBox.Show("Greška prilikom otključavanja baze." +
                                        Environment.NewLine +
                                        o.Message);

                        return false;
                    }
                }
                else
                {
                    // Resets both the field and the file key to the default, so the next
                    // Otvori_konekciju opens with it.
                    pass = "CHANGE_ME_DB_PASSWORD";
                    conn.ChangePassword(pass);
                    return true;
                }


            }
            catch (Exception i)
            {

                MessageBox.Show("Greška prilikom izvođenja zahtjeva." +
                                Environment.NewLine +
                                i.Message);
                return false;
            }
        }

        /// <summary>
        /// Opens a fresh connection and returns true only when the Aktivacija test query succeeds.
        /// A failure other than "file is not a database" returns false without a message.
        /// </summary>
        internal bool Otvori_konekciju()
        {
            try
            {
                #region Dupla konekcija
                // On the first call conn is still null, so Close throws; the empty catch swallows
                // that and any error from closing an older connection.
                try
                {
                    conn.Close();
                }
                catch (Exception) { }

                #endregion

                // Opens without a password first; only a query or ChangePassword fails against an
                // encrypted file, which sends control to the catch below.
                conn = new SQLiteConnection("Data Source=Environment.sqlite;Version=3;Read Only=False;");
                conn.Open();

                if (pass != "")
                {
                    // Applies pass as the key, which encrypts an unencrypted file or re-keys one
                    // already opened.
                    conn.ChangePassword(pass);
                }

                return Provjeri_konekciju();
            }
            catch (Exception exception)
            {

                // An encrypted file opened without its key reports "file is not a database"; only
                // that case is retried, this time with the default password in the connection
                // string rather than the value of pass.
                if (exception.Message.Contains("file is not a database"))
                {
                    conn.Close();

                    conn = new SQLiteConnection("Data Source=Environment.sqlite;Version=3;Read Only=False;Password=CHANGE_ME_DB_PASSWORD");
                    // An exception thrown here or by the test query is not caught in this method
                    // and goes to the caller.
                    conn.Open();

                    return Provjeri_konekciju();
                }
                else
                {
                    //greska pri otvaranju databaze 1,
                    //konekcija nije uspostavljena
                }
            }


            return false;
        }

        /// <summary>
        /// Closes the connection, showing a message box and returning false if Close throws; conn
        /// keeps the closed object, so a query needs Otvori_konekciju first.
        /// </summary>
        internal bool Zatvori_konekciju()
        {
            try
            {
                conn.Close();
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom zatvaranja konekcije na bazu podataka." +
                                Environment.NewLine + exception.Message);
                return false;
            }

        }

        /// <summary>
        /// Tests the connection by running a read on Aktivacija: true if the query runs, even when
        /// the table has no rows, otherwise a message box and false.
        /// </summary>
        internal bool Provjeri_konekciju()
        {
            try
            {
                query = "SELECT * FROM Aktivacija;";
                stvoriReader();

                // The loop stops after at most one row: reading one row is enough to prove the key
                // works.
                while (reader.Read())
                {
                    break;
                }
                return true;

            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom uspostave konekcije na bazu podataka. " +
                                "Molimo odmah prestanite koristiti program i kontaktirajte distributera ili predstavnika." +
                                Environment.NewLine + Environment.NewLine + "Poruka greške : " +
                                exception.Message);


                return false;
            }

        }

        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal: null gives an empty string and
        /// each apostrophe is doubled, so O'Brien becomes O''Brien.
        /// </summary>
        static string Zasticeno(object vrijednost)
        {
            return vrijednost == null ? "" : vrijednost.ToString().Replace("'", "''");
        }




        #endregion

        #region Brisanje svega (inner use only)
        /// <summary>
        /// Empties all 32 listed tables one after another under a single try: the first failing
        /// DELETE skips the rest and shows one message, and tables already emptied stay empty.
        /// </summary>
        void Izbrisi_sve_pa_i_ovu_metodu()
        {
            try
            {
                // Emptying Aktivacija leaves Provjeri_konekciju working, because its test query
                // succeeds on an empty table.
                query = "DELETE FROM Aktivacija";
                izvrsiKomandu();

                query = "DELETE FROM Blagajna";
                izvrsiKomandu();

                query = "DELETE FROM BlagajnaUplate";
                izvrsiKomandu();

                query = "DELETE FROM Dobavljac";
                izvrsiKomandu();

                query = "DELETE FROM Dokumenti";
                izvrsiKomandu();

                query = "DELETE FROM Instalacija";
                izvrsiKomandu();

                query = "DELETE FROM Lozinka";
                izvrsiKomandu();

                query = "DELETE FROM Mail";
                izvrsiKomandu();

                query = "DELETE FROM Mehanicari";
                izvrsiKomandu();

                query = "DELETE FROM Nalozi";
                izvrsiKomandu();

                query = "DELETE FROM NaloziDijelovi";
                izvrsiKomandu();

                query = "DELETE FROM NaloziUsluge";
                izvrsiKomandu();

                query = "DELETE FROM NapomenaNaloga";
                izvrsiKomandu();

                query = "DELETE FROM NapomenaPonude";
                izvrsiKomandu();

                query = "DELETE FROM Operateri";
                izvrsiKomandu();

                query = "DELETE FROM PDF";
                izvrsiKomandu();

                query = "DELETE FROM PDFMargins";
                izvrsiKomandu();

                query = "DELETE FROM Podsjetnik";
                izvrsiKomandu();

                query = "DELETE FROM PostavkeTransakcijskog";
                izvrsiKomandu();

                query = "DELETE FROM Primka";
                izvrsiKomandu();

                query = "DELETE FROM PrimkaStavke";
                izvrsiKomandu();

                query = "DELETE FROM RadnoVrijeme";
                izvrsiKomandu();

                query = "DELETE FROM Raspored";
                izvrsiKomandu();

                query = "DELETE FROM RasporedStavke";
                izvrsiKomandu();

                query = "DELETE FROM Servis";
                izvrsiKomandu();

                query = "DELETE FROM Skladiste";
                izvrsiKomandu();

                query = "DELETE FROM Stavke";
                izvrsiKomandu();

                query = "DELETE FROM Stranke";
                izvrsiKomandu();

                query = "DELETE FROM Tvrtka";
                izvrsiKomandu();

                query = "DELETE FROM Usluge";
                izvrsiKomandu();

                query = "DELETE FROM Vozila";
                izvrsiKomandu();

                query = "DELETE FROM ZapisnikIzmjenaCijena";
                izvrsiKomandu();

            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška kod brisanja " + Environment.NewLine + exception.Message);
            }
        }

        #endregion

        /// <summary>
        /// Returns LokacijaLoga from the PDF table: with several rows the last one read wins, and
        /// with no rows or an error the result is an empty string.
        /// </summary>
        internal string DohvatiLokacijuLoga()
        {
            string lg = "";

            try
            {
                query = "SELECT * FROM PDF;";

                stvoriReader();

                while (reader.Read())
                {
                    lg = reader["LokacijaLoga"].ToString();
                }


                return lg;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom dohvaćanja lokacije logotipa." + Environment.NewLine + exception.Message);
            }
            return lg;
        }


        /// <summary>
        /// Upgrades an older PDF table: if selecting Napomena fails with "no such column:
        /// Napomena", it adds the five newer layout columns.
        /// </summary>
        internal void ProvjeriTablicuPDFa()
        {
            try
            {
                query = "SELECT Napomena FROM PDF;";
                stvoriReader();

                while (reader.Read())
                {
                    break;
                }

            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("no such column: Napomena"))
                {
                    try
                    {
                        // The five ALTER statements run in one try, so if one fails (for example,
                        // because that column already exists) the remaining ones are skipped
                        // without a message.
                        query = "ALTER TABLE PDF ADD COLUMN Sirina TEXT";
                        izvrsiKomandu();

                        query = "ALTER TABLE PDF ADD COLUMN Visina TEXT;";
                        izvrsiKomandu();

                        query = "ALTER TABLE PDF ADD COLUMN Napomena TEXT;";
                        izvrsiKomandu();

                        query = "ALTER TABLE PDF ADD COLUMN Footer1 TEXT;";
                        izvrsiKomandu();

                        query = "ALTER TABLE PDF ADD COLUMN Footer2 TEXT;";
                        izvrsiKomandu();
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Marks a work order as finished, matching it on both its number and intake date; the
        /// result is true whenever no exception occurs, even if no row matched.
        /// </summary>
        internal bool Zavrsi_nalog(Nalog n)
        {
            try
            {
                query = "UPDATE Nalozi SET NalogZavrsen='DA' WHERE BrojNaloga='" + Zasticeno(n.OznakaRn) + "' AND Datum='" + Zasticeno(n.DatumPrijema) + "';";
                izvrsiKomandu();

                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom ažuriranja naloga." + Environment.NewLine + exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Finds the vehicle whose owner, make, model and plate equal the schedule entry's values.
        /// It returns null when nothing matches or an error occurs. With several matches the last
        /// row read is returned.
        /// </summary>
        internal Vozilo DohvatiVoziloRasporeda(Raspored r)
        {
            Vozilo voz = null;

            try
            {
                query = "SELECT * FROM Vozila WHERE Vlasnik='" + Zasticeno(r.Narucitelj) + "' AND Proizvodac='" + Zasticeno(r.Vozilo) + "' AND Model='" + Zasticeno(r.Model) + "' AND Registracija='" + Zasticeno(r.Registracija) + "';";
                stvoriReader();

                while (reader.Read())
                {
                    // Owner is not copied into the result, only the technical fields listed here.
                    voz = new Vozilo();
                    voz.Proizvodac = reader["Proizvodac"].ToString();
                    voz.Model = reader["Model"].ToString();
                    voz.Tip = reader["Tip"].ToString();
                    voz.Snaga = reader["Snaga"].ToString();
                    voz.Sasija = reader["Sasija"].ToString();
                    voz.Godiste = reader["Godiste"].ToString();
                    voz.Registracija = reader["Registracija"].ToString();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom dohvaćanja vozila za stranku." + Environment.NewLine + exception.Message);
            }
            return voz;

        }

        /// <summary>
        /// Lists the distinct models one owner has for one make, in the order first read; an error
        /// shows a message and returns what was collected so far.
        /// </summary>
        internal List<string> DohvatiModeleProizvodaca(string vlasnik, string proizvodac)
        {
            List<string> lista = new List<string>();

            try
            {
                query = "SELECT Model FROM Vozila WHERE Vlasnik='" + Zasticeno(vlasnik) + "' AND Proizvodac='" + Zasticeno(proizvodac) + "';";
                stvoriReader();

                while (reader.Read())
                {
                    string model = reader["Model"].ToString();

                    if (!lista.Contains(model))
                    {
                        lista.Add(model);
                    }
                }


            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom dohvaćanja modela za vozilo." + Environment.NewLine + exception.Message);
            }
            return lista;
        }

        /// <summary>
        /// Returns the plate of the owner's vehicle of that make and model; the last matching row
        /// wins, and no match yields an empty string.
        /// </summary>
        internal string NadiRegistracijuVozila(string stranka, string proizvodac, string model)
        {
            string reg = "";
            try
            {
                query = "SELECT Registracija FROM Vozila WHERE Vlasnik='" + Zasticeno(stranka) + "' AND Proizvodac='" + Zasticeno(proizvodac) + "' AND Model='" + Zasticeno(model) + "';";
                stvoriReader();

                while (reader.Read())
                {
                    reg = reader["Registracija"].ToString();
                }

            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom dohvaćanja registracije." + exception.Message);
            }
            return reg;
        }

        /// <summary>
        /// Reads the document layout settings, returning null when the PDF table has no rows or the
        /// read fails; with several rows the last one wins.
        /// </summary>
        internal PostavkePDF DohvatiPostavkePDFa()
        {
            // Runs first so that Sirina, Visina, Napomena, Footer1 and Footer2 exist before the
            // reader looks them up by name.
            ProvjeriTablicuPDFa();

            PostavkePDF postavke = null;
            try
            {
                query = "SELECT * FROM PDF;";
                stvoriReader();

                while (reader.Read())
                {
                    postavke = new PostavkePDF();
                    postavke.PrviRed = reader["Naslov"].ToString();
                    postavke.DrugiRed = reader["Podnaslov"].ToString();
                    postavke.TreciRed = reader["Zadnja"].ToString();
                    postavke.Logo = reader["LokacijaLoga"].ToString();
                    postavke.Sirina = reader["Sirina"].ToString();
                    postavke.Visina = reader["Visina"].ToString();
                    postavke.Napomena = reader["Napomena"].ToString();
                    postavke.Footer1 = reader["Footer1"].ToString();
                    postavke.Footer2 = reader["Footer2"].ToString();
                }

            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom dohvaćanja postavki izgleda dokumenta." + Environment.NewLine + exception.Message);
            }
            return postavke;
        }

        /// <summary>
        /// Builds period statistics for three kinds of document and for work orders. Each part
        /// counts distinct records between the picked days, and for documents it also sums their
        /// totals. It then finds the current month's busiest day. Any uncaught error shows a
        /// message and returns null.
        /// </summary>
        internal Statistika DohvatiStat_ZaPeriod(DateTimePicker dtpOd, DateTimePicker dtpDo)
        {
            Statistika st = new Statistika();

            try
            {
                #region U određenom periodu

                // The range runs from midnight of the first picked day to 23:59:59 of the last, as
                // DateTime ticks, so both end days are fully included.
                long odTick = new DateTime(dtpOd.Value.Year, dtpOd.Value.Month, dtpOd.Value.Day, 00, 00, 00).Ticks;
                long doTick = new DateTime(dtpDo.Value.Year, dtpDo.Value.Month, dtpDo.Value.Day, 23, 59, 59).Ticks;

                // COUNT always yields exactly one row, so NapNaloga is set and the int.Parse below
                // has a number to read.
                query = "SELECT COUNT(DISTINCT rbr) FROM Nalozi WHERE Tick BETWEEN '" + odTick + "' AND '" + doTick + "';";
                stvoriReader();

                while (reader.Read())
                {
                    st.NapNaloga = reader.GetInt32(0).ToString();
                }

                // n starts at the whole period's count, so a single day of this month replaces it
                // only when that day alone has more orders.
                int n = int.Parse(st.NapNaloga);
                string dat = DateTime.Now.ToString("dd.MM.yyyy.");

                //OVAJ MJESEC
                for (int j = 1; j <= DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month); j++)
                {
                    DateTime danas1 = DateTime.Now;

                    // On day 1, dat is set back to today; if no day beats n, today's date is
                    // reported with the period count.
                    if (j == 1)
                    {
                        dat = danas1.ToString("dd.MM.yyyy.");
                    }

                    DateTime dan = new DateTime(danas1.Year, danas1.Month, j);
                    // Days are matched on the text of the Datum column in dd.MM.yyyy. form, not on
                    // ticks, so the search always covers the calendar month of today regardless of
                    // the picked range.
                    query = "SELECT COUNT(DISTINCT rbr) FROM Nalozi WHERE Datum='" + dan.ToString("dd.MM.yyyy.") + "';";
                    stvoriReader();

                    while (reader.Read())
                    {
                        int temp1 = reader.GetInt32(0);

                        if (n < temp1)
                        {
                            n = temp1;
                            dat = dan.ToString("dd.MM.yyyy.");
                        }
                    }
                }

                st.NajDatumNaloga = dat;
                st.NajIznosNaloga = n.ToString();
                //PONUDE
                query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "' AND VrstaDokumenta='PONUDA';";
                stvoriReader();

                while (reader.Read())
                {
                    st.NapPonuda = reader.GetInt32(0).ToString();
                }

                string str_iznos = "0,00";
                double iznos = 0;

                query = "SELECT Ukupno FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "' AND VrstaDokumenta='PONUDA';";
                stvoriReader();

                while (reader.Read())
                {
                    str_iznos = reader["Ukupno"].ToString();

                    if (str_iznos.Contains("kn"))
                    {
                        // Drops the last three characters, assuming a " kn" suffix: "1.250,00 kn"
                        // becomes "1.250,00", which parses as 1250.00 under hr-HR.
                        str_iznos = str_iznos.Remove(str_iznos.Length - 3, 3);
                    }

                    if (str_iznos.Contains("€"))
                    {
                        str_iznos = str_iznos.Replace("€", "");
                    }

                    // A total that still fails to parse is left out of the sum without any
                    // message.
                    try
                    {
                        double d = double.Parse(str_iznos, CultureInfo.CurrentCulture);
                        iznos = iznos + d;
                    }
                    catch (Exception) { }
                }

                // The formatted sum always carries " kn", even when the stored totals were in
                // euros.
                st.IznosPonuda = Broj.SrediBroj(iznos.ToString()) + " kn";

                // Same busiest-day search as for orders, now over offers by distinct Oznaka.
                n = int.Parse(st.NapPonuda);
                dat = DateTime.Now.ToString("dd.MM.yyyy.");

                //MJESEC
                for (int j = 1; j <= DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month); j++)
                {
                    DateTime danas1 = DateTime.Now;

                    if (j == 1)
                    {
                        dat = danas1.ToString("dd.MM.yyyy.");
                    }

                    DateTime dan = new DateTime(danas1.Year, danas1.Month, j);
                    query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE Datum='" + dan.ToString("dd.MM.yyyy.") + "' AND VrstaDokumenta='PONUDA';";
                    stvoriReader();

                    while (reader.Read())
                    {
                        int temp1 = reader.GetInt32(0);

                        if (n < temp1)
                        {
                            n = temp1;
                            dat = dan.ToString("dd.MM.yyyy.");
                        }
                    }
                }

                st.NajDatumPonuda = dat;
                st.NajIznosPonuda = n.ToString();

                //TRANSAKCIJSKI
                query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" +
                        odTick + "' AND '" + doTick + "' AND VrstaDokumenta='RAČUN';";
                stvoriReader();

                while (reader.Read())
                {
                    st.NapTransakcijskih = reader.GetInt32(0).ToString();
                }

                str_iznos = "0,00";
                iznos = 0;

                query = "SELECT Ukupno FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "' AND VrstaDokumenta='RAČUN';";
                stvoriReader();

                while (reader.Read())
                {
                    str_iznos = reader["Ukupno"].ToString();

                    if (str_iznos.Contains("kn"))
                    {
                        str_iznos = str_iznos.Remove(str_iznos.Length - 3, 3);
                    }

                    if (str_iznos.Contains("€"))
                    {
                        str_iznos = str_iznos.Replace("€", "").Trim();
                    }

                    try
                    {
                        double d = double.Parse(str_iznos, CultureInfo.CurrentCulture);
                        iznos = iznos + d;
                    }
                    catch (Exception) { }
                }

                st.IznosTransakcijskih = Broj.SrediBroj(iznos.ToString()) + " kn";

                n = int.Parse(st.NapTransakcijskih);
                dat = DateTime.Now.ToString("dd.MM.yyyy.");

                //MJESEC
                for (int j = 1; j <= DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month); j++)
                {
                    DateTime danas1 = DateTime.Now;

                    if (j == 1)
                    {
                        dat = danas1.ToString("dd.MM.yyyy.");
                    }

                    DateTime dan = new DateTime(danas1.Year, danas1.Month, j);
                    query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE Datum='" + dan.ToString("dd.MM.yyyy.") + "' AND VrstaDokumenta='RAČUN';";
                    stvoriReader();

                    while (reader.Read())
                    {
                        int temp1 = reader.GetInt32(0);

                        if (n < temp1)
                        {
                            n = temp1;
                            dat = dan.ToString("dd.MM.yyyy.");
                        }
                    }
                }

                st.NajDatumTransakcijskih = dat;
                st.NajIznosTransakcijskih = n.ToString();

                // The same steps again for fiscal receipts of type FISKALNIRAČUN.
                query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick +
                        "' AND VrstaDokumenta='FISKALNIRAČUN';";
                stvoriReader();

                while (reader.Read())
                {
                    st.NapFiskalnih = reader.GetInt32(0).ToString();
                }

                str_iznos = "0,00";
                iznos = 0;

                query = "SELECT Ukupno FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "' AND VrstaDokumenta='FISKALNIRAČUN';";
                stvoriReader();

                while (reader.Read())
                {
                    str_iznos = reader["Ukupno"].ToString();

                    if (str_iznos.Contains("kn"))
                    {
                        str_iznos = str_iznos.Remove(str_iznos.Length - 3, 3);
                    }

                    if (str_iznos.Contains("€"))
                    {
                        str_iznos = str_iznos.Replace("€", "").Trim();
                    }

                    try
                    {
                        double d = double.Parse(str_iznos, CultureInfo.CurrentCulture);
                        iznos = iznos + d;
                    }
                    catch (Exception)
                    {
                    }
                }

                st.IznosFiskalnih = Broj.SrediBroj(iznos.ToString()) + " kn";

                n = int.Parse(st.NapFiskalnih);
                dat = DateTime.Now.ToString("dd.MM.yyyy.");

                //MJESEC
                for (int j = 1; j <= DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month); j++)
                {
                    DateTime danas1 = DateTime.Now;

                    if (j == 1)
                    {
                        dat = danas1.ToString("dd.MM.yyyy.");
                    }

                    DateTime dan = new DateTime(danas1.Year, danas1.Month, j);
                    query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE Datum='" +
                            dan.ToString("dd.MM.yyyy.") + "' AND VrstaDokumenta='FISKALNIRAČUN';";
                    stvoriReader();

                    while (reader.Read())
                    {
                        int temp1 = reader.GetInt32(0);

                        if (n < temp1)
                        {
                            n = temp1;
                            dat = dan.ToString("dd.MM.yyyy.");
                        }
                    }
                }

                st.NajDatumFiskalnih = dat;
                st.NajIznosFiskalnih = n.ToString();

                #endregion


                return st;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom dohvaćanja statistike." + Environment.NewLine + exception.Message);
                return null;
            }
        }

        /// <summary>
        /// Deletes one payment matched on number, date and amount, then renumbers the remaining
        /// payments; the result is true unless a step throws.
        /// </summary>
        internal bool ObrisiUplatu(Uplata u)
        {
            try
            {
                query = "DELETE FROM BlagajnaUplate WHERE Rbr='" + Zasticeno(u.Rbr) + "' AND Datum='" + Zasticeno(u.Datum) + "' AND Iznos='" + Zasticeno(u.Iznos) + "';";
                izvrsiKomandu();

                List<Uplata> ups = DohvatiSveUplate();

                int rbr = 1;
                // The list is walked from its last element to its first, giving numbers from 1
                // upward: with three payments, index 2 gets 1, index 1 gets 2 and index 0 gets 3.
                for (int i = ups.Count - 1; i >= 0; i--)
                {
                    query = "UPDATE BlagajnaUplate SET Rbr='" + rbr + "' WHERE Rbr='" + Zasticeno(ups.ElementAt(i).Rbr) + "';";
                    izvrsiKomandu();
                    rbr++;
                }

                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom brisanja uplate!" + Environment.NewLine + exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the PDV flag from the first Tvrtka row: true only for the text "TRUE" in any
        /// letter case; no row or any error gives false.
        /// </summary>
        internal bool ProvjeriJelUPDVu()
        {
            bool u_pdv_ju = false;

            try
            {
                query = "SELECT PDV FROM Tvrtka;";
                stvoriReader();

                while (reader.Read())
                {
                    string pdv = reader["PDV"].ToString();

                    u_pdv_ju = (pdv.ToUpper() == "TRUE") ? true : false;
                    break;
                }


            }
            catch (Exception) { }


            return u_pdv_ju;
        }

        /// <summary>
        /// Sums the PDV column of documents in the tick range, where v selects the kind: "T" for
        /// RAČUN, "G" for cash fiscal receipts and "K" for card fiscal receipts.
        /// </summary>
        internal double DohvatiPDV(long odTick, long doTick, string v)
        {
            double pdv = 0;

            try
            {
                if (v == "T")
                    query = "SELECT PDV FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "';";
                else if (v == "G")
                    query = "SELECT PDV FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='GOTOVINSKO PLAĆANJE' AND DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "';";
                else if (v == "K")
                    query = "SELECT PDV FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "';";


                stvoriReader();

                double temp = 0;

                while (reader.Read())
                {
                    temp = 0;
                    string pdv_str = reader["PDV"].ToString();

                    try
                    {
                        // Cuts two characters from the first "k" and trims: "250,00 kn" becomes
                        // "250,00" and adds 250 to the sum; a value that still fails to parse is
                        // skipped.
                        if (pdv_str.Contains("kn"))
                        {
                            pdv_str = pdv_str.Remove(pdv_str.IndexOf("k"), 2);
                            pdv_str = pdv_str.Trim();
                        }

                        temp = Double.Parse(pdv_str, CultureInfo.CurrentCulture);
                        pdv = pdv + temp;
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }

            return pdv;
        }

        /// <summary>
        /// Same selection by v as DohvatiPDV, but sums the UkRabat column.
        /// </summary>
        internal double DohvatiOsnovicu(long odTick, long doTick, string v)
        {
            double osnovica = 0;

            try
            {
                if (v == "T")
                    query = "SELECT UkRabat FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "';";
                else if (v == "G")
                    query = "SELECT UkRabat FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='GOTOVINSKO PLAĆANJE' AND DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "';";
                else if (v == "K")
                    query = "SELECT UkRabat FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "';";

                stvoriReader();
                double temp = 0;

                while (reader.Read())
                {
                    temp = 0;

                    string osn_str = reader["UkRabat"].ToString();

                    try
                    {
                        if (osn_str.Contains("kn"))
                        {
                            osn_str = osn_str.Remove(osn_str.IndexOf("k"), 2);
                            osn_str = osn_str.Trim();
                        }

                        temp = Double.Parse(osn_str, CultureInfo.CurrentCulture);
                        osnovica = osnovica + temp;
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }

            return osnovica;
        }

        /// <summary>
        /// Same selection by v as DohvatiPDV, but sums the Ukupno column.
        /// </summary>
        internal double Dohvati_Iznos_Racuna_u_periodu(long odTick, long doTick, string v)
        {
            double iznos_racuna = 0;

            try
            {
                if (v == "T")
                    query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "';";
                else if (v == "G")
                    query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='GOTOVINSKO PLAĆANJE' AND DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "';";
                else if (v == "K")
                    query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND DatumIzdavanja BETWEEN '" + odTick + "' AND '" + doTick + "';";

                stvoriReader();

                double temp = 0;

                while (reader.Read())
                {
                    temp = 0;
                    string iznos_str = reader["Ukupno"].ToString();

                    try
                    {
                        if (iznos_str.Contains("kn"))
                        {
                            iznos_str = iznos_str.Remove(iznos_str.IndexOf("k"), 2);
                            iznos_str = iznos_str.Trim();
                        }

                        temp = Double.Parse(iznos_str, CultureInfo.CurrentCulture);
                        iznos_racuna = iznos_racuna + temp;
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }

            return iznos_racuna;
        }

        /// <summary>
        /// Loads every invoice and fiscal receipt issued between the start of the first day and the
        /// end of the last as full Dokument objects.
        /// </summary>
        internal List<Dokument> DohvatiRacuneUPeriodu(DateTime dtOd, DateTime dtDo)
        {
            List<Dokument> sviDokumenti = new List<Dokument>();

            long dobaOd = new DateTime(dtOd.Year, dtOd.Month, dtOd.Day, 00, 00, 00).Ticks;
            long dobaDo = new DateTime(dtDo.Year, dtDo.Month, dtDo.Day, 23, 59, 59).Ticks;

            try
            {
                // SQL's AND binds tighter than OR, so this condition admits fiscal receipts of any
                // date; the tick check further down is what limits the result to the range.
                query = "SELECT * FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' OR VrstaDokumenta='RAČUN' " +
                        "AND DatumIzdavanja BETWEEN '" + dobaOd + "' AND '" + dobaDo + "';";
                stvoriReader();

                while (reader.Read())
                {
                    Dokument d = new Dokument();

                    // Rbr is read by position, so it must stay the first column of Dokumenti.
                    d.Rbr = reader.GetInt32(0);

                    d.Oznaka = reader["Oznaka"].ToString();
                    d.Godina = reader["Godina"].ToString();
                    d.Datum = reader["Datum"].ToString();
                    d.VrstaDokumenta = reader["VrstaDokumenta"].ToString();
                    string temp = reader["DatumIzdavanja"].ToString();
                    // A non-numeric date field throws here; the outer catch then ends the loop and
                    // returns only the documents added before that row.
                    d.DatumIzdavanja = long.Parse(temp);
                    temp = reader["DatumIsporuke"].ToString();
                    d.DatumIsporuke = long.Parse(temp);
                    temp = reader["DatumValute"].ToString();
                    d.DatumValute = long.Parse(temp);
                    d.VrijemeIzdavanja = reader["VrijemeIzdavanja"].ToString();
                    d.Operater = reader["Operater"].ToString();
                    d.Stranka = new Stranka();
                    d.Stranka.Naziv = reader["Stranka"].ToString();
                    d.UkBezRabata = reader["UkBezRabata"].ToString();
                    d.IznosRabata = reader["IznosRabata"].ToString();
                    d.Ukrabat = reader["Ukrabat"].ToString();
                    d.PDV = reader["PDV"].ToString();
                    d.Ukupno = reader["Ukupno"].ToString();
                    d.Napomena = reader["Napomena"].ToString();
                    d.ZKI = reader["ZKI"].ToString();
                    d.JIR = reader["JIR"].ToString();
                    d.Nacin = reader["Nacin"].ToString();
                    d.VrstaKartice = reader["VrstaKartice"].ToString();
                    d.RacunZaIzvoz = (reader["RacunZaIzvoz"].ToString().ToUpper() == "TRUE") ? true : false;
                    d.NapomenaOslobodenja = reader["NapomenaOslobodenja"].ToString();

                    // Both ends are inclusive and compared as numbers, which filters out the
                    // out-of-range rows the query let through.
                    if (d.DatumIzdavanja >= dobaOd && d.DatumIzdavanja <= dobaDo)
                    {
                        sviDokumenti.Add(d);
                    }
                }


            }
            catch (Exception) { }



            return sviDokumenti;
        }

        /// <summary>
        /// Sets query to the totals of fiscal receipts in the tick range of either payment method
        /// and hands the reading and formatting to ProcitajStat with the flag "NE".
        /// </summary>
        internal string DohvatiZajednoRaspon(long rasponOd, long rasponDo)
        {
            query = "SELECT Ukupno FROM Dokumenti WHERE " +
                    "VrstaDokumenta='FISKALNIRAČUN' " +
                    "AND DatumIzdavanja BETWEEN '" + rasponOd + "' AND '" + rasponDo + "';";

            return ProcitajStat("NE");
        }

        /// <summary>
        /// Same as DohvatiZajednoRaspon, but limited to cash payments.
        /// </summary>
        internal string DohvatiGotovinuRaspon(long rasponOd, long rasponDo)
        {
            query = "SELECT Ukupno FROM Dokumenti WHERE " +
                    "VrstaDokumenta='FISKALNIRAČUN' AND Nacin='GOTOVINSKO PLAĆANJE' " +
                    "AND DatumIzdavanja BETWEEN '" + rasponOd + "' AND '" + rasponDo + "';";

            return ProcitajStat("NE");
        }
    }
}
