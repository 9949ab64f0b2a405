/*
 * Reads and writes the SQLite tables for documents, items, services and warehouse stock. Each
 * method builds a SQL string into the shared query field and then calls stvoriReader to read rows
 * through reader, or izvrsiKomandu to run a statement, so query must be set right before the call
 * that uses it. Text values go through TekstZaUpit before they are placed between quotes. Most
 * methods catch every exception and return their starting value (false, 0, an empty list, null or
 * a blank Dokument), and some also show a message box. The fiscal methods look for existing JIR
 * codes, reversals and the next invoice number, and the statistics methods sum item rows between
 * two tick values.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class DatabaseOperations
    {
        #region DOKUMENTI

        /// <summary>
        /// Returns VRega of the work order that matches both the number and the date text. With
        /// several matches the last row read wins. With no match the result is empty, and on an
        /// error it is also empty after a message.
        /// </summary>
        internal string Dohvati_registraciju_vozila_naloga_po_oznaci_i_datumu(string oznakaRn, string datumIzrade)
        {
            string registracija = "";
            try
            {
                query = "SELECT VRega FROM Nalozi WHERE BrojNaloga='"+ TekstZaUpit(oznakaRn) + "' AND Datum='"+ TekstZaUpit(datumIzrade) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    registracija = reader["VRega"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja registracije vozila za radni nalog " + oznakaRn +Environment.NewLine+ ex.Message);
            }
            return registracija;
        }

        /// <summary>
        /// True when the code equals the Kataloski of any warehouse row with this name, or else the
        /// Sifra of any service with this name. Any error yields false.
        /// </summary>
        internal bool Provjeri_jel_kataloski_odgovara(string kataloski, string naziv)
        {
            bool tocno = false;
            try
            {
                #region PROVJERA PROIZVODA

                query = "SELECT Kataloski FROM Skladiste WHERE Naziv='" + TekstZaUpit(naziv) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    string kat = reader["Kataloski"].ToString();
                    if (kat == kataloski)
                    {
                        tocno = true;
                        break;
                    }
                }
                // Services are checked only when no warehouse row matched, so a warehouse match
                // wins.
                if (!tocno)
                {
                    #region PROVJERA USLUGE

                    query = "SELECT Sifra FROM Usluge WHERE Naziv='" + TekstZaUpit(naziv) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        string sifra = reader["Sifra"].ToString();
                        if(sifra == kataloski)
                        {
                            tocno = true;
                            break;
                        }
                    }

                    #endregion
                }

                #endregion
            }
            catch (Exception ex) {  }
            return tocno;
        }

        /// <summary>
        /// Services are searched before warehouse stock, the reverse order of
        /// Provjeri_jel_kataloski_odgovara. The text "Kat.br." marks that nothing was found: it is
        /// returned when neither table has the name, and also on an error.
        /// </summary>
        public string Dohvati_kataloski_proizvoda_ili_usluge_po_nazivu(string naziv)
        {
            string kataloski = "Kat.br.";
            try
            {
                #region PROVJERA USLUGE

                query = "SELECT Sifra FROM Usluge WHERE Naziv='" + TekstZaUpit(naziv) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    // With several services of this name the last row read wins.
                    kataloski = reader["Sifra"].ToString();
                }

                #endregion

                #region PROVJERA MATERIJALA

                // The warehouse is searched only while the marker is untouched. A service whose
                // Sifra is empty still replaces the marker, so the warehouse is then skipped.
                if (kataloski == "Kat.br.")
                {
                    query = "SELECT Kataloski FROM Skladiste WHERE Naziv='"+ TekstZaUpit(naziv) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        kataloski = reader["Kataloski"].ToString();
                    }
                }

                #endregion
            }
            catch (Exception ex) { }
            return kataloski;
        }

        /// <summary>
        /// Makes sure a document item exists as a warehouse article or as a service. An existing
        /// article is left alone. A missing service is created with the next numeric code. An
        /// existing service gets the given price plus a row in the price-change log with the old
        /// and new price. Errors are swallowed at every level.
        /// </summary>
        internal void Provjeri_stavku_dokumenta(string kataloski, string naziv, string cijena)
        {
            try
            {
                bool postojiMaterijal = false;
                bool postojiUsluga = false;
                kataloski = kataloski == "Kat.br" ? "" : kataloski;

                #region PROVJERA MATERIJALA

                // Only existence matters, so the loop stops at the first row.
                query = "SELECT * FROM Skladiste WHERE Kataloski='"+TekstZaUpit(kataloski)+"' AND Naziv='"+TekstZaUpit(naziv)+"';";
                stvoriReader();
                while (reader.Read())
                {
                    postojiMaterijal = true;
                    break;
                }

                #endregion

                #region PROVJERA USLUGA

                if (!postojiMaterijal)
                {
                    query = "SELECT * FROM Usluge WHERE Sifra='"+TekstZaUpit(kataloski)+"' AND Naziv='"+TekstZaUpit(naziv)+"';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        postojiUsluga = true;
                        break;
                    }

                    #region STVORI USLUGU

                    if (!postojiUsluga)
                    {
                        try
                        {
                            // The next code is MAX(Sifra)+1. With an empty table MAX returns NULL
                            // and the first code is 1.
                            int brojacSifri = 0;
                            query = "SELECT MAX(Sifra) FROM Usluge;";
                            stvoriReader();
                            while (reader.Read())
                            {
                                if (!reader.IsDBNull(0))
                                    brojacSifri = reader.GetInt32(0);
                            }
                            brojacSifri++;
                            // The new service takes the price as given and a Normativ of 0, and
                            // the new code is written as quoted text.
                            query = "INSERT INTO Usluge(Sifra,Naziv,Cijena,Normativ) VALUES('" + brojacSifri + "','" + TekstZaUpit(naziv) + "','" + TekstZaUpit(cijena) + "','0');";
                            izvrsiKomandu();
                        }
                        catch (Exception) { }
                    }

                    else
                    {
                        // The old price defaults to "0,00" when the SELECT returns no row. It is
                        // used only as StaraCijena in the log.
                        string stBrojKat = "0,00";
                        query = "SELECT Cijena FROM Usluge WHERE Sifra='" + TekstZaUpit(kataloski) + "' AND Naziv='" + TekstZaUpit(naziv) + "';";
                        stvoriReader();
                        while (reader.Read())
                        {
                            stBrojKat = reader["Cijena"].ToString();
                        }

                        #region AZURIRAJ USLUGU

                        // The price is overwritten and logged on every call for an existing
                        // service, even when the new price equals the old one.
                        query = "UPDATE Usluge SET Cijena='" + TekstZaUpit(cijena) + "' WHERE Sifra='" + TekstZaUpit(kataloski) + "' AND Naziv='" + TekstZaUpit(naziv) + "';";
                        izvrsiKomandu();

                        #region ZAPISNIK

                        try
                        {
                            query = "INSERT INTO ZapisnikIzmjenaCijena(Datum,DatumTick,Godina,Kataloski,Naziv,StaraCijena,NovaCijena) VALUES('" + DateTime.Now.ToString("dd.MM.yyyy.") + "','" + DateTime.Now.Ticks + "','" + DateTime.Now.Year + "','"+TekstZaUpit(kataloski)+"','" + TekstZaUpit(naziv) + "','"+TekstZaUpit(stBrojKat)+"','" + TekstZaUpit(cijena) + "');";
                            izvrsiKomandu();
                        }
                        catch (Exception ex)
                        {
                            // Only a missing-table error is recovered: the log table is created
                            // and the same insert is repeated once. Any other log error is
                            // ignored, and the price update already made still stands.
                            if (ex.Message.ToUpper().Contains("NO SUCH TABLE"))
                            {
                                try
                                {
                                    query = "CREATE TABLE ZapisnikIzmjenaCijena(Datum TEXT,DatumTick NUMERIC,Godina TEXT,Kataloski TEXT,Naziv TEXT,StaraCijena TEXT,NovaCijena TEXT);";
                                    izvrsiKomandu();
                                    query = "INSERT INTO ZapisnikIzmjenaCijena(Datum,DatumTick,Godina,Kataloski,Naziv,StaraCijena,NovaCijena) VALUES('" + DateTime.Now.ToString("dd.MM.yyyy.") + "','" + DateTime.Now.Ticks + "','" + DateTime.Now.Year + "','"+TekstZaUpit(kataloski)+"','" + TekstZaUpit(naziv) + "','"+TekstZaUpit(stBrojKat)+"','" + TekstZaUpit(cijena) + "');";
                                    izvrsiKomandu();
                                }
                                catch (Exception) { }
                            }
                        }

                        #endregion

                        #endregion
                    }

                    #endregion
                }

                #endregion
            }
            catch (Exception ex) {  }
        }

        internal bool Projveri_Licencu(Licenca instaliranaLicenca)
        {
            bool licencaImaPravo = true;
            return licencaImaPravo;
        }

        /// <summary>
        /// True when at least one document with this label and date has a non-empty JIR. A NULL JIR
        /// reads as empty text and does not count.
        /// </summary>
        internal bool Provjeri_jel_racun_vec_fiskaliziran(string oznaka, string datum)
        {
            bool fiskaliziran = false;
            try
            {
                query = "SELECT JIR FROM Dokumenti WHERE Oznaka='"+ TekstZaUpit(oznaka)+ "' AND Datum='"+ TekstZaUpit(datum)+"';";
                stvoriReader();
                while (reader.Read())
                {
                    string jir = reader["JIR"].ToString();
                    if(jir != null && jir != "" && jir.Length > 0)
                    {
                        fiskaliziran = true;
                    }
                }
            }
            catch (Exception ex) { }
            return fiskaliziran;
        }

        /// <summary>
        /// Fills only ZKI and JIR of a new Dokument from the row with this label and date. With
        /// several rows the last wins; with no row or on an error both stay null.
        /// </summary>
        internal Dokument Dohvati_ZKI_i_JIR_racuna(string oznaka, string datum)
        {
            Dokument d = new Dokument();
            try
            {
                query = "SELECT ZKI,JIR FROM Dokumenti WHERE Oznaka='" + TekstZaUpit(oznaka) + "' AND Datum='" + TekstZaUpit(datum) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    var jir = reader["JIR"].ToString();
                    var zki = reader["ZKI"].ToString();
                    d.ZKI = zki;
                    d.JIR = jir;
                }
            }
            catch (Exception ex) { }
            return d;
        }

        /// <summary>
        /// An invoice counts as reversed when any document note contains its label as a whole
        /// word. Failing that, it counts as reversed when a document whose note names no other
        /// reversed invoice has its total with a leading minus, compared as text.
        /// </summary>
        internal bool Provjeri_dali_je_racun_vec_storniran(Dokument d)
        {
            bool postoji = false;
            try
            {
                // The note is padded with spaces so the label must stand between spaces or at
                // its ends: "1 / POSL1 / 1" does not match inside "11 / POSL1 / 1".
                query = "SELECT * FROM Dokumenti WHERE ' ' || Napomena || ' ' LIKE '% "+TekstZaUpit(d.Oznaka)+" %';";
                stvoriReader();
                while (reader.Read())
                {
                    postoji = true;
                    break;
                }

                if (!postoji)
                {
                    // IFNULL keeps documents whose note is NULL, because NOT LIKE on NULL gives
                    // NULL and would drop the row. Example: a total of "125,00" finds "-125,00"
                    // but not "-125.00".
                    query = "SELECT * FROM Dokumenti WHERE Ukupno='-" + TekstZaUpit(d.Ukupno) + "' AND IFNULL(Napomena, '') NOT LIKE 'Storno računa %';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        postoji = true;
                        break;
                    }
                }
            }
            catch (Exception ex) { }
            return postoji;
        }

        /// <summary>
        /// Checks a proposed fiscal invoice number against this year's maximum. The proposal is
        /// kept only when it equals max+1; otherwise this year's max+1 is returned.
        /// </summary>
        internal int Provjeri_broj_fiskalnog(int poslaniRedniBroj)
        {
            int finalniBroj = 0;

            try
            {
                bool nemaStavki = true;
                int brojBaza = 0;

                #region UZMI GENERALNI BROJ

                // MAX returns a single row, so the loop runs once. If reading a NULL maximum
                // throws a cast error, the outer catch turns finalniBroj from 0 into 1, so the
                // first fiscal invoice gets number 1 whatever was proposed.
                query = "SELECT MAX(Rbr) FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN';";
                stvoriReader();
                while (reader.Read())
                {
                    brojBaza = reader.GetInt32(0);
                    nemaStavki = false;
                }
                if(nemaStavki)
                {
                    finalniBroj = poslaniRedniBroj;
                    return finalniBroj;
                }

                #endregion

                #region UZMI GODISNJI BROJ

                brojBaza = 0;
                
                // The year is matched by comparing Godina with the current year written as text.
                query = "SELECT MAX(Rbr) FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Godina='"+DateTime.Now.Year+"';";
                stvoriReader();
                while (reader.Read())
                {
                    try
                    {
                        brojBaza = reader.GetInt32(0);
                    }
                    catch(Exception ex)
                    {

                    }
                    // A NULL yearly maximum, as for the first invoice of a year, leaves brojBaza
                    // at 0 through the inner catch, so the expected number becomes 1. Example: a
                    // yearly maximum of 41 gives 42, so a proposal of 42 is kept, while a proposal
                    // of 40 or 45 is replaced by 42.
                    brojBaza++;
                    break;
                }
                if (brojBaza == poslaniRedniBroj)
                {
                    finalniBroj = poslaniRedniBroj;
                }
                else
                {
                    finalniBroj = brojBaza;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any other error shows a warning and returns 0, which the caller receives in
                // place of a number.
                if (ex.Message.Contains("Specified cast is not valid"))
                {
                    finalniBroj++;
                }
                else
                {
                    MessageBox.Show("Greška prilikom provjere rednog broja fiskalnog računa. Kontaktirajte distributera prije izdavanja računa." + Environment.NewLine + Environment.NewLine + ex.Message);
                    return finalniBroj;
                }
            }

            return finalniBroj;
        }

        /// <summary>
        /// Sums Kol and Ukupno over every item for this service name whose DatumTick lies in the
        /// range, leaving out offers (PONUDA). Values are parsed with the current culture. A row
        /// that fails to parse shows a message, is left out, and the loop goes on. Returns both
        /// sums rounded to two decimals with halves away from zero, or null on an error.
        /// </summary>
        internal Usluga Dohvati_statistiku_usluga_za_period(long pocetniDatum, long zavrsniDatum, string nazivUsluge)
        {
            Usluga u = null;
            try
            {
                double UkupnaKolicina = 0;
                double UkupnaVrijednost = 0;

                query = "SELECT Kol,Ukupno FROM Stavke WHERE (Usluga='"+TekstZaUpit(nazivUsluge)+"') AND (DatumTick BETWEEN '" + pocetniDatum+"' AND '"+zavrsniDatum+"') AND (VrstaDokumenta!='PONUDA');";
                stvoriReader();
                DateTime datumOd = new DateTime(pocetniDatum);
                DateTime datumDo = new DateTime(zavrsniDatum);

                while (reader.Read())
                {
                    try
                    {
                        string temporariKol = reader["Kol"].ToString();
                        double trenutnaKol = double.Parse(temporariKol, CultureInfo.CurrentCulture);
                        UkupnaKolicina += trenutnaKol;

                        string temporariCij = reader["Ukupno"].ToString();
                        double trenutnaCij = double.Parse(temporariCij, CultureInfo.CurrentCulture);
                        UkupnaVrijednost += trenutnaCij;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Došlo je do greške prilikom izračuna statistike te statistika možda neće biti točna jer određeni zapis sadrži ne očekivane podatke. Pokušajte promijeniti period pretraživanja ili prikazane podatke uzmite kao okvirne i ne potpuno točne.");
                    }
                }

                // Both totals must be nonzero: a service with quantity but zero value, or the
                // reverse, gives null.
                if(UkupnaKolicina != 0 && UkupnaVrijednost != 0)
                {
                    u = new Usluga();
                    u.Naziv = nazivUsluge;
                    u.UkupnaKolicina = Math.Round(UkupnaKolicina, 2, MidpointRounding.AwayFromZero);
                    u.UkupnaVrijednost = Math.Round(UkupnaVrijednost, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    u = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja statistike usluga za period." + Environment.NewLine + ex.Message);
            }
            return u;
        }

        /// <summary>
        /// True as soon as one item row has an empty DatumTick, and the scan stops there. A NULL
        /// column reads as empty text.
        /// </summary>
        internal bool Ima_stavki_bez_ticka()
        {
            bool tick = false;
            try
            {
                query = "SELECT DatumTick FROM Stavke;";
                stvoriReader();
                while (reader.Read())
                {
                    string dck = reader["DatumTick"].ToString();
                    if(dck == "" || dck == null)
                    {
                        tick = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom provjere baze sa stavkama dokumenata.");
            }
            return tick;
        }

        /// <summary>
        /// Lists every document with Datum, Oznaka and the issue date kept as text in TempTick,
        /// which Azuriraj_stavke_dokumenta_dodaj_tick copies onto that document's items. An error
        /// returns the rows read so far, with no message.
        /// </summary>
        internal List<Dokument> Dohvati_listu_dokumenata()
        {
            List<Dokument> lista = new List<Dokument>();
            try
            {
                query = "SELECT Datum,Oznaka,DatumIzdavanja FROM Dokumenti;";
                stvoriReader();
                while (reader.Read())
                {
                    Dokument d = new Dokument();
                    d.Datum = reader["Datum"].ToString();
                    d.Oznaka = reader["Oznaka"].ToString();
                    d.TempTick = reader["DatumIzdavanja"].ToString();
                    lista.Add(d);
                }
            }
            catch (Exception ex)
            {

            }
            return lista;
        }

        /// <summary>
        /// Writes TempTick into DatumTick of every item whose OznakaDok and Datum match the
        /// document. Returns false only when the command throws.
        /// </summary>
        internal bool Azuriraj_stavke_dokumenta_dodaj_tick(Dokument d)
        {
            try
            {
                query = "UPDATE Stavke SET DatumTick='"+TekstZaUpit(d.TempTick)+"' WHERE OznakaDok='"+TekstZaUpit(d.Oznaka)+"' AND Datum='"+TekstZaUpit(d.Datum)+"';";
                izvrsiKomandu();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom ažuriranja baze sa stavkama dokumenata." + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Collects the distinct service names on items in the tick range, in first-seen order,
        /// then keeps only those also found in Usluge. Unlike the statistics sum, offer items are
        /// not excluded here. An error returns the names kept so far.
        /// </summary>
        internal List<string> Dohvati_Nazive_Usluga_Za_Statistiku(long pocetniDatum, long zavrsniDatum)
        {
            List<string> listaNaziva = new List<string>();
            List<string> sviNazivi = new List<string>();
            try
            {
                #region OK STAVKE

                query = "SELECT Usluga FROM Stavke WHERE DatumTick BETWEEN '"+pocetniDatum+"' AND '"+zavrsniDatum+"';";
                stvoriReader();
                while (reader.Read())
                {
                    string usluga = reader["Usluga"].ToString();
                    if (!sviNazivi.Contains(usluga))
                    {
                        sviNazivi.Add(usluga);
                    }
                }

                #endregion

                #region UZMI IMENA USLUGA

                for (int i = 0; i < sviNazivi.Count; i++)
                {
                    bool ucitaj = false;
                    // In SQLite, LIKE without wildcards matches the whole name, ignoring the case
                    // of ASCII letters. A % or _ inside a name acts as a wildcard.
                    query = "SELECT * FROM Usluge WHERE Naziv LIKE'" + TekstZaUpit(sviNazivi.ElementAt(i)) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        ucitaj = true;
                        break;
                    }

                    if (ucitaj)
                    {
                        listaNaziva.Add(sviNazivi.ElementAt(i));
                    }
                }

                #endregion
            }
            catch (Exception NE) { }
            return listaNaziva;
        }

        /// <summary>
        /// Totals Ukupno of plain invoices (TRANSAKCIJSKI) or fiscal invoices (FISKALNI) issued in
        /// the tick range; any other kind returns 0 at once. Each total loses its euro sign and all
        /// spaces, is parsed with the current culture and is rounded to two decimals; totals that
        /// fail to parse are skipped silently. Example with decimal commas: "1 234,50 €" becomes
        /// "1234,50", that is 1234.5.
        /// </summary>
        internal double Dohvati_promet_vrste_racuna_za_period(object tickOd, long tickDo, string vrstaDok)
        {
            double ukupniPromet = 0;

            try
            {
                if (vrstaDok == "TRANSAKCIJSKI")
                {
                    query = "SELECT Ukupno FROM Dokumenti WHERE (VrstaDokumenta='RAČUN') AND (DatumIzdavanja BETWEEN '" + TekstZaUpit(tickOd) + "' AND '" + tickDo + "');";
                }
                else if (vrstaDok == "FISKALNI")
                {
                    query = "SELECT Ukupno FROM Dokumenti WHERE (VrstaDokumenta='FISKALNIRAČUN') AND (DatumIzdavanja BETWEEN '" + TekstZaUpit(tickOd) + "' AND '" + tickDo + "');";
                }
                else
                {
                    return 0;
                }

                stvoriReader();
                while (reader.Read())
                {
                    string ukupno = reader["Ukupno"].ToString();
                    if (ukupno.Contains("€"))
                    {
                        ukupno = ukupno.Replace("€", "").Trim();
                    }
                    if (ukupno.Contains(" "))
                    {
                        ukupno = ukupno.Replace(" ", "").Trim();
                    }
                    try
                    {
                        double ukDouble = double.Parse(ukupno, CultureInfo.CurrentCulture);
                        ukDouble = Math.Round(ukDouble, 2, MidpointRounding.AwayFromZero);
                        ukupniPromet += ukDouble;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja ukupnog prometa za period."+Environment.NewLine+ex.Message);
            }

            // The sum is rounded again because adding doubles can leave tiny binary remainders.
            ukupniPromet = Math.Round(ukupniPromet,2, MidpointRounding.AwayFromZero);
            return ukupniPromet;
        }

        /// <summary>
        /// True when any service has exactly this name. On an error a message is shown and false is
        /// returned.
        /// </summary>
        internal bool Usluga_postoji(string naziv)
        {
            bool postoji = false;
            try
            {
                query = "SELECT * FROM Usluge WHERE Naziv='"+TekstZaUpit(naziv)+"';";
                stvoriReader();
                while (reader.Read())
                {
                    postoji = true;
                    break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom provjere usluge " + naziv + Environment.NewLine + ex.Message);
            }
            return postoji;
        }

        /// <summary>
        /// Sets the price and Normativ of every service with this name, using the name as the key.
        /// No row is added when none matches.
        /// </summary>
        internal void Azuriraj_HAK_Uslugu(Usluga u)
        {
            try
            {
                query = "UPDATE Usluge SET Cijena='" + TekstZaUpit(u.Cijena) + "',Normativ='" + TekstZaUpit(u.Normativ) + "' WHERE Naziv='" + TekstZaUpit(u.Naziv) + "';";
                izvrsiKomandu();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom ažuriranja usluge."+u.Naziv+Environment.NewLine+ex.Message);
            }
        }

        /// <summary>
        /// Converts any value to text, with null giving an empty string, and doubles every single
        /// quote so the text can sit between quotes in SQL. Example: ulje 'A' becomes ulje ''A''.
        /// </summary>
        private static string TekstZaUpit(object vrijednost)
        {
            return Convert.ToString(vrijednost).Replace("'", "''");
        }

        #endregion
    }
}
