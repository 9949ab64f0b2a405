/*
 * Reads and writes documents with their line items, schedule entries, vehicles, operators and work
 * orders in a SQLite database, and adjusts warehouse quantities when documents are saved. Every
 * query goes through the shared query field. A method first assigns the SQL text, then
 * StvoriReaderSParametrima or IzvrsiKomanduSParametrima binds its arguments by position as @p0,
 * @p1 and so on through PripremiKomandu. Because query, reader and command are shared, calls must
 * run one after another, and a reader stays usable only until the next command is prepared. Saving
 * a document upserts its header, replaces its items, then takes stock out or puts it back
 * depending on the document type. Most methods catch their own exceptions, show a MessageBox and
 * return null, a default or a partial result.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    public partial class DatabaseOperations
    {
        ////
        // DOHVAT PODATAKA IZ BAZE
        ////

        #region READ_FROM_DB

        internal Vozilo DohvatiVoziloPoParametrima(string proizvodac, string sasijaIliModel, string rega, string vlasnik, string pozivatelj) //Dohvatimo vozilo po zadanim parametrima - pozivatelj bira hoce li koristiti sasiju ili model
        {
            // Stays null when no row matches. When several rows match, the loop overwrites it each
            // time, so the last row read is the one returned.
            Vozilo vozilo = null;
            try
            {
                // The caller's tag picks the column that sasijaIliModel is compared against.
                // "PRVI" matches on Sasija and "DRUGI" matches on Model.
                if (pozivatelj == "PRVI")
                {
                    query = "SELECT * FROM Vozila WHERE Proizvodac=@p0 AND Vlasnik=@p1 AND Sasija=@p2 AND Registracija=@p3 ORDER BY Proizvodac ASC;"; //AKO JE PRVI POZIVATELJ PRETRAŽUJE PO SAŠIJI
                }
                else if (pozivatelj == "DRUGI")
                {
                    query = "SELECT * FROM Vozila WHERE Proizvodac=@p0 AND Vlasnik=@p1 AND Model=@p2 AND Registracija=@p3 ORDER BY Proizvodac ASC;"; //AKO JE DRUGI POZIVATELJ PRETRAŽUJE PO MODELU
                }

                // The parameters bind in this order: @p0 is the make, @p1 is the owner passed
                // through IspraviTekst, @p2 is the chassis or model value, and @p3 is the
                // registration.
                StvoriReaderSParametrima(proizvodac, IspraviTekst(vlasnik), sasijaIliModel, rega); //stvaramo reader
                while (reader.Read())
                {
                    vozilo = new Vozilo();
                    vozilo.Proizvodac = reader["Proizvodac"].ToString();
                    vozilo.Model = reader["Model"].ToString();
                    vozilo.Tip = reader["Tip"].ToString();
                    vozilo.Snaga = reader["Snaga"].ToString();
                    vozilo.Registracija = reader["Registracija"].ToString();
                    vozilo.Sasija = reader["Sasija"].ToString();
                    vozilo.Godiste = reader["Godiste"].ToString();

                    // The registration expiry columns are read in a separate try so that a failure
                    // here still leaves the basic vehicle fields filled in.
                    try
                    {
                        vozilo.IstjekRegistracije = reader["IstjekRegistracije"].ToString();
                        vozilo.PodsjetnikNaRegistraciju = reader["PodsjetnikNaRegistraciju"].ToString() == "DA" ? true : false;
                    }
                    catch(Exception e)
                    {
                        // If reading these columns fails with this message, the table is migrated
                        // by PopraviTablicuVozila and the whole lookup runs again from the start.
                        // If the migration returns false, the exception is swallowed and the
                        // vehicle is returned without the expiry fields.
                        if (e.Message.Contains("Index was outside the bounds of the array."))
                        {
                            if (PopraviTablicuVozila())
                            {
                                return DohvatiVoziloPoParametrima(proizvodac, sasijaIliModel, rega, vlasnik, pozivatelj);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja vozila." + Environment.NewLine + e.Message);
            }
            // Errors from the query itself are shown to the user, and whatever vehicle was built
            // so far (possibly null) is returned.
            return vozilo;
        }

        internal bool SpremiDokument(Dokument d)
        {
            try
            {
                // The save works as an upsert keyed on Oznaka, VrstaDokumenta and Godina: an
                // UPDATE runs first, then a SELECT checks whether a row exists, and only if none
                // does is a row inserted.
                bool postoji = false;
                query = "UPDATE Dokumenti SET Rbr=@p0, Godina=@p1,Datum=@p2, VrstaDokumenta=@p3,DatumIzdavanja=@p4,DatumIsporuke=@p5,DatumValute=@p6,VrijemeIzdavanja=@p7,Operater=@p8,Stranka=@p9,UkBezRabata=@p10,IznosRabata=@p11,Ukrabat=@p12,PDV=@p13,Ukupno=@p14,Napomena=@p15,ZKI=@p16,JIR=@p17,Nacin=@p18,VrstaKartice=@p19,RacunZaIzvoz=@p20,NapomenaOslobodenja=@p21 WHERE Oznaka=@p22 AND VrstaDokumenta=@p23 AND Godina=@p24;"; //UPDATEAMO DOKUMENT AKO POSTOJI U BAZI
                // VrstaDokumenta appears twice in the argument list because the UPDATE both sets
                // it (@p3) and filters on it (@p23). Godina is likewise bound as @p1 and @p24.
                IzvrsiKomanduSParametrima(d.Rbr, d.Godina, d.Datum, d.VrstaDokumenta, d.DatumIzdavanja, d.DatumIsporuke, d.DatumValute, d.VrijemeIzdavanja, d.Operater, IspraviTekst(d.Stranka.Naziv), d.UkBezRabata, d.IznosRabata, d.Ukrabat, d.PDV, d.Ukupno, d.Napomena, d.ZKI, d.JIR, d.Nacin, d.VrstaKartice, d.RacunZaIzvoz.ToString(), d.NapomenaOslobodenja, d.Oznaka, d.VrstaDokumenta, d.Godina);

                //provjeravamo je li update izvršen, tj. postoji li dokument u bazi
                query = "SELECT * FROM Dokumenti WHERE Oznaka=@p0 AND VrstaDokumenta=@p1 AND Godina=@p2;"; //PROVJERA POSTOJI LI DOKUMENT U BAZI
                StvoriReaderSParametrima(d.Oznaka, d.VrstaDokumenta, d.Godina);
                while (reader.Read())
                {
                    // One row is enough to prove the document exists, so the loop stops at the
                    // first row.
                    postoji = true;
                    break;
                }

                //ako ne postoji dokument u bazi - pokreni insert
                if (!postoji)
                {
                    // The INSERT adds Oznaka as @p1, which the UPDATE only uses in its WHERE
                    // clause. Every following argument therefore shifts by one position compared
                    // with the UPDATE call.
                    query = "INSERT INTO Dokumenti(Rbr,Oznaka,Godina,Datum,VrstaDokumenta,DatumIzdavanja,DatumIsporuke,DatumValute,VrijemeIzdavanja,Operater,Stranka,UkBezRabata,IznosRabata,Ukrabat,PDV,Ukupno,Napomena,ZKI,JIR,Nacin,VrstaKartice,RacunZaIzvoz,NapomenaOslobodenja) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22);";//INSERTAMO DOKUMENT U BAZU AKO ON NE POSTOJI
                    IzvrsiKomanduSParametrima(d.Rbr, d.Oznaka, d.Godina, d.Datum, d.VrstaDokumenta, d.DatumIzdavanja, d.DatumIsporuke, d.DatumValute, d.VrijemeIzdavanja, d.Operater, IspraviTekst(d.Stranka.Naziv), d.UkBezRabata, d.IznosRabata, d.Ukrabat, d.PDV, d.Ukupno, d.Napomena, d.ZKI, d.JIR, d.Nacin, d.VrstaKartice, d.RacunZaIzvoz.ToString(), d.NapomenaOslobodenja);
                }

                //nakon spremljenog dokumenta prelazimo na njegove stavke kako bi se stvorile u bazi
                //PRVO PREBRIŠEMO SVE STAVKE KOJE SE NALAZE U BAZI A SADRŽE OZNAKUDOK
                //TEK NAKON TOGA STAVLJAMO STAVKE U BAZU

                //izbrisati stavke
                query = "DELETE FROM Stavke WHERE OznakaDok=@p0 AND Godina=@p1 AND VrstaDokumenta=@p2;";
                // All stored items for this document key are deleted first. Re-inserting the
                // current list after that means the saved items always match d.ListaStavki, with
                // no leftovers from an earlier save.
                IzvrsiKomanduSParametrima(d.Oznaka, d.Godina, d.VrstaDokumenta);

                for (int i = 0; i < d.ListaStavki.Count; i++)
                {
                    // Each item is inserted with the document's VrstaDokumenta and with
                    // DatumIzdavanja as DatumTick, but with its own OznakaDok, Datum and Godina.
                    Stavka s = d.ListaStavki.ElementAt(i);
                    query = "INSERT INTO Stavke(OznakaDok,Datum,VrstaDokumenta,Godina,Rbr,Usluga,Jmj,Kol,Cijena,Rabat,Ukupno,DatumTick,Kataloski) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12);";
                    IzvrsiKomanduSParametrima(s.OznakaDok, s.Datum, d.VrstaDokumenta, s.Godina, s.Kataloski, IspraviTekst(s.NazivStavke), s.Jmj, s.Kol, s.Cijena, s.Rabat, s.Ukupno, d.DatumIzdavanja, s.Kataloski);
                }

                // Every type except PONUDA and ODOBRENJE takes its items out of stock, ODOBRENJE
                // puts them back, and PONUDA leaves stock unchanged. Both stock helpers catch
                // their own errors, so a stock failure does not turn the result into false.
                if (d.VrstaDokumenta != "PONUDA" && d.VrstaDokumenta != "ODOBRENJE")
                {
                    SkiniSaSkladista(d.ListaStavki);
                }
                else if (d.VrstaDokumenta == "ODOBRENJE")
                {
                    VratiNaSkladiste(d.ListaStavki);
                }
                return true;
            }
            catch (Exception e)
            {
                // Any failure in the header or item statements is reported and returns false.
                // Statements that already ran before the failure are not undone here.
                MessageBox.Show("Greška prilikom spremanja dokumenta." + Environment.NewLine + e.Message);
                return false;
            }
        }

        internal List<StavkaRasporeda> DohvatiCesteUslugeRasporeda()
        {
            // Builds a list of schedule services ordered by how often each appears in
            // RasporedStavke, each with a duration.
            List<StavkaRasporeda> listaCestihStavki = new List<StavkaRasporeda>();
            try
            {
                List<string> listaNazivaStavki = new List<string>();

                //dohvat svih uslugi koje su postojale u rasporedu
                query = "SELECT DISTINCT(Usluga) FROM RasporedStavke;";
                stvoriReader(); //stvaramo reader
                while (reader.Read())
                {
                    string usluga = reader["Usluga"].ToString();
                    // DISTINCT already removes duplicates, and this check skips any name already
                    // collected.
                    if (!listaNazivaStavki.Contains(usluga))
                    {
                        listaNazivaStavki.Add(usluga);
                    }
                }

                //brojanje svakog pojavljivanja usluge 
                for (int i = 0; i < listaNazivaStavki.Count; i++)
                {
                    //u prethodnoj petlji uslugu stavljamo u listu, a ovdje samo za svaku uslugu trazimo broj pojavljivanja
                    query = "SELECT COUNT(*),Trajanje FROM RasporedStavke WHERE Usluga=@p0;";
                    // This is one COUNT query per distinct service name, so N names cost N+1
                    // queries in total.
                    StvoriReaderSParametrima(listaNazivaStavki.ElementAt(i)); //stvaramo reader
                    // COUNT(*) without GROUP BY returns a single row, so each name adds exactly
                    // one entry. In SQLite, the bare Trajanje column in that row comes from one of
                    // the matching rows.
                    while (reader.Read())
                    {
                        StavkaRasporeda sr = new StavkaRasporeda();
                        sr.Naziv = listaNazivaStavki.ElementAt(i);
                        sr.BrojPojavljivanja = reader.GetInt32(0);
                        sr.Trajanje = reader["Trajanje"].ToString();
                        listaCestihStavki.Add(sr);
                    }
                }
            }
            catch (Exception) { }

            //prvi pohranjujemo stavke u zasebnu listu, a potom sortiramo
            listaCestihStavki.Sort(new Comparison<StavkaRasporeda>((x, y) => y.BrojPojavljivanja.CompareTo(x.BrojPojavljivanja)));
            return listaCestihStavki;
        }

        internal Raspored DohvatiRasporedPoParametrima(string nazivStranke, string datum, string vozilo, string trajanje)
        {
            // Stays null when no appointment matches. The last matching row wins if there are
            // several.
            Raspored rr = null;
            try
            {
                //provjera speca datuma
                if (datum.Contains(" "))
                {
                    // All spaces are removed from the date before it is compared with the stored
                    // Datum, so a date typed with spaces still matches a stored date without them.
                    datum = datum.Replace(" ", "");
                }

                query = "SELECT * FROM Raspored WHERE Datum=@p0 AND Narucitelj=@p1 AND Vozilo=@p2 AND Trajanje=@p3;";
                StvoriReaderSParametrima(datum, nazivStranke, vozilo, trajanje); //stvaramo reader

                while (reader.Read())
                {
                    rr = new Raspored();
                    rr.Datum = reader["Datum"].ToString();
                    rr.Sat = reader["Sat"].ToString();
                    rr.PravoVrijeme = reader["Vrijeme"].ToString();
                    rr.Narucitelj = reader["Narucitelj"].ToString();
                    rr.Vozilo = reader["Vozilo"].ToString();
                    rr.Model = reader["Model"].ToString();
                    rr.Registracija = reader["Registracija"].ToString();
                    rr.Kontakt = reader["Kontakt"].ToString();
                    rr.Mehanicar = reader["Mehanicar"].ToString();
                    rr.Oznaka = reader["ID"].ToString();
                    rr.Boja = reader["Boja"].ToString();
                    rr.Trajanje = reader["Trajanje"].ToString();
                    rr.DijeloviNaruceni = reader["DijeloviNaruceni"].ToString();
                }
                // Items are loaded only when an appointment was found. They are matched by the
                // cleaned date, the appointment's Vrijeme value (held in PravoVrijeme) and the
                // caller's customer name.
                if (rr != null)
                {
                    rr.listaStavki = new List<StavkaRasporeda>();
                    query = "SELECT * FROM RasporedStavke WHERE Datum=@p0 AND Vrijeme=@p1 AND Narucitelj=@p2;";
                    StvoriReaderSParametrima(datum, rr.PravoVrijeme, nazivStranke); //stvaramo reader

                    while (reader.Read())
                    {
                        StavkaRasporeda sr = new StavkaRasporeda();
                        sr.Datum = rr.Datum;
                        sr.Narucitelj = rr.Narucitelj;
                        sr.Naziv = reader["Usluga"].ToString();
                        sr.Trajanje = reader["Trajanje"].ToString();
                        rr.listaStavki.Add(sr);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja termina po zadanim parametrima." + Environment.NewLine + e.Message);
                // On any error the caller gets null, even if the header was already read.
                rr = null;
            }
            return rr;
        }

        internal Dokument DohvatiDokumentPoKriteriju(Dokument d)
        {
            // ProcitajDokument reads the shared query field, so the SQL must be set before it is
            // called.
            query = "SELECT * FROM Dokumenti WHERE Oznaka=@p0 AND Godina=@p1 AND VrstaDokumenta=@p2;";
            d = ProcitajDokument(new object[] { d.Oznaka, d.Godina, d.VrstaDokumenta });
            // The document returned by ProcitajDokument gets its item list filled in before it
            // goes back to the caller.
            return ProcitajStavkeDokumenta(d);
        }

        private Dokument ProcitajStavkeDokumenta(Dokument d)
        {
            try
            {
                query = "SELECT * FROM Stavke WHERE OznakaDok=@p0 AND VrstaDokumenta=@p1 AND Godina=@p2;";
                // Items are looked up by the same three-part key used when SpremiDokument deleted
                // and re-inserted them.
                StvoriReaderSParametrima(d.Oznaka, d.VrstaDokumenta, d.Godina);
                // The item list is replaced with a new list even when the query fails, so any
                // items the caller had on d are dropped.
                d.ListaStavki = new List<Stavka>();
                while (reader.Read())
                {
                    Stavka s = new Stavka();
                    s.OznakaDok = reader["OznakaDok"].ToString();
                    s.Datum = reader["Datum"].ToString();
                    s.VrstaDokumenta = reader["VrstaDokumenta"].ToString();
                    s.Godina = reader["Godina"].ToString();
                    s.Kataloski = reader["Rbr"].ToString();
                    // The name was passed through IspraviTekst when it was saved, and here it is
                    // read back through ProcitajTekst.
                    s.NazivStavke = ProcitajTekst(reader["Usluga"].ToString());
                    s.Jmj = reader["Jmj"].ToString();
                    s.Kol = reader["Kol"].ToString();
                    s.Cijena = reader["Cijena"].ToString();
                    s.Rabat = reader["Rabat"].ToString();
                    s.Ukupno = reader["Ukupno"].ToString();
                    s.Kataloski = reader["Kataloski"].ToString();

                    d.ListaStavki.Add(s);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja stavki dokumenta." + Environment.NewLine + e.Message);
            }
            return d;
        }

        /// <summary>
        /// Runs whatever SQL is currently in query, with no parameters.
        /// </summary>
        private Dokument ProcitajDokument()
        {
            return ProcitajDokument(null);
        }

        /// <summary>
        /// A null parameter array means the query has no parameters, and the plain reader is used.
        /// </summary>
        private Dokument ProcitajDokument(object[] parametri)
        {
            // The document is created before the query runs, so callers get a non-null Dokument
            // even when no row matches or an error occurs.
            Dokument dok = new Dokument(); //stvaramo prazan dokument

            try
            {
                if (parametri == null)
                {
                    stvoriReader();
                }
                else
                {
                    StvoriReaderSParametrima(parametri);
                }
                // Every matching row is written into the same object, so the last row read is the
                // one kept.
                while (reader.Read())
                {
                    // Rbr is first taken from column 0, then overwritten by IzdvojiRedniBroj
                    // further down whenever Oznaka can be parsed.
                    dok.Rbr = reader.GetInt32(0);
                    dok.Oznaka = reader["Oznaka"].ToString();
                    dok.Godina = reader["Godina"].ToString();
                    dok.Datum = reader["Datum"].ToString();
                    dok.VrstaDokumenta = reader["VrstaDokumenta"].ToString();

                    string datum = reader["DatumIzdavanja"].ToString();
                    // The three dates are stored as whole numbers. A value that is not a valid
                    // long throws, skips the rest of the row, and falls through to the MessageBox.
                    dok.DatumIzdavanja = long.Parse(datum);

                    datum = reader["DatumIsporuke"].ToString();
                    dok.DatumIsporuke = long.Parse(datum);

                    datum = reader["DatumValute"].ToString();
                    dok.DatumValute = long.Parse(datum);

                    dok.VrijemeIzdavanja = reader["VrijemeIzdavanja"].ToString();
                    dok.Operater = reader["Operater"].ToString();

                    dok.Stranka = new Stranka();
                    dok.Stranka.Naziv = ProcitajTekst(reader["Stranka"].ToString());

                    dok.UkBezRabata = reader["UkBezRabata"].ToString();
                    dok.IznosRabata = reader["IznosRabata"].ToString();
                    dok.Ukrabat = reader["Ukrabat"].ToString();

                    dok.PDV = reader["PDV"].ToString();
                    dok.Ukupno = reader["Ukupno"].ToString();
                    dok.Napomena = reader["Napomena"].ToString();
                    dok.ZKI = reader["ZKI"].ToString();
                    dok.JIR = reader["JIR"].ToString();
                    dok.Nacin = reader["Nacin"].ToString();
                    dok.VrstaKartice = reader["VrstaKartice"].ToString();
                    // The stored flag counts as true only when its text is "TRUE", ignoring letter
                    // case. Any other text counts as false.
                    dok.RacunZaIzvoz = reader["RacunZaIzvoz"].ToString().ToUpper() == "TRUE" ? true : false;
                    dok.NapomenaOslobodenja = reader["NapomenaOslobodenja"].ToString();
                }

                if (dok.Stranka != null)
                {
                    // The customer is replaced by the full record found through
                    // DohvatiStrankuPoNazivu, using the name decoded above.
                    dok.Stranka = DohvatiStrankuPoNazivu(dok.Stranka.Naziv); //dohvaćamo stranku po nazivu stranke
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja dokumenta." + Environment.NewLine + e.Message);
            }

            //također ćemo i rbr prevesti
            dok = IzdvojiRedniBroj(dok);
            return dok; //vraćamo popunjeni dokument
        }

        private Dokument IzdvojiRedniBroj(Dokument d)
        {
            try
            {
                // Rbr is the number before the first "/" in Oznaka. For "15/1" the index is 2,
                // Remove(2, 2) leaves "15", and Rbr becomes 15.
                if (d.Oznaka != null)
                {
                    string str = d.Oznaka;

                    //pronađem indeks do kojeg je potrebno brisati
                    int indeks = str.IndexOf("/");
                    str = str.Remove(indeks, str.Length - indeks); //izbrišem /2020 iz stringa

                    d.Rbr = int.Parse(str);
                }
            }
            catch (Exception) { }
            return d;
        }

        private SQLiteCommand PripremiKomandu(object[] vrijednosti)
        {
            // The shared reader from a previous query is closed before the connection is used for
            // a new command.
            if (reader != null && !reader.IsClosed)
            {
                reader.Close();
            }
            if (conn.State != System.Data.ConnectionState.Open)
            {
                conn.Open();
            }
            // Each call replaces the shared command field with a new command for the current query
            // text.
            command = new SQLiteCommand(query, conn);
            for (int i = 0; i < vrijednosti.Length; i++)
            {
                // The parameter name comes from the argument's position, so arguments must be
                // passed in the order @p0, @p1 and so on. Every value is bound as its ToString
                // text, and null becomes an empty string.
                command.Parameters.AddWithValue("@p" + i, vrijednosti[i] == null ? string.Empty : vrijednosti[i].ToString());
            }
            return command;
        }

        private void IzvrsiKomanduSParametrima(params object[] vrijednosti)
        {
            // Runs INSERT, UPDATE, DELETE and ALTER statements, and discards the affected row
            // count.
            PripremiKomandu(vrijednosti).ExecuteNonQuery();
        }

        private void StvoriReaderSParametrima(params object[] vrijednosti)
        {
            // Stores the new reader in the shared field. It stays open until the next
            // PripremiKomandu call closes it.
            reader = PripremiKomandu(vrijednosti).ExecuteReader();
        }

        #endregion

        ////
        // SKLADIŠTE
        ////

        #region STORAGE

        private void SkiniSaSkladista(List<Stavka> listaStavki)
        {
            try
            {
                // Only items whose names appear in the parts list affect stock. Service lines with
                // other names are skipped.
                List<string> nazivi_dijelova = DohvatiNaziveDijelova();
                for (int i = 0; i < listaStavki.Count; i++)
                {
                    Stavka stavka_trenutna = listaStavki.ElementAt(i);
                    if (nazivi_dijelova.Contains(stavka_trenutna.NazivStavke))
                    {
                        query = "SELECT Kolicina FROM Skladiste WHERE Naziv=@p0 AND Kataloski=@p1;";
                        // The lookup uses the name passed through IspraviTekst together with the
                        // catalogue number, while the membership check above compares the raw
                        // name.
                        StvoriReaderSParametrima(IspraviTekst(stavka_trenutna.NazivStavke), listaStavki.ElementAt(i).Kataloski);

                        // If no stock row exists, the starting quantity is 0. The UPDATE below
                        // then matches no row, so nothing is stored.
                        double stanje_skladiste = 0.0;

                        while (reader.Read())
                        {
                            string k = reader["Kolicina"].ToString();
                            stanje_skladiste = double.Parse(k, System.Globalization.CultureInfo.CurrentCulture);
                            break;
                        }

                        //iznosimo količinu
                        double iznosimo_sa_skladista = double.Parse(stavka_trenutna.Kol, System.Globalization.CultureInfo.CurrentCulture);
                        // Quantities are parsed in the current culture. For example, stock 5 with
                        // item Kol 2 leaves 3, which is formatted by Broj.SrediBroj and written
                        // back.
                        stanje_skladiste -= iznosimo_sa_skladista;

                        string remainder = Broj.SrediBroj(stanje_skladiste.ToString());

                        query = "UPDATE Skladiste SET Kolicina=@p0 WHERE Naziv=@p1 AND Kataloski=@p2;";
                        IzvrsiKomanduSParametrima(remainder, IspraviTekst(stavka_trenutna.NazivStavke), listaStavki.ElementAt(i).Kataloski);
                    }
                }
            }
            catch (Exception ee)
            {
                // An error stops processing at the current item. Items already updated keep their
                // new quantities.
                MessageBox.Show("Greška prilikom ažuriranja skladišta." + Environment.NewLine + ee.Message);
            }
        }

        #endregion

        ////
        // UŠTIRI
        ////

        #region BEAR

        internal Operater DohvatiOperateraPoNazivu(string naziv)
        {
            // Always returns an Operater object: it is empty when no row has this PunoIme, and
            // filled from the last matching row otherwise.
            Operater result = new Operater();
            try
            {
                query = "SELECT * FROM Operateri WHERE PunoIme=@p0;";
                StvoriReaderSParametrima(naziv); //stvaramo reader
                while (reader.Read())
                {

                    result.Ime = reader["Ime"].ToString();
                    result.Prezime = reader["Prezime"].ToString();
                    result.PunoIme = reader["PunoIme"].ToString();
                    result.Adresa = reader["Adresa"].ToString();

                    result.OIB = reader["OIB"].ToString();
                    result.Sifra = reader["Sifra"].ToString();
                    result.RazinaOvlasti = reader["RazinaOvlasti"].ToString();
                    result.C1 = reader["C1"].ToString();
                    result.C2 = reader["C2"].ToString();
                    result.C3 = reader["C3"].ToString();
                    result.C4 = reader["C4"].ToString();
                    result.C5 = reader["C5"].ToString();
                    result.C6 = reader["C6"].ToString();
                    result.C7 = reader["C7"].ToString();
                    result.C8 = reader["C8"].ToString();
                    result.C9 = reader["C9"].ToString();
                    result.C10 = reader["C10"].ToString();
                    result.C11 = reader["C11"].ToString();
                    result.C12 = reader["C12"].ToString();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja operatera." + Environment.NewLine + e.Message);
            }
            return result;
        }

        internal List<Dokument> DohvatiNeFiskaliziraneRacune()
        {
            List<Dokument> result = new List<Dokument>();
            try
            {
                // Selects fiscal receipts whose JIR is still an empty string, with only the
                // columns listed here.
                query = "SELECT DatumIzdavanja,Oznaka,UkBezRabata,IznosRabata,Ukrabat,PDV,Ukupno,Operater,ZKI,Nacin FROM Dokumenti WHERE JIR='' AND VrstaDokumenta='FISKALNIRAČUN';";
                stvoriReader(); //stvaramo reader
                while (reader.Read())
                {
                    Dokument d = new Dokument();
                    // DatumIzdavanja is read by position as a decimal, then converted to long
                    // through its text form.
                    decimal datum = reader.GetDecimal(0);
                    d.DatumIzdavanja = long.Parse(datum.ToString());
                    d.Oznaka = reader["Oznaka"].ToString();

                    d.UkBezRabata = reader["UkBezRabata"].ToString();
                    d.IznosRabata = reader["IznosRabata"].ToString();
                    d.Ukrabat = reader["Ukrabat"].ToString();

                    d.PDV = reader["PDV"].ToString();
                    d.Ukupno = reader["Ukupno"].ToString();
                    d.Operater = reader["Operater"].ToString();
                    d.ZKI = reader["ZKI"].ToString();
                    d.Nacin = reader["Nacin"].ToString();

                    try
                    {
                        d.VrstaKartice = reader["VrstaKartice"].ToString();
                        d.RacunZaIzvoz = reader["RacunZaIzvoz"].ToString().ToUpper() == "TRUE" ? true : false;
                        d.NapomenaOslobodenja = reader["NapomenaOslobodenja"].ToString();
                    }
                    catch (Exception) { }

                    result.Add(d);
                }
            }
            catch (Exception) { }
            return result;
        }

        #endregion

        ////
        // AZURIRANJE DOKUMENTA
        ////

        #region UPDATE_DOCUMENT


        internal bool AzurirajDokument(Dokument d, Dokument stariD)
        {
            try
            {
                //prvo vraćamo dijelove na skladište koje smo iz prethodnog dokumenta iznijeli

                d.Rbr = stariD.Rbr;
                // Rbr and Godina are copied from the stored document, so the save keeps the year
                // part of its key unchanged.
                d.Godina = stariD.Godina;

                // Old items are returned to stock before SpremiDokument takes the new ones out, so
                // the net change is the difference between the two lists. The check uses the old
                // document's type, since only types other than PONUDA and ODOBRENJE took stock out.
                if (stariD.VrstaDokumenta != "PONUDA" && stariD.VrstaDokumenta != "ODOBRENJE")
                {
                    VratiNaSkladiste(stariD.ListaStavki);
                }

                // The result of SpremiDokument is passed on, so a failed save reports false.
                return SpremiDokument(d); //spremamo dokument kao i obično - svi insert i update gotovi su na svom mjestu, nema duplikata
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom ažuriranja dokumenta." + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Mirrors SkiniSaSkladista but adds quantities back. It is used for ODOBRENJE documents
        /// and for the old items during an update.
        /// </summary>
        private void VratiNaSkladiste(List<Stavka> listaStavki)
        {
            try
            {
                List<string> nazivi_dijelova = DohvatiNaziveDijelova();
                for (int i = 0; i < listaStavki.Count; i++)
                {
                    Stavka stavka_trenutna = listaStavki.ElementAt(i);
                    if (nazivi_dijelova.Contains(stavka_trenutna.NazivStavke))
                    {
                        query = "SELECT Kolicina FROM Skladiste WHERE Naziv=@p0 AND Kataloski=@p1;";
                        StvoriReaderSParametrima(IspraviTekst(stavka_trenutna.NazivStavke), listaStavki.ElementAt(i).Kataloski);

                        // If no stock row exists, the starting quantity is 0. The UPDATE below
                        // then matches no row, so nothing changes.
                        double stanje_skladiste = 0.0;

                        while (reader.Read())
                        {
                            string k = reader["Kolicina"].ToString();
                            stanje_skladiste = double.Parse(k, System.Globalization.CultureInfo.CurrentCulture);
                            break;
                        }

                        double iznosimo_sa_skladista = double.Parse(stavka_trenutna.Kol, System.Globalization.CultureInfo.CurrentCulture);

                        // Quantities are counted as absolute values here, so an item with Kol -2
                        // still adds 2. Stock of 5 then becomes 7.
                        if (iznosimo_sa_skladista < 0)
                        {
                            iznosimo_sa_skladista *= -1;
                        }

                        stanje_skladiste += iznosimo_sa_skladista;

                        string remainder = Broj.SrediBroj(stanje_skladiste.ToString());


                        query = "UPDATE Skladiste SET Kolicina=@p0 WHERE Naziv=@p1 AND Kataloski=@p2;";
                        IzvrsiKomanduSParametrima(remainder, IspraviTekst(stavka_trenutna.NazivStavke), listaStavki.ElementAt(i).Kataloski);
                    }
                }
            }
            catch (Exception ee)
            {
                // An error stops processing at the current item. Items already updated keep their
                // new quantities.
                MessageBox.Show("Greška prilikom ažuriranja skladišta." + Environment.NewLine + ee.Message);
            }
        }

        #endregion

        ////
        // VOZILA
        ////

        #region VEHICLES

        internal List<Vozilo> DohvatiVozilaStranke(string vlasnik)
        {
            List<Vozilo> result = new List<Vozilo>();
            try
            {
                query = "SELECT * FROM Vozila WHERE Vlasnik=@p0 ORDER BY Proizvodac ASC;";
                // The owner name is passed through IspraviTekst for the query, while each returned
                // vehicle gets the caller's original string as Vlasnik.
                StvoriReaderSParametrima(IspraviTekst(vlasnik)); //stvaramo reader

                while (reader.Read())
                {
                    Vozilo v = new Vozilo();
                    v.Vlasnik = vlasnik;
                    v.Proizvodac = reader["Proizvodac"].ToString();
                    v.Model = reader["Model"].ToString();
                    v.Tip = reader["Tip"].ToString();
                    v.Snaga = reader["Snaga"].ToString();
                    v.Registracija = reader["Registracija"].ToString();
                    v.Sasija = reader["Sasija"].ToString();
                    v.Godiste = reader["Godiste"].ToString();

                    try
                    {
                        v.IstjekRegistracije = reader["IstjekRegistracije"].ToString();
                        v.PodsjetnikNaRegistraciju = reader["PodsjetnikNaRegistraciju"].ToString() == "DA" ? true : false;
                    }
                    catch (Exception e)
                    {
                        // Same repair-and-retry as in DohvatiVoziloPoParametrima. On retry, a new
                        // list is built from scratch, and vehicles already collected in this call
                        // are discarded.
                        if (e.Message.Contains("Index was outside the bounds of the array."))
                        {
                            if (PopraviTablicuVozila())
                            {
                                return DohvatiVozilaStranke(vlasnik);
                            }
                        }
                    }

                    // The vehicle is added even when reading the expiry columns failed and the
                    // migration did not succeed.
                    result.Add(v);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja vozila stranke." + Environment.NewLine + e.Message);
            }
            return result;
        }

        /// <summary>
        /// Adds the three registration expiry columns to Vozila, then gives every existing row the
        /// defaults: an empty expiry, reminder "NE" and tick 0.
        /// </summary>
        private bool PopraviTablicuVozila()
        {
            //prvo vršimo migraciju - ALTERanjem tablice
            try
            {
                query = "ALTER TABLE Vozila ADD IstjekRegistracije TEXT;";

                // If a column already exists, ALTER throws. The later steps are then skipped and
                // false is returned after the message, so callers do not retry.
                izvrsiKomandu();

                query = "ALTER TABLE Vozila ADD PodsjetnikNaRegistraciju TEXT;";

                izvrsiKomandu();

                query = "ALTER TABLE Vozila ADD TickIstjeka NUMERIC;";

                izvrsiKomandu();

                //nakon ALTERanja, u sve redove sa default vrijednošću dodjeljujemo prazno polje

                query = "UPDATE Vozila SET IstjekRegistracije='',PodsjetnikNaRegistraciju='NE',TickIstjeka='0';";
                izvrsiKomandu();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom izrade tablica vozila. Molimo kontaktirajte distributera ili podršku." + Environment.NewLine + e.Message);
                return false;
            }
        }

        internal List<Nalog> DohvatiNalogeZaVozilo(Vozilo v)
        {
            List<Nalog> result = new List<Nalog>();
            try
            {
                // Work orders are matched on make, chassis and registration, and returned newest
                // first by Tick.
                query = "SELECT BrojNaloga,Godina,Datum,Izvrseno FROM Nalozi WHERE VProizvodac=@p0 AND VSasija=@p1 AND VRega=@p2 ORDER BY Tick DESC;";
                StvoriReaderSParametrima(v.Proizvodac, v.Sasija, v.Registracija);
                while (reader.Read())
                {
                    Nalog n = new Nalog();
                    n.OznakaRn = reader["BrojNaloga"].ToString();
                    n.Godina = reader["Godina"].ToString();
                    n.DatumPrijema = reader["Datum"].ToString();
                    n.IzvrseniRadovi = reader["Izvrseno"].ToString();
                    result.Add(n);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom učitavanja naloga za vozilo." + Environment.NewLine + e.Message);
            }

            // On error the user is shown a message, and the orders read so far are returned.
            return result;
        }

        #endregion END_OF_REGION_VEHICLES
    }
}
