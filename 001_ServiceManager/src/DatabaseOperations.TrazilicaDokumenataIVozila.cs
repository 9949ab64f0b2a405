/*
 * Reads and writes service orders (Nalozi), issued documents, reminders, the company record and
 * vehicles, for lists, search screens and the vehicle editor. Every method writes SQL text into
 * the shared query field right before calling stvoriReader, then reads rows from the shared reader
 * field, or it calls izvrsiKomandu to run a change; so query must be assigned immediately before
 * each of those calls. Values are placed inside quoted literals after passing through Navodnici or
 * IspraviTekst, and columns are copied as strings into Nalog, Dokument, Tvrtka and related
 * objects. Errors are caught inside each method: most show a MessageBox and return a default or
 * partial result, while the two date lookups and ProvjeriRegistraciju fall back without a message.
 */
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class DatabaseOperations
    {
        /// <summary>
        /// Loads every order whose NalogZavrsen is 'NE', lowest Tick first, together with its
        /// service and part lines. All header rows are collected in a first pass, and the line
        /// queries run only afterwards, because every query is read through the same shared reader
        /// field that the first loop is still using.
        /// </summary>
        internal List<Nalog> DohvatiAktivneNaloge()
        {
            List<Nalog> listaNaloga = new List<Nalog>();

            try
            {
                // An order counts as active only when NalogZavrsen holds exactly the text NE.
                query = "SELECT * FROM Nalozi WHERE NalogZavrsen='NE' ORDER BY Tick ASC;";

                stvoriReader();
                while (reader.Read())
                {
                    Nalog n = new Nalog();
                    // NalogZavrsen is not copied here, unlike in NadiNalogPoParametrima.
                    n.OznakaRn = reader["BrojNaloga"].ToString();
                    n.Godina = reader["Godina"].ToString();
                    n.DatumPrijema = reader["Datum"].ToString();
                    n.Stranka = new Stranka();
                    // Only the customer name and the line Naziv values go through ProcitajTekst;
                    // the other columns are taken as stored.
                    n.Stranka.Naziv = ProcitajTekst(reader["Stranka"].ToString());
                    n.Vozilo = new Vozilo();
                    n.Vozilo.Proizvodac = reader["VProizvodac"].ToString();
                    n.Vozilo.Sasija = reader["VSasija"].ToString();
                    n.Vozilo.Registracija = reader["VRega"].ToString();
                    n.Preuzeto = reader["Preuzeto"].ToString();
                    n.NaruceniRadovi = reader["Naruceno"].ToString();
                    n.IzvrseniRadovi = reader["Izvrseno"].ToString();
                    n.Napomena = reader["Napomena"].ToString();
                    n.Serviser = reader["Serviser"].ToString();
                    n.Kilometraza = reader["Kilometraza"].ToString();
                    n.VoziloPredao = reader["Predao"].ToString();
                    listaNaloga.Add(n);
                }

                // Lines are matched to an order by customer name, intake date and order number
                // together. For example, order 12 of one customer on two different dates picks up
                // two separate sets of lines.
                for (int i = 0; i < listaNaloga.Count; i++)
                {
                    Nalog n = listaNaloga.ElementAt(i);
                    n.ListaUsluga = new List<Usluga>();
                    // The customer name read through ProcitajTekst is passed back through
                    // IspraviTekst, while the date and the number use Navodnici. The parts query
                    // below uses the same pairing.
                    query = "SELECT * FROM NaloziUsluge WHERE Stranka='" + IspraviTekst(n.Stranka.Naziv) + "' AND Datum='" + Navodnici(n.DatumPrijema) + "' AND BrojNaloga='" + Navodnici(n.OznakaRn) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        Usluga u = new Usluga();
                        u.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                        u.Jmj = reader["Jmj"].ToString();
                        u.Kol = reader["Kol"].ToString();
                        u.Cijena = reader["Cijena"].ToString();
                        u.Ukupno = reader["Ukupno"].ToString();
                        u.Rabat = reader["Rabat"].ToString();
                        n.ListaUsluga.Add(u);
                    }

                    query = "SELECT * FROM NaloziDijelovi WHERE Stranka='" + IspraviTekst(n.Stranka.Naziv) + "' AND Datum='" + Navodnici(n.DatumPrijema) + "' AND BrojNaloga='" + Navodnici(n.OznakaRn) + "';";
                    stvoriReader();
                    // ListaDijelova is created only after stvoriReader succeeds, so if that call
                    // throws, this order keeps a filled ListaUsluga but has no ListaDijelova.
                    n.ListaDijelova = new List<Dio>();
                    while (reader.Read())
                    {
                        Dio d = new Dio();
                        d.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                        d.Jmj = reader["Jmj"].ToString();
                        d.Kol = reader["Kol"].ToString();
                        d.Cij = reader["Cijena"].ToString();
                        d.Ukupno = reader["Ukupno"].ToString();
                        d.Kataloski = reader["Kataloski"].ToString();
                        n.ListaDijelova.Add(d);
                    }
                }
            }
            catch (Exception ex)
            {
                // After an error the list is returned as it stands: all headers read so far are
                // kept, and orders later in the list have no line lists assigned.
                MessageBox.Show("Greška prilikom dohvaćanja naloga." + Environment.NewLine + ex.Message);
            }

            return listaNaloga;
        }

        /// <summary>
        /// Lists documents issued between two dates for the search screen, newest first, optionally
        /// limited to one customer. PONUDA, RAČUN and FISKALNIRAČUN select that kind; RAČUNI
        /// selects RAČUN, FISKALNIRAČUN and ODOBRENJE together; any other tip value selects
        /// ODOBRENJE.
        /// </summary>
        internal List<Dokument> DohvatiDokumenteZaTrazilicuKriteriji(string tip, string stranka, DateTime dtpOd, DateTime dtpDo)
        {
            List<Dokument> listaDokumenata = new List<Dokument>();
            try
            {
                // An empty stranka means no customer filter. Otherwise Stranka must equal the name
                // after Navodnici, with no IspraviTekst step, unlike the order queries.
                if (stranka == "")
                {
                    // Both bounds are DateTime ticks written as quoted text. BETWEEN includes both
                    // ends, so a document stamped exactly at dtpDo.Ticks is returned.
                    if (tip == "PONUDA") { query = "SELECT DatumIzdavanja,Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='PONUDA' AND DatumIzdavanja BETWEEN '" + dtpOd.Ticks + "' and '" + dtpDo.Ticks + "' ORDER BY DatumIzdavanja DESC;"; }
                    else if (tip == "RAČUNI") { query = "SELECT DatumIzdavanja,Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + dtpOd.Ticks + "' and '" + dtpDo.Ticks + "' AND (VrstaDokumenta='RAČUN' OR VrstaDokumenta='FISKALNIRAČUN' OR VrstaDokumenta='ODOBRENJE') ORDER BY DatumIzdavanja DESC ;"; }
                    else if (tip == "RAČUN") { query = "SELECT DatumIzdavanja,Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND DatumIzdavanja BETWEEN '" + dtpOd.Ticks + "' and '" + dtpDo.Ticks + "' ORDER BY DatumIzdavanja DESC;"; }
                    else if (tip == "FISKALNIRAČUN") { query = "SELECT DatumIzdavanja,Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND DatumIzdavanja BETWEEN '" + dtpOd.Ticks + "' and '" + dtpDo.Ticks + "' ORDER BY DatumIzdavanja DESC;"; }
                    else { query = "SELECT DatumIzdavanja,Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='ODOBRENJE' AND DatumIzdavanja BETWEEN '" + dtpOd.Ticks + "' and '" + dtpDo.Ticks + "' ORDER BY DatumIzdavanja DESC;"; }
                }
                else
                {
                    if (tip == "PONUDA") { query = "SELECT DatumIzdavanja,Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='PONUDA' AND Stranka='" + Navodnici(stranka) + "' AND DatumIzdavanja BETWEEN '" + dtpOd.Ticks + "' and '" + dtpDo.Ticks + "' ORDER BY DatumIzdavanja DESC;"; }
                    else if (tip == "RAČUNI") { query = "SELECT DatumIzdavanja,Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + dtpOd.Ticks + "' and '" + dtpDo.Ticks + "' AND Stranka='" + Navodnici(stranka) + "' AND (VrstaDokumenta='RAČUN' OR VrstaDokumenta='FISKALNIRAČUN' OR VrstaDokumenta='ODOBRENJE') ORDER BY DatumIzdavanja DESC ;"; }
                    else if (tip == "RAČUN") { query = "SELECT DatumIzdavanja,Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND DatumIzdavanja BETWEEN '" + dtpOd.Ticks + "' and '" + dtpDo.Ticks + "' AND Stranka='" + Navodnici(stranka) + "' ORDER BY DatumIzdavanja DESC;"; }
                    else if (tip == "FISKALNIRAČUN") { query = "SELECT DatumIzdavanja,Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND DatumIzdavanja BETWEEN '" + dtpOd.Ticks + "' and '" + dtpDo.Ticks + "' AND Stranka='" + Navodnici(stranka) + "' ORDER BY DatumIzdavanja DESC;"; }
                    else { query = "SELECT DatumIzdavanja,Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='ODOBRENJE' AND DatumIzdavanja BETWEEN '" + dtpOd.Ticks + "' and '" + dtpDo.Ticks + "' AND Stranka='" + Navodnici(stranka) + "' ORDER BY DatumIzdavanja DESC;"; }
                }
                stvoriReader();
                while (reader.Read())
                {
                    // DatumIzdavanja is selected for filtering and ordering but is not copied into
                    // the Dokument.
                    Dokument d = new Dokument();
                    d.Oznaka = reader["Oznaka"].ToString();
                    d.Stranka = new Stranka();
                    d.Stranka.Naziv = ProcitajTekst(reader["Stranka"].ToString());
                    d.Datum = reader["Datum"].ToString();
                    d.VrijemeIzdavanja = reader["VrijemeIzdavanja"].ToString();
                    d.Operater = reader["Operater"].ToString();
                    d.Ukupno = reader["Ukupno"].ToString();
                    d.VrstaDokumenta = reader["VrstaDokumenta"].ToString();
                    listaDokumenata.Add(d);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja dokumenata." + Environment.NewLine + ex.Message);
            }
            return listaDokumenata;
        }

        /// <summary>
        /// Finds one document from the values shown in a search row: kind, date, time, number,
        /// customer, total and operator must all match. tip takes display labels that map to stored
        /// kinds: Ponuda to PONUDA, Transakcijski to RAČUN, Fiskalni račun to FISKALNIRAČUN,
        /// Odobrenje to ODOBRENJE.
        /// </summary>
        internal Dokument NadiOznaceniDokument(string oznaka, string stranka, string datum, string vrijeme, string operater, string ukupno, string tip)
        {
            Dokument d = null;
            try
            {
                // Each value is compared for equality, so the arguments are expected in the same
                // form the search methods copied into Dokument. The customer name goes through
                // IspraviTekst, and the other values go through Navodnici.
                if (tip == "Ponuda") { query = "SELECT * FROM Dokumenti WHERE VrstaDokumenta='PONUDA' AND Datum='" + Navodnici(datum) + "' AND VrijemeIzdavanja='" + Navodnici(vrijeme) + "' AND Oznaka='" + Navodnici(oznaka) + "' AND Stranka='" + IspraviTekst(stranka) + "' AND Ukupno='" + Navodnici(ukupno) + "' AND Operater='" + Navodnici(operater) + "';"; }
                else if (tip == "Transakcijski") { query = "SELECT * FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND Datum='" + Navodnici(datum) + "' AND VrijemeIzdavanja='" + Navodnici(vrijeme) + "' AND Oznaka='" + Navodnici(oznaka) + "' AND Stranka='" + IspraviTekst(stranka) + "' AND Ukupno='" + Navodnici(ukupno) + "' AND Operater='" + Navodnici(operater) + "';"; }
                else if (tip == "Fiskalni račun") { query = "SELECT * FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Datum='" + Navodnici(datum) + "' AND VrijemeIzdavanja='" + Navodnici(vrijeme) + "' AND Oznaka='" + Navodnici(oznaka) + "' AND Stranka='" + IspraviTekst(stranka) + "' AND Ukupno='" + Navodnici(ukupno) + "' AND Operater='" + Navodnici(operater) + "';"; }
                else if (tip == "Odobrenje") { query = "SELECT * FROM Dokumenti WHERE VrstaDokumenta='ODOBRENJE' AND Datum='" + Navodnici(datum) + "' AND VrijemeIzdavanja='" + Navodnici(vrijeme) + "' AND Oznaka='" + Navodnici(oznaka) + "' AND Stranka='" + IspraviTekst(stranka) + "' AND Ukupno='" + Navodnici(ukupno) + "' AND Operater='" + Navodnici(operater) + "';"; }
                // The header is read first and then handed to ProcitajStavkeDokumenta, whose
                // returned document becomes the result.
                d = ProcitajDokument();

                d = ProcitajStavkeDokumenta(d);
            }
            catch (Exception ex)
            {
                // After an error, d holds whatever was last assigned; it is null if the header
                // read failed.
                MessageBox.Show("Greška prilikom dohvaćanja dokumenta." + Environment.NewLine + ex.Message);
            }
            return d;
        }

        /// <summary>
        /// Returns the latest DatumIzdavanja for one document kind, treating the stored value as
        /// ticks. MAX always yields one row. When no document of that kind exists the value is
        /// NULL, the cast to long throws, the empty catch swallows it, and DateTime.Now is
        /// returned.
        /// </summary>
        internal DateTime DohvatiNajveciDatum(string tIP)
        {
            DateTime datum = DateTime.Now;
            try
            {
                query = "SELECT MAX(DatumIzdavanja) FROM Dokumenti WHERE VrstaDokumenta='" + Navodnici(tIP) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    long d = (long)reader.GetValue(0);
                    datum = new DateTime(d);
                }
            }
            catch (Exception) { }
            return datum;
        }

        /// <summary>
        /// Mirrors DohvatiNajveciDatum with MIN. It has the same DateTime.Now fallback when no row
        /// of that kind exists or the value cannot be cast to long.
        /// </summary>
        internal DateTime DohvatiNajmanjiDatum(string tIP)
        {
            DateTime datum = DateTime.Now;
            try
            {
                query = "SELECT min(DatumIzdavanja) FROM Dokumenti WHERE VrstaDokumenta='" + Navodnici(tIP) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    long d = (long)reader.GetValue(0);
                    datum = new DateTime(d);
                }
            }
            catch (Exception) { }
            return datum;
        }

        /// <summary>
        /// Lists documents of one kind, filtered by customer name. TRANS gives RAČUN, FISKA gives
        /// FISKALNIRAČUN, SVI gives both, and any other value gives ODOBRENJE. Unlike
        /// DohvatiSveDokumenteZaTrazilicu, this method leaves ODOBRENJE out of the combined case.
        /// </summary>
        internal List<Dokument> DohvatiSveDokumenteZaTrazilicuRadioButton(string tIP, string naziv_u_trazilici)
        {
            List<Dokument> listaDokumenata = new List<Dokument>();
            try
            {
                if (tIP == "TRANS") { query = "SELECT Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='RAČUN' ORDER BY DatumIzdavanja DESC;"; }
                else if (tIP == "FISKA") { query = "SELECT Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' ORDER BY DatumIzdavanja DESC;"; }
                else if (tIP == "SVI") { query = "SELECT Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='RAČUN' OR VrstaDokumenta='FISKALNIRAČUN' ORDER BY DatumIzdavanja DESC;"; }
                else { query = "SELECT Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='ODOBRENJE' ORDER BY DatumIzdavanja DESC;"; }
                stvoriReader();
                while (reader.Read())
                {
                    // The name filter runs in memory over every row of the kind. Empty search text
                    // keeps all rows; otherwise a culture-dependent uppercase substring match is
                    // used, so "cent" matches "Auto Centar". The match is made on the raw column
                    // value, before ProcitajTekst.
                    string stranka_trenutno = reader["Stranka"].ToString();
                    if (naziv_u_trazilici == "" || stranka_trenutno.ToUpper().Contains(naziv_u_trazilici.ToUpper()))
                    {
                        Dokument d = new Dokument();
                        d.Oznaka = reader["Oznaka"].ToString();
                        d.Stranka = new Stranka();
                        d.Stranka.Naziv = ProcitajTekst(reader["Stranka"].ToString());
                        d.Datum = reader["Datum"].ToString();
                        d.VrijemeIzdavanja = reader["VrijemeIzdavanja"].ToString();
                        d.Operater = reader["Operater"].ToString();
                        d.Ukupno = reader["Ukupno"].ToString();
                        d.VrstaDokumenta = reader["VrstaDokumenta"].ToString();
                        listaDokumenata.Add(d);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja dokumenata." + Environment.NewLine + ex.Message);
            }
            return listaDokumenata;
        }

        /// <summary>
        /// tIP is written into the query as the kind. RAČUN is widened to RAČUN, FISKALNIRAČUN and
        /// ODOBRENJE, while any other value, such as PONUDA, selects only that kind.
        /// </summary>
        internal List<Dokument> DohvatiSveDokumenteZaTrazilicu(string tIP, string naziv_u_pretrazivanju)
        {
            List<Dokument> listaDokumenata = new List<Dokument>();
            try
            {
                if (tIP == "RAČUN") { query = "SELECT Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='" + Navodnici(tIP) + "' OR VrstaDokumenta='FISKALNIRAČUN' OR VrstaDokumenta='ODOBRENJE' ORDER BY DatumIzdavanja DESC;"; }
                else { query = "SELECT Oznaka,Stranka,Datum,VrijemeIzdavanja,Operater,Ukupno,VrstaDokumenta FROM Dokumenti WHERE VrstaDokumenta='" + Navodnici(tIP) + "' ORDER BY DatumIzdavanja DESC;"; }
                stvoriReader();
                while (reader.Read())
                {
                    // A Dokument is created for every row but added only when the name filter
                    // matches, using the same rule as DohvatiSveDokumenteZaTrazilicuRadioButton.
                    Dokument d = new Dokument();
                    string stranka_trenutno = reader["Stranka"].ToString();
                    if (naziv_u_pretrazivanju == "" || stranka_trenutno.ToUpper().Contains(naziv_u_pretrazivanju.ToUpper()))
                    {
                        d.Oznaka = reader["Oznaka"].ToString();
                        d.Stranka = new Stranka();
                        d.Stranka.Naziv = ProcitajTekst(reader["Stranka"].ToString());
                        d.Datum = reader["Datum"].ToString();
                        d.VrijemeIzdavanja = reader["VrijemeIzdavanja"].ToString();
                        d.Operater = reader["Operater"].ToString();
                        d.Ukupno = reader["Ukupno"].ToString();
                        d.VrstaDokumenta = reader["VrstaDokumenta"].ToString();
                        listaDokumenata.Add(d);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja dokumenata." + Environment.NewLine + ex.Message);
            }
            return listaDokumenata;
        }

        /// <summary>
        /// Marks a reminder done by setting izvrsen to 'DA' on every row whose save date, customer,
        /// order mark and text all equal the reminder's values. true only means izvrsiKomandu
        /// raised no exception; the number of changed rows is not checked, so zero or several
        /// matches both give true.
        /// </summary>
        internal bool OznaciPodsjetnikZavrsenim(Podsjetnik p)
        {
            try
            {
                // The customer name passes through Navodnici here, not IspraviTekst.
                query = "UPDATE Podsjetnik SET izvrsen='DA' WHERE datumSpremanja='" + Navodnici(p.DatumSpremanja) + "' AND stranka='" + Navodnici(p.Stranka.Naziv) + "' AND oznakaNaloga='" + Navodnici(p.OznakaNaloga) + "' AND tekst='" + Navodnici(p.TekstPodsjetnika) + "';";
                izvrsiKomandu();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom ažuriranja podsjetnika." + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds the company record from the Tvrtka table. Every row overwrites the same object,
        /// so with several rows the last one read wins, and with no rows the defaults of a new
        /// Tvrtka are returned.
        /// </summary>
        internal Tvrtka DohvatiPodatkeTvrtke()
        {
            Tvrtka t = new Tvrtka();
            try
            {
                query = "SELECT * FROM Tvrtka;";
                stvoriReader();
                while (reader.Read())
                {
                    t.Naziv = reader["Naziv"].ToString();
                    t.Adresa = reader["Adresa"].ToString();
                    t.Grad = reader["Grad"].ToString();
                    t.Oib = reader["Oib"].ToString();
                    t.IBAN = reader["IBAN"].ToString();
                    t.Telefon = reader["Telefon"].ToString();
                    t.Mobitel = reader["Mobitel"].ToString();
                    t.Mail = reader["Mail"].ToString();
                    // SaBezPDVa is filled from the Web column.
                    t.SaBezPDVa = reader["Web"].ToString();
                    t.NalogHeaderPoruka = reader["NalogHeaderPoruka"].ToString();
                    t.NalogFooterPoruka = reader["NalogFooterPoruka"].ToString();
                    t.LokacijaLoga = reader["LokacijaLoga"].ToString();
                    t.StopaPDV = reader["Stopa"].ToString();
                    string v1 = reader["PDV"].ToString();
                    // PDV is true only when the stored text equals TRUE, ignoring case. For
                    // example, "True" gives true, while "1" or an empty value gives false.
                    t.PDV = v1.ToUpper() == "TRUE" ? true : false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja podataka tvrtke." + Environment.NewLine + ex.Message);
            }
            return t;
        }

        /// <summary>
        /// Saves a vehicle. When staroVozilo is given, the old row is replaced by a delete followed
        /// by an insert rather than updated in place. Orders and schedule rows that hold the old
        /// values are rewritten only if a row matching the old owner, make and registration
        /// existed.
        /// </summary>
        internal bool SpremiVozilo(Vozilo v, Vozilo staroVozilo)
        {
            try
            {
                bool uredio_postojece = false;
                if (staroVozilo != null)
                {
                    // The existence check has to run before the delete, since the row is gone
                    // afterwards. uredio_postojece records whether any row matched.
                    query = "SELECT * FROM Vozila WHERE Vlasnik='" + IspraviTekst(staroVozilo.Vlasnik) + "' AND Proizvodac='" + Navodnici(staroVozilo.Proizvodac) + "' AND Registracija='" + Navodnici(staroVozilo.Registracija) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        uredio_postojece = true;
                        break;
                    }
                    // The delete runs before the insert; in the opposite order, saving with
                    // unchanged owner, make and registration would make this delete remove the new
                    // row as well.
                    query = "DELETE FROM Vozila WHERE Vlasnik='" + IspraviTekst(staroVozilo.Vlasnik) + "' AND Proizvodac='" + Navodnici(staroVozilo.Proizvodac) + "' AND Registracija='" + Navodnici(staroVozilo.Registracija) + "';";
                    izvrsiKomandu();
                }

                try
                {
                    // The reminder flag is stored as the text DA or NE.
                    string podsjetnik = v.PodsjetnikNaRegistraciju ? "DA" : "NE";
                    query = "INSERT INTO Vozila(Vlasnik,Proizvodac,Model,Tip,Snaga,Registracija,Sasija,Godiste,IstjekRegistracije,PodsjetnikNaRegistraciju,TickIstjeka) VALUES('" + IspraviTekst(v.Vlasnik) + "','" + Navodnici(v.Proizvodac) + "','" + Navodnici(v.Model) + "','" + Navodnici(v.Tip) + "','" + Navodnici(v.Snaga) + "','" + Navodnici(v.Registracija) + "','" + Navodnici(v.Sasija) + "','" + Navodnici(v.Godiste) + "','" + Navodnici(v.IstjekRegistracije) + "','" + podsjetnik + "','" + v.TickIstjeka + "');";
                    izvrsiKomandu();

                    // Old and new values are copied into locals once. Each of the three updates
                    // below matches on the old values and writes the new ones.
                    if (uredio_postojece)
                    {
                        string staro_vlasnik = staroVozilo.Vlasnik;
                        string staro_proizvodac = staroVozilo.Proizvodac;
                        string staro_model = staroVozilo.Model;
                        string staro_rega = staroVozilo.Registracija;
                        string staro_sasija = staroVozilo.Sasija;

                        string novo_vlasnik = v.Vlasnik;
                        string novo_proizvodac = v.Proizvodac;
                        string novo_model = v.Model;
                        string novo_rega = v.Registracija;
                        string novo_sasija = v.Sasija;

                        // Orders are matched on owner, make, chassis and old registration. For
                        // example, changing a plate from ZG-1 to ZG-2 rewrites VRega on every such
                        // order. The owner uses IspraviTekst here, while Raspored and
                        // RasporedStavke match the same name through Navodnici.
                        query = "UPDATE Nalozi SET VProizvodac='" + Navodnici(novo_proizvodac) + "', VSasija='" + Navodnici(novo_sasija) + "',VRega='" + Navodnici(novo_rega) + "' WHERE Stranka='" + IspraviTekst(staro_vlasnik) + "' AND VProizvodac='" + Navodnici(staro_proizvodac) + "' AND VSasija='" + Navodnici(staro_sasija) + "' AND VRega='" + Navodnici(staro_rega) + "';";
                        izvrsiKomandu();

                        // If the Raspored table is missing, this update and the RasporedStavke
                        // update are skipped, but the Nalozi change above has already been made.
                        query = "UPDATE Raspored SET Vozilo='" + Navodnici(novo_proizvodac) + "',Model='" + Navodnici(novo_model) + "',Registracija='" + Navodnici(novo_rega) + "' WHERE Narucitelj='" + Navodnici(staro_vlasnik) + "' AND Vozilo='" + Navodnici(staro_proizvodac) + "' AND Model='" + Navodnici(staro_model) + "' AND Registracija='" + Navodnici(staro_rega) + "';";
                        izvrsiKomandu();

                        // RasporedStavke is matched only on old registration and customer, so a
                        // change of make or model alone does not reach it.
                        query = "UPDATE RasporedStavke SET Registracija='" + Navodnici(novo_rega) + "' WHERE Registracija='" + Navodnici(staro_rega) + "' AND Narucitelj='" + Navodnici(staro_vlasnik) + "';";
                        izvrsiKomandu();
                    }
                }
                catch (Exception ex)
                {
                    // Only the missing-column error is handled here: once PopraviTablicuVozila
                    // reports success the insert is repeated once. Any other failure in the inner
                    // block goes on to the outer handler, so the method returns false, and the order
                    // and schedule updates are skipped because they come after the insert. Only the
                    // schedule's tables may be missing, as they are made when a schedule is first saved.
                    if (ex.Message.Contains("table Vozila has no column named IstjekRegistracije")) { if (PopraviTablicuVozila()) { string podsjetnik = v.PodsjetnikNaRegistraciju ? "DA" : "NE"; query = "INSERT INTO Vozila(Vlasnik,Proizvodac,Model,Tip,Snaga,Registracija,Sasija,Godiste,IstjekRegistracije,PodsjetnikNaRegistraciju,TickIstjeka) VALUES('" + IspraviTekst(v.Vlasnik) + "','" + Navodnici(v.Proizvodac) + "','" + Navodnici(v.Model) + "','" + Navodnici(v.Tip) + "','" + Navodnici(v.Snaga) + "','" + Navodnici(v.Registracija) + "','" + Navodnici(v.Sasija) + "','" + Navodnici(v.Godiste) + "','" + Navodnici(v.IstjekRegistracije) + "','" + podsjetnik + "','" + v.TickIstjeka + "');"; izvrsiKomandu(); } }
                    else if (!ex.Message.Contains("no such table: Raspored")) throw;
                }

                // true is also returned after the missing-column repair and after a missing
                // Raspored table, since the inner handler does not rethrow in those cases.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom spremanja vozila." + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Loads one order by number, customer, registration and intake date, taking only the first
        /// matching row. The customer and vehicle built from that row are then replaced by the
        /// records from DohvatiStrankuPoNazivu and DohvatiVoziloPoParametrima. The service and part
        /// lines are loaded with the same three-key match as in DohvatiAktivneNaloge.
        /// </summary>
        internal Nalog NadiNalogPoParametrima(string oznaka, string stranka, string rega, string datumPrijema)
        {
            Nalog n = new Nalog();
            try
            {
                query = "SELECT * FROM Nalozi WHERE BrojNaloga='" + Navodnici(oznaka) + "' AND Stranka='" + IspraviTekst(stranka) + "' AND VRega='" + Navodnici(rega) + "' AND Datum='" + Navodnici(datumPrijema) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    n.OznakaRn = reader["BrojNaloga"].ToString();
                    n.Godina = reader["Godina"].ToString();
                    n.DatumPrijema = reader["Datum"].ToString();
                    n.Stranka = new Stranka();
                    n.Stranka.Naziv = ProcitajTekst(reader["Stranka"].ToString());
                    n.Vozilo = new Vozilo();
                    n.Vozilo.Proizvodac = reader["VProizvodac"].ToString();
                    n.Vozilo.Sasija = reader["VSasija"].ToString();
                    n.Vozilo.Registracija = reader["VRega"].ToString();
                    n.Preuzeto = reader["Preuzeto"].ToString();
                    n.NaruceniRadovi = reader["Naruceno"].ToString();
                    n.IzvrseniRadovi = reader["Izvrseno"].ToString();
                    n.Napomena = reader["Napomena"].ToString();
                    n.Serviser = reader["Serviser"].ToString();
                    n.Kilometraza = reader["Kilometraza"].ToString();
                    n.NalogZavrsen = reader["NalogZavrsen"].ToString();
                    n.Napomena = reader["Napomena"].ToString();
                    n.VoziloPredao = reader["Predao"].ToString();
                    break;
                }
                // ListaUsluga is created before the customer lookup, so it exists even when that
                // lookup returns null and no lines are read. ListaDijelova is created only inside
                // the branch.
                n.ListaUsluga = new List<Usluga>();
                // The Stranka built from the row is replaced here. Later uses of n.Stranka.Naziv,
                // including the line queries, take the name from the looked-up record.
                n.Stranka = DohvatiStrankuPoNazivu(n.Stranka.Naziv);
                if (n.Stranka != null)
                {
                    n.Vozilo = DohvatiVoziloPoParametrima(n.Vozilo.Proizvodac, n.Vozilo.Sasija, n.Vozilo.Registracija, n.Stranka.Naziv, "PRVI");

                    query = "SELECT * FROM NaloziUsluge WHERE Stranka='" + IspraviTekst(n.Stranka.Naziv) + "' AND Datum='" + Navodnici(n.DatumPrijema) + "' AND BrojNaloga='" + Navodnici(n.OznakaRn) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        Usluga u = new Usluga();
                        u.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                        u.Jmj = reader["Jmj"].ToString();
                        u.Kol = reader["Kol"].ToString();
                        u.Cijena = reader["Cijena"].ToString();
                        u.Ukupno = reader["Ukupno"].ToString();
                        u.Rabat = reader["Rabat"].ToString();
                        n.ListaUsluga.Add(u);
                    }

                    query = "SELECT * FROM NaloziDijelovi WHERE Stranka='" + IspraviTekst(n.Stranka.Naziv) + "' AND Datum='" + Navodnici(n.DatumPrijema) + "' AND BrojNaloga='" + Navodnici(n.OznakaRn) + "';";
                    stvoriReader();
                    n.ListaDijelova = new List<Dio>();
                    while (reader.Read())
                    {
                        Dio d = new Dio();
                        d.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                        d.Jmj = reader["Jmj"].ToString();
                        d.Kol = reader["Kol"].ToString();
                        d.Cij = reader["Cijena"].ToString();
                        d.Ukupno = reader["Ukupno"].ToString();
                        d.Kataloski = reader["Kataloski"].ToString();
                        n.ListaDijelova.Add(d);
                    }
                }
            }
            catch (Exception ex)
            {
                // After an error the partly filled order is returned, with a message shown.
                MessageBox.Show("Greška prilikom dohvaćanja naloga." + Environment.NewLine + ex.Message);
            }
            return n;
        }

        /// <summary>
        /// Reports whether any vehicle, of any owner, has exactly this registration, returning at
        /// the first row. A query error also gives false, with no message, so false does not
        /// separate a missing registration from a failed lookup.
        /// </summary>
        internal bool ProvjeriRegistraciju(string rega)
        {
            try
            {
                query = "SELECT * FROM Vozila WHERE Registracija='" + Navodnici(rega) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Doubles each single quote so the text can be placed between single quotes in the SQL
        /// strings above; for example, a'b becomes a''b. A null argument is returned as null.
        /// </summary>
        private static string Navodnici(string tekst)
        {
            return tekst == null ? null : tekst.Replace("'", "''");
        }
    }
}
