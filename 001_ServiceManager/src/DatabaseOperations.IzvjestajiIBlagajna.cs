/*
 * Reads and writes the SQLite tables behind the stock lookup, the accounting reports, the order
 * and offer notes, and the cash register. Every method first sets the shared query field, then
 * either reads rows through stvoriReader and reader or runs the statement through izvrsiKomandu.
 * Because query and reader are shared instance state, each call replaces the previous statement,
 * so a helper called mid-method must finish before the caller sets its own query. Calendar days
 * become tick bounds through StvoriTick, which are compared against DatumIzdavanja. Amount strings
 * read from Dokumenti are summed by IzracunajIznos. The note and cash-register tables are created
 * on demand when a read fails with a "no such table" message.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    public partial class DatabaseOperations
    {
        internal List<Dio> DohvatiKataloskiPoNazivu(string text)
        {
            var ldio = new List<Dio>();
            try
            {
                // The pattern has % on both sides, so this is a substring match. An empty search
                // text therefore matches every row in Skladiste.
                query = "SELECT * FROM Skladiste WHERE Naziv LIKE '%" + IspraviTekst(text) + "%';";
                stvoriReader();

                while (reader.Read())
                {
                    Dio temp = new Dio();
                    temp.Kataloski = reader["Kataloski"].ToString();
                    temp.Naziv = reader["Naziv"].ToString();
                    temp.Kol = reader["Kolicina"].ToString();
                    temp.Cij = reader["Cijena"].ToString();
                    temp.ProdajnaCijena = reader["ProdajnaCijena"].ToString();

                    // Rows with an empty Naziv are dropped. So is any row whose Naziv contains
                    // "Odaberite uslugu", so neither ever reaches the caller's list.
                    if (temp.Naziv != "" && (!temp.Naziv.Contains("Odaberite uslugu")))
                    {
                        ldio.Add(temp);
                    }
                }
            }
            catch (Exception e)
            { }
            return ldio;
        }
        /// <summary>
        /// Looks up stock rows by exact Kataloski value, with the same apostrophe replacement as
        /// the name search. Unlike DohvatiKataloskiPoNazivu, it does not filter rows. If several
        /// rows share the catalog number, each one is returned.
        /// </summary>
        internal List<Dio> DohvatiNazivPoKataloskom(string text)
        {
            var ldio = new List<Dio>();
            try
            {
                query = "SELECT * FROM Skladiste WHERE Kataloski='" + IspraviTekst(text) + "';";
                stvoriReader();

                while (reader.Read())
                {
                    Dio temp = new Dio();
                    temp.Kataloski = reader["Kataloski"].ToString();
                    temp.Naziv = reader["Naziv"].ToString();
                    temp.Kol = reader["Kolicina"].ToString();
                    temp.Cij = reader["Cijena"].ToString();
                    temp.ProdajnaCijena = reader["ProdajnaCijena"].ToString();

                    ldio.Add(temp);
                }
            }
            catch (Exception e)
            { }
            return ldio;
        }

        #region METODE_ZA_IZVJESTAJE
        private string IspraviTekst(string text)
        {
            if (text.Contains("'"))
            {
                text = text.Replace("'", "**/*");
            }
            return text;
        }

        private string ProcitajTekst(string text)
        {
            if (text.Contains("**/*"))
            {
                text = text.Replace("**/*", "'");
            }
            return text;
        }

        /// <summary>
        /// Doubles each apostrophe, as SQL string literals require, so "it's" becomes "it''s". A
        /// null value stays null, and C# string concatenation then inserts it as an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Sums a list of amount strings such as "12,50 kn" or "5,00 €" and rounds the total to two
        /// decimals, away from zero. For example, 0.125 becomes 0.13. An empty list yields 0.
        /// Parsing uses the current culture, so the decimal separator stored in the text must match
        /// the machine's culture.
        /// </summary>
        private double IzracunajIznos(List<string> tempList)
        {
            double suma = 0;
            for (int i = 0; i < tempList.Count; i++)
            {
                string temp = tempList.ElementAt(i);

                // Matching is case-insensitive through ToUpper. The code then removes the last
                // three characters, so the amount must end in exactly " kn". For example, "12,50
                // kn" becomes "12,50".
                if (temp.ToUpper().Contains("KN"))
                {
                    temp = temp.Remove(temp.Length - 3, 3);
                    temp = temp.Trim();
                }
                // Removes the euro sign but leaves any space before it. double.Parse accepts
                // leading and trailing whitespace by default, so "5,00 " still parses.
                if (temp.Contains("€"))
                {
                    temp = temp.Replace("€", "");
                }

                try
                {
                    double temp2 = double.Parse(temp, CultureInfo.CurrentCulture);
                    suma = suma + temp2;
                }
                catch (Exception e)
                {
                    // A value that cannot be parsed shows this message and adds nothing, but the
                    // loop continues with the next entry. Several bad values therefore show
                    // several messages.
                    MessageBox.Show("Greška prilikom izračuna podataka za knjigovodstvo.");
                }
            }
            suma = Math.Round(suma, 2, MidpointRounding.AwayFromZero);
            return suma;
        }

        /// <summary>
        /// Turns a calendar day into a tick bound; the time of day in dat is ignored. "OD" gives
        /// 00:00:01 of that day, and any other value gives 23:59:59. A range from 3 to 5 March
        /// therefore covers 3 March 00:00:01 to 5 March 23:59:59.
        /// </summary>
        private long StvoriTick(DateTime dat, string v)
        {
            DateTime dat2 = new DateTime();

            if (v == "OD")
            {
                dat2 = new DateTime(dat.Year, dat.Month, dat.Day, 00, 00, 01);
            }
            else
            {
                dat2 = new DateTime(dat.Year, dat.Month, dat.Day, 23, 59, 59);
            }
            return dat2.Ticks;
        }

        /// <summary>
        /// Returns the distinct Datum strings of documents issued in the range. vrsta "SVI" takes
        /// every document type except PONUDA, and "FISKALNI" takes only FISKALNIRAČUN. The dates
        /// come back in order of DatumIzdavanja, keeping each one's first appearance.
        /// </summary>
        internal List<string> DohvatiDatumeURasponu(DateTime pocDat, DateTime zavDat, string vrsta)
        {
            var datumi = new List<string>();
            try
            {
                long tickPoc = StvoriTick(pocDat, "OD");
                long tickZav = StvoriTick(zavDat, "DO");

                if (vrsta == "SVI")
                {
                    query = "SELECT DISTINCT(Datum) FROM Dokumenti WHERE VrstaDokumenta!='PONUDA' " +
                        "AND DatumIzdavanja BETWEEN '" + tickPoc + "' AND '" + tickZav + "' " +
                        "ORDER BY DatumIzdavanja ASC;";
                }
                else if (vrsta == "FISKALNI")
                {
                    query = "SELECT DISTINCT(Datum) FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' " +
                        "AND DatumIzdavanja BETWEEN '" + tickPoc + "' AND '" + tickZav + "' " +
                        "ORDER BY DatumIzdavanja ASC;";
                }
                stvoriReader();
                while (reader.Read())
                {
                    string dat = reader.GetString(0);
                    if (!datumi.Contains(dat))
                    {
                        datumi.Add(dat);
                    }
                }
            }
            catch (Exception e)
            { }
            return datumi;
        }

        /// <summary>
        /// Counts cash-paid fiscal receipts whose Datum text equals datum exactly. COUNT always
        /// yields one row, so a day with no receipts returns 0. Any error also returns 0.
        /// </summary>
        internal int DohvatiBrojFiskalnihNaDatum(string datum)
        {
            int brojFiskalnihnaDatum = 0;
            try
            {
                query = "SELECT COUNT(DatumIzdavanja) FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Datum='" + EscapeSql(datum) + "'" +
                    " AND Nacin='GOTOVINSKO PLAĆANJE';";
                stvoriReader();
                while (reader.Read())
                {
                    brojFiskalnihnaDatum = reader.GetInt32(0);
                }
            }
            catch (Exception e)
            { }
            return brojFiskalnihnaDatum;
        }
        /// <summary>
        /// Returns the distinct customers in the range. "GOTOVINA" uses cash fiscal receipts, and
        /// "TRANSAKCIJSKI" uses documents of type RAČUN, whatever their Nacin.
        /// </summary>
        internal List<string> DohvatiKupceUPeriodu(DateTime pocDat, DateTime zavDat, string nacPlacanja)
        {
            var kupci = new List<string>();
            try
            {
                long tickPoc = StvoriTick(pocDat, "OD");
                long tickZav = StvoriTick(zavDat, "DO");
                switch (nacPlacanja)
                {
                    case "GOTOVINA":
                        query = "SELECT DISTINCT(Stranka) FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='GOTOVINSKO PLAĆANJE'" +
                    " AND DatumIzdavanja BETWEEN '" + tickPoc + "' AND '" + tickZav + "';";
                        break;
                    case "TRANSAKCIJSKI":
                        query = "SELECT DISTINCT(Stranka) FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND DatumIzdavanja BETWEEN '" + tickPoc + "' AND '" + tickZav + "';";
                        break;
                }
                stvoriReader();
                while (reader.Read())
                {
                    string temp = reader.GetString(0);
                    // The placeholder "Odaberite stranku" is shown as "Nema kupca".
                    // DohvatiPodatkeZaCetvrtiIzvjestaj maps it back before querying. This mapping
                    // is why the Contains check is needed: the placeholder could otherwise appear
                    // twice.
                    if (temp == "Odaberite stranku")
                    {
                        temp = "Nema kupca";
                    }
                    if (!kupci.Contains(temp))
                    {
                        kupci.Add(temp);
                    }
                }
            }
            catch (Exception e)
            { }
            return kupci;
        }
        /// <summary>
        /// Sums one column over a date range. The key is a payment prefix plus a column suffix:
        /// OSNOVICA reads Ukrabat, PDV reads PDV, UKUPNO reads UKUPNO. Note the key spellings: card
        /// totals use "KARTICAOSNOVICA" but "KARTICEPDV" and "KARTICEUKUPNO". The "DINNERS" keys
        /// filter on VrstaKartice 'DINERS'. For example, "VISAPDV" sums PDV of card-paid fiscal
        /// receipts with VrstaKartice 'VISA'.
        /// </summary>
        internal double DohvatiPodatkeZaPrviIzvjestaj(DateTime datumOd, DateTime datumDo, string nacinPlacanja)
        {
            var temp2 = new double();
            var lista = new List<string>();
            // The tick bounds are computed before the try block, so they do not depend on any
            // database access.
            var tickDatOd = StvoriTick(datumOd, "OD");
            var tickDatDo = StvoriTick(datumDo, "DO");
            try
            {
                switch (nacinPlacanja)
                {
                    case "GOTOVINAOSNOVICA":
                        query = "SELECT Ukrabat FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='GOTOVINSKO PLAĆANJE'" +
                " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "KARTICAOSNOVICA":
                        query = "SELECT Ukrabat FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "MAESTROOSNOVICA":
                        query = "SELECT Ukrabat FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='MAESTRO'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "MASTERCARDOSNOVICA":
                        query = "SELECT Ukrabat FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='MASTERCARD'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "VISAOSNOVICA":
                        query = "SELECT Ukrabat FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='VISA'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "DINNERSOSNOVICA":
                        query = "SELECT Ukrabat FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='DINERS'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "OSTALOOSNOVICA":
                        query = "SELECT Ukrabat FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='OSTALO'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "TRANSAKCIJSKIOSNOVICA":
                        // The TRANSAKCIJSKI keys filter only on VrstaDokumenta 'RAČUN', with no
                        // Nacin condition, unlike the fiscal-receipt keys above.
                        query = "SELECT Ukrabat FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "GOTOVINAPDV":
                        query = "SELECT PDV FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='GOTOVINSKO PLAĆANJE'" +
                " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "KARTICEPDV":
                        query = "SELECT PDV FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "MAESTROPDV":
                        query = "SELECT PDV FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='MAESTRO'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "MASTERCARDPDV":
                        query = "SELECT PDV FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='MASTERCARD'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "VISAPDV":
                        query = "SELECT PDV FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='VISA'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "DINNERSPDV":
                        query = "SELECT PDV FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='DINERS'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "OSTALOPDV":
                        query = "SELECT PDV FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='OSTALO'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "TRANSAKCIJSKIPDV":
                        query = "SELECT PDV FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "GOTOVINAUKUPNO":
                        query = "SELECT UKUPNO FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='GOTOVINSKO PLAĆANJE'" +
                " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "KARTICEUKUPNO":
                        query = "SELECT UKUPNO FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "MAESTROUKUPNO":
                        query = "SELECT UKUPNO FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='MAESTRO'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "MASTERCARDUKUPNO":
                        query = "SELECT UKUPNO FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='MASTERCARD'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "VISAUKUPNO":
                        query = "SELECT UKUPNO FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='VISA'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "DINNERSUKUPNO":
                        query = "SELECT UKUPNO FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='DINERS'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "OSTALOUKUPNO":
                        query = "SELECT UKUPNO FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND VrstaKartice='OSTALO'" +
              " AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                    case "TRANSAKCIJSKIUKUPNO":
                        query = "SELECT UKUPNO FROM Dokumenti WHERE VrstaDokumenta='RAČUN' AND DatumIzdavanja BETWEEN '" + tickDatOd + "' AND '" + tickDatDo + "';";
                        break;
                }
                stvoriReader();
                while (reader.Read())
                {
                    string temp = reader.GetString(0);
                    lista.Add(temp);
                }
                // Every value is read first and summed in one pass. An exception while reading
                // skips the sum, so the method returns 0, not a partial total.
                temp2 = IzracunajIznos(lista);
            }
            catch (Exception e)
            { }
            return temp2;
        }
        /// <summary>
        /// Sums Ukupno for one Datum text. "GOTOVINA" takes cash fiscal receipts, "KARTICE" card
        /// fiscal receipts, and "TRANSAKCIJSKI" documents of type RAČUN. Any error returns 0.
        /// </summary>
        internal double DohvatiPodatkeZaDrugiIzvjestaj(string datum, string vrsta)
        {
            var temp = new double();
            try
            {
                switch (vrsta)
                {
                    case "GOTOVINA":
                        query = "SELECT Ukupno FROM Dokumenti WHERE Datum='" + EscapeSql(datum) + "' AND VrstaDokumenta='FISKALNIRAČUN' AND Nacin='GOTOVINSKO PLAĆANJE';";
                        break;
                    case "KARTICE":
                        query = "SELECT Ukupno FROM Dokumenti WHERE Datum='" + EscapeSql(datum) + "' AND VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE';";
                        break;
                    case "TRANSAKCIJSKI":
                        query = "SELECT Ukupno FROM Dokumenti WHERE Datum='" + EscapeSql(datum) + "' AND VrstaDokumenta='RAČUN';";
                        break;
                }
                var lista = new List<string>();
                stvoriReader();
                while (reader.Read())
                {
                    string t1 = reader.GetString(0);
                    lista.Add(t1);
                }
                temp = IzracunajIznos(lista);
            }
            catch (Exception e)
            { }
            return temp;
        }
        /// <summary>
        /// Sums Ukupno of the cash-paid fiscal receipts for one Datum text. This is the same
        /// selection as the "GOTOVINA" case of DohvatiPodatkeZaDrugiIzvjestaj.
        /// </summary>
        internal double DohvatiPodatkeZaTreciIzvjestaj(string datum)
        {
            double temp = 0.00;
            try
            {
                var lista = new List<string>();
                query = "SELECT Ukupno FROM Dokumenti WHERE Datum='" + EscapeSql(datum) + "' AND VrstaDokumenta='FISKALNIRAČUN' AND Nacin='GOTOVINSKO PLAĆANJE';";
                stvoriReader();
                while (reader.Read())
                {
                    string t = reader.GetString(0);
                    lista.Add(t);
                }
                temp = IzracunajIznos(lista);
            }
            catch (Exception e)
            { }
            return temp;
        }
        /// <summary>
        /// Sums Ukupno for one customer over a date range. "GOTOVINA" uses cash fiscal receipts and
        /// "TRANSAKCIJSKI" uses RAČUN documents. The customer name is escaped with EscapeSql.
        /// </summary>
        internal double DohvatiPodatkeZaCetvrtiIzvjestaj(DateTime pocDat, DateTime zavDat, string kupac, string nacin)
        {
            double icx = 0.00;
            var temp = new List<string>();
            try
            {
                long tickPoc = StvoriTick(pocDat, "OD");
                long tickZav = StvoriTick(zavDat, "DO");
                // Reverses the mapping in DohvatiKupceUPeriodu, so the displayed "Nema kupca"
                // matches rows stored with the placeholder.
                if (kupac == "Nema kupca")
                {
                    kupac = "Odaberite stranku";
                }
                switch (nacin)
                {
                    case "GOTOVINA":
                        query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='GOTOVINSKO PLAĆANJE' " +
                            "And Stranka='" + EscapeSql(kupac) + "'" +
                " AND DatumIzdavanja BETWEEN '" + tickPoc + "' AND '" + tickZav + "';";
                        break;
                    case "TRANSAKCIJSKI":
                        query = "SELECT Ukupno FROM Dokumenti WHERE VrstaDokumenta='RAČUN' " +
                            "And Stranka='" + EscapeSql(kupac) + "'" + " AND DatumIzdavanja BETWEEN '" + tickPoc + "' AND '" + tickZav + "';";
                        break;
                }
                stvoriReader();
                while (reader.Read())
                {
                    string t = reader.GetString(0);
                    temp.Add(t);
                }
                icx = IzracunajIznos(temp);
            }
            catch (Exception e)
            { }
            return icx;
        }
        /// <summary>
        /// Keeps a single offer note. It first makes sure the table exists, then deletes every row,
        /// then inserts the new text. If the insert fails after the delete, the table is left empty
        /// and the method returns false.
        /// </summary>
        internal bool Spremi_Napomenu_Ponude(string text)
        {
            try
            {
                // The table check runs before query is set here, because the helper overwrites the
                // shared query field.
                Provjeri_postoji_li_baza_za_ponude();
                query = "DELETE FROM NapomenaPonude;";
                izvrsiKomandu();

                query = "INSERT INTO NapomenaPonude(Tekst) VALUES('" + EscapeSql(text) + "');";
                izvrsiKomandu();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom spremanja naloga." + Environment.NewLine + e.Message);
                return false;
            }
        }
        /// <summary>
        /// Same delete-then-insert pattern as Spremi_Napomenu_Ponude, applied to the NapomenaNaloga
        /// table.
        /// </summary>
        internal bool Spremi_Napomenu_Naloga(string text)
        {
            try
            {
                Provjeri_postoji_li_baza_za_napomene();
                query = "DELETE FROM NapomenaNaloga;";
                izvrsiKomandu();

                query = "INSERT INTO NapomenaNaloga(Tekst) VALUES('" + EscapeSql(text) + "');";
                izvrsiKomandu();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom spremanja naloga." + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Probes NapomenaNaloga with a SELECT. Only an error whose message contains "no such
        /// table" leads to CREATE TABLE. Any other error is ignored silently. The check therefore
        /// depends on SQLite's error text.
        /// </summary>
        private void Provjeri_postoji_li_baza_za_napomene()
        {
            try
            {
                query = "SELECT Tekst FROM NapomenaNaloga;";
                stvoriReader();
            }
            catch (Exception e)
            {
                if (e.Message.Contains("no such table"))
                {
                    try
                    {
                        query = "CREATE TABLE NapomenaNaloga(Tekst TEXT);";
                        izvrsiKomandu();
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show("Nije moguće spremiti napomenu naloga jer se baza ne može stvoriti. Kontaktirajte distributera.");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Tekst of the last row read, or an empty string if there are no rows or any
        /// error occurs. The save method keeps only one row, so normally there is a single value.
        /// </summary>
        internal string DohvatiNapomenuPonude()
        {
            string n = "";
            try
            {
                Provjeri_postoji_li_baza_za_ponude();
                query = "SELECT Tekst FROM NapomenaPonude;";
                stvoriReader();
                while (reader.Read())
                {
                    n = reader["Tekst"].ToString();
                }
            }
            catch (Exception e)
            {
            }
            return n;
        }

        /// <summary>
        /// Offer-note version of Provjeri_postoji_li_baza_za_napomene. It follows the same rule:
        /// only a "no such table" message triggers creation.
        /// </summary>
        private void Provjeri_postoji_li_baza_za_ponude()
        {
            try
            {
                query = "SELECT Tekst FROM NapomenaPonude;";
                stvoriReader();
            }
            catch (Exception e)
            {
                if (e.Message.Contains("no such table"))
                {
                    try
                    {
                        query = "CREATE TABLE NapomenaPonude(Tekst TEXT);";
                        izvrsiKomandu();
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show("Nije moguće spremiti napomenu ponude jer se baza ne može stvoriti. Kontaktirajte distributera.");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the order note from the last row read, or an empty string if there is none or
        /// the read fails.
        /// </summary>
        internal string DohvatiNapomenuNaloga()
        {
            string n = "";
            try
            {
                Provjeri_postoji_li_baza_za_napomene();
                query = "SELECT Tekst FROM NapomenaNaloga;";
                stvoriReader();
                while (reader.Read())
                {
                    n = reader["Tekst"].ToString();
                }
            }
            catch (Exception e)
            {
            }
            return n;
        }
        #endregion

        #region METODE_ZA_BLAGAJNU

        /// <summary>
        /// Returns true whenever Blagajna can be read, even if it has no rows. When the table is
        /// missing, it creates Blagajna with one row of zero amounts plus an empty BlagajnaUplate
        /// table, and returns false. Other errors also return false, without creating anything.
        /// </summary>
        internal bool ProvjeriBazuBlagajna()
        {
            bool temp = false;
            try
            {
                query = "SELECT * FROM Blagajna;";
                stvoriReader();
                while (reader.Read())
                {
                    temp = true;
                    break;
                }
                return true;
            }
            catch (Exception e)
            {
                if (e.Message.Contains("no such table:"))
                {
                    try
                    {
                        query = "CREATE TABLE Blagajna(IznosBlagajne TEXT,PocetnoStanje TEXT);";
                        izvrsiKomandu();

                        // Amounts are stored as text with a " kn" suffix. DohvatiPolog replaces
                        // "kn" with "€" when reading, without writing the change back.
                        query = "INSERT INTO Blagajna(IznosBlagajne,PocetnoStanje) VALUES('0,00 kn','0,00 kn');";
                        izvrsiKomandu();

                        query = "CREATE TABLE BlagajnaUplate(Rbr INTEGER,Datum TEXT,Tick TEXT,Iznos TEXT);";
                        izvrsiKomandu();
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show("Greška prilikom ažuriranja baze podataka. Kontaktirajte distributera." + e1.Message);
                    }
                    return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns IznosBlagajne from the last row read, with "kn" swapped for "€". For example,
        /// "0,00 kn" becomes "0,00 €". If there are no rows, it returns an empty string.
        /// </summary>
        internal string DohvatiPolog()
        {
            string t = "";
            try
            {
                query = "SELECT IznosBlagajne FROM Blagajna;";
                stvoriReader();
                while (reader.Read())
                {
                    t = reader["IznosBlagajne"].ToString();
                }
                if (t.Contains("kn"))
                {
                    t = t.Replace("kn", "€");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja iznosa pologa blagajne.");
            }
            return t;
        }

        /// <summary>
        /// The UPDATE has no WHERE clause, so it sets every row. Blagajna is created with exactly
        /// one row.
        /// </summary>
        internal bool AzurirajPologKase(string text)
        {
            try
            {
                query = "UPDATE Blagajna SET IznosBlagajne='" + EscapeSql(text) + "';";
                izvrsiKomandu();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom ažuriranja stanja blagajne." + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns "0,00" when no row is read. Otherwise it returns the stored text unchanged,
        /// including any " kn" suffix.
        /// </summary>
        internal string DohvatiPocetnoStanjeKase()
        {
            string t = "0,00";
            try
            {
                query = "SELECT PocetnoStanje FROM Blagajna;";
                stvoriReader();
                while (reader.Read())
                {
                    t = reader["PocetnoStanje"].ToString();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja početnog stanja blagajne." + Environment.NewLine + e.Message);
            }
            return t;
        }

        internal bool AzurirajPocetnoStanje(string v)
        {
            try
            {
                query = "UPDATE Blagajna SET PocetnoStanje='" + EscapeSql(v) + "';";
                izvrsiKomandu();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom spremanja početnog stanja." + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Finds a payment by its Rbr, Datum and Iznos, the same key AzurirajUplatu uses, and
        /// returns the Tick of the last match. With no match, "000" parses to 0. A Tick that cannot
        /// be parsed shows a message and also returns 0.
        /// </summary>
        internal long DohvatiTickUplate(Uplata u)
        {
            long t = 0;
            try
            {
                query = "SELECT Tick FROM BlagajnaUplate WHERE Rbr='" + EscapeSql(u.Rbr) + "' AND Datum='" + EscapeSql(u.Datum) + "' AND Iznos='" + EscapeSql(u.Iznos) + "'; ";
                stvoriReader();
                string n = "000";
                while (reader.Read())
                {
                    n = reader["Tick"].ToString();
                }
                t = long.Parse(n.ToString(), CultureInfo.CurrentCulture);
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja uplate." + Environment.NewLine + e.Message);
            }
            return t;
        }

        /// <summary>
        /// Inserts a payment with the next sequence number. Datum is stored as dd.MM.yyyy; the dots
        /// are literal in a custom format, so this text is the same on every culture. Tick keeps
        /// the full timestamp, including time of day.
        /// </summary>
        internal bool SpremiUplatu(DateTime value, string iznos)
        {
            try
            {
                var rbr=DohvatiZadnjiRbrUplate();
                query = "INSERT INTO BlagajnaUplate(Rbr,Datum,Tick,Iznos) VALUES('"+rbr+"','" + value.ToString("dd.MM.yyyy") + "','"+value.Ticks.ToString()+"','" + EscapeSql(iznos) + "');";
                izvrsiKomandu();
                // When this is the first payment (Rbr 1), PocetnoStanje is reset to "0,00 kn".
                if (rbr==1)
                {
                    query = "UPDATE Blagajna SET PocetnoStanje='0,00 kn';";
                    izvrsiKomandu();
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom spremanja uplate !" + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Rewrites the date, tick and amount of the row matching the old Rbr, Datum and Iznos. Rbr
        /// stays the same. If no row matches, nothing changes and the method still returns true.
        /// </summary>
        internal bool AzurirajUplatu(DateTime datum, string iznos, Uplata staraUplata)
        {
            try
            {
                query = "UPDATE BlagajnaUplate SET Datum='" + datum.ToString("dd.MM.yyyy") + "', Tick='"+datum.Ticks+"', Iznos='"
                    + EscapeSql(iznos) + "' WHERE Rbr='" + EscapeSql(staraUplata.Rbr) + "' AND Datum='" + EscapeSql(staraUplata.Datum) + "' AND Iznos='"+EscapeSql(staraUplata.Iznos)+"';";
                izvrsiKomandu();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom ažuriranja uplate ! ");
                return false;
            }
        }

        /// <summary>
        /// Returns MAX(Rbr) + 1; for example, existing numbers 1 to 4 give 5. On an empty table,
        /// MAX yields NULL and reading it fails into the empty catch. r then stays 0, so the method
        /// returns 1, which triggers the PocetnoStanje reset in SpremiUplatu.
        /// </summary>
        private int DohvatiZadnjiRbrUplate()
        {
            int r = 0;
            try
            {
                query = "SELECT MAX(Rbr) FROM BlagajnaUplate;";
                stvoriReader();
                while (reader.Read())
                {
                    r =reader.GetInt32(0);
                }
            }
            catch (Exception e)
            {
            }
            return r=r+1;
        }

        /// <summary>
        /// Reads every payment as strings, newest sequence number first. On an error, it shows a
        /// message and returns the rows read so far.
        /// </summary>
        public List<Uplata> DohvatiSveUplate()
        {
            var listUplate = new List<Uplata>();
            try
            {
                query = "SELECT * FROM BlagajnaUplate ORDER BY Rbr DESC;";
                stvoriReader();
                while (reader.Read())
                {
                    Uplata us = new Uplata();
                    us.Rbr = reader["Rbr"].ToString();
                    us.Datum = reader["Datum"].ToString();
                    us.Tick = reader["Tick"].ToString();
                    us.Iznos = reader["Iznos"].ToString();

                    listUplate.Add(us);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja uplata."+Environment.NewLine+e.Message );
            }
            return listUplate;
        }

        /// <summary>
        /// Sums the cash-paid Ukupno of documents of any type. "DANAS" takes everything issued
        /// after 00:00:01 today. "PRIJE" takes the range from blagajna_se_vodi_od() up to that
        /// moment. The payment method is filtered in C#, not in SQL.
        /// </summary>
        internal string DohvatiGotovinuDanas(string kada)
        {
            double CX=0;
            double temp2=0;
            string tf = "";
            DateTime today = DateTime.Now;
            DateTime todayTick = new DateTime(today.Year, today.Month, today.Day, 00, 00, 01);
            try
            {
                switch (kada)
                {
                    case "DANAS":
                        query = "SELECT Nacin,Ukupno FROM Dokumenti WHERE DatumIzdavanja>'" + todayTick.Ticks + "';";
                        break;
                    case "PRIJE":
                        var temp = blagajna_se_vodi_od();
                        query = "SELECT Nacin,Ukupno FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + temp + "' AND '" + todayTick.Ticks + "';";
                        break;
                }
                stvoriReader();
                while (reader.Read())
                {
                    string nac = reader["Nacin"].ToString();
                    if (nac == "GOTOVINSKO PLAĆANJE")
                    {
                        tf = reader["Ukupno"].ToString();
                        // Currency markers are removed but spaces are left. double.Parse tolerates
                        // surrounding whitespace, so "12,50 kn" parses as 12.50 under a
                        // comma-decimal culture.
                        if (tf.Contains("kn"))
                        {
                            tf = tf.Replace("kn", "");
                        }
                        if (tf.Contains("€"))
                        {
                            tf = tf.Replace("€", "");
                        }
                        // A value that cannot be parsed stops the whole loop. The message is shown
                        // and the total so far is still rounded and returned.
                        temp2 = double.Parse(tf, CultureInfo.CurrentCulture);
                        CX = CX + temp2;
                        temp2 = 0;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja prometa dana."+Environment.NewLine+e.Message);
            }
            // The total is rounded to two decimals, away from zero, then passed to Broj.SrediBroj,
            // and " €" is appended.
            double x = Math.Round(CX, 2, MidpointRounding.AwayFromZero);
            return Broj.SrediBroj(x.ToString())+" €";
        }

        /// <summary>
        /// Stores the start tick in column vodiSeOd. If SQLite reports that the column is missing,
        /// it calls stvori_od_kad_se_blagajna_vodi and retries the same update by calling itself.
        /// Any other error shows a message and returns false.
        /// </summary>
        internal bool SpremiDatumPocetkaVodenjaBlagajne(long ticks)
        {
            try
            {
                query = "UPDATE Blagajna SET vodiSeOd='" + ticks + "';";
                izvrsiKomandu();
                return true;
            }
            catch (Exception e)
            {
                if (e.Message.Contains("no such column: vodiSeOd"))
                {
                    stvori_od_kad_se_blagajna_vodi();
                    return SpremiDatumPocetkaVodenjaBlagajne(ticks);
                }
                MessageBox.Show("Greška prilikom ažuriranja datuma početka vođenja stanja blagajne.");
                return false;
            }
        }
        #endregion
    }
}
