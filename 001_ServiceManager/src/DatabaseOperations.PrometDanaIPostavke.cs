/*
 * Reads and writes the shop database for turnover totals, period statistics, PDF and
 * transactional-invoice settings, services, parts and goods receipts. Every method shares the
 * class's query, reader and conn state. The caller sets query, then stvoriReader() opens reader on
 * it, or izvrsiKomandu() runs it. ProcitajStat and ProcitajPrimke read whatever query the caller
 * set just before. They overwrite the shared query and reader, so loops that run further queries
 * first copy the earlier rows into lists. Most methods catch their own exceptions, show a message
 * box and return a default value.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager {
    public partial class DatabaseOperations {
        /// <summary>
        /// Sums card-paid fiscal receipts whose DatumIzdavanja tick falls in the inclusive range;
        /// both bounds are numbers, so they need no quote escaping. Only non-negative amounts
        /// count, because ProcitajStat gets "NE".
        /// </summary>
        internal string DohvatiKarticeRaspon(long rasponOd, long rasponDo) {
            query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND DatumIzdavanja BETWEEN '" + rasponOd + "' AND '" + rasponDo + "';";
            return ProcitajStat("NE");
        }

        /// <summary>
        /// Adds up the non-negative totals of all fiscal receipts with the given Datum, whatever
        /// the payment method. A failure shows a message and returns "".
        /// </summary>
        internal string DohvatiUkupnoZaDan(string v) {
            string rez = "";
            try {
                query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Datum='" + SqlTekst(v) + "';";
                rez = ProcitajStat("NE");
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom dohvaćanja statistike prometa." + Environment.NewLine + se.Message);
            }
            return rez;
        }
        /// <summary>
        /// Sums the Ukupno column of the query the caller set. "DA" keeps only amounts that contain
        /// a minus sign (reversals); "NE" keeps only amounts without one. Any other value sums
        /// nothing and gives "0". Example with "NE" and a comma-decimal culture: rows "10,50 kn",
        /// "-3,00 kn" and "5 €" become 10,50 and 5, so the result is "15,5".
        /// </summary>
        private string ProcitajStat(string storno) {
            string rez = "";
            try {
                double iznosObr = 0;
                string txtIznosStv = "";
                stvoriReader();
                while(reader.Read()) {
                    txtIznosStv = reader["Ukupno"].ToString();
                    // Currency marks are stripped before parsing, so both older kuna totals and
                    // euro totals can be summed.
                    if(txtIznosStv.Contains("kn")) {
                        txtIznosStv = txtIznosStv.Replace("kn", "").Trim();
                    }
                    if(txtIznosStv.Contains("€")) {
                        txtIznosStv = txtIznosStv.Replace("€", "").Trim();
                    }
                    try {
                        if(storno == "DA" && txtIznosStv.Contains("-")) {
                            iznosObr += double.Parse(txtIznosStv);
                            // The running total is rounded to two decimals after each addition, so
                            // each step stays a cents value rather than collecting binary fraction
                            // noise.
                            iznosObr = Math.Round(iznosObr, 2, MidpointRounding.AwayFromZero);
                        } else if(storno == "NE" && !txtIznosStv.Contains("-")) {
                            iznosObr += double.Parse(txtIznosStv);
                            iznosObr = Math.Round(iznosObr, 2, MidpointRounding.AwayFromZero);
                        }
                    } catch(Exception) { }
                }
                // Formatted with the current culture. If the reader itself fails, the outer catch
                // leaves the result as "".
                rez = iznosObr.ToString();
            } catch(Exception) {

            }
            return rez;
        }

        /// <summary>
        /// Gives the day's total for non-reversed fiscal receipts paid in cash.
        /// </summary>
        internal string Dohvati_Iznos_Gotovine_Na_Dan(string datum) {
            string rez = "";
            try {
                query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Datum='" + SqlTekst(datum) + "' AND Nacin='GOTOVINSKO PLAĆANJE';";
                rez = ProcitajStat("NE");
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom dohvaćanja statistike prometa." + Environment.NewLine + se.Message);
            }
            return rez;
        }

        /// <summary>
        /// Gives the day's total for non-reversed fiscal receipts paid by card.
        /// </summary>
        internal string Dohvati_Iznos_Kartica_Na_Dan(string datum) {
            string rez = "";
            try {
                query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Datum='" + SqlTekst(datum) + "' AND Nacin='KARTIČNO PLAĆANJE';";
                rez = ProcitajStat("NE");
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom dohvaćanja statistike prometa." + Environment.NewLine + se.Message);
            }
            return rez;
        }

        /// <summary>
        /// Any vrsta other than exactly "KARTIČNO", including null, selects cash receipts.
        /// ProcitajStat("DA") then sums only the negative amounts, so the result is the day's
        /// reversal total, for example "-12,5".
        /// </summary>
        internal string Dohvati_Iznos_Storna_Na_Dan(string datum, string vrsta) {
            string rez = "";
            try {
                if(vrsta == "KARTIČNO") {
                    query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Datum='" + SqlTekst(datum) + "' AND Nacin='KARTIČNO PLAĆANJE';";
                }else {
                    query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Datum='" + SqlTekst(datum) + "' AND Nacin='GOTOVINSKO PLAĆANJE';";
                }
                rez = ProcitajStat("DA");
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom dohvaćanja statistike prometa." + Environment.NewLine + se.Message);
            }
            return rez;
        }

        /// <summary>
        /// Returns null when PDFMargins is empty. With several rows, the last row read wins. Only
        /// the left and top margins are taken, the values SpremiPostavkePDFa stores as the logo
        /// position.
        /// </summary>
        internal LokacijaLoga DohvatiPozicijuLoga() {
            LokacijaLoga lokLoga = null;
            try {
                query = "SELECT * FROM PDFMargins;";
                stvoriReader();
                while(reader.Read()) {
                    lokLoga = new LokacijaLoga();
                    lokLoga.Lijevo = reader["lijevo"].ToString();
                    lokLoga.Gore = reader["Gore"].ToString();
                }
            } catch(Exception) {

            }
            return lokLoga;
        }

        /// <summary>
        /// Both tables are emptied and refilled, so each holds one settings row. The steps are not
        /// grouped. If one throws, the steps already run stay applied, a message is shown and false
        /// is returned.
        /// </summary>
        internal bool SpremiPostavkePDFa(string Naslov, string PodNaslov, string Zadnja, object lokacijaLoga, string sirina, string visina,
            string napomena, string Footer1, string Footer2,string logoLijevo,string logoGore) {
            try {
                // Ensures the PDF table is present before it is cleared and written.
                ProvjeriTablicuPDFa();
                query = "DELETE FROM PDF;";
                izvrsiKomandu();
                // lokacijaLoga is an object and is stored as its Convert.ToString text.
                query = "INSERT INTO PDF(Naslov,Podnaslov,Zadnja,LokacijaLoga,Sirina,Visina,Napomena,Footer1,Footer2) VALUES('" + SqlTekst(Naslov) + "','" + SqlTekst(PodNaslov) + "','" + SqlTekst(Zadnja) + "','" + SqlTekst(Convert.ToString(lokacijaLoga)) + "','" + SqlTekst(sirina) + "','" + SqlTekst(visina) + "','" + SqlTekst(napomena) + "','" + SqlTekst(Footer1) + "','" + SqlTekst(Footer2) + "'); ";
                izvrsiKomandu();
                query = "DELETE FROM PDFMargins;";
                izvrsiKomandu();
                // Only the logo's left and top offsets are supplied; right and bottom are always
                // written as '0'.
                query = "INSERT INTO PDFMargins(lijevo,desno,gore,dolje) VALUES('" + SqlTekst(logoLijevo) + "','0','"+SqlTekst(logoGore)+"','0');";
                izvrsiKomandu();
                return true;
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom spremanja postavki PDF-a." + Environment.NewLine + se.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds every fiscal receipt, newest issue tick first. First all header rows are copied
        /// into the list. A second pass then replaces each placeholder Stranka with the full record
        /// looked up by name and loads the receipt's items.
        /// </summary>
        internal List<Dokument> DohvatiFiskalneRacune() {
            List<Dokument> listaFiskalnih = new List<Dokument>();
            try {
                query = "SELECT * FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' ORDER BY DatumIzdavanja DESC;";
                stvoriReader();
                while(reader.Read()) {
                    Dokument c = new Dokument();
                    // Rbr is read by position, as the first column of Dokumenti.
                    c.Rbr = reader.GetInt32(0);
                    c.Oznaka = reader["Oznaka"].ToString();
                    c.Godina = reader["Godina"].ToString();
                    c.Datum = reader["Datum"].ToString();
                    c.VrstaDokumenta = reader["VrstaDokumenta"].ToString();
                    string txtZaKonv = reader["DatumIzdavanja"].ToString();
                    // The three date ticks must be numeric text; an empty or non-numeric value
                    // throws. The catch then shows a message and returns only the receipts added
                    // before that row.
                    c.DatumIzdavanja = long.Parse(txtZaKonv);
                    txtZaKonv = reader["DatumIsporuke"].ToString();
                    c.DatumIsporuke = long.Parse(txtZaKonv);
                    txtZaKonv = reader["DatumValute"].ToString();
                    c.DatumValute = long.Parse(txtZaKonv);
                    c.VrijemeIzdavanja = reader["VrijemeIzdavanja"].ToString();
                    c.Operater = reader["Operater"].ToString();
                    c.Stranka = new Stranka();
                    // Only the name is kept here; the second pass uses it for the full lookup.
                    c.Stranka.Naziv = ProcitajTekst(reader["Stranka"].ToString());
                    c.UkBezRabata = reader["UkBezRabata"].ToString();
                    c.IznosRabata = reader["IznosRabata"].ToString();
                    c.Ukrabat = reader["Ukrabat"].ToString();
                    c.PDV = reader["PDV"].ToString();
                    c.Ukupno = reader["Ukupno"].ToString();
                    c.Napomena = reader["Napomena"].ToString();
                    c.ZKI = reader["ZKI"].ToString();
                    c.JIR = reader["JIR"].ToString();
                    c.Nacin = reader["Nacin"].ToString();
                    c.VrstaKartice = reader["VrstaKartice"].ToString();
                    // Matches "True", "TRUE" or "true"; any other text, including empty, gives
                    // false.
                    c.RacunZaIzvoz = reader["RacunZaIzvoz"].ToString().ToUpper() == "TRUE" ? true : false;
                    c.NapomenaOslobodenja = reader["NapomenaOslobodenja"].ToString();
                    listaFiskalnih.Add(c);
                }
                for(int i = 0; i < listaFiskalnih.Count; i++) {
                    Dokument dok = listaFiskalnih.ElementAt(i);
                    if(dok.Stranka != null)
                        dok.Stranka = DohvatiStrankuPoNazivu(dok.Stranka.Naziv);
                    dok = ProcitajStavkeDokumenta(dok);
                }
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom dohvaćanja fiskalnih računa." + Environment.NewLine + se.Message);
            }
            return listaFiskalnih;
        }

        /// <summary>
        /// Returns null when no service has this Sifra. The code is kept by parsing the argument,
        /// not the stored column. If it is not an integer, the message is shown, but the service is
        /// still returned because Naziv was already set.
        /// </summary>
        internal Usluga DohvatiUsluguPoSifri(string rbr) {
            Usluga usl = new Usluga();
            try {
                query = "SELECT * FROM Usluge WHERE Sifra='" + SqlTekst(rbr) + "';";
                stvoriReader();
                while(reader.Read()) {
                    usl.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                    usl.Cijena = reader["Cijena"].ToString();
                    usl.Sifra = int.Parse(rbr, CultureInfo.CurrentCulture);
                    usl.Normativ = reader["Normativ"].ToString();
                }
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom dohvaćanja usluge po rednom broju." + Environment.NewLine + se.Message);
            }
            if(usl.Naziv == null) {
                return null;
            }
            return usl;
        }

        /// <summary>
        /// Builds statistics for a tick range from four separate passes: work orders, offers,
        /// transactional invoices and fiscal receipts. Each pass reads its rows into a list before
        /// running per-item queries, because each stvoriReader call replaces the shared reader.
        /// </summary>
        internal Service_Manager.Servis_things.Statistika DohvatiStat_za_mjesec_godinu(long odTicka, long doTicka) {
            Statistika stat = new Statistika();
            try {
                List<string> listaSvihDanaNaloga = new List<string>();
                // One Datum is collected per work-order row in the range, so a date repeats once
                // for each row it has.
                query = "SELECT Datum FROM Nalozi WHERE Tick BETWEEN '" + odTicka + "' AND '" + doTicka + "';";
                stvoriReader();
                while(reader.Read()) {
                    string datumTrenutnogNaloga = reader["Datum"].ToString();
                    listaSvihDanaNaloga.Add(datumTrenutnogNaloga);
                }
                List<string> listaDatumaNaloga = new List<string>();
                // Removes duplicate dates while keeping their first-seen order, for example
                // ["1.3.", "1.3.", "2.3."] becomes ["1.3.", "2.3."].
                for(int i = 0; i < listaSvihDanaNaloga.Count; i++) {
                    string datNaloga = listaSvihDanaNaloga.ElementAt(i);
                    if(!listaDatumaNaloga.Contains(datNaloga))
                        listaDatumaNaloga.Add(datNaloga);
                }
                int najNalog = 0;
                string najDatNalog = "";
                for(int i = 0; i < listaDatumaNaloga.Count; i++) {
                    // The per-day count is taken over the whole Nalozi table for that Datum,
                    // without the tick bounds.
                    query = "SELECT COUNT(DISTINCT BrojNaloga) FROM Nalozi WHERE Datum='" + SqlTekst(listaDatumaNaloga.ElementAt(i)) + "';";
                    stvoriReader();
                    int rbrNaloga = 0;
                    while(reader.Read()) {
                        rbrNaloga = reader.GetInt32(0);
                        // Strictly greater, so on a tie the date that came first in the list is
                        // kept. With no orders the busiest date stays "" and its count stays "0".
                        if(rbrNaloga > najNalog) {
                            najNalog = rbrNaloga;
                            najDatNalog = listaDatumaNaloga.ElementAt(i);
                        }
                    }
                }
                stat.NajDatumNaloga = najDatNalog;
                stat.NajIznosNaloga = najNalog.ToString();
                // This is the row count including repeated dates, not the number of distinct
                // orders.
                stat.NapNaloga = listaSvihDanaNaloga.Count.ToString();
                List<string> listaDatuma = new List<string>();
                query = "SELECT Datum FROM Dokumenti WHERE (VrstaDokumenta='PONUDA') AND (DatumIzdavanja BETWEEN '" + odTicka
                    + "' AND '" + doTicka + "');";
                stvoriReader();
                while(reader.Read()) {
                    string datum = reader["Datum"].ToString();
                    listaDatuma.Add(datum);
                }
                listaDatumaNaloga = new List<string>();
                for(int i = 0; i < listaDatuma.Count; i++) {
                    string datPonude = listaDatuma.ElementAt(i);
                    if(!listaDatumaNaloga.Contains(datPonude))
                        listaDatumaNaloga.Add(datPonude);
                }
                najNalog = 0;
                najDatNalog = "";
                for(int i = 0; i < listaDatumaNaloga.Count; i++) {
                    // Same busiest-day search for offers, counting distinct Oznaka values per
                    // Datum.
                    query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE VrstaDokumenta='PONUDA' AND Datum='" + SqlTekst(listaDatumaNaloga.ElementAt(i)) + "';";
                    stvoriReader();
                    int rbrNaloga = 0;
                    while(reader.Read()) {
                        rbrNaloga = reader.GetInt32(0);
                        if(rbrNaloga > najNalog) {
                            najNalog = rbrNaloga;
                            najDatNalog =listaDatumaNaloga.ElementAt(i);
                        }
                    }
                }
                stat.NajDatumPonuda = najDatNalog;
                // As with orders, this counts offer rows, not distinct offers.
                stat.NapPonuda = listaDatuma.Count.ToString();
                stat.NajIznosPonuda = najNalog.ToString();
                List<string> listaRacuna = new List<string>();
                query = "SELECT Oznaka FROM Dokumenti WHERE (VrstaDokumenta='RAČUN') AND (DatumIzdavanja BETWEEN '" + odTicka
                    + "' AND '" + doTicka + "');";
                stvoriReader();
                while(reader.Read()) {
                    string rcnBr = reader["Oznaka"].ToString();
                    listaRacuna.Add(rcnBr);
                }
                double ukupniIznos = 0;
                double dbl = 0;
                string txtIznos = "";
                for(int i = 0; i < listaRacuna.Count; i++) {
                    // The amount is looked up by Oznaka within the same tick range as the period.
                    query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND Oznaka='" + SqlTekst(listaRacuna.ElementAt(i)) + "' AND DatumIzdavanja BETWEEN '" + odTicka + "' AND '" + doTicka + "';";
                    stvoriReader();
                    while(reader.Read()) {
                        txtIznos = reader["Ukupno"].ToString();
                        if(txtIznos.Contains("kn")) {
                            // Drops the last three characters, which assumes a " kn" suffix. For
                            // example "120,00 kn" becomes "120,00".
                            txtIznos = txtIznos.Remove(txtIznos.Length - 3, 3);
                        }
                        if(txtIznos.Contains("€")) {
                            // Only the sign is removed; the space left behind is accepted by
                            // double.Parse's default number style.
                            txtIznos = txtIznos.Replace("€", "");
                        }
                        try {
                            dbl = double.Parse(txtIznos, CultureInfo.CurrentCulture);
                            // If an Oznaka appears on several rows in the range, each lookup
                            // returns all of them. The loop also runs once for each such row, so
                            // those amounts are added more than once.
                            ukupniIznos += dbl;
                        } catch(Exception) { }
                    }
                }
                // NapTransakcijskih is the number of invoice rows found, while the amount is the
                // sum of every parsed Ukupno value.
                stat.IznosTransakcijskih = Broj.SrediBroj(ukupniIznos.ToString());
                stat.NapTransakcijskih = listaRacuna.Count.ToString();
                List<string> listaFiskalnih = new List<string>();
                query = "SELECT Oznaka FROM Dokumenti WHERE (VrstaDokumenta='FISKALNIRAČUN') AND (DatumIzdavanja BETWEEN '" + odTicka
                    + "' AND '" + doTicka + "');";
                stvoriReader();
                while(reader.Read()) {
                    string rcnBr = reader["Oznaka"].ToString();
                    listaFiskalnih.Add(rcnBr);
                }
                ukupniIznos = 0;
                dbl = 0;
                txtIznos = "";
                for(int i = 0; i < listaFiskalnih.Count; i++) {
                    // Same summing as for transactional invoices, here over fiscal receipts in the
                    // range. Reversed (negative) amounts are included and reduce the total.
                    query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Oznaka='" + SqlTekst(listaFiskalnih.ElementAt(i)) + "' AND DatumIzdavanja BETWEEN '" + odTicka + "' AND '" + doTicka + "';";
                    stvoriReader();
                    while(reader.Read()) {
                        txtIznos = reader["Ukupno"].ToString();
                        if(txtIznos.Contains("kn")) {
                            txtIznos = txtIznos.Remove(txtIznos.Length - 3, 3);
                        }
                        if(txtIznos.Contains("€")) {
                            txtIznos = txtIznos.Replace("€", "");
                        }
                        try {
                            dbl = double.Parse(txtIznos, CultureInfo.CurrentCulture);
                            ukupniIznos += dbl;
                        } catch(Exception) { }
                    }
                }
                stat.IznosFiskalnih = Broj.SrediBroj(ukupniIznos.ToString());
                stat.NapFiskalnih = listaFiskalnih.Count.ToString();
            } catch(Exception se) {
                // Any failure leaves the fields filled so far and returns the partly filled
                // object.
                MessageBox.Show("Greška prilikom ddohvaćanja statistike za period " + Environment.NewLine + se.Message);
            }
            return stat;
        }

        /// <summary>
        /// Distinct years from every document type, in the order the database returns them. An
        /// error gives the list collected so far, without a message.
        /// </summary>
        internal List<string> DohvatiGodineRacuna() {
            List<string> listaGodina = new List<string>();
            try {
                query = "SELECT DISTINCT Godina FROM Dokumenti;";
                stvoriReader();
                while(reader.Read()) {
                    string txtGodina = reader["Godina"].ToString();
                    listaGodina.Add(txtGodina);
                }
            } catch(Exception) {

            }
            return listaGodina;
        }

        /// <summary>
        /// If Tvrtka has several rows the last one read wins. If it has none, "" is returned.
        /// </summary>
        internal string OibTvrtke() {
            string oib = "";
            try {
                query = "SELECT Oib FROM Tvrtka;";
                stvoriReader();
                while(reader.Read()) {
                    oib = reader["Oib"].ToString();
                }
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom dohvaćanja OIB-a tvrtke." + Environment.NewLine + se.Message);
            }
            return oib;
        }

        /// <summary>
        /// Copies the first operator and the company record from Environment2.sqlite into
        /// Environment.sqlite. The operator and company reads run on the first connection, and the
        /// saves run after conn is switched to the second. The method leaves conn open on
        /// Environment.sqlite. It has no catch, so an empty operator list makes ElementAt(0) throw
        /// to the caller after the switch.
        /// </summary>
        internal void KopirajPodatkeOOperateruITvrtki() {
            conn.Close();
            conn = new SQLiteConnection("Data Source=Environment2.sqlite;Version=3;Read Only=False;Password=DB_PASSWORD_PLACEHOLDER");
            conn.Open();
            List<Operater> listaOpera = DohvatiSveOperatere();
            Tvrtka tvrtka = DohvatiPodatkeTvrtke();
            conn.Close();
            conn = new SQLiteConnection("Data Source=Environment.sqlite;Version=3;Read Only=False;");
            conn.Open();
            SpremiOperatera(listaOpera.ElementAt(0));
            SpremiTvrtku(tvrtka);
        }

        /// <summary>
        /// True as soon as one transactional or fiscal invoice row exists. False when there are
        /// none or the query fails.
        /// </summary>
        internal bool ProvjeriImaLiIzdanihRacuna() {
            bool pom = false;
            try {
                query = "SELECT * FROM Dokumenti WHERE VrstaDokumenta='RAČUN' OR VrstaDokumenta='FISKALNIRAČUN';";
                stvoriReader();
                while(reader.Read()) {
                    pom = true;
                    break;
                }
            } catch(Exception) {

            }
            return pom;
        }

        /// <summary>
        /// Fills in the JIR for receipts fiscalised later, matching each one by its ZKI. An empty
        /// list returns true. If one update throws, the earlier ones stay written and false is
        /// returned.
        /// </summary>
        internal bool UpisiNaknadnoFiskalizirane(List<Dokument> listaNeFiskaliziranih) {
            try {
                for(int i = 0; i < listaNeFiskaliziranih.Count; i++) {
                    query = "UPDATE Dokumenti SET JIR='" + SqlTekst(listaNeFiskaliziranih.ElementAt(i).JIR) + "' WHERE ZKI='" + SqlTekst(listaNeFiskaliziranih.ElementAt(i).ZKI) + "';";
                    izvrsiKomandu();
                }
                return true;
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom ažuriranja baze." + Environment.NewLine + se.Message);
                return false;
            }
        }

        internal void PopraviTablice() {
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example
        /// "O'Brien" becomes "O''Brien". Null stays null, which string concatenation turns into an
        /// empty literal ''.
        /// </summary>
        private static string SqlTekst(string vrijednost) {
            return vrijednost == null ? null : vrijednost.Replace("'", "''");
        }

        /// <summary>
        /// Returns "1" when no service has this name. MAX then yields NULL, GetInt32 throws, and
        /// the catch leaves rbr at its starting value.
        /// </summary>
        internal string DohvatiRbrOdredeneUsluge(string naziv) {
            int rbr = 1;
            try {
                query = "SELECT MAX(Sifra) FROM Usluge WHERE Naziv='" + SqlTekst(naziv) + "';";
                stvoriReader();
                while(reader.Read()) {
                    rbr = reader.GetInt32(0);
                }
            } catch(Exception) {

            }
            return rbr.ToString();
        }

        /// <summary>
        /// Receipts, newest first. The reader opened here is handed to ProcitajPrimke, which reads
        /// its rows.
        /// </summary>
        internal List<Primka> DohvatiSvePrimke() {
            query = "SELECT * FROM Primka ORDER BY DatumTick DESC;";
            stvoriReader();
            return ProcitajPrimke();
        }

        /// <summary>
        /// If the settings table is empty, an object with unset fields is returned. If it has
        /// several rows, the last one read wins.
        /// </summary>
        internal PostavkeRacuna DohvatiPostavkeTransakcijskog() {
            PostavkeRacuna pr = new PostavkeRacuna();
            try {
                query = "SELECT * FROM PostavkeTransakcijskog;";
                stvoriReader();
                while(reader.Read()) {
                    pr.BrZadnjeRacuna = reader["BrZadnjegRacuna"].ToString();
                    pr.BrProdajnoMjesto = reader["BrProdajnoMjesto"].ToString();
                    pr.BrNaplatnoMjesto = reader["BrNaplatnoMjesto"].ToString();
                    pr.LokacijaLoga = reader["LokacijaLoga"].ToString();
                    pr.UkljucenLogo = reader["UkljuceniLogo"].ToString();
                    pr.Godina = reader["Godina"].ToString();
                }
            } catch(Exception) {
                MessageBox.Show("Greška prilikom dohvaćanja postavki računa.");
            }
            return pr;
        }

        /// <summary>
        /// Consumes the reader the caller opened, so query and stvoriReader must come first. All
        /// headers are copied into the list before any item query, because each item query replaces
        /// the shared reader.
        /// </summary>
        private List<Primka> ProcitajPrimke() {
            List<Primka> listaPrimki = new List<Primka>();
            try {
                while(reader.Read()) {
                    Primka primka = new Primka();
                    primka.Rbr = reader.GetInt32(0);
                    primka.Dobavljac = reader["Dobavljac"].ToString();
                    primka.BrojRacuna = reader["BrojRacuna"].ToString();
                    primka.Datum = reader["Datum"].ToString();
                    primka.DatumIsporuke = reader["DatumIsporuke"].ToString();
                    // Columns 5 and 6 are read by position as decimals and cast to long, which
                    // drops any fractional part.
                    primka.DatumTick = (long)reader.GetDecimal(5);
                    primka.DatumIsporukeTick = (long)reader.GetDecimal(6);
                    primka.Vrijeme = reader["Vrijeme"].ToString();
                    primka.Godina = reader["Godina"].ToString();
                    listaPrimki.Add(primka);
                }
                for(int i = 0; i < listaPrimki.Count; i++) {
                    double ukupnaCijeaan = 0;
                    Primka p = listaPrimki.ElementAt(i);
                    p.listaDijelova = new List<PrimkaStavka>();
                    // Items are matched by invoice number and date only, so two suppliers'
                    // receipts with the same number and date would share items.
                    query = "SELECT * FROM PrimkaStavke WHERE BrojRacuna='" + SqlTekst(p.BrojRacuna) + "' AND Datum='" + SqlTekst(p.Datum) + "' ORDER BY Rbr ASC;";
                    stvoriReader();
                    double cijenaar = 0;
                    while(reader.Read()) {
                        PrimkaStavka dio = new PrimkaStavka();
                        dio.BrojRacuna = p.BrojRacuna;
                        dio.DatumTick = p.DatumTick;
                        dio.Datum = p.Datum;
                        dio.Godina = p.Godina;
                        dio.Rbr = reader.GetInt32(4);
                        dio.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                        dio.Jmj = reader["Jmj"].ToString();
                        dio.Kol = reader["Kol"].ToString();
                        dio.Cij = reader["Cij"].ToString();
                        dio.Popust = reader["Popust"].ToString();
                        dio.PDV = reader["PDV"].ToString();
                        dio.Ukupno = reader["Ukupno"].ToString();
                        dio.ProdajnaCijena = reader["ProdajnaCijena"].ToString();
                        try {
                            // Items whose Ukupno fails to parse are left out of the total but
                            // still added to the list.
                            cijenaar = double.Parse(dio.Ukupno, CultureInfo.CurrentCulture);
                            ukupnaCijeaan += cijenaar;
                        } catch(Exception) { }
                        dio.Kataloski = ProcitajTekst(reader["KATBR"].ToString());
                        p.listaDijelova.Add(dio);
                    }
                    // The receipt total is the sum of its item totals rounded to cents; a receipt
                    // with no items totals 0.
                    ukupnaCijeaan = Math.Round(ukupnaCijeaan, 2, MidpointRounding.AwayFromZero);
                    listaPrimki.ElementAt(i).Ukupno = ukupnaCijeaan;
                }
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom učitavanja primki." + Environment.NewLine + se.Message);
            }
            return listaPrimki;
        }

        /// <summary>
        /// The return value is true when no service has this name, and in that case one is created
        /// with only the name filled in. It returns false when the service already exists. A failed
        /// query also counts as not found and leads to creation.
        /// </summary>
        internal bool ProvjeriJelUslugaPostoji(string narUsluga) {
            bool test = true;
            try {
                query = "SELECT * FROM Usluge WHERE Naziv='" + SqlTekst(narUsluga) + "';";
                stvoriReader();
                while(reader.Read()) {
                    test = false;
                    break;
                }
            } catch(Exception) {

            }
            if(test) {
                SpremiNovuUslugu("", narUsluga, "", "");
            }
            return test;
        }

        /// <summary>
        /// Takes the city from the first customer with this postal code; "" when none match or the
        /// query fails.
        /// </summary>
        internal string NadiGradPoPostanskom(string text) {
            string txtGrad = "";
            try {
                query = "SELECT Grad FROM Stranke WHERE Postanski='" + SqlTekst(text) + "';";
                stvoriReader();
                while(reader.Read()) {
                    txtGrad = reader["Grad"].ToString();
                    break;
                }
            } catch(Exception) {

            }
            return txtGrad;
        }

        /// <summary>
        /// Merges warehouse catalog numbers and service codes into one list sorted as strings, so
        /// "10" comes before "9". A value present in both sources appears twice.
        /// </summary>
        internal List<string> DohvatiKataloske() {
            List<string> lista = new List<string>();
            try {
                query = "SELECT DISTINCT(Kataloski) FROM Skladiste;";
                stvoriReader();
                while(reader.Read()) {
                    lista.Add(reader["Kataloski"].ToString());
                }
                query = "SELECT DISTINCT(Sifra) FROM Usluge;";
                stvoriReader();
                while(reader.Read()) {
                    lista.Add(reader["Sifra"].ToString());
                }
            } catch(Exception) {

            }
            lista.Sort();
            return lista;
        }

        /// <summary>
        /// Kataloski stays "NEMA" when nothing matches, which is how a missing part can be
        /// detected. With several matching rows, the last one read wins.
        /// </summary>
        internal Dio NadiDioPoKataloskom(string kataloski) {
            Dio d = new Dio();
            d.Kataloski = "NEMA";
            try {
                query = "SELECT Kataloski,Naziv,Cijena,ProdajnaCijena FROM Skladiste WHERE Kataloski='" + SqlTekst(kataloski) + "';";
                stvoriReader();
                while(reader.Read()) {
                    d.Kataloski = reader["Kataloski"].ToString();
                    d.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                    d.Cij = reader["Cijena"].ToString();
                    d.ProdajnaCijena = reader["ProdajnaCijena"].ToString();
                }
            } catch(Exception) {

            }
            return d;
        }

        /// <summary>
        /// Ensures the PDF table is present before reading. Returns "" when it has no rows or the
        /// read fails.
        /// </summary>
        internal string DohvatiNapomenuRacuna() {
            ProvjeriTablicuPDFa();
            string tmp = "";
            try {
                query = "SELECT Napomena FROM PDF;";
                stvoriReader();
                while(reader.Read()) {
                    tmp = reader["Napomena"].ToString();
                }
            } catch(Exception) {

            }
            return tmp;
        }

        /// <summary>
        /// Replaces the single settings row. Godina is always set to the current year, not taken
        /// from a parameter.
        /// </summary>
        internal bool SpremiPostavkeTransakcijskogRacuna(string brZadnjegRcn, string prodajnoMjesto, string naplatnoMjesto, string lokacijaLoga, string logoUkljucen) {
            try {
                query = "DELETE FROM PostavkeTransakcijskog;";
                izvrsiKomandu();
                query = "INSERT INTO PostavkeTransakcijskog(BrZadnjegRacuna,BrProdajnoMjesto,BrNaplatnoMjesto,LokacijaLoga,UkljuceniLogo,Godina) VALUES('"
                    + SqlTekst(brZadnjegRcn) + "','" + SqlTekst(prodajnoMjesto) + "','" + SqlTekst(naplatnoMjesto) + "','" + SqlTekst(lokacijaLoga) + "','" + SqlTekst(logoUkljucen) + "','" + DateTime.Now.Year + "');";
                izvrsiKomandu();
                return true;
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom spremanja postavki transakcijskog računa."+Environment.NewLine+se.Message);
                return false;
            }
        }

        /// <summary>
        /// Removes every operator with this exact full name. False only when the command throws; a
        /// name that matches nothing still returns true.
        /// </summary>
        internal bool ObrisiOperateraPoPunomNazivu(string punoIme) {
            try {
                query = "DELETE FROM Operateri WHERE PunoIme='" + SqlTekst(punoIme) + "';";
                izvrsiKomandu();
                return true;
            } catch(Exception) {
                return false;
            }
        }

        /// <summary>
        /// Returns the first matching receipt with its items loaded by ProcitajPrimke. Returns null
        /// when nothing matches or the read fails.
        /// </summary>
        internal Primka NadiPrimku(string datum, string dobavljac, string rcnBr) {
            Primka p = null;
            try {
                query = "SELECT * FROM Primka WHERE Datum='" + SqlTekst(datum) + "' AND Dobavljac='" + SqlTekst(dobavljac) + "' AND BrojRacuna='" + SqlTekst(rcnBr) + "';";
                stvoriReader();
                List<Primka> lista = ProcitajPrimke();
                if(lista.Count != 0) {
                    p = lista.ElementAt(0);
                }
            } catch(Exception se) {
                MessageBox.Show("Greška prilikom traženja primke."+Environment.NewLine+se.Message);
            }
            return p;
        }
    }
}
