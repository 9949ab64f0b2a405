/*
 * Reads and writes workshop bookings, their service items, parts stock and a price conversion in a
 * SQLite database, using SQL text built by concatenation with SqlTekst escaping. Every query goes
 * through the shared query field before stvoriReader or izvrsiKomandu runs it, and reads come back
 * through the shared reader field, so a new reader replaces the one being read. Where several
 * result sets are needed, the rows are first collected into lists and the next query runs only
 * after the previous loop ends. A missing table is often handled by creating it and calling the
 * same method again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Globalization;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    public partial class DatabaseOperations
    {
        /// <summary>
        /// Replaces a booking by deleting the old one's header and item rows and then saving ras.
        /// It returns SpremiRaspored's result, or false after showing the error if a delete or the
        /// save throws.
        /// </summary>
        internal bool AzurirajRaspored(Raspored ras, Servis_things.Raspored stariRaspored)
        {
            try
            {
                //1 prvo izbrisati sve staro iz rasporeda
                query = "DELETE FROM Raspored WHERE Narucitelj='" + SqlTekst(stariRaspored.Narucitelj) + "' AND Datum='" + SqlTekst(stariRaspored.Datum) + "' AND Vrijeme='" + SqlTekst(stariRaspored.PravoVrijeme) + "';";
                // The old rows are matched on the old booking's customer, date and time, not
                // ras's, so moving the booking to another time does not leave the old slot behind.
                izvrsiKomandu();
                query = "DELETE FROM RasporedStavke WHERE Narucitelj='" + SqlTekst(stariRaspored.Narucitelj) + "' AND Datum='" + SqlTekst(stariRaspored.Datum) + "' AND Vrijeme='" + SqlTekst(stariRaspored.PravoVrijeme) + "';";
                izvrsiKomandu();

                // The deletes have already run at this point, so the new booking is written into a
                // slot that no longer holds the old rows.
                return SpremiRaspored(ras);
            }
            catch (Exception er)
            {
            MessageBox.Show("Greška prilikom ažuriranja rasporeda."
            + Environment.NewLine + er.Message);
            return false;
            }
        }

        /// <summary>
        /// Writes one RasporedStavke row per service item, copying the booking's date, time,
        /// customer and registration onto each row so the items can later be found by date, time
        /// and customer.
        /// </summary>
        private void SpremiStavkeRasporeda(Servis_things.Raspored r)
        {
            try
            {
                for (int i = 0; i < r.listaStavki.Count; i++)
                {
                    StavkaRasporeda s = r.listaStavki.ElementAt(i);

                    //update trajanja!
                    s.Trajanje = UrediTrajanje(s.Trajanje);

                    query = "INSERT INTO RasporedStavke(Datum,Vrijeme,Narucitelj,Registracija,Usluga,Trajanje) VALUES("
                    + "'" + SqlTekst(r.Datum) + "',"
                    + "'" + SqlTekst(r.PravoVrijeme) + "',"
                    + "'" + SqlTekst(r.Narucitelj) + "',"
                    + "'" + SqlTekst(r.Registracija) + "',"
                    + "'" + SqlTekst(s.Naziv) + "',"
                    + "'" + SqlTekst(s.Trajanje.ToString()) + "');";
                    izvrsiKomandu();
                }
            }
            catch (Exception er)
            {
                // Only a missing RasporedStavke table is handled: it is created and the whole save
                // runs again. Any other error is swallowed, and rows already inserted stay in the
                // table.
                if (er.Message.Contains("no such table: RasporedStavke"))
                {
                    NapraviBazuStavkeRasporeda();
                    SpremiStavkeRasporeda(r);
                }
            }
        }

        internal bool ObrisiRasporedTermin(Servis_things.Raspored ras)
        {
            try
            {
                // The booking row is matched by date, customer and vehicle, and its items by
                // date, time and customer, so only that booking's item rows are removed.
                query = "DELETE FROM Raspored WHERE Datum='" + SqlTekst(ras.Datum) + "' AND Narucitelj='" + SqlTekst(ras.Narucitelj) + "' AND Vozilo='" + SqlTekst(ras.Vozilo) + "';";
                izvrsiKomandu();

                query = "DELETE FROM RasporedStavke WHERE Datum='" + SqlTekst(ras.Datum) + "' AND Vrijeme='" + SqlTekst(ras.PravoVrijeme) + "' AND Narucitelj='" + SqlTekst(ras.Narucitelj) + "';";
                izvrsiKomandu();

                // True means both deletes ran. It does not mean that any rows matched.
                return true;
            }
            catch (Exception er)
            {
                MessageBox.Show("Greška prilikom brisanja termina rasporeda."
                + Environment.NewLine + er.Message);

                return false;
            }
        }

        /// <summary>
        /// Looks up a service's duration in saved booking items by exact service name. When several
        /// rows match, the last one read wins, and when none match the default "0 : 00" is
        /// returned.
        /// </summary>
        internal string Dohvati_trajanje_usluge(string text)
        {
            string trajanje = "0 : 00";
            try
            {
                query = "SELECT Trajanje FROM RasporedStavke WHERE Usluga='" + SqlTekst(text) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    trajanje = reader["Trajanje"].ToString();
                }
            }
            catch (Exception er)
            {
                // This substring also matches "no such table: RasporedStavke", so a missing item
                // table leads here too. The method then returns the default without retrying.
                if (er.Message.Contains("no such table: Raspored"))
                {
                    NapraviBazuRaspored();
                }
            }
            return trajanje;
        }

        /// <summary>
        /// Finds an existing booking for the same mechanic and date that would overlap a new job
        /// starting at pravoVrijeme. The half-hour slots after the start are checked one by one,
        /// and the first booking found is returned. Null means no clash.
        /// </summary>
        internal Servis_things.Raspored Provjeri_dali_raspored_gazi_neki_termin(string datum, string mehanicar, string pravoVrijeme, string trajanje)
        {
            Servis_things.Raspored r = null;
            try
            {
                // Trace: with trajanje "2 : 00" the count is 3, and from "08 : 00" the loop checks
                // "08 : 30", "09 : 00" and "09 : 30". The starting slot itself is not queried.
                int koliko_puta = koliko_puta_provjerava(trajanje);
                string vrijeme = pravoVrijeme;
                for (int i = 0; i < koliko_puta; i++)
                {
                    // The time is advanced before the query, so each pass looks at the next half
                    // hour.
                    vrijeme = dohvatiVrijemeProvjere(vrijeme);
                    // The match on Vrijeme is exact text, so stored times must use the same "HH :
                    // MM" layout that dohvatiVrijemeProvjere produces.
                    query = "SELECT * FROM Raspored WHERE Vrijeme='" + SqlTekst(vrijeme) + "' AND Datum='" + SqlTekst(datum) + "' AND Mehanicar='" + SqlTekst(mehanicar) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        r = new Servis_things.Raspored();
                        r.Datum = datum;
                        r.PravoVrijeme = reader["Vrijeme"].ToString();
                        r.Narucitelj = reader["Narucitelj"].ToString();
                        r.Vozilo = reader["Vozilo"].ToString();
                        r.Model = reader["Model"].ToString();
                        r.Registracija = reader["Registracija"].ToString();
                        // Returning inside the loop stops at the first booking found, and later
                        // slots are not checked.
                        return r;
                    }
                }
            }
            catch (Exception er)
            {
                if (er.Message.Contains("no such table: Raspored"))
                {
                    NapraviBazuRaspored();
                    // After the table is created, the check runs again from the start. A new table
                    // holds no rows, so this returns null.
                    return Provjeri_dali_raspored_gazi_neki_termin(datum, mehanicar, pravoVrijeme, trajanje);
                }
                // Any other error shows a message, and null is returned as if no clash existed.
                MessageBox.Show("Greška prilikom provjere rasporeda."
                + Environment.NewLine + er.Message);
            }
            return r;
        }

        /// <summary>
        /// Moves a time string in "HH : MM" form forward by half an hour. ":00" becomes ":30", and
        /// ":30" becomes the next hour's ":00".
        /// </summary>
        private string dohvatiVrijemeProvjere(string pravoVrijeme)
        {
            string vrijemeVraceno = pravoVrijeme;
            // Everything from the colon onward is cut off, which leaves the hour with a trailing
            // space, for example "08 ".
            string sati = pravoVrijeme.Remove(pravoVrijeme.IndexOf(":"), pravoVrijeme.Length - pravoVrijeme.IndexOf(":"));
            string minute = pravoVrijeme.Remove(0, pravoVrijeme.IndexOf(":") + 1);


            // int.Parse accepts the leading and trailing spaces left around the hour and the
            // minutes.
            int intsati = int.Parse(sati, CultureInfo.CurrentCulture);
            int intminute = int.Parse(minute, CultureInfo.CurrentCulture);

            // Minutes other than 0 or 30 are left as they are, so a time like "08 : 15" comes back
            // unchanged and the slot never advances. Hours are not wrapped, so "23 : 30" becomes
            // "24 : 00".
            if (intminute == 0)
            {
                intminute = 30;
            }
            else if (intminute == 30)
            {
                intminute = 0;
                intsati++;
            }
            pravoVrijeme = intsati.ToString() + " : " + intminute.ToString();
            // A one-digit hour such as "8 : 30" has its colon at index 2, so a zero is added in
            // front to give "08 : 30".
            if (pravoVrijeme.ElementAt(2).ToString() == ":")
            {
                pravoVrijeme = "0" + pravoVrijeme;
            }
            // Minute 0 prints as "0", so "09 : 0" is six characters long and gets a second zero to
            // become "09 : 00".
            if (pravoVrijeme.Length == 6)
            {
                pravoVrijeme = pravoVrijeme + "0";
            }

            return pravoVrijeme;
        }

        /// <summary>
        /// Turns a duration "H : MM" into the number of half-hour slots after the first one that
        /// the job covers. This is the count of extra slots Provjeri_dali_raspored_gazi_neki_termin
        /// must check.
        /// </summary>
        private int koliko_puta_provjerava(string trajanje)
        {
            int koliko = 0;
            // Exactly "0 : 30" fits in one slot and gives 0. Other durations under an hour, such
            // as "0 : 45", also give 0, because -1 + 1 = 0.
            if (trajanje != "0 : 30")
            {
                koliko = 1;

                string sati = trajanje.Remove(trajanje.IndexOf(":"), trajanje.Length - trajanje.IndexOf(":"));
                int n = int.Parse(sati, CultureInfo.CurrentCulture);
                // Examples: "1 : 00" gives 1, "1 : 30" gives 2, and "3 : 00" gives 5. "0 : 00"
                // gives -1, and the caller's loop then does not run.
                koliko = (n * 2) - 1;

                string minute = trajanje.Remove(0, trajanje.IndexOf(":") + 1);
                int m = int.Parse(minute, CultureInfo.CurrentCulture);
                if (m > 0)
                {
                    koliko += 1;
                }
            }
            return koliko;
        }

        /// <summary>
        /// Loads the booking shown in one grid cell, matched on date and mechanic and on a customer
        /// name that contains narucitelj, together with its service items.
        /// </summary>
        internal Servis_things.Raspored DohvatiRasporedZaCeliju(string datum, string sat, string mehanicar, string narucitelj)
        {
            Servis_things.Raspored r = null;
            try
            {
                // A time like "08 : 00" is cut to "08" for r.Sat. Any other time keeps its
                // minutes. sat only goes into the result and is not used in the query.
                if (sat.Contains(": 00"))
                {
                    sat = sat.Replace(" : 00", "").Trim();
                }
                // The LIKE pattern matches any customer whose name contains the given text. When
                // more than one booking matches, each row replaces r, so the last row read is
                // returned.
                query = "SELECT * FROM Raspored WHERE Datum='" + SqlTekst(datum) + "' AND Mehanicar='" + SqlTekst(mehanicar) + "' AND Narucitelj LIKE'%" + SqlTekst(narucitelj) + "%';";
                stvoriReader();
                while (reader.Read())
                {
                    r = new Servis_things.Raspored();
                    r.Datum = datum;
                    r.Sat = sat;
                    r.PravoVrijeme = reader["Vrijeme"].ToString();
                    r.Narucitelj = reader["Narucitelj"].ToString();
                    r.Vozilo = reader["Vozilo"].ToString();
                    r.Model = reader["Model"].ToString();
                    r.Registracija = reader["Registracija"].ToString();
                    r.Kontakt = reader["Kontakt"].ToString();
                    r.Mehanicar = mehanicar;
                    r.Boja = reader["Boja"].ToString();
                    r.Trajanje = reader["Trajanje"].ToString();
                    r.Oznaka = reader["ID"].ToString();
                    r.DijeloviNaruceni = reader["DijeloviNaruceni"].ToString();
                }

                //onda ako ima termina popuni i listu s uslugama
                if (r != null)
                {
                    // The items are read only after the booking loop has finished, because
                    // stvoriReader replaces the shared reader. They are matched on the booking's
                    // stored time and full customer name.
                    r.listaStavki = new List<StavkaRasporeda>();
                    query = "SELECT * FROM RasporedStavke WHERE Datum='" + SqlTekst(r.Datum) + "' AND Vrijeme='" + SqlTekst(r.PravoVrijeme) + "' AND Narucitelj='" + SqlTekst(r.Narucitelj) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        StavkaRasporeda s = new StavkaRasporeda();
                        s.Datum = r.Datum;
                        s.Narucitelj = r.Narucitelj;
                        s.Naziv = reader["Usluga"].ToString();
                        s.Trajanje = reader["Trajanje"].ToString();

                        r.listaStavki.Add(s);
                    }
                }
                
            }
            catch (Exception er)
            {
                // Errors other than a missing table are swallowed. The result may then be null, or
                // a booking whose item list is only partly filled.
                if (er.Message.Contains("no such table: Raspored"))
                {
                    NapraviBazuRaspored();
                    return DohvatiRasporedZaCeliju(datum, sat, mehanicar, narucitelj);
                }
            }
            return r;
        }

        /// <summary>
        /// Builds a label from the current number of booking rows and the date. With 12 rows the
        /// result is "12 - " followed by datum. Any error gives an empty string.
        /// </summary>
        internal string DohvatiOznakuRasporeda(string datum)
        {
            string oznaka = "";
            try
            {
                query = "SELECT COUNT(*) FROM Raspored;";
                stvoriReader();
                while (reader.Read())
                {
                    oznaka = reader.GetInt32(0).ToString() + " - " + datum;
                    break;
                }
            }
            catch (Exception)
            {
            }
            return oznaka;
        }

        /// <summary>
        /// Returns every booking on the given date, each with its service items attached.
        /// </summary>
        internal List<Servis_things.Raspored> DohvatiRasporedZaDan(string datum)
        {
            List<Servis_things.Raspored> rasporedi = new List<Servis_things.Raspored>();
            try
            {
                query = "SELECT * FROM Raspored WHERE Datum='" + SqlTekst(datum) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    Servis_things.Raspored r = new Servis_things.Raspored();
                    r.Datum = datum;
                    r.Sat = reader["Sat"].ToString();
                    r.Vozilo = reader["Vozilo"].ToString();
                    r.Model = reader["Model"].ToString();
                    r.Registracija = reader["Registracija"].ToString();
                    r.Kontakt = reader["Kontakt"].ToString();
                    r.PravoVrijeme = reader["Vrijeme"].ToString();
                    r.Narucitelj = reader["Narucitelj"].ToString();
                    r.Mehanicar = reader["Mehanicar"].ToString();
                    r.Boja = reader["Boja"].ToString();
                    r.Trajanje = reader["Trajanje"].ToString();
                    rasporedi.Add(r);
                }
                // The items are loaded in a second pass, after all booking rows have been read.
                // Running the item queries inside the first loop would replace the reader it is
                // still reading.
                for (int i = 0; i < rasporedi.Count; i++)
                {
                    Servis_things.Raspored r = rasporedi.ElementAt(i);
                    r.listaStavki = new List<StavkaRasporeda>();
                    query = "SELECT * FROM RasporedStavke WHERE Datum='" + SqlTekst(r.Datum)
                        + "' AND Vrijeme='" + SqlTekst(r.PravoVrijeme)
                        + "' AND Narucitelj='" + SqlTekst(r.Narucitelj) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        StavkaRasporeda s = new StavkaRasporeda();
                        s.Datum = r.Datum;
                        s.Narucitelj = r.Narucitelj;
                        s.Naziv = reader["Usluga"].ToString();
                        s.Trajanje = reader["Trajanje"].ToString();

                        r.listaStavki.Add(s);
                    }
                    rasporedi.ElementAt(i).listaStavki = r.listaStavki;
                }
               
            }
            catch (Exception er)
            {
                // Creating the table and calling again yields an empty list. Other errors show a
                // message and return the bookings gathered so far.
                if (er.Message.Contains("no such table: Raspored"))
                {
                    NapraviBazuRaspored();
                    return DohvatiRasporedZaDan(datum); 
                }
                MessageBox.Show("Greška prilikom dohvaćanja rasporeda za datum " + datum + Environment.NewLine + er.Message);
            }
            return rasporedi;
        }

        /// <summary>
        /// Returns the booking in a given hour for a mechanic, for a short preview. The result is
        /// never null: with no match it is an empty Raspored, and with several matches the last
        /// row's values are kept.
        /// </summary>
        internal Servis_things.Raspored DohvatiBrziPregledRasporeda(string datum, string sat, string mehanicar)
        {
            Servis_things.Raspored r = new Servis_things.Raspored();
            try
            {
                // Everything from the colon onward is removed and the rest trimmed, so "08 : 30"
                // becomes "08", because the query matches the Sat column that holds only the hour.
                if (sat.Contains(":"))
                {
                    sat = sat.Remove(sat.IndexOf(":"), sat.Length-sat.IndexOf(":"));
                }
                sat = sat.Trim();
                query = "SELECT * FROM Raspored WHERE Datum='" + SqlTekst(datum) + "' AND Sat='" + SqlTekst(sat) + "' AND Mehanicar='" + SqlTekst(mehanicar) + "';";
                stvoriReader();
                // Model and Registracija are not copied here, unlike the other booking lookups.
                while (reader.Read())
                {
                    r.Datum = datum;
                    r.Sat = reader["Sat"].ToString();
                    r.Vozilo = reader["Vozilo"].ToString();
                    r.Kontakt = reader["Kontakt"].ToString();
                    r.PravoVrijeme = reader["Vrijeme"].ToString();
                    r.Narucitelj = reader["Narucitelj"].ToString();
                    r.Mehanicar = reader["Mehanicar"].ToString();
                    r.Boja = reader["Boja"].ToString();
                    r.Trajanje = reader["Trajanje"].ToString();
                }
            }
            catch (Exception er)
            {
                if (er.Message.Contains("no such table: Raspored"))
                {
                    NapraviBazuRaspored();
                    return DohvatiBrziPregledRasporeda(datum, sat, mehanicar);
                }
                MessageBox.Show("Greška prilikom dohvaćanja rasporeda za datum " + datum + Environment.NewLine + er.Message);
            }
            return r;
        }

        /// <summary>
        /// Lists a part's stock movements, newest first. Invoice and credit-note lines come from
        /// Stavke, and receipt lines come from PrimkaStavke.
        /// </summary>
        internal List<Dio> Dohvati_ulaze_i_izlaze_stavke(Dio odabraniDio)
        {
            List<Dio> lista = new List<Dio>();
            try
            {
                //najprije prikupi sve što se nalazi u RAČUNIMA
                query = "SELECT * FROM Stavke WHERE Rbr='" + SqlTekst(odabraniDio.Kataloski) + "' AND Usluga='" + SqlTekst(odabraniDio.Naziv) + "' ;";
                // Stavke rows are matched on Rbr holding the catalogue number and Usluga holding
                // the part name, and only the three sale document types are kept.
                stvoriReader();
                while (reader.Read())
                {
                    Dio d = new Dio();
                    string vrstaDokumenta = reader["VrstaDokumenta"].ToString();
                    // Fiscal and plain invoices are both labelled "RAČUN". Credit notes keep the
                    // label "ODOBRENJE".
                    if ((vrstaDokumenta == "RAČUN" || vrstaDokumenta == "FISKALNIRAČUN") || vrstaDokumenta=="ODOBRENJE")
                    {
                        d.Kol = reader["Kol"].ToString();
                        d.Datum = reader["Datum"].ToString();
                        d.Dokument = "RAČUN";
                        if (vrstaDokumenta == "ODOBRENJE")
                        {
                            d.Dokument = "ODOBRENJE";
                        }
                        // Invoice lines carry only a text date, so their tick is computed from it.
                        // A date that cannot be parsed gives 0, and that line then sorts as the
                        // oldest.
                        d.DatumTick = StvoriTickDatuma(d.Datum);
                        lista.Add(d);
                    }
                }
                //sad u primkama
                query = "SELECT * FROM PrimkaStavke WHERE KATBR='" + SqlTekst(odabraniDio.Kataloski) + "' AND Naziv='" + SqlTekst(odabraniDio.Naziv) + "';";
                // Receipt lines already store DatumTick. A value that does not parse throws, the
                // rest of the method is skipped, and the list is returned unsorted.
                stvoriReader();
                while (reader.Read())
                {
                    Dio d = new Dio();
                    d.Kol = reader["Kol"].ToString();
                    d.Datum = reader["Datum"].ToString();
                    string tick = reader["DatumTick"].ToString();
                    d.DatumTick = long.Parse(tick,CultureInfo.CurrentCulture);
                    d.Dokument = "PRIMKA";
                    lista.Add(d);
                }

                //sortiram po datumu
                lista.Sort(delegate(Dio x, Dio y)
                {
                    // y is compared with x, which sorts the list in descending date order.
                    return DateTime.Compare(new DateTime(y.DatumTick), new DateTime(x.DatumTick));
                });
           }
            catch (Exception er)
            {
                MessageBox.Show("Greška prilikom dohvaćanja detaljnog izvještaja za dio."
                    + Environment.NewLine + er.Message);
            }
            return lista;
        }

        /// <summary>
        /// Converts a date string laid out as dd/mm/yyyy into DateTime ticks by reading fixed
        /// character positions. Any failure returns 0.
        /// </summary>
        private long StvoriTickDatuma(string datum)
        {
            long datumTick = 0;
            try
            {
                //datum se nalazi u formi dd/mm/yyyy
                string dan = (datum.ElementAt(0).ToString() + datum.ElementAt(1).ToString()).ToString();
                // The characters at indexes 2 and 5 are skipped and never checked, so any
                // separator works. Text after index 9 is ignored.
                string mjesec = (datum.ElementAt(3).ToString() + datum.ElementAt(4).ToString()).ToString();
                string godina = (datum.ElementAt(6).ToString() + datum.ElementAt(7).ToString()
                    + datum.ElementAt(8).ToString() + datum.ElementAt(9).ToString()).ToString();

                // A string shorter than ten characters, a non-digit, or an impossible day or month
                // throws here or in the DateTime constructor, and the catch leaves the result at
                // 0.
                int dann = int.Parse(dan, CultureInfo.CurrentCulture);
                int mjesecc = int.Parse(mjesec, CultureInfo.CurrentCulture);
                int godinaa = int.Parse(godina, CultureInfo.CurrentCulture);
                DateTime d = new DateTime(godinaa, mjesecc, dann);

                datumTick = d.Ticks;
            }
            catch (Exception)
            {

            }

            return datumTick;
        }

        /// <summary>
        /// Recomputes each stock item's quantity as the sum of its receipt quantities minus the sum
        /// sold on invoices and credit notes, then writes the results back. For example, receipts
        /// of 10 and 5 with invoices of 3 store 12.
        /// </summary>
        internal bool AzurirajSkladiste()
        {
            try
            {
                List<Dio> sviDijelovi = new List<Dio>();
                //najprije dohvatiti sve dijelove
                query = "SELECT * FROM Skladiste ORDER BY Naziv ASC;";
                // All parts are read into memory first, because each later query replaces the
                // shared reader.
                stvoriReader();
                while (reader.Read())
                {
                    Dio d = new Dio();
                    d.Kataloski = reader["Kataloski"].ToString();
                    d.Naziv = reader["Naziv"].ToString();
                    sviDijelovi.Add(d);
                }
                //step 2 dohvat nabavljene količine
                for (int i = 0; i < sviDijelovi.Count; i++)
                {
                    // A receipt quantity that does not parse throws and stops the whole update.
                    // Nothing has been written up to step 4, so the stored quantities stay as they
                    // were.
                    double nabavljeno = 0;
                    double kolicina = 0;
                    Dio d = sviDijelovi.ElementAt(i);
                    query = "SELECT * FROM PrimkaStavke WHERE KATBR='" + SqlTekst(d.Kataloski) + "' AND Naziv='" + SqlTekst(d.Naziv) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        string kol = reader["Kol"].ToString();
                        kolicina = double.Parse(kol,CultureInfo.CurrentCulture);
                        nabavljeno += kolicina;
                    }
                    // Kolicina holds the total received here. It becomes the balance in step 3.
                    sviDijelovi.ElementAt(i).Kolicina = nabavljeno;
                }
                //step 3 izračunaj koliko je iskorišteno na računima
                for (int i = 0; i < sviDijelovi.Count; i++)
                {
                    double iskorteneKolicina = 0;
                    double kolicina = 0;
                    Dio d = sviDijelovi.ElementAt(i);
                    query = "SELECT * FROM Stavke WHERE Rbr='" + SqlTekst(d.Kataloski) + "' AND Usluga='" + SqlTekst(d.Naziv) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        string vrstaDok = (reader["VrstaDokumenta"].ToString());
                        // Only these document types reduce stock. Other Stavke rows with the same
                        // number and name are ignored.
                        if ((vrstaDok == "RAČUN" || vrstaDok == "FISKALNIRAČUN") || vrstaDok=="ODOBRENJE")
                        {
                            string kol = reader["Kol"].ToString();
                            kolicina = double.Parse(kol,CultureInfo.CurrentCulture);
                            iskorteneKolicina += kolicina;
                        }
                    }
                    // A part that was sold but never received ends up with a negative quantity.
                    sviDijelovi.ElementAt(i).Kolicina -= iskorteneKolicina;
                }
                //step 4 spremi izračunate količine u skladište
                for (int i = 0; i < sviDijelovi.Count; i++)
                {
                    Dio d = sviDijelovi.ElementAt(i);
                    // The number is written as text using the current culture, which matches the
                    // CurrentCulture parsing used when the value is read. An error partway through
                    // this loop leaves the earlier parts updated.
                    query = "UPDATE Skladiste SET Kolicina='" + sviDijelovi.ElementAt(i).Kolicina + "' WHERE Kataloski='" + SqlTekst(d.Kataloski) + "' AND Naziv='" + SqlTekst(d.Naziv) + "';";
                    izvrsiKomandu();
                }
                // True means every part was recomputed and written.
                return true;
            }
            catch (Exception er)
            {
                MessageBox.Show("Greška prilikom ažuriranja skladišta."
                    + Environment.NewLine + er.Message);
                return false;
            }
        }

        /// <summary>
        /// The result depends only on whether the Euro table can be read. A successful query
        /// returns true whatever its rows contain, and an exception returns false.
        /// </summary>
        internal bool PostojiEuro()
        {
            try
            {
                query = "SELECT * FROM Euro;";
                stvoriReader();
                while (reader.Read())
                {
                    string value = reader["Postavljeno"].ToString();
                    if (value == "DA")
                    {
                        return true;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Converts every stock cost and selling price, and every service price, by dividing by
        /// 7.5345 and rounding to two decimals. It then records the conversion in the Euro table.
        /// </summary>
        internal bool Pretvori_iznose_u_Eure()
        {
            try
            {
                // The table is created before any price changes. If this CREATE fails, for example
                // because the table already exists, control goes to the outer catch and no price
                // is converted.
                query = "CREATE TABLE Euro ('Postavljeno' TEXT);";
                izvrsiKomandu();
                List<Stavka> sveStavke = new List<Stavka>();
                List<string> prodajneCijene = new List<string>();
                //najprije dohvatiti sve stavke i pozvati sql komandu za svaku
                query = "SELECT * FROM Skladiste;";
                // All rows are collected first, with each selling price kept at the same index as
                // its item, so the update loop can pair them after the reader is done.
                stvoriReader();
                while (reader.Read())
                {
                    Stavka s = new Stavka();
                    s.Kataloski = reader["Kataloski"].ToString();
                    s.NazivStavke = reader["Naziv"].ToString();
                    s.Cijena = reader["Cijena"].ToString();
                    sveStavke.Add(s);
                    prodajneCijene.Add(reader["ProdajnaCijena"].ToString());
                }
                for (int i = 0; i < sveStavke.Count; i++)
                {
                    double cijena = 0;
                    double eureCijena = 0;
                    try
                    {
                         cijena = double.Parse(sveStavke.ElementAt(i).Cijena, CultureInfo.CurrentCulture);
                         // Example: 100 divided by 7.5345 is 13.2723..., which rounds to 13.27.
                         eureCijena = cijena/7.5345;
                         eureCijena = Math.Round(eureCijena, 2, MidpointRounding.AwayFromZero);
                         Stavka s = sveStavke.ElementAt(i);
                         // The selling price is converted the same way. One that is empty or does
                         // not parse takes the converted cost price.
                         double prodajna;
                         double eureProdajna = double.TryParse(prodajneCijene.ElementAt(i), NumberStyles.Number, CultureInfo.CurrentCulture, out prodajna) ? Math.Round(prodajna / 7.5345, 2, MidpointRounding.AwayFromZero) : eureCijena;
                         query = "UPDATE Skladiste SET Cijena='" + Broj.SrediBroj(eureCijena.ToString()) + "',ProdajnaCijena='" + Broj.SrediBroj(eureProdajna.ToString()) + "' WHERE Kataloski='" + SqlTekst(s.Kataloski) + "' AND Naziv='" + SqlTekst(s.NazivStavke) + "';";
                         // Updates are matched on catalogue number and name together. A row that
                         // fails to parse or update is skipped silently and keeps its old price.
                         izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                    }
                }

                //zatim preračunati u Euro i cijene usluga
                List<Stavka> sveUsluge = new List<Stavka>();
                // Services are keyed by Sifra, which is held in Kataloski for the UPDATE below.
                query = "SELECT * FROM Usluge;";
                stvoriReader();
                while (reader.Read())
                {
                    Stavka s = new Stavka();
                    s.Kataloski = reader["Sifra"].ToString();
                    s.NazivStavke = reader["Naziv"].ToString();
                    s.Cijena = reader["Cijena"].ToString();
                    sveUsluge.Add(s);
                }

                for (int i = 0; i < sveUsluge.Count; i++)
                {
                    double cijena = 0;
                    double eureCijena = 0;
                    try
                    {
                        cijena = double.Parse(sveUsluge.ElementAt(i).Cijena, CultureInfo.CurrentCulture);
                        // The same division and rounding as the stock prices, applied to the
                        // single service price.
                        eureCijena = Math.Round((cijena / 7.5345),2, MidpointRounding.AwayFromZero);
                        Stavka s = sveUsluge.ElementAt(i);
                        query = "UPDATE Usluge SET Cijena='" + Broj.SrediBroj(eureCijena.ToString()) + "' WHERE Sifra='" + SqlTekst(s.Kataloski) + "' AND Naziv='" + SqlTekst(s.NazivStavke) + "';";
                        izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                    }
                }

                // The 'DA' marker row is added only after both loops have finished.
                query = "INSERT INTO Euro(Postavljeno) VALUES('DA');";
                izvrsiKomandu();
                
                return true;
            }
            catch (Exception er)
            {
                MessageBox.Show("Greška prilikom preračunavanja cijena u Euro."
                    + Environment.NewLine + er.Message);
                return false;
            }
        }

        /// <summary>
        /// Creates the Euro table and its 'DA' marker without converting any price, so PostojiEuro
        /// reports true from then on. If the table already exists, the CREATE throws, the error
        /// message is shown, and false is returned.
        /// </summary>
        internal bool ZatvoriEuroPoruku()
        {
            try
            {
                query = "CREATE TABLE Euro ('Postavljeno' TEXT);";
                izvrsiKomandu();
                query = "INSERT INTO Euro(Postavljeno) VALUES('DA');";
                izvrsiKomandu();
                return true;
            }
            catch (Exception er)
            {
                MessageBox.Show("Došlo je do greške, molimo kontaktirajte distributera."
                                    + Environment.NewLine + er.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds a stock report up to doDatuma by merging receipt lines and sale lines into one
        /// list in ascending date order. It writes that list into the Prodaja table and returns it.
        /// </summary>
        internal List<PrimkaStavka> DohvatiIzvjestajSkladista_Na_Dan(DateTime doDatuma)
        {
            List<PrimkaStavka> Gotova_Sortirana_i_spojena_lista = new List<PrimkaStavka>();
            // This modal message appears before any work starts, so the report runs only after the
            // user dismisses it.
            MessageBox.Show("Izrada izvještaja. Ova radnja može potrajati nekoliko minuta.");
            try
            {
                // The Prodaja table is prepared before any lines are gathered or written.
                Provjeri_jel_postoji_baza_prodaja();

                List<PrimkaStavka> listaStavkiPrimke = DohvatiStavkePrimki(doDatuma);
                List<PrimkaStavka> listaStavkiProdaje = DohvatiStavkeProdaje(doDatuma);

                // The merge adds the sale lines into the receipt list itself, so listaStavkiPrimke
                // and the result are the same list.
                Gotova_Sortirana_i_spojena_lista = Spoji_i_sortiraj_liste(listaStavkiPrimke, listaStavkiProdaje);

                // Any exception in the steps above is swallowed. The caller then gets an empty
                // list if the merge had not yet run.
                Upisi_u_bazu_prodaja(Gotova_Sortirana_i_spojena_lista);

            }
            catch (Exception)
            {
            }
            return Gotova_Sortirana_i_spojena_lista;
        }

        /// <summary>
        /// Inserts each merged line into Prodaja with PreostalaKolicina '0' and Rashodeno 'NE'. The
        /// line's BrojRacuna becomes OZNAKA and VrstaDok becomes Dokument.
        /// </summary>
        private void Upisi_u_bazu_prodaja(List<PrimkaStavka> sortirana_i_Spojena_lista)
        {
            try
            {
                for (int i = 0; i < sortirana_i_Spojena_lista.Count; i++)
                {
                    PrimkaStavka p = sortirana_i_Spojena_lista.ElementAt(i);
                    // DatumTick is a number and is written without SqlTekst. A failing insert
                    // stops the loop, and the rows already added stay in the table.
                    query = "INSERT INTO Prodaja(OZNAKA,Datum,DatumTick,Kataloski,Naziv,Kolicina,PreostalaKolicina,Cijena,Dokument,Rashodeno) VALUES('"
                        + SqlTekst(p.BrojRacuna) + "','"
                        + SqlTekst(p.Datum) + "','"
                        + p.DatumTick + "','"
                        + SqlTekst(p.Kataloski) + "','"
                        + SqlTekst(p.Naziv) + "','"
                        + SqlTekst(p.Kol) + "','0','"
                        + SqlTekst(p.JedinicnaCijena) + "','"
                        + SqlTekst(p.VrstaDok) + "','"
                        + "NE');";
                    izvrsiKomandu();
                }
            }
            catch(Exception)
            {
            }

        }

        /// <summary>
        /// Appends the sale lines to the receipt list and sorts it oldest first. This is the
        /// opposite order to the part history above.
        /// </summary>
        private List<PrimkaStavka> Spoji_i_sortiraj_liste(List<PrimkaStavka> listaStavkiPrimke, List<PrimkaStavka> listaStavkiProdaje)
        {
            // Only listaStavkiPrimke is changed. listaStavkiProdaje stays as it was.
            for(int i=0; i<listaStavkiProdaje.Count; i++)
            {
                listaStavkiPrimke.Add(listaStavkiProdaje.ElementAt(i));
            }

            //na kraju sortiram prema datumu

            listaStavkiPrimke.Sort(delegate(PrimkaStavka x, PrimkaStavka y)
            {
                // List.Sort is not stable, so lines with equal ticks may come out in either order.
                return DateTime.Compare(new DateTime(x.DatumTick), new DateTime(y.DatumTick));
            });

            return listaStavkiPrimke;
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal: null becomes an empty string, and each
        /// single quote is doubled, so "it's" becomes "it''s".
        /// </summary>
        private static string SqlTekst(object vrijednost)
        {
            return vrijednost == null ? "" : vrijednost.ToString().Replace("'", "''");
        }
    }
}
