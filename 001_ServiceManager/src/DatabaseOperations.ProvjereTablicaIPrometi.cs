/*
 * Runs schema upgrade checks, record lookups and turnover reports against the program's SQLite
 * database, all through one pattern: a method puts SQL text in the shared query field, then calls
 * stvoriReader and reads rows from the shared reader, or calls izvrsiKomandu to run a statement.
 * Because query and reader are shared, each result is consumed before the next query is assigned.
 * The Provjeri_bazu methods probe a column or table and add it when the error text says it is
 * missing. The turnover methods sum the Ukupno text of Dokumenti rows, turned into numbers, by
 * period, document type and payment method. Text values reach SQL literals through Zastiti_tekst.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class DatabaseOperations
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil; null passes through as null, which string concatenation then
        /// inserts as nothing.
        /// </summary>
        private static string Zastiti_tekst(string vrijednost)
        {
            return vrijednost == null ? null : vrijednost.Replace("'", "''");
        }

        /// <summary>
        /// Adds the DatumTick and Kataloski columns to Stavke when they are absent; each column is
        /// probed and repaired on its own, so one missing column does not stop the check of the
        /// other.
        /// </summary>
        internal void Provjeri_bazu_stavke()
        {
            // Selecting the column is the probe: if it does not exist, SQLite raises an error
            // whose message the catch inspects.
            try
            {
                query = "SELECT DatumTick FROM Stavke;";
                stvoriReader();
                // At most one row is read; the loop only touches the result and never uses the
                // data.
                while (reader.Read())
                {
                    break;
                }
            }
            catch (Exception ex)
            {
                // The check matches the exact error text for this column, so any other failure,
                // such as a missing Stavke table, is ignored without a message.
                if (ex.Message.Contains("no such column: DatumTick"))
                {
                    try
                    {
                        // A column added this way is empty for existing rows.
                        query = "ALTER TABLE Stavke ADD DatumTick NUMERIC";
                        izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Greška prilikom modificiranja tablice stavke. Molimo kontaktirajte distributera ili zastupnika.");
                    }
                }
            }
            try
            {
                query = "SELECT Kataloski FROM Stavke;";
                stvoriReader();
                while (reader.Read())
                {
                    break;
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("no such column: Kataloski"))
                {
                    try
                    {
                        query = "ALTER TABLE Stavke ADD Kataloski TEXT";
                        izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Greška prilikom modificiranja tablice stavke. Molimo kontaktirajte distributera ili zastupnika.");
                    }
                }
            }
        }

        /// <summary>
        /// Adds Kataloski to NaloziDijelovi and Rabat to NaloziUsluge when missing; unlike the
        /// Stavke check, it matches any "NO SUCH" error case-insensitively, so a missing table also
        /// leads to an ALTER attempt, which then fails and shows the message.
        /// </summary>
        internal void Provjeri_bazu_nalozi()
        {
            try
            {
                query = "SELECT Kataloski FROM NaloziDijelovi;";
                stvoriReader();
            }
            catch (Exception ex)
            {
                if (ex.Message.ToUpper().Contains("NO SUCH"))
                {
                    try
                    {
                        query = "ALTER TABLE NaloziDijelovi ADD Kataloski TEXT";
                        izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Došlo je do greške prilikom ažuriranja baze dijelovi naloga. Molimo odmah kontaktirajte distributera programa ili tehničku podršku.");
                    }

                }
            }
            try
            {
                query = "SELECT Rabat FROM NaloziUsluge;";
                stvoriReader();
            }
            catch (Exception ex)
            {
                if (ex.Message.ToUpper().Contains("NO SUCH"))
                {
                    try
                    {
                        query = "ALTER TABLE NaloziUsluge ADD Rabat TEXT";
                        izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Došlo je do greške prilikom ažuriranja baze usluge naloga. Molimo odmah kontaktirajte distributera programa ili tehničku podršku.");
                    }

                }
            }
        }

        /// <summary>
        /// Creates ZapisnikIzmjenaCijena with its seven columns when selecting from it fails with a
        /// "no such" error; other errors are ignored silently.
        /// </summary>
        internal void Provjeri_bazu_zapisnik_promjena_cijena()
        {
            try
            {
                query = "SELECT * FROM ZapisnikIzmjenaCijena;";
                stvoriReader();
            }
            catch (Exception ex)
            {
                if (ex.Message.ToUpper().Contains("NO SUCH"))
                {
                    try
                    {
                        query = "CREATE TABLE ZapisnikIzmjenaCijena(Datum TEXT, DatumTick NUMERIC, Godina TEXT, Kataloski TEXT, Naziv TEXT, StaraCijena TEXT,NovaCijena TEXT);";
                        izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Došlo je do greške prilikom kreiranja baze zapisnika izmjena cijena. Molimo odmah kontaktirajte distributera programa ili tehničku podršku.");
                    }

                }
            }
        }

        /// <summary>
        /// Probes Stranke in two groups: a missing DatumSpremanja leads to adding both
        /// DatumSpremanja and DatumTick, and a missing PopustRoba or PopustUsluga leads to adding
        /// both discount columns.
        /// </summary>
        public void Provjeri_bazu_stranke()
        {
            try
            {
                query = "SELECT DatumSpremanja FROM Stranke;";
                stvoriReader();
            }
            catch (Exception ex)
            {
                if (ex.Message.ToUpper().Contains("NO SUCH"))
                {
                    try
                    {
                        // The two ALTERs run in order and the second only runs if the first
                        // succeeds; a failure of either shows the message once.
                        query = "ALTER TABLE Stranke ADD DatumSpremanja TEXT;";
                        izvrsiKomandu();
                        query = "ALTER TABLE Stranke ADD DatumTick NUMERIC;";
                        izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Došlo je do greške prilikom ažuriranja baze klijenata. Molimo odmah kontaktirajte distributera programa ili tehničku podršku.");
                    }

                }

            }
            try
            {
                // One SELECT covers both columns, so the error appears when either of them is
                // missing.
                query = "SELECT PopustRoba,PopustUsluga FROM Stranke;";
                stvoriReader();
            }
            catch (Exception ex)
            {
                if (ex.Message.ToUpper().Contains("NO SUCH"))
                {
                    try
                    {
                        // If PopustRoba already exists and only PopustUsluga is missing, this
                        // first ALTER fails and the second is not reached.
                        query = "ALTER TABLE Stranke ADD PopustRoba TEXT;";
                        izvrsiKomandu();
                        query = "ALTER TABLE Stranke ADD PopustUsluga TEXT";
                        izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Došlo je do greške prilikom ažuriranja baze klijenata. Molimo odmah kontaktirajte distributera programa ili tehničku podršku.");
                    }

                }

            }
        }

        /// <summary>
        /// Checks that the Mehanicari table can be read; only the exact "no such table: Mehanicari"
        /// error hands off to StvoriBazuMehanicari, while any other error shows a message instead.
        /// </summary>
        internal void Provjeri_bazu_mehanicari()
        {
            try
            {
                query = "SELECT * FROM Mehanicari;";
                stvoriReader();
                while (reader.Read())
                {
                    break;
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("no such table: Mehanicari"))
                {
                    StvoriBazuMehanicari();
                }
                else
                {
                    MessageBox.Show("Greška prilikom izrade baze mehaničari.");
                }
            }
        }

        /// <summary>
        /// Adds VrstaKartice, RacunZaIzvoz and NapomenaOslobodenja to Dokumenti; the single probe
        /// fails when any of the three is missing, and the ALTERs then run in that order until the
        /// first one that fails.
        /// </summary>
        public void Provjeri_bazu_dokumenti()
        {
            try
            {
                query = "SELECT VrstaKartice,RacunZaIzvoz,NapomenaOslobodenja FROM Dokumenti;";
                stvoriReader();
            }
            catch (Exception ex)
            {
                if (ex.Message.ToUpper().Contains("NO SUCH"))
                {
                    try
                    {
                        query = "ALTER TABLE Dokumenti ADD VrstaKartice TEXT;";
                        izvrsiKomandu();
                        query = "ALTER TABLE Dokumenti ADD RacunZaIzvoz TEXT;";
                        izvrsiKomandu();
                        query = "ALTER TABLE Dokumenti ADD NapomenaOslobodenja TEXT;";
                        izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Došlo je do greške prilikom ažuriranja baze dokumenata. Molimo odmah kontaktirajte distributera programa ili tehničku podršku.");
                    }
                }
            }
        }

        /// <summary>
        /// Adds the ProdajnaCijena column to Skladiste when a SELECT of it fails with a "no such"
        /// error.
        /// </summary>
        internal void Provjeri_bazu_skladiste()
        {
            try
            {
                query = "SELECT ProdajnaCijena FROM Skladiste;";
                stvoriReader();
            }
            catch (Exception ex)
            {
                if (ex.Message.ToUpper().Contains("NO SUCH"))
                {
                    try
                    {
                        query = "ALTER TABLE Skladiste ADD ProdajnaCijena TEXT;";
                        izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Došlo je do greške prilikom ažuriranja baze skladišta. Molimo odmah kontaktirajte distributera programa ili tehničku podršku.");
                    }

                }
            }
        }

        /// <summary>
        /// Same column check as for Skladiste, applied to the receipt line table PrimkaStavke.
        /// </summary>
        internal void Provjeri_bazu_primke()
        {
            try
            {
                query = "SELECT ProdajnaCijena FROM PrimkaStavke;";
                stvoriReader();
            }
            catch (Exception ex)
            {
                if (ex.Message.ToUpper().Contains("NO SUCH"))
                {
                    try
                    {
                        query = "ALTER TABLE PrimkaStavke ADD ProdajnaCijena TEXT;";
                        izvrsiKomandu();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Došlo je do greške prilikom ažuriranja baze primki. Molimo odmah kontaktirajte distributera programa ili tehničku podršku.");
                    }

                }
            }
        }

        /// <summary>
        /// Returns true when at least one Skladiste row has both this Kataloski and this Naziv
        /// exactly; no match or any error gives false.
        /// </summary>
        internal bool Provjeri_jeli_stavka_roba(string kataloski, string nazivStavke)
        {
            bool jelRoba = false;
            try
            {
                query = "SELECT * FROM Skladiste WHERE Kataloski='" + Zastiti_tekst(kataloski) + "' AND Naziv='" + Zastiti_tekst(nazivStavke) + "';";
                stvoriReader();
                // One row is enough, so the loop sets the flag and stops at the first row.
                while (reader.Read())
                {
                    jelRoba = true;
                    break;
                }

            }
            catch (Exception) { }
            return jelRoba;
        }

        /// <summary>
        /// Accepts a catalogue/name pair when Skladiste already holds them together, or when
        /// neither value appears in Skladiste at all. Example: with the single row (A1, Filter),
        /// the pair (A1, Filter) gives true, (A1, Oil) gives false because A1 is known, and (B2,
        /// Pump) gives true because nothing matches. Any error returns false.
        /// </summary>
        internal bool Provjeri_dali_kataloski_odgovara_nazivu_stavke(string kataloski, string naziv)
        {
            bool dobarUnos = false;
            // Set as soon as either query returns a row, meaning the code or the name is already
            // known in stock.
            bool seSpominje = false;
            try
            {
                // Distinct names already stored under this catalogue number.
                List<string> naziviKojeSpominju = new List<string>();
                query = "SELECT Naziv FROM Skladiste WHERE Kataloski='" + Zastiti_tekst(kataloski) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    seSpominje = true;
                    string nazivTemp = reader["Naziv"].ToString();
                    if (!naziviKojeSpominju.Contains(nazivTemp))
                    {
                        naziviKojeSpominju.Add(nazivTemp);
                    }
                }
                // The comparison is exact and case-sensitive, done in C# rather than in SQL.
                if (naziviKojeSpominju.Contains(naziv))
                {
                    dobarUnos = true;
                }
                // The second query runs only when the first did not already confirm the pair, and
                // it replaces the shared reader.
                if (!dobarUnos)
                {
                    List<string> kataloskiKojeSpominju = new List<string>();
                    query = "SELECT Kataloski FROM Skladiste WHERE Naziv='" + Zastiti_tekst(naziv) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        seSpominje = true;
                        string kataloskiTemp = reader["Kataloski"].ToString();
                        if (!kataloskiKojeSpominju.Contains(kataloskiTemp))
                        {
                            kataloskiKojeSpominju.Add(kataloskiTemp);
                        }
                    }
                    if (kataloskiKojeSpominju.Contains(kataloski))
                    {
                        dobarUnos = true;
                    }
                }
                // Neither the code nor the name exists anywhere in stock, so the entry is treated
                // as new and allowed.
                if (!seSpominje)
                {
                    dobarUnos = true;
                }
            }
            catch (Exception) { }
            return dobarUnos;
        }

        /// <summary>
        /// Returns each distinct Godina found in Dokumenti, ordered by the issue date so the most
        /// recent years come first; an empty table or any error gives an empty list.
        /// </summary>
        internal List<string> Dohvati_operativne_godine()
        {
            List<string> toReturn = new List<string>();
            try
            {
                query = "SELECT DISTINCT(Godina) FROM Dokumenti ORDER BY DatumIzdavanja DESC;";
                stvoriReader();
                while (reader.Read())
                {
                    string godina = reader["Godina"].ToString();
                    // The C# check removes any duplicates left after DISTINCT, keeping the first
                    // position each year appears at.
                    if (!toReturn.Contains(godina))
                    {
                        toReturn.Add(godina);
                    }
                }
            }
            catch (Exception) { }
            return toReturn;
        }

        /// <summary>
        /// Builds twelve monthly totals for the chosen year, January first, each counting every
        /// Dokumenti row issued in that month except PONUDA and STORNO. Totals are not rounded
        /// here. If any query fails, the loop stops and the months built so far are returned, so
        /// the list can hold fewer than twelve entries.
        /// </summary>
        internal List<Servis_things.PrometMjeseca> Dohvati_promete_godine(int odabranaGodina)
        {
            List<Servis_things.PrometMjeseca> toReturn = new List<Servis_things.PrometMjeseca>();
            try
            {
                for (int i = 1; i < 13; i++)
                {
                    // Datum turns month and year into the first and last tick of that month, which
                    // bound the DatumIzdavanja range.
                    long pocetni = Datum.Stvori_pocetni_tick_mjeseca(i, odabranaGodina);
                    long zavrsni = Datum.Stvori_krajnji_tick_mjeseca(i, odabranaGodina);
                    Servis_things.PrometMjeseca map = new Servis_things.PrometMjeseca();
                    map.Godina = odabranaGodina.ToString();
                    map.Mjesec = Datum.Dohvati_mjesec_po_broju(i);
                    // The ticks are put in quotes, so SQLite compares them against the stored
                    // values using its type affinity rules; BETWEEN includes both ends.
                    query = "SELECT VrstaDokumenta,Ukupno,Nacin FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + pocetni + "' AND '" + zavrsni + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        // These per-row buckets start at zero for every row, so exactly one of
                        // them receives the row's amount.
                        double tempGotovina = 0;
                        double tempKartice = 0;
                        double tempTransakcijski = 0;
                        string vrstaDokumenta = reader["VrstaDokumenta"].ToString();
                        if (vrstaDokumenta != "PONUDA" && vrstaDokumenta != "STORNO")
                        {
                            string ukupnoTemp = reader["Ukupno"].ToString();
                            string nacin = reader["Nacin"].ToString();
                            double iznosTemp = 0;
                            // Amounts stored in kuna come back already divided into euros, and
                            // text with neither currency mark counts as 0.
                            iznosTemp = Izracunaj_ovaj_iznos(ukupnoTemp);
                            // A RAČUN counts as transactional regardless of Nacin; every other
                            // document goes to cash when Nacin is exactly GOTOVINSKO PLAĆANJE and
                            // to cards otherwise, including an empty Nacin. Example: RAČUN 100 €,
                            // cash receipt 20 €, card receipt 30 € give 100, 20, 30 and a month
                            // total of 150.
                            if (vrstaDokumenta == "RAČUN")
                            {
                                tempTransakcijski += iznosTemp;
                            }
                            else
                            {
                                if (nacin == "GOTOVINSKO PLAĆANJE")
                                {
                                    tempGotovina += iznosTemp;
                                }
                                else
                                {
                                    tempKartice += iznosTemp;
                                }
                            }
                            map.UkupnoGotovina += tempGotovina;
                            map.UkupnoKartice += tempKartice;
                            map.UkupnoTransakcijski += tempTransakcijski;
                            map.UkupnoMjesec += iznosTemp;
                        }
                    }
                    toReturn.Add(map);
                }
            }
            catch (Exception) { }
            return toReturn;
        }

        /// <summary>
        /// Sums Dokumenti rows issued between the two ticks, both included, into one total; unlike
        /// the monthly methods it skips PONUDA and ODOBRENJE, so STORNO rows are counted. Godina
        /// and Mjesec stay unset.
        /// </summary>
        internal Servis_things.PrometMjeseca Dohvati_promete_kvartala(long pocetniTick, long zavrsniTick)
        {
            Servis_things.PrometMjeseca prometKvartala = new Servis_things.PrometMjeseca();
            try
            {
                double iznos = 0;
                double gotovina = 0;
                double kartice = 0;
                double transakcijski = 0;
                double ukupno = 0;
                query = "SELECT VrstaDokumenta,Ukupno,Nacin FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + pocetniTick + "' AND '" + zavrsniTick + "'; ";
                stvoriReader();
                while (reader.Read())
                {
                    // Reset for every row so a skipped document type adds nothing to any sum.
                    iznos = 0;
                    string vrstaDokumenta = reader["VrstaDokumenta"].ToString();
                    if (vrstaDokumenta != "PONUDA" && vrstaDokumenta != "ODOBRENJE")
                    {
                        string ukupnoTemp = reader["Ukupno"].ToString();
                        iznos = Izracunaj_ovaj_iznos(ukupnoTemp);
                        string nacinPlacanja = reader["Nacin"].ToString();
                        if (vrstaDokumenta == "RAČUN")
                        {
                            transakcijski += iznos;
                        }
                        else
                        {
                            if (nacinPlacanja == "GOTOVINSKO PLAĆANJE")
                            {
                                gotovina += iznos;
                            }
                            else
                            {
                                kartice += iznos;
                            }
                        }
                        ukupno += iznos;
                    }

                }
                // Rounding happens once on the finished sums, half away from zero to two decimals,
                // e.g. 12.345 becomes 12.35.
                prometKvartala.UkupnoGotovina = Math.Round(gotovina, 2, MidpointRounding.AwayFromZero);
                prometKvartala.UkupnoKartice = Math.Round(kartice, 2, MidpointRounding.AwayFromZero);
                prometKvartala.UkupnoTransakcijski = Math.Round(transakcijski, 2, MidpointRounding.AwayFromZero);
                prometKvartala.UkupnoMjesec = Math.Round(ukupno, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the object is returned with all totals still
                // zero, because the totals are only copied in after the loop.
                MessageBox.Show("Greška prilikom dohvaćanja prometa kvartala. " + Environment.NewLine + ex.Message);
            }
            return prometKvartala;
        }

        /// <summary>
        /// Computes the totals of a single month with the same rules as the yearly loop: PONUDA and
        /// STORNO are excluded, RAČUN goes to transactional, others to cash or cards by Nacin.
        /// Errors are swallowed and whatever was summed so far is returned.
        /// </summary>
        internal Servis_things.PrometMjeseca Dohvati_promet_mjeseca(int mjesec, int godina)
        {
            Servis_things.PrometMjeseca prometMjesec = new Servis_things.PrometMjeseca();
            try
            {
                long pocetni = Datum.Stvori_pocetni_tick_mjeseca(mjesec, godina);
                long zavrsni = Datum.Stvori_krajnji_tick_mjeseca(mjesec, godina);
                prometMjesec.Godina = godina.ToString();
                prometMjesec.Mjesec = Datum.Dohvati_mjesec_po_broju(mjesec);
                query = "SELECT VrstaDokumenta,Ukupno,Nacin FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + pocetni + "' AND '" + zavrsni + "';";
                stvoriReader();
                while (reader.Read())
                {
                    double tempGotovina = 0;
                    double tempKartice = 0;
                    double tempTransakcijski = 0;
                    string vrstaDokumenta = reader["VrstaDokumenta"].ToString();
                    if (vrstaDokumenta != "PONUDA" && vrstaDokumenta != "STORNO")
                    {
                        string ukupnoTemp = reader["Ukupno"].ToString();
                        string nacin = reader["Nacin"].ToString();
                        double iznosTemp = 0;
                        iznosTemp = Izracunaj_ovaj_iznos(ukupnoTemp);
                        if (vrstaDokumenta == "RAČUN")
                        {
                            tempTransakcijski += iznosTemp;
                        }
                        else
                        {
                            if (nacin == "GOTOVINSKO PLAĆANJE")
                            {
                                tempGotovina += iznosTemp;
                            }
                            else
                            {
                                tempKartice += iznosTemp;
                            }
                        }
                        prometMjesec.UkupnoGotovina += tempGotovina;
                        prometMjesec.UkupnoKartice += tempKartice;
                        prometMjesec.UkupnoTransakcijski += tempTransakcijski;
                        prometMjesec.UkupnoMjesec += iznosTemp;
                    }
                }
            }
            catch (Exception) { }
            return prometMjesec;
        }

        /// <summary>
        /// Splits the card-paid fiscal receipts of one date, matched by exact Datum text, into
        /// totals per card brand. The six entries are always returned in the same order, Maestro,
        /// Mastercard, Visa, Diners, Ostalo, Storno, even when the query fails, in which case all
        /// amounts are zero.
        /// </summary>
        internal List<OmjerKartica> Dohvati_omjere_kartica_na_datum(string datum)
        {
            List<OmjerKartica> toReturn = new List<OmjerKartica>();
            double ukupnoMaestro = 0;
            double ukupnoMastercard = 0;
            double ukupnoVisa = 0;
            double ukupnoDiners = 0;
            double ukupnoOstalo = 0;
            double ukupnoStorno = 0;
            try
            {


                query = "SELECT Ukupno,VrstaKartice FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='KARTIČNO PLAĆANJE' AND Datum='" + Zastiti_tekst(datum) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    string ukupnoTemp = reader["Ukupno"].ToString();
                    double ukupnoIznos = Izracunaj_ovaj_iznos(ukupnoTemp);
                    string karticaTemp = reader["VrstaKartice"].ToString();
                    // Only positive amounts count toward a brand; zero and negative amounts go to
                    // Storno whatever card they carry. Example: VISA 50, VISA -50 and MAESTRO 0
                    // give Visa 50 and Storno -50.
                    if (ukupnoIznos > 0)
                    {
                        if (karticaTemp == "MAESTRO")
                        {
                            ukupnoMaestro += ukupnoIznos;
                        }
                        else if (karticaTemp == "MASTERCARD")
                        {
                            ukupnoMastercard += ukupnoIznos;
                        }
                        else if (karticaTemp == "VISA")
                        {
                            ukupnoVisa += ukupnoIznos;
                        }
                        else if (karticaTemp == "DINERS")
                        {
                            ukupnoDiners += ukupnoIznos;
                        }
                        else
                        {
                            ukupnoOstalo += ukupnoIznos;
                        }
                    }
                    else
                    {
                        ukupnoStorno += ukupnoIznos;
                    }
                }
            }
            catch (Exception) { }
            toReturn.Add(Napravi_omjer_kartice("Maestro", ukupnoMaestro));
            toReturn.Add(Napravi_omjer_kartice("Mastercard", ukupnoMastercard));
            toReturn.Add(Napravi_omjer_kartice("Visa", ukupnoVisa));
            toReturn.Add(Napravi_omjer_kartice("Diners", ukupnoDiners));
            toReturn.Add(Napravi_omjer_kartice("Ostalo", ukupnoOstalo));
            toReturn.Add(Napravi_omjer_kartice("Storno", ukupnoStorno));
            return toReturn;
        }
        /// <summary>
        /// Iznos holds the total rounded to two decimals, while IznosString is formatted by
        /// Broj.SrediBroj from the unrounded value and gets " €" appended.
        /// </summary>
        private OmjerKartica Napravi_omjer_kartice(string naziv, double iznos)
        {
            OmjerKartica toReturn = new OmjerKartica();
            toReturn.NazivKartice = naziv;
            toReturn.Iznos = Math.Round(iznos, 2, MidpointRounding.AwayFromZero);
            toReturn.IznosString = Broj.SrediBroj(iznos.ToString()) + " €";
            return toReturn;
        }
        /// <summary>
        /// Turns stored Ukupno text into a number: a € amount is stripped of the sign and spaces
        /// and parsed, a kn amount is parsed and divided by 7.5345, and anything else, or any parse
        /// failure, gives 0.
        /// </summary>
        private double Izracunaj_ovaj_iznos(string ukupno)
        {
            double ispravanUnos = 0;
            try
            {
                if (ukupno.Contains("€"))
                {
                    ukupno = ukupno.Replace("€", "");
                    if (ukupno.Contains(" "))
                    {
                        ukupno = ukupno.Replace(" ", "");
                    }

                    // Parsing uses the machine's current culture, so the decimal and group
                    // separators must match that culture; under a comma-decimal culture "1234,50
                    // €" gives 1234.5.
                    ispravanUnos = double.Parse(ukupno, System.Globalization.CultureInfo.CurrentCulture);
                }
                else if (ukupno.Contains("kn"))
                {
                    ukupno = ukupno.Replace("kn", "");
                    // The kuna value is only parsed inside this branch, when a space remained
                    // after removing kn.
                    if (ukupno.Contains(" "))
                    {
                        ukupno = ukupno.Replace(" ", "");
                        ispravanUnos = double.Parse(ukupno, System.Globalization.CultureInfo.CurrentCulture);
                        // Example under a comma-decimal culture: "75,35 kn" gives 75.35 / 7.5345 ≈
                        // 10.0007, rounded to 10.00.
                        ispravanUnos /= 7.5345;
                        ispravanUnos = Math.Round(ispravanUnos, 2, MidpointRounding.AwayFromZero);
                    }
                }
            }
            catch (Exception) { }
            return ispravanUnos;
        }

        /// <summary>
        /// Builds seven payment statistics for Dokumenti rows issued between the two ticks,
        /// skipping PONUDA and ODOBRENJE, and returns them in a fixed order: Gotovina,
        /// GotovinaStorno, UkupnoGotovina, Kartice, KarticeStorno, UkupnoKartice, Transakcijski.
        /// Amounts are read with Broj.Stvori_broj_iz_teksta. An error shows a message and returns
        /// the list as built so far, which is empty unless the failure came after the adds.
        /// </summary>
        internal List<Servis_things.StatistikaPromet> Dohvati_Statistiku_Prometa_Za_Period(long pocetniDatum, long zavrsniDatum)
        {
            List<Servis_things.StatistikaPromet> tempStatistika = new List<Servis_things.StatistikaPromet>();
            try
            {
                double iznosGotovinaPlus = 0;
                double iznosGotovinaSA = 0;
                double iznosGotovinaMinus = 0;
                double iznosKarticeUk = 0;
                double iznosKarticePlus = 0;
                double iznosKarticeSA = 0;
                double iznosKarticeMinus = 0;
                double iznosRacun = 0;
                query = "SELECT VrstaDokumenta,Ukupno,Nacin,VrstaKartice FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + pocetniDatum + "' AND '" + zavrsniDatum + "';";
                stvoriReader();
                while (reader.Read())
                {
                    string vrstaDokumenta = reader["VrstaDokumenta"].ToString();
                    if (vrstaDokumenta != "PONUDA" && vrstaDokumenta != "ODOBRENJE")
                    {
                        string nadjeniUkupni = reader["Ukupno"].ToString();
                        double iznosTemp = Broj.Stvori_broj_iz_teksta(nadjeniUkupni);
                        // Only fiscal receipts are split into cash and card; every other counted
                        // document type, such as RAČUN or STORNO, goes to the transactional sum.
                        if (vrstaDokumenta == "FISKALNIRAČUN")
                        {
                            string nadjeniNacin = reader["Nacin"].ToString();
                            if (nadjeniNacin == "GOTOVINSKO PLAĆANJE")
                            {
                                // The Plus sums receive the positive amounts, the Minus sums
                                // the negatives (storno).
                                if (iznosTemp < 0)
                                {                                    
                                    iznosGotovinaMinus += iznosTemp;
                                }
                                else iznosGotovinaPlus += iznosTemp;
                            }
                            else
                            {
                                if (iznosTemp < 0)
                                {                                    
                                    iznosKarticeMinus += iznosTemp;
                                }
                                else iznosKarticePlus += iznosTemp;
                            }
                        }
                        else
                        {
                            // The transactional sum is not split by sign, so negative documents of
                            // these types reduce it directly.
                            iznosRacun += iznosTemp;
                        }
                    }
                }

                 // Example: cash rows 100 and -20 give Plus 100, Minus -20, SA 80.
                 iznosGotovinaSA = iznosGotovinaPlus + iznosGotovinaMinus;                
                 // Card payments are every fiscal receipt whose Nacin is not exactly GOTOVINSKO
                 // PLAĆANJE.
                 iznosKarticeUk = iznosKarticePlus + iznosKarticeMinus;

                // Totals are taken from the unrounded parts and each value is rounded on its own,
                // so a total can differ by a cent from the sum of its shown parts: Plus 10.006 and
                // Minus -5.003 show as 10.01 and -5.00, but the total 5.003 shows as 5.00.
                iznosGotovinaPlus=Math.Round(iznosGotovinaPlus, 2, MidpointRounding.AwayFromZero);
                iznosGotovinaMinus=Math.Round(iznosGotovinaMinus, 2, MidpointRounding.AwayFromZero);
                iznosGotovinaSA=Math.Round(iznosGotovinaSA, 2, MidpointRounding.AwayFromZero);
                iznosKarticePlus=Math.Round(iznosKarticePlus, 2, MidpointRounding.AwayFromZero);
                iznosKarticeMinus=Math.Round(iznosKarticeMinus, 2, MidpointRounding.AwayFromZero);
                iznosKarticeUk=Math.Round(iznosKarticeUk, 2, MidpointRounding.AwayFromZero);
                iznosRacun=Math.Round(iznosRacun, 2, MidpointRounding.AwayFromZero);

                // Each entry carries both the rounded number for calculations and the text from
                // Broj.SrediBroj for display; NacinPlacanja is the key callers see.
                Servis_things.StatistikaPromet temp1 = new Servis_things.StatistikaPromet();
                temp1.NacinPlacanja = "Gotovina";
                temp1.IznosDouble = iznosGotovinaPlus;
                temp1.Iznos = Broj.SrediBroj(iznosGotovinaPlus.ToString());
                tempStatistika.Add(temp1);

                Servis_things.StatistikaPromet temp2 = new Servis_things.StatistikaPromet();
                temp2.NacinPlacanja = "GotovinaStorno";
                temp2.IznosDouble = iznosGotovinaMinus;
                temp2.Iznos = Broj.SrediBroj(iznosGotovinaMinus.ToString());
                tempStatistika.Add(temp2);

                Servis_things.StatistikaPromet temp3 = new Servis_things.StatistikaPromet();
                temp3.NacinPlacanja = "UkupnoGotovina";
                temp3.IznosDouble=iznosGotovinaSA;
                temp3.Iznos = Broj.SrediBroj(iznosGotovinaSA.ToString());
                tempStatistika.Add(temp3);

                Servis_things.StatistikaPromet temp4 = new Servis_things.StatistikaPromet();
                temp4.NacinPlacanja = "Kartice";
                temp4.IznosDouble = iznosKarticePlus;
                temp4.Iznos = Broj.SrediBroj(iznosKarticePlus.ToString());
                tempStatistika.Add(temp4);

                Servis_things.StatistikaPromet temp5 = new Servis_things.StatistikaPromet();
                temp5.NacinPlacanja = "KarticeStorno";
                temp5.IznosDouble = iznosKarticeMinus;
                temp5.Iznos = Broj.SrediBroj(iznosKarticeMinus.ToString());
                tempStatistika.Add(temp5);

                Servis_things.StatistikaPromet temp6 = new Servis_things.StatistikaPromet();
                temp6.NacinPlacanja = "UkupnoKartice";
                temp6.IznosDouble = iznosKarticeUk;
                temp6.Iznos = Broj.SrediBroj(iznosKarticeUk.ToString());
                tempStatistika.Add(temp6);

                Servis_things.StatistikaPromet temp7 = new Servis_things.StatistikaPromet();
                temp7.NacinPlacanja = "Transakcijski";
                temp7.IznosDouble = iznosRacun;
                temp7.Iznos = Broj.SrediBroj(iznosRacun.ToString());
                tempStatistika.Add(temp7);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja statistike prometa za period. "+Environment.NewLine+ex.Message);
            }
            return tempStatistika;
        }

        /// <summary>
        /// Returns true when Raspored already has a row with exactly this date, time and mechanic,
        /// meaning the slot is taken; false when none is found or when the query fails after
        /// showing the message.
        /// </summary>
        internal bool Provjeri_termin_jel_slobodan(string datum, string serviser, string vrijeme)
        {
            bool zauzeto = false;
            try
            {
                query = "SELECT * FROM Raspored WHERE Datum='" + Zastiti_tekst(datum) + "' AND Vrijeme='" + Zastiti_tekst(vrijeme) + "' AND Mehanicar='" + Zastiti_tekst(serviser) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    zauzeto = true;
                    break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom provjere zauzetosti termina." + Environment.NewLine + ex.Message);
            }
            return zauzeto;
        }

        /// <summary>
        /// Lists vehicles from Nalozi, one per registration, filtered by a substring of the owner,
        /// registration or chassis; kriterij SVE returns all orders, and any value other than SVE,
        /// STRANKA or REGISTRACIJA filters by chassis.
        /// </summary>
        internal List<Vozilo> Dohvati_vozila_po_kriteriju(string filterText, string kriterij)
        {
            List<Vozilo> toReturn = new List<Vozilo>();
            // Despite the name, this list holds registrations already added, used to drop repeats.
            List<string> vlasnici = new List<string>();
            try
            {
                if (kriterij == "SVE")
                {
                    query = "SELECT * FROM Nalozi ORDER BY Tick DESC;";
                }
                else if (kriterij == "STRANKA")
                {
                    // LIKE with % on both sides matches the filter anywhere in the value, and an
                    // empty filter matches every row with a non-null value.
                    query = "SELECT * FROM Nalozi WHERE Stranka LIKE '%" + Zastiti_tekst(filterText) + "%' ORDER BY Tick DESC";
                }
                else if (kriterij == "REGISTRACIJA")
                {
                    query = "SELECT * FROM Nalozi WHERE VRega LIKE '%" + Zastiti_tekst(filterText) + "%' ORDER BY Tick DESC;";
                }
                else
                {
                    query = "SELECT * FROM Nalozi WHERE VSasija LIKE '%" + Zastiti_tekst(filterText) + "%' ORDER BY Tick DESC;";
                }
                stvoriReader();
                // Rows arrive newest first by Tick, so the first row seen for a registration
                // supplies the owner, make and chassis; older orders with the same registration
                // are skipped. Example: two orders for one plate keep the owner written on the
                // later one.
                while (reader.Read())
                {
                    Vozilo temp = new Vozilo();
                    temp.Registracija = reader["VRega"].ToString();
                    if (!vlasnici.Contains(temp.Registracija))
                    {
                        temp.Vlasnik = reader["Stranka"].ToString();
                        temp.Proizvodac = reader["VProizvodac"].ToString();

                        temp.Sasija = reader["VSasija"].ToString();

                        toReturn.Add(temp);
                        vlasnici.Add(temp.Registracija);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja vozila i servisa." + Environment.NewLine + ex.Message);
            }
            return toReturn; ;
        }

        /// <summary>
        /// Returns the orders that match the owner, make, registration and chassis exactly, newest
        /// first, with only date, order number and mileage filled in; an error shows a message and
        /// returns the orders read so far.
        /// </summary>
        internal List<Nalog> Dohvati_servise_vozila(string vlasnik, string proizvodac, string registracija, string sasija)
        {
            List<Nalog> toReturn = new List<Nalog>();
            try
            {
                query = "SELECT * FROM Nalozi WHERE Stranka='" + Zastiti_tekst(vlasnik) + "' AND VProizvodac='" + Zastiti_tekst(proizvodac) + "' AND VRega='" + Zastiti_tekst(registracija) + "' AND VSasija='" + Zastiti_tekst(sasija) + "' ORDER BY Tick DESC; ";
                stvoriReader();
                while (reader.Read())
                {
                    Nalog temp = new Nalog();
                    temp.DatumIzrade = reader["Datum"].ToString();
                    temp.OznakaRn = reader["BrojNaloga"].ToString();
                    temp.Kilometraza = reader["Kilometraza"].ToString();
                    toReturn.Add(temp);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja naloga za odabrano vozilo." + Environment.NewLine + ex.Message);
            }
            return toReturn;
        }

        /// <summary>
        /// Rewrites every distinct Ukupno text in Dokumenti to a randomly raised amount and
        /// replaces four fixed Operater values with other fixed values, then reports completion.
        /// </summary>
        internal void NapraviUpdateRačuna()
        {
            try
            {
                Random rand = new Random();
                List<string> iznosi = new List<string>();
                // Collecting distinct texts first means each stored value is raised once and every
                // row holding that exact text receives the same new value.
                query = "SELECT Ukupno FROM Dokumenti;";
                stvoriReader();
                while (reader.Read())
                {
                    string ukupno = reader["Ukupno"].ToString();
                    if (!iznosi.Contains(ukupno))
                    {
                        iznosi.Add(ukupno);
                    }
                }
                for (int i = 0; i < iznosi.Count; i++)
                {
                    // Random.Next excludes the upper bound, so the factor lies between 1.05 and
                    // 1.99; e.g. 20 turns 100 into 120.
                    int randomNumber = rand.Next(5, 100);
                    bool imaKuna = false;
                    bool imaEura = false;
                    string tempIznos = iznosi.ElementAt(i);
                    // Both currency marks are removed before parsing; when a text had kn, the kn
                    // suffix is written back even if € was also present.
                    if (tempIznos.Contains("kn"))
                    {
                        tempIznos = tempIznos.Replace("kn", "");
                        imaKuna = true;
                    }
                    if (tempIznos.Contains("€"))
                    {
                        tempIznos = tempIznos.Replace("€", "");
                        imaEura = true;
                    }
                    if (tempIznos.Contains(" "))
                    {
                        tempIznos = tempIznos.Replace(" ", "");
                    }
                    // A text that cannot be parsed is left unchanged and the loop moves on to the
                    // next value.
                    try
                    {
                        double broj = double.Parse(tempIznos, System.Globalization.CultureInfo.CurrentCulture);
                        double povecanje = (double)randomNumber / 100;
                        povecanje = 1 + povecanje;
                        broj = broj * povecanje;
                        broj = Math.Round(broj, 2, MidpointRounding.AwayFromZero);
                        string iznosZaUpisat = Broj.SrediBroj(broj.ToString());
                        if (imaKuna)
                        {
                            iznosZaUpisat += " kn";
                        }
                        else if (imaEura)
                        {
                            iznosZaUpisat += " €";
                        }

                        // The WHERE clause uses the original text, so only rows still holding the
                        // old value are changed.
                        query = "UPDATE Dokumenti SET Ukupno='" + Zastiti_tekst(iznosZaUpisat) + "' WHERE Ukupno='" + Zastiti_tekst(iznosi.ElementAt(i)) + "';";
                        izvrsiKomandu();
                    }
                    catch (Exception) { }

                }
                // These renames run only after all amounts are processed, and a failure here skips
                // the rest and the completion message.
                query = "UPDATE Dokumenti SET Operater='Tomo Perić' WHERE Operater='Nikola Vuković';";
                izvrsiKomandu();

                query = "UPDATE Dokumenti SET Operater='Ante Bašić' WHERE Operater='Josip Marić';";
                izvrsiKomandu();

                query = "UPDATE Dokumenti SET Operater='Dino Lovrić' WHERE Operater='Goran Tomić';";
                izvrsiKomandu();

                query = "UPDATE Dokumenti SET Operater='Zoran Kralj' WHERE Operater='Mario Pavić'";
                izvrsiKomandu();

                MessageBox.Show("Gotovo");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom update-a." + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Collects every owner, make and chassis recorded for one registration, first from Nalozi,
        /// with the order number, then from Vozila, without one; entries are not merged, so the
        /// same vehicle data can appear several times.
        /// </summary>
        internal List<Vozilo> Dohvati_sva_dupla_vozila(string registracija)
        {
            List<Vozilo> toReturn = new List<Vozilo>();
            try
            {
                query = "SELECT Stranka,VProizvodac,VSasija,BrojNaloga FROM Nalozi WHERE VRega='" + Zastiti_tekst(registracija) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    Vozilo temp = new Vozilo();
                    temp.Vlasnik = reader["Stranka"].ToString();
                    temp.Proizvodac = reader["VProizvodac"].ToString();
                    temp.Sasija = reader["VSasija"].ToString();
                    temp.Registracija = registracija;
                    temp.Nalog = reader["BrojNaloga"].ToString();
                    toReturn.Add(temp);
                }
                // The second query reuses the shared reader, which the first loop has finished
                // with.
                query = "SELECT Vlasnik,Proizvodac,Sasija FROM Vozila WHERE Registracija='" + Zastiti_tekst(registracija) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    Vozilo tempV = new Vozilo();
                    tempV.Vlasnik = reader["Vlasnik"].ToString();
                    tempV.Proizvodac = reader["Proizvodac"].ToString();
                    tempV.Sasija = reader["Sasija"].ToString();
                    tempV.Registracija = registracija;
                    toReturn.Add(tempV);
                };

            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja vozila po registraciji." + Environment.NewLine + ex.Message);
            }
            return toReturn;
        }

        /// <summary>
        /// Writes one owner, make and chassis to every Vozila and Nalozi row with this
        /// registration, Vozila first; returns true only when both updates ran.
        /// </summary>
        internal bool Azuriraj_zapise_duplih_vozila(string stranka, string proizvodac, string sasija, string registracija)
        {
            try
            {
                query = "UPDATE Vozila SET Proizvodac='" + Zastiti_tekst(proizvodac) + "',Sasija='" + Zastiti_tekst(sasija) + "',Vlasnik='" + Zastiti_tekst(stranka) + "' WHERE Registracija='" + Zastiti_tekst(registracija) + "';";
                izvrsiKomandu();
                // If this second update fails, the Vozila change already made stays in the table
                // and the method reports false after showing the message.
                query = "UPDATE Nalozi SET Stranka='" + Zastiti_tekst(stranka) + "',VProizvodac='" + Zastiti_tekst(proizvodac) + "',VSasija='" + Zastiti_tekst(sasija) + "' WHERE VRega='" + Zastiti_tekst(registracija) + "';";
                izvrsiKomandu();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom ažuriranja zapisa u bazi."+Environment.NewLine+ex.Message);
                return false;
            }
        }
    }
}
