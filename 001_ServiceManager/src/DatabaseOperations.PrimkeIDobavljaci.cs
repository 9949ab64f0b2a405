/*
 * Partial DatabaseOperations members that read and write suppliers, goods receipts (Primka headers
 * with PrimkaStavke rows), services, mail settings and running document numbers in an SQLite
 * database. Each method builds its SQL as text in the shared query field, passing text values
 * through UdvostruciNavodnike. It then calls stvoriReader and reads rows from the shared reader
 * field, or calls izvrsiKomandu for statements, so query must be set right before either call.
 * Saving a receipt inserts its header and items and then adds their quantities to Skladiste.
 * Updating a receipt first deletes the old rows and subtracts the old quantities. Most methods
 * catch their own errors and show a MessageBox or stay silent, so callers get false, null or a
 * partly filled list rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using static Service_Manager.Broj;

namespace Service_Manager
{
    public partial class DatabaseOperations
    {
        /// <summary>
        /// Deletes the receipt header matched on date, supplier and invoice number, then its item
        /// rows matched on date and invoice number only, because SpremiPrimku writes no supplier
        /// column into PrimkaStavke. Stock in Skladiste is not changed here. If the second delete
        /// throws, the header is already gone, and the method returns false after showing the
        /// message.
        /// </summary>
        internal bool OBrisiPrimku(string datum, string dobavljac, string rcnBr)
        {
            try
            {
                query = "DELETE FROM Primka WHERE Datum='" + UdvostruciNavodnike(datum) + "' AND Dobavljac='" + UdvostruciNavodnike(dobavljac) + "' AND BrojRacuna='" + UdvostruciNavodnike(rcnBr) + "';";
                izvrsiKomandu();
                query = "DELETE FROM PrimkaStavke WHERE Datum='" + UdvostruciNavodnike(datum) + "' AND BrojRacuna='" + UdvostruciNavodnike(rcnBr) + "';";
                izvrsiKomandu();
                return true;
            }
            catch(Exception e)
            {
                MessageBox.Show("Greška prilikom brisanja primke." + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// An empty Dobavljac selects receipts of every supplier. The two dates are compared
        /// through their Ticks against DatumTick with BETWEEN, which includes both ends. Rows come
        /// back newest first. There is no try here, so an exception from stvoriReader or
        /// ProcitajPrimke reaches the caller.
        /// </summary>
        internal List<Primka> DohvatiPrimkePoKriteriju(string Dobavljac, DateTime OdDat, DateTime DoDat)
        {
            List<Primka> lista = new List<Primka>();
            // Only the empty string takes this branch. A null Dobavljac goes to the else branch,
            // where UdvostruciNavodnike returns null and the concatenation writes Dobavljac=''.
            if(Dobavljac == "")
            {
                query = "SELECT * FROM Primka WHERE DatumTick BETWEEN '"+OdDat.Ticks+"' and '"+DoDat.Ticks+"' ORDER BY DatumTick DESC;";
                stvoriReader();
            }
            else
            {
                query = "SELECT * FROM Primka WHERE Dobavljac='"+UdvostruciNavodnike(Dobavljac)+"' AND DatumTick BETWEEN '"+OdDat.Ticks+"' and '"+DoDat.Ticks+"' ORDER BY DatumTick DESC;";
                stvoriReader();
            }
            // ProcitajPrimke reads from the reader that stvoriReader just opened for this query,
            // so the two calls must stay in this order.
            lista = ProcitajPrimke();
            return lista;
        }

        /// <summary>
        /// Doubles every single quote so that the value can sit inside a '...' SQL literal; for
        /// example it's becomes it''s. Any object is accepted and converted with ToString, so
        /// integer fields such as Sifra can be passed too. Null returns null, which string
        /// concatenation writes as nothing, giving ''.
        /// </summary>
        private static string UdvostruciNavodnike(object vrijednost)
        {
            return vrijednost == null ? null : vrijednost.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Takes the day from characters 0-1, the month from 3-4 and the year from 6-9, so it
        /// expects text laid out as dd.MM.yyyy; the separators are not checked. Text shorter than
        /// ten characters makes ElementAt throw. Non-digits make int.Parse throw, and an impossible
        /// day or month makes the DateTime constructor throw. Nothing is caught. The time of the
        /// result is always 12:00:00.
        /// </summary>
        private DateTime IzvuciDatum(string d)
        {
            string d1 = d.ElementAt(0).ToString() + d.ElementAt(1).ToString();
            string m1 = d.ElementAt(3).ToString() + d.ElementAt(4).ToString();
            string g1 = d.ElementAt(6).ToString() + d.ElementAt(7).ToString() + d.ElementAt(8).ToString() + d.ElementAt(9).ToString();

            int dan = int.Parse(d1);
            int mjesec = int.Parse(m1);
            int godina = int.Parse(g1);

            DateTime dt = new DateTime(godina, mjesec, dan, 12, 0, 0);
            return dt;
        }

        /// <summary>
        /// Reads every service sorted by name. Sifra is read as an integer by position 0, the other
        /// fields by column name, and Naziv goes through ProcitajTekst. On an error the message is
        /// always shown, and the list holds only the rows read before the failure.
        /// </summary>
        internal List<Usluga> DohvatiSveUsluge()
        {
            List<Usluga> lista = new List<Usluga>();
            try
            {
                query = "SELECT Sifra,Naziv,Cijena,Normativ FROM Usluge ORDER BY Naziv ASC;";
                stvoriReader();
                while (reader.Read())
                {
                    Usluga u = new Usluga();
                    u.Sifra = reader.GetInt32(0);
                    u.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                    u.Cijena = reader["Cijena"].ToString();
                    u.Normativ = reader["Normativ"].ToString();
                    lista.Add(u);
                }
            }
            catch (Exception e)
            {
                // The test looks at the SQLite error text, so any "no such column" error triggers
                // the ALTER, not only one about Normativ. If the column already exists, the ALTER
                // fails and the empty catch hides that failure.
                if (e.Message.Contains("Usluge has no column named Normativ") || e.Message.Contains("no such column"))
                {
                    try
                    {
                        query = "ALTER TABLE Usluge ADD Normativ TEXT;";
                        izvrsiKomandu();
                        DohvatiSveUsluge();
                    }
                    catch (Exception) { }
                }
                MessageBox.Show("Greška prilikom dohvaćanja usluga." + Environment.NewLine + e.Message);
            }
            return lista;
        }

        /// <summary>
        /// Returns true as soon as one Primka row has this invoice number, whatever its supplier or
        /// date. Errors are swallowed and also give false, so a failure looks the same as "not
        /// found".
        /// </summary>
        internal bool PostojiDokumentSBrojem(string text)
        {
            bool vrati = false;
            try
            {
                query = "SELECT * FROM Primka WHERE BrojRacuna='" + UdvostruciNavodnike(text) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    vrati = true;
                    break;
                }
            }
            catch (Exception) { }
            return vrati;
        }

        /// <summary>
        /// Returns distinct supplier names in ascending order. Unlike ProcitajDobavljace, the names
        /// are not passed through ProcitajTekst. On error the message is shown and the names read
        /// so far are returned.
        /// </summary>
        internal List<string> DohvatiNaziveDobavljaca()
        {
            List<string> nazivi = new List<string>();
            try
            {
                query = "SELECT DISTINCT(Naziv) FROM Dobavljac ORDER BY Naziv ASC;";
                stvoriReader();
                while (reader.Read())
                {
                    string naziv = reader["Naziv"].ToString();
                    nazivi.Add(naziv);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja naziva dobavljača." + Environment.NewLine + e.Message);
            }
            return nazivi;
        }

        /// <summary>
        /// Loads every supplier and filters in C# with string.Contains, which is ordinal and
        /// case-sensitive. An empty text therefore returns every supplier, and a null text throws
        /// inside the loop; the catch reports it. The other columns are read only for rows whose
        /// name matches.
        /// </summary>
        internal List<Dobavljac> DohvatiDobavljaceKojiSadrze(string text)
        {
            List<Dobavljac> lista = new List<Dobavljac>();
            try
            {
                query = "SELECT * FROM Dobavljac ORDER BY Naziv ASC;";
                stvoriReader();
                while (reader.Read())
                {
                    Dobavljac d = new Dobavljac();

                    d.Naziv = reader["Naziv"].ToString();
                    if (d.Naziv.Contains(text))
                    {
                        d.Adresa = reader["Adresa"].ToString();
                        d.Postanski = reader["Postanski"].ToString();
                        d.Grad = reader["Grad"].ToString();
                        d.OIB = reader["OIB"].ToString();
                        d.VIES = reader["VIES"].ToString();
                        d.KontaktOsoba = reader["KontaktOsoba"].ToString();
                        d.Broj = reader["Broj"].ToString();
                        d.Mail = reader["Mail"].ToString();
                        lista.Add(d);
                    }
                }
            }
            catch (Exception r)
            {
                MessageBox.Show("Greška prilikom pretraživanja dobavljača." + Environment.NewLine + r.Message);
            }
            return lista;
        }

        /// <summary>
        /// Looks up a supplier by exact name and OIB. Returns null when no row matches or the query
        /// throws. If several rows match, each one replaces the object built from the row before,
        /// so the last row read is returned.
        /// </summary>
        internal Dobavljac NadiDobavljacaPoParametrima(string naziv, string oib)
        {
            Dobavljac d = null;
            try
            {
                query = "SELECT * FROM Dobavljac WHERE Naziv='" + UdvostruciNavodnike(naziv) + "' AND OIB='" + UdvostruciNavodnike(oib) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    d = new Dobavljac();
                    d.Naziv = reader["Naziv"].ToString();
                    d.Adresa = reader["Adresa"].ToString();
                    d.Postanski = reader["Postanski"].ToString();
                    d.Grad = reader["Grad"].ToString();
                    d.OIB = reader["OIB"].ToString();
                    d.VIES = reader["VIES"].ToString();
                    d.KontaktOsoba = reader["KontaktOsoba"].ToString();
                    d.Broj = reader["Broj"].ToString();
                    d.Mail = reader["Mail"].ToString();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja dobavljača "+naziv + Environment.NewLine+e.Message);
            }
            return d;
        }

        /// <summary>
        /// Deletes the document header matched on Oznaka, Datum, VrstaDokumenta and
        /// VrijemeIzdavanja. It then deletes the Stavke rows matched on Oznaka, Datum and type,
        /// without the issue time. Both deletes run before any stock change, and any exception
        /// gives false with a message.
        /// </summary>
        internal bool ObrisiDokument(Dokument d)
        {
            try
            {
                query = "DELETE FROM Dokumenti WHERE Oznaka='" + UdvostruciNavodnike(d.Oznaka) + "' AND Datum='" + UdvostruciNavodnike(d.Datum) + "' AND VrstaDokumenta='"+UdvostruciNavodnike(d.VrstaDokumenta)+"' AND VrijemeIzdavanja='"+UdvostruciNavodnike(d.VrijemeIzdavanja)+"';";
                izvrsiKomandu();

                query = "DELETE FROM Stavke WHERE OznakaDok='" + UdvostruciNavodnike(d.Oznaka) + "' AND Datum='" + UdvostruciNavodnike(d.Datum) + "' AND VrstaDokumenta='"+UdvostruciNavodnike(d.VrstaDokumenta)+"';";
                izvrsiKomandu();

                // The comparison is exact and case-sensitive, so only RAČUN documents pass
                // d.ListaStavki to VratiNaSkladiste. Types such as FISKALNIRAČUN, ODOBRENJE or
                // PONUDA do not.
                if (d.VrstaDokumenta == "RAČUN")
                    VratiNaSkladiste(d.ListaStavki);

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom brisanja dokumenta." + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Removes every Dobavljac row with this exact name and OIB. Primka rows that name the
        /// supplier are left unchanged.
        /// </summary>
        internal bool ObrisiDobavljaca(Dobavljac d)
        {
            try
            {
                query = "DELETE FROM Dobavljac WHERE Naziv='"+UdvostruciNavodnike(d.Naziv)+"' AND OIB='"+UdvostruciNavodnike(d.OIB)+"';";
                izvrsiKomandu();
                return true;
            }
            catch(Exception e)
            {
                MessageBox.Show("Greška prilikom brisanja dobavljača."+Environment.NewLine+e.Message);
                return false;
            }
        }

        /// <summary>
        /// Rewrites the service matched by the old Sifra and Naziv, storing Cijena as formatted by
        /// Broj.SrediBroj. Returns true whenever the statement runs, even if no row matched. On a
        /// missing-column error the Normativ column is added and the method calls itself again,
        /// without a message. Any other error is shown. The catch path returns false.
        /// </summary>
        internal bool AzurirajUslugu(Usluga usluga,Usluga staraUsluga)
        {
            try
            {
                query = "UPDATE Usluge SET Sifra='" + UdvostruciNavodnike(usluga.Sifra) + "', Naziv='" + UdvostruciNavodnike(usluga.Naziv) + "', Cijena='" + UdvostruciNavodnike(Broj.SrediBroj(usluga.Cijena)) + "',Normativ='"+UdvostruciNavodnike(usluga.Normativ) + "' WHERE Sifra='" + UdvostruciNavodnike(staraUsluga.Sifra) + "' AND Naziv='" + UdvostruciNavodnike(staraUsluga.Naziv) + "';";
                izvrsiKomandu();
                return true;
            }
            catch(Exception e)
            {
                if (e.Message.Contains("Usluge has no column named Normativ") || e.Message.Contains("no such column"))
                {
                    try
                    {
                        query = "ALTER TABLE Usluge ADD Normativ TEXT;";
                        izvrsiKomandu();
                        AzurirajUslugu(usluga, staraUsluga);
                    }
                    catch (Exception) { }
                }
                else
                {
                    MessageBox.Show("Greška prilikom ažuriranja usluge." + Environment.NewLine + e.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Reads the Mail table. With several rows the last one read wins, and with none the result
        /// is null. Port and TimeOut are read by position 0 and 1, so the SELECT list must keep
        /// them first and second.
        /// </summary>
        internal MailSettings DohvatiMailPostavke()
        {
            MailSettings mail = null;
            try
            {

               query = "SELECT Port,TimeOut,MailAdresa,MailLozinka,MailHost,EnableSSL FROM Mail;";
                stvoriReader();
                while (reader.Read())
                {
                    mail = new MailSettings();
                    mail.MailAdresa = reader["MailAdresa"].ToString();
                    mail.MailLozinka = reader["MailLozinka"].ToString();
                    mail.MailHost = reader["MailHost"].ToString();
                    // GetInt32 throws on a NULL or non-integer value. That exits the loop into the
                    // catch, and the object is returned with only the fields set before the
                    // failure.
                    mail.Port = reader.GetInt32(0);
                    string pom = reader["EnableSSL"].ToString();
                    // Only the exact text "True", as bool.ToString writes it, enables SSL; "true"
                    // or "1" give false.
                    if (pom == "True")
                        mail.EnableSSL = true;
                    else
                        mail.EnableSSL = false;

                    mail.TimeOut = reader.GetInt32(1);
                }
            }
            catch(Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja postavki e-mail računa."+Environment.NewLine + e.Message);
            }
            return mail;
        }

        /// <summary>
        /// Existence check on exact name and OIB; the first row ends the loop. On error a generic
        /// message without details is shown and false is returned.
        /// </summary>
        internal bool ProvjeriDobavljaca(string naziv, string oib)
        {
            bool vrati = false;
            try
            {
                query = "SELECT Adresa FROM Dobavljac WHERE Naziv='" + UdvostruciNavodnike(naziv) + "' AND OIB='" + UdvostruciNavodnike(oib) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    vrati = true;
                    break;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Greška prilikom provjere dobavljača.");
            }
            return vrati;
        }

        /// <summary>
        /// Only Naziv passes through IspraviTekst before quoting; the other fields are stored as
        /// given. No duplicate check is made here; ProvjeriDobavljaca performs one on the same name
        /// and OIB.
        /// </summary>
        internal bool SpremiDobavljaca(Dobavljac d)
        {
            try
            {
                query = "INSERT INTO Dobavljac(Naziv,Adresa,Postanski,Grad,OIB,KontaktOsoba,Broj,Mail,VIES) " +
                    "VALUES('" + UdvostruciNavodnike(IspraviTekst(d.Naziv)) + "','" + UdvostruciNavodnike(d.Adresa) + "','" + UdvostruciNavodnike(d.Postanski) + "','" + UdvostruciNavodnike(d.Grad) + "','" + UdvostruciNavodnike(d.OIB) + "','" + UdvostruciNavodnike(d.KontaktOsoba) + "','" + UdvostruciNavodnike(d.Broj) + "','" + UdvostruciNavodnike(d.Mail) + "','"+UdvostruciNavodnike(d.VIES)+"');";
                izvrsiKomandu();
                return true;
            }
            catch(Exception e)
            {
                MessageBox.Show("Greška prilikom spremanja dobavljača."+Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Replaces a supplier in three steps: it deletes the old row, renames the supplier in
        /// every Primka row that used the old name, then inserts the new data through
        /// SpremiDobavljaca. The Primka rename matches on name only, not OIB. SpremiDobavljaca
        /// catches its own errors, so its false result is returned as is, after the earlier steps
        /// have already run.
        /// </summary>
        internal bool AzurirajDobavljaca(Dobavljac d, Dobavljac stariDobavljac)
        {
            try
            {
                query = "DELETE FROM Dobavljac WHERE Naziv='"+UdvostruciNavodnike(stariDobavljac.Naziv)+"' AND OIB='"+UdvostruciNavodnike(stariDobavljac.OIB)+"';";
                izvrsiKomandu();
                query = "UPDATE Primka SET Dobavljac='"+UdvostruciNavodnike(d.Naziv)+"' WHERE Dobavljac='"+UdvostruciNavodnike(stariDobavljac.Naziv)+"';";
                izvrsiKomandu();
                return SpremiDobavljaca(d);
            }
            catch(Exception e) 
            {
                MessageBox.Show("Greška prilikom ažuriranja dobavljača." + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Sets the query and leaves the reading to ProcitajDobavljace. That method has no catch of
        /// its own, so its exceptions are reported here.
        /// </summary>
        internal List<Dobavljac> DohvatiSveDobavljace()
        {
            List<Dobavljac> lista = new List<Dobavljac>();
            try
            {
                query = "SELECT * FROM Dobavljac ORDER BY Naziv ASC;";
                lista = ProcitajDobavljace();
            }
            catch(Exception e)
            {
                MessageBox.Show("Greška prilikom učitavanja dobavljača."+Environment.NewLine+e.Message);
            }
            return lista;
        }

        /// <summary>
        /// Runs whatever is in query at the moment of the call, so the caller must set it first.
        /// Every row becomes a Dobavljac, and only Naziv goes through ProcitajTekst.
        /// </summary>
        private List<Dobavljac> ProcitajDobavljace()
        {
            List<Dobavljac> lista = new List<Dobavljac>();
            stvoriReader();
            while (reader.Read())
            {
                Dobavljac d = new Dobavljac();
                d.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                d.Adresa = reader["Adresa"].ToString();
                d.Postanski = reader["Postanski"].ToString();
                d.Grad = reader["Grad"].ToString();
                d.OIB = reader["OIB"].ToString();
                d.VIES = reader["VIES"].ToString();
                d.KontaktOsoba = reader["KontaktOsoba"].ToString();
                d.Broj = reader["Broj"].ToString();
                d.Mail = reader["Mail"].ToString();
                lista.Add(d);
            }
            return lista;
        }

        /// <summary>
        /// Loads every service and keeps rows where text appears in Naziv or in Sifra read as text.
        /// Both sides are upper-cased with the current culture. For example, text "12" matches
        /// Sifra 312 and any name containing 12. An empty text matches every row. A null text
        /// throws on ToUpper, and because that error is not a column error the message is shown.
        /// </summary>
        internal List<Usluga> DohvatiUslugeKojeSadrzeRijec(string text)
        {
            List<Usluga> lista = new List<Usluga>();
            try
            {
                query = "SELECT Sifra,Naziv,Cijena,Normativ FROM Usluge ORDER BY Naziv ASC;";
                stvoriReader();
                while (reader.Read())
                {
                    string naziv = reader["Naziv"].ToString();
                    string sifra = reader["Sifra"].ToString();
                    if (naziv.ToUpper().Contains(text.ToUpper()) || sifra.ToUpper().Contains(text.ToUpper()))
                    {
                        Usluga u = new Usluga();
                        u.Sifra = reader.GetInt32(0);
                        u.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                        u.Cijena = reader["Cijena"].ToString();
                        u.Normativ = reader["Normativ"].ToString();
                        lista.Add(u);
                    }
                }
            }
            catch (Exception e)
            {
                // This is the same Normativ repair as in DohvatiSveUsluge, but here the message
                // appears only for other errors. The repair path returns the list as it stood at
                // the failure.
                if (e.Message.Contains("Usluge has no column named Normativ") || e.Message.Contains("no such column"))
                {
                    try
                    {
                        query = "ALTER TABLE Usluge ADD Normativ TEXT;";
                        izvrsiKomandu();

                        DohvatiUslugeKojeSadrzeRijec(text);
                    }
                    catch (Exception) { }
                }
                else
                {
                    MessageBox.Show("Greška prilikom dohvaćanja usluga." + Environment.NewLine + e.Message);
                }
            }
            return lista;
        }
        
        /// <summary>
        /// Stores the full path of Environment.sqlite in the executable's folder as the only row of
        /// Instalacija. The path is built by cutting the executable path at its last backslash, so
        /// X:\Dir\App.exe becomes X:\Dir\Environment.sqlite. The delete runs before the insert to
        /// keep a single row. Any failure returns false without a message.
        /// </summary>
        internal bool SpremiMjestoPokretanja()
        {
            try
            {
                string putanja = Application.ExecutablePath;

                // If the path has no backslash, LastIndexOf gives -1 and Remove throws, which
                // makes the method return false.
                int indexZareza = putanja.LastIndexOf(@"\");

                putanja = putanja.Remove(indexZareza, putanja.Length - indexZareza);

                putanja = putanja + @"\Environment.sqlite";
                query = "DELETE FROM Instalacija;";
                izvrsiKomandu();
                query = "INSERT INTO Instalacija(lokacija) VALUES ('"+UdvostruciNavodnike(putanja)+"');";
                izvrsiKomandu();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Order matters: the old header and rows are removed, the old quantities are taken out of
        /// stock, and SpremiPrimku then inserts the receipt again and adds the new quantities.
        /// SpremiPrimku takes its row number from DohvatiBrojNovePrimke, so the old number is written
        /// back afterwards when the year is unchanged.
        /// </summary>
        internal bool AzurirajPrimku(Primka pr, Primka staraPrimka)
        {
            try
            {
                // The old header is matched on Datum and BrojRacuna only, not on supplier.
                query = "DELETE FROM Primka WHERE Datum='"+UdvostruciNavodnike(staraPrimka.Datum)+"' AND BrojRacuna='"+UdvostruciNavodnike(staraPrimka.BrojRacuna)+"';";
                izvrsiKomandu();
                // SpremiPrimku ignores pr.Rbr and takes a fresh number, so this copy exists only
                // for the UPDATE further down.
                pr.Rbr = staraPrimka.Rbr;
                query = "DELETE FROM PrimkaStavke WHERE Datum='" + UdvostruciNavodnike(staraPrimka.Datum) + "' AND BrojRacuna='" + UdvostruciNavodnike(staraPrimka.BrojRacuna) + "';";
                izvrsiKomandu();
                // SkiniSaSkladistaZbogPrimke catches its own errors, so a stock failure shows a
                // message but does not stop the new receipt from being saved.
                SkiniSaSkladistaZbogPrimke(staraPrimka);
                bool spremljeno = SpremiPrimku(pr);
                // When the year changed, the fresh number from DohvatiBrojNovePrimke stays,
                // because numbers are counted per Godina as MAX(Rbr)+1.
                if (pr.Godina == staraPrimka.Godina)
                {
                    query = "UPDATE Primka SET Rbr='" + UdvostruciNavodnike(pr.Rbr) + "' WHERE Datum='" + UdvostruciNavodnike(pr.Datum) + "' AND Dobavljac='" + UdvostruciNavodnike(pr.Dobavljac) + "' AND BrojRacuna='" + UdvostruciNavodnike(pr.BrojRacuna) + "';";
                    izvrsiKomandu();
                }
                return spremljeno;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom ažuriranja primke." + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// For each old item, reads the Skladiste quantity by name and catalogue number and writes
        /// back the stored quantity minus the item's Kol. For example, stock 10 and Kol 3 give 7.
        /// Items with no stock row are skipped. Both numbers are parsed with the current culture,
        /// so the stored text must use its decimal separator. The first exception stops the loop;
        /// items already updated stay changed.
        /// </summary>
        private void SkiniSaSkladistaZbogPrimke(Primka staraPrimka)
        {
            try
            {
                for (int i = 0; i < staraPrimka.listaDijelova.Count; i++)
                {
                    PrimkaStavka stavka = staraPrimka.listaDijelova.ElementAt(i);
                    string trenutnoStanjeSkladista = "";
                    query = "SELECT Kolicina FROM Skladiste WHERE Naziv='" + UdvostruciNavodnike(IspraviTekst(stavka.Naziv)) + "' AND Kataloski='" + UdvostruciNavodnike(stavka.Kataloski) + "';";
                    stvoriReader();
                    // If several rows match, the quantity from the last row read is used.
                    while (reader.Read())
                    {
                        trenutnoStanjeSkladista = reader["Kolicina"].ToString();
                    }
                    if (trenutnoStanjeSkladista != "")
                    {
                        double trnKol = double.Parse(trenutnoStanjeSkladista, CultureInfo.CurrentCulture);
                        double izdanaKol = double.Parse(stavka.Kol, CultureInfo.CurrentCulture);
                        double novaKol = trnKol - izdanaKol;

                        query = "UPDATE Skladiste SET Kolicina='" + UdvostruciNavodnike(Broj.SrediBroj(novaKol.ToString())) + "' WHERE Naziv='" + UdvostruciNavodnike(IspraviTekst(stavka.Naziv)) + "';";
                        izvrsiKomandu();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom ažuriranja skladišta." + Environment.NewLine + e.Message);
            }
        }

        /// <summary>
        /// Takes the next Rbr for the receipt's year and inserts the header with it. It then
        /// inserts one PrimkaStavke row per item, each keeping its own stavka.Rbr rather than this
        /// header number. Finally it returns the result of adding the items to stock. A failure
        /// partway leaves the rows already inserted in place.
        /// </summary>
        internal bool SpremiPrimku(Primka pr)
        {
            try
            {
                int rbr = DohvatiBrojNovePrimke(pr.Godina);
                query = "INSERT INTO Primka(Rbr,Dobavljac,BrojRacuna,Datum,DatumIsporuke,DatumTick,DatumIsporukeTick,Vrijeme,Godina) " +
                    "VALUES('" + rbr + "','" + UdvostruciNavodnike(pr.Dobavljac) + "','" + UdvostruciNavodnike(pr.BrojRacuna) + "','" + UdvostruciNavodnike(pr.Datum) + "','" + UdvostruciNavodnike(pr.DatumIsporuke) + "','" + UdvostruciNavodnike(pr.DatumTick) + "','" + UdvostruciNavodnike(pr.DatumIsporukeTick) + "','" + UdvostruciNavodnike(pr.Vrijeme) + "','" + UdvostruciNavodnike(pr.Godina) + "');";
                izvrsiKomandu();

                for(int i = 0; i < pr.listaDijelova.Count; i++)
                {
                    PrimkaStavka stavka = pr.listaDijelova.ElementAt(i);
                    query = "INSERT INTO PrimkaStavke(BrojRacuna,DatumTick,Datum,Godina,Rbr,Naziv,Jmj,Kol,Cij,Popust,PDV,Ukupno,KATBR,ProdajnaCijena) "+
                        "VALUES('"+UdvostruciNavodnike(stavka.BrojRacuna)+"','"+UdvostruciNavodnike(stavka.DatumTick)+"','"+UdvostruciNavodnike(stavka.Datum)+"','"+UdvostruciNavodnike(stavka.Godina)+"','"+UdvostruciNavodnike(stavka.Rbr)+"','"+UdvostruciNavodnike(stavka.Naziv)+"','"+UdvostruciNavodnike(stavka.Jmj)+"','"+UdvostruciNavodnike(stavka.Kol)+"',"+
                        "'"+UdvostruciNavodnike(stavka.Cij)+"','"+UdvostruciNavodnike(stavka.Popust)+"','"+UdvostruciNavodnike(stavka.PDV)+"','"+UdvostruciNavodnike(stavka.Ukupno)+"','"+UdvostruciNavodnike(stavka.Kataloski)+"','"+UdvostruciNavodnike(stavka.ProdajnaCijena)+"');";
                    izvrsiKomandu();
                }

                return DodajNaSkladistaZbogPrimke(pr);

            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom spremanja primke." + Environment.NewLine + e.Message);
                return false;
            }     
        }

        /// <summary>
        /// For each item, looks up its Skladiste row by name and catalogue number. If a row exists,
        /// the item's Kol is added to the stored quantity; stock 4 and Kol 2.5 give 6.5. Otherwise
        /// a new row is inserted. When the stored selling price differs from the item's, the price
        /// is replaced and the change is logged. Any exception ends the loop with a message and
        /// returns false, and items handled earlier keep their changes.
        /// </summary>
        private bool DodajNaSkladistaZbogPrimke(Primka pr)
        {
            try
            {
                for (int i = 0; i < pr.listaDijelova.Count; i++)
                {
                    bool promijenjenaCijena = false;

                    string trenutnaProdajnaCijena = "";
                    PrimkaStavka stavka = pr.listaDijelova.ElementAt(i);
                    string trenutnaKol = "";
                    query = "SELECT Kolicina,ProdajnaCijena FROM Skladiste WHERE Naziv='" + UdvostruciNavodnike(IspraviTekst(stavka.Naziv)) + "' AND Kataloski='" + UdvostruciNavodnike(stavka.Kataloski) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        trenutnaKol = reader["Kolicina"].ToString();
                        string dohvTrentnaProdajnaCijena = reader["ProdajnaCijena"].ToString();
                        // If anything in this block throws, such as an unparsable price, the empty
                        // catch leaves promijenjenaCijena false. No price change is then made or
                        // logged for that item.
                        try
                        {
                            double trBr = Broj.Stvori_broj_iz_teksta(dohvTrentnaProdajnaCijena);
                            trenutnaProdajnaCijena = Broj.SrediBroj(trBr.ToString());
                            double stavkaPCij = Broj.Stvori_broj_iz_teksta(stavka.ProdajnaCijena);
                            if (trBr != stavkaPCij)
                            {
                                promijenjenaCijena = true;
                            }
                        }
                        catch (Exception) { }

                    }

                    double kol = double.Parse(stavka.Kol, CultureInfo.CurrentCulture);

                    // An empty trenutnaKol means the SELECT found no row, which selects the insert
                    // branch.
                    if (trenutnaKol != "")
                    {
                        double trKol = double.Parse(trenutnaKol, CultureInfo.CurrentCulture);
                        kol += trKol;
                        query = "UPDATE Skladiste SET Kolicina='" + UdvostruciNavodnike(Broj.SrediBroj(kol.ToString())) + "' WHERE Naziv='" + UdvostruciNavodnike(IspraviTekst(stavka.Naziv)) + "' AND Kataloski='"+UdvostruciNavodnike(stavka.Kataloski)+"';";
                        izvrsiKomandu();
                    }
                    else
                    {
                        // The INSERT lists ten columns. Sifra and Kataloski both get
                        // stavka.Kataloski. Proizvodac, MarkaV, Model and Godiste get empty
                        // strings. Kolicina, Cijena and ProdajnaCijena come from the item.
                        query = "INSERT INTO Skladiste(Sifra,Kataloski,Naziv,Proizvodac,MarkaV,Model,Godiste,Kolicina,Cijena,ProdajnaCijena) VALUES('" + UdvostruciNavodnike(stavka.Kataloski) + "','" + UdvostruciNavodnike(stavka.Kataloski) + "','" + UdvostruciNavodnike(IspraviTekst(stavka.Naziv)) + "','" +
                            "','" + "" + "','" + "" + "','" + "" + "','" + UdvostruciNavodnike(stavka.Kol) + "','" + UdvostruciNavodnike(stavka.Cij) + "','" + UdvostruciNavodnike(stavka.ProdajnaCijena) + "');";
                        izvrsiKomandu();
                    }

                    //dodaj u zapisnik
                    if (promijenjenaCijena)
                    {
                        query = "UPDATE Skladiste SET ProdajnaCijena='" + UdvostruciNavodnike(stavka.ProdajnaCijena) + "' WHERE Kataloski='" + UdvostruciNavodnike(stavka.Kataloski) + "' AND Naziv='" + UdvostruciNavodnike(IspraviTekst(stavka.Naziv)) + "';";
                        izvrsiKomandu();
                        // The log entry uses the current time, not the receipt date. Datum is
                        // written as dd.MM.yyyy. with a trailing dot, next to the Ticks value and
                        // the year.
                        string godina = DateTime.Now.Year.ToString();
                        string datum = DateTime.Now.ToString("dd.MM.yyyy.");
                        long tick = DateTime.Now.Ticks;
                        query = "INSERT INTO ZapisnikIzmjenaCijena(Datum,DatumTick,Godina,Kataloski,Naziv,StaraCijena,NovaCijena) VALUES('"+datum+"','"+tick+"','"+godina+"','"+UdvostruciNavodnike(stavka.Kataloski)+"','"+UdvostruciNavodnike(stavka.Naziv)+"','"+UdvostruciNavodnike(trenutnaProdajnaCijena)+"','"+UdvostruciNavodnike(stavka.ProdajnaCijena)+"');";
                        izvrsiKomandu();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom ažuriranja skladišta." + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the next receipt number for a year as MAX(Rbr)+1, so 41 becomes 42. When the
        /// year has no receipts, MAX returns NULL and GetInt32 throws. The empty catch then keeps
        /// the starting value 1.
        /// </summary>
        private int DohvatiBrojNovePrimke(string godina)
        {
            int broj = 1;
            query = "SELECT MAX(Rbr) FROM Primka WHERE Godina='" + UdvostruciNavodnike(godina) + "';";
            try
            {
                stvoriReader();
                while (reader.Read())
                {
                    broj = reader.GetInt32(0);
                    broj++;
                }
            }
            catch (Exception)
            {
            }
            return broj;
        }

        /// <summary>
        /// Deletes by Sifra and Naziv together. Any error returns false without a message.
        /// </summary>
        internal bool ObrisiUslugu(string sifra, string naziv)
        {
            try
            {
                query = "DELETE FROM Usluge WHERE Sifra='"+UdvostruciNavodnike(sifra)+"' AND Naziv='"+UdvostruciNavodnike(naziv)+"';";
                izvrsiKomandu();
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns distinct cities from Stranke rather than Dobavljac, sorted ascending. Errors are
        /// swallowed and return whatever was read.
        /// </summary>
        internal List<string> DohvatiGradove()
        {
            List<string> lista = new List<string>();
            try
            {
                query = "SELECT DISTINCT(Grad) FROM Stranke ORDER BY Grad ASC;";
                stvoriReader();
                while (reader.Read())
                {
                    string grad = reader["Grad"].ToString();
                    lista.Add(grad);
                }
            }
            catch (Exception)
            {
            }
            return lista;
        }

        /// <summary>
        /// Returns distinct postal codes from Stranke, skipping the text "Pošt", empty values and a
        /// single space. The Contains check also drops values that SQLite keeps apart but ToString
        /// makes equal, such as the integer 10000 and the text '10000'.
        /// </summary>
        internal List<string> DohvatiPostanske()
        {
            List<string> lista = new List<string>();
            try
            {
                query = "SELECT DISTINCT(Postanski) FROM Stranke ORDER BY Postanski ASC;";
                stvoriReader();
                while (reader.Read())
                {
                    string postanski = reader["Postanski"].ToString();
                    if (postanski != "Pošt" && postanski != "" && postanski != " ")
                    {
                        if (!lista.Contains(postanski))
                            lista.Add(postanski);
                    }
                }
            }
            catch (Exception)
            {
            }
            return lista;
        }

        /// <summary>
        /// Returns the next order number for the current calendar year as MAX(rbr)+1. With no
        /// orders that year, the NULL makes GetInt32 throw; the empty catch keeps 0 and the result
        /// is 1.
        /// </summary>
        internal int DohvatiBrojNaloga()
        {
            int rbr = 0;
            try
            {
                query = "SELECT MAX(rbr) FROM Nalozi WHERE godina='" + DateTime.Now.Year + "';";
                stvoriReader();
                while (reader.Read())
                {
                    rbr = reader.GetInt32(0);
                }
            }
            catch (Exception)
            {
            }

            return (rbr += 1);
        }

        /// <summary>
        /// Names pass through ProcitajTekst after DISTINCT, so stored names that become the same
        /// text afterwards are kept only once by the Contains check. Errors are swallowed.
        /// </summary>
        internal List<string> DohvatiNaziveStranki()
        {
            List<string> l = new List<string>();
            try
            {
                query = "SELECT DISTINCT(Naziv) FROM Stranke ORDER BY Naziv ASC;";
                stvoriReader();
                while (reader.Read())
                {
                    string naziv = ProcitajTekst(reader["Naziv"].ToString());
                    if (!l.Contains(naziv))
                    { 
                         l.Add(naziv);
                    }
                }
            }
            catch (Exception) {}
            return l;
        }

       

        /// <summary>
        /// Returns the next number for a document type in the current year: the highest Rbr so far
        /// plus one. RAČUN and ODOBRENJE share one sequence, so the larger of their two maxima is
        /// used; RAČUN 17 and ODOBRENJE 20 give 21 for either type. FISKALNIRAČUN and PONUDA are
        /// each counted on their own. Any other type returns 1.
        /// </summary>
        internal int DohvatiBrojDokumenta(string tip)
        {
            int rbr = 0;
            int maksimalniRbr = 0;
            try
            {
                if (tip == "FISKALNIRAČUN")
                {
                    query = "SELECT MAX(Rbr) FROM Dokumenti WHERE VrstaDokumenta='"+tip+"' AND Godina='"+DateTime.Now.Year.ToString()+"';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        rbr = reader.GetInt32(0);
                    }
                }
                else if (tip == "RAČUN" || tip == "ODOBRENJE")
                {
                    query = "SELECT MAX(Rbr) FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND Godina='" + DateTime.Now.Year.ToString() + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        // Only this query guards against NULL. When the year has no ODOBRENJE, the
                        // next query's GetInt32 throws "Specified cast is not valid" with rbr
                        // still holding the RAČUN maximum. With RAČUN 17 the catch then adds one
                        // and returns 18.
                        if (!reader.IsDBNull(0))
                            rbr = reader.GetInt32(0);
                    }
                    if (rbr > maksimalniRbr)
                        maksimalniRbr = rbr;

                    query = "SELECT MAX(Rbr) FROM Dokumenti WHERE VrstaDokumenta='ODOBRENJE' AND Godina='" + DateTime.Now.Year.ToString() + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        rbr = reader.GetInt32(0);
                    }
                    if (rbr > maksimalniRbr)
                        maksimalniRbr = rbr;

                    rbr = maksimalniRbr;
                }
                else if (tip == "PONUDA")
                {
                    query = "SELECT MAX(Rbr) FROM Dokumenti WHERE VrstaDokumenta='PONUDA' AND Godina='" + DateTime.Now.Year.ToString() + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        rbr = reader.GetInt32(0);
                    }
                }
            }
            catch (Exception e)
            {
                if (tip == "RAČUN") 
                {
                    if (rbr >= maksimalniRbr)
                    {
                        maksimalniRbr = rbr;
                        rbr = maksimalniRbr;
                    }
                }
                // The fallback runs only for the cast error that a NULL MAX produces. Any other
                // error returns the number reached so far plus one.
                if (e.Message.Contains("Specified cast is not valid"))
                {
                    try
                    {
                        if (tip == "FISKALNIRAČUN")
                        {
                            // A FISKALNIRAČUN year with no rows takes its last number from
                            // FiskalizacijaDatabase.DohvatiZadnjiIzdaniFiskalniRacun instead.
                            FiskalizacijaDatabase fs = new FiskalizacijaDatabase();
                            rbr = fs.DohvatiZadnjiIzdaniFiskalniRacun();
                        }
                        else
                        {
                            // For non-fiscal types, the stored BrZadnjegRacuna for the year is
                            // used only while no number was found. If it holds 100 and the year
                            // has no RAČUN or ODOBRENJE rows, the result is 101.
                            if (rbr == 0)
                            {
                                query = "SELECT BrZadnjegRacuna FROM PostavkeTransakcijskog WHERE Godina='" + DateTime.Now.Year + "';";
                                stvoriReader();
                                while (reader.Read())
                                {
                                    string prazanOtvoren = reader["BrZadnjegRacuna"].ToString();
                                    // A value that is not an integer makes Int32.Parse throw into
                                    // the empty catch, leaving 0 and a result of 1. If several
                                    // rows exist for the year, the last one read wins.
                                    rbr = Int32.Parse(prazanOtvoren);
                                }
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }
            // The +1 is applied on every path, including after errors.
            return (rbr += 1);
        }

        /// <summary>
        /// Joins the service names from DohvatiNaziveUsluga and the part names from
        /// DohvatiNaziveDijelova into one list. Names found in both are kept twice. The list is
        /// sorted with the default culture-aware string comparison.
        /// </summary>
        internal List<string> DohvatiSveUslugeIProizvode()
        {
            List<string> lista = new List<string>();

            lista = DohvatiNaziveUsluga();
            List<string> listaDij = new List<string>();
            listaDij = DohvatiNaziveDijelova();
            for(int i=0; i < listaDij.Count; i++)
            {
                lista.Add(listaDij.ElementAt(i));
            }
            lista.Sort();

            return lista;
        }
    }
}
