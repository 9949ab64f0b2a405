/*
 * Reads and writes this program's SQLite tables through the shared query text and reader: each
 * database method stores SQL in query, then calls stvoriReader to read rows or izvrsiKomandu to
 * run a command. Because of this, one read must finish before the next query is issued. The code
 * covers the date from which the blagajna is recorded, the sum of payments, purchase (PRIMKA) and
 * sales items for reports, working hours, mechanics and Raspored entries. Several methods read the
 * SQLite error text when a table or column is missing, create it, sometimes add default rows, and
 * then call themselves again. Stored values are text parsed with the current culture, and SQL
 * literals are built with ZastitiZaUpit.
 */
namespace Service_Manager
{
	using Service_Manager.Servis_things;
	using System;
	using System.Collections.Generic;
	using System.Data.SQLite;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// Class that contains all functions for working with the database.
	/// </summary>
	public partial class DatabaseOperations
	{
        /// <summary>
        /// Method that gets the date from which the blagajna is being recorded.
        /// <para>
        /// If there is no date to exist it will stvori_od_kad_se_blagajna_vodi().
        /// </para>
        /// </summary>
        /// <returns>DateTime</returns>
        internal DateTime Dohvati_od_kad_se_vodi_blagajna()
        {
            // Returned as is when the query yields no rows.
            DateTime odkad = DateTime.Now;
            try
            {
                query = "SELECT vodiSeOd FROM Blagajna;";
                stvoriReader();
                // Every row overwrites odkad, so when Blagajna has several rows the last one read
                // decides the result.
                while (reader.Read())
                {
                    string datum = reader["vodiSeOd"].ToString();

                    // A DBNull value reads as empty text. Empty text and "0" both mean no start
                    // date is stored, so the current time is used instead.
                    if (datum == null || datum == "0" || datum == "")
                    {
                        odkad = DateTime.Now;
                    }
                    else
                    {
                        // The stored value is a count of DateTime ticks (100-nanosecond units),
                        // not a formatted date. Text that does not parse throws, and that
                        // exception ends in the catch below.
                        long tickovi = Int64.Parse(datum, System.Globalization.CultureInfo.CurrentCulture);
                        odkad = new DateTime(tickovi);
                    }
                }
                return odkad;
            }
            catch (Exception ex)
            {
                // The missing column is detected by matching the SQLite error message. The column
                // is added, the current ticks are passed to SpremiDatumPocetkaVodenjaBlagajne, and
                // the read runs again with the column present.
                if (ex.Message.Contains("no such column: vodiSeOd"))
                {
                    stvori_od_kad_se_blagajna_vodi();
                    SpremiDatumPocetkaVodenjaBlagajne(DateTime.Now.Ticks);
                    return Dohvati_od_kad_se_vodi_blagajna();
                }
                else
                {
                    // Any other failure, including unparsable ticks, shows a message and falls
                    // back to the current time.
                    MessageBox.Show("Greška prilikom dohvaćanja datuma od kada se vodi blagajna.");
                    return DateTime.Now;
                }
            }
        }


        /// <summary>
        /// Returns the raw tick count stored in vodiSeOd, falling back to a fixed tick constant.
        /// Unlike Dohvati_od_kad_se_vodi_blagajna, it shows no messages.
        /// </summary>
        private long blagajna_se_vodi_od()
        {
            // The same constant is written by stvori_od_kad_se_blagajna_vodi and used below as the
            // fallback.
            long tickovi = 638081280010000000;

            try
            {
                query = "SELECT vodiSeOd FROM Blagajna;";
                stvoriReader();

                while (reader.Read())
                {
                    string t = reader["vodiSeOd"].ToString();

                    try
                    {
                        // Empty or non-numeric text drops to the inner catch and resets to the
                        // fixed constant, so the loop keeps going.
                        tickovi = Int64.Parse(t, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    catch (Exception)
                    {
                        tickovi = 638081280010000000;
                    }


                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("no such column: vodiSeOd"))
                {
                    stvori_od_kad_se_blagajna_vodi();
                    blagajna_se_vodi_od();
                }
            }

            // Holds the last parsed row, or the fixed constant when there were no rows, the text
            // did not parse, or the outer query failed.
            return tickovi;
        }

        /// <summary>
        /// Method that stvoris od kada se blagajna vodi.
        /// </summary>
        private void stvori_od_kad_se_blagajna_vodi()
        {
            // ALTER TABLE throws if vodiSeOd already exists, and the UPDATE then does not run.
            // Callers only reach this method after the column was reported missing.
            query = "ALTER TABLE Blagajna ADD vodiSeOd NUMERIC; ";
            izvrsiKomandu();
            // Gives every existing Blagajna row the same fixed tick value, so later reads find a
            // number instead of NULL.
            query = "UPDATE Blagajna SET vodiSeOd='638081280010000000';";
            izvrsiKomandu();
        }

        /// <summary>
        /// Method for getting the amount paid.
        /// </summary>
        /// <returns>Payment amount</returns>
        internal double DohvatiIznosUplacenog()
        {
            // Running total of all payment amounts. It stays 0 when the table is empty.
            double u = 0;
            double t;
            string iznos = "";
            try
            {
                query = "SELECT Iznos FROM BlagajnaUplate;";
                stvoriReader();
                while (reader.Read())
                {
                    iznos = reader["Iznos"].ToString();
                    // Amounts may be stored with a currency marker. Removing "kn" or "€" leaves
                    // only the number and spaces, and double.Parse with default styles accepts
                    // leading and trailing spaces. For example, "12,50 kn" becomes "12,50 ", which
                    // parses as 12.5 under a culture that uses a comma for decimals.
                    if (iznos.Contains("kn"))
                    {
                        iznos = iznos.Replace("kn", "");
                    }
                    if (iznos.Contains("€"))
                    {
                        iznos = iznos.Replace("€", "");
                    }

                    // A row that fails to parse jumps to the outer catch. The loop stops there,
                    // and the sum gathered so far is still returned after the message.
                    t = Double.Parse(iznos, System.Globalization.CultureInfo.CurrentCulture);
                    u += t;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja iznosa svih uplata." + Environment.NewLine + ex.Message);
            }
            // Rounds away from zero to two decimals. For example, a total of 3.125 becomes 3.13,
            // not 3.12.
            return Math.Round(u, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Method that gets the value of sold things.
        /// </summary>
        /// <param name="datumOd">Date from</param>
        /// <param name="datumDo">Date to</param>
        /// <returns>A list of sold things value</returns>
        internal List<PrimkaStavka> DohvatiVrijednostProdaneRobe(DateTime datumOd, DateTime datumDo)
        {
            List<PrimkaStavka> listaProdaje = new List<PrimkaStavka>();
            try
            {
                // Runs before the Prodaja query below, because it uses the same shared query and
                // reader and must finish reading first.
                List<Prodaja> ListaZaPopuniti = DohvatiProdaneStavkeZaIzvjestaj();
                List<Prodaja> ListaKupljeni = new List<Prodaja>();

                //--------------------------------------------------------------  Stvaranje liste svih kupljenih artikala zbrojenih po kataloškim brojevima
                query = "SELECT * FROM Prodaja WHERE Dokument='PRIMKA';";
                // Reads the Prodaja rows that come from purchase documents, one row per purchased
                // item.
                stvoriReader();
                while (reader.Read())
                {
                    Prodaja P = new Prodaja();
                    P.Kataloski = reader["Kataloski"].ToString();
                    P.Naziv = reader["Naziv"].ToString();
                    P.Kolicina = reader["Kolicina"].ToString();
                    double preostala = 0;
                    // PreostalaKolicina is stored as text. A value that does not parse leaves
                    // preostala at 0 for that row.
                    string pr = reader["PreostalaKolicina"].ToString();
                    try
                    {
                        preostala = double.Parse(pr, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    catch (Exception)
                    {
                    }

                    // Groups rows by Kataloski. The first row with a given number is kept as the
                    // list entry, and later rows only add their remaining quantity. For example,
                    // two rows for the same number with 3 and 2 left give one entry with 5.
                    if (ListaKupljeni.Any(d => d.Kataloski == P.Kataloski))
                    {
                        //  Prethodno ima neki ovaj dio u prodanima
                        try
                        {
                            int index = ListaKupljeni.IndexOf(ListaKupljeni.FirstOrDefault(d => d.Kataloski == P.Kataloski));
                            ListaKupljeni.ElementAt(index).PreostalaKolicina = ListaKupljeni.ElementAt(index).PreostalaKolicina + preostala;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        //  Prethodno nema nijedan ovakav dio na prodaji
                        P.PreostalaKolicina = preostala;
                        ListaKupljeni.Add(P);
                    }
                }
                //--------------------------------------------------------------

                MessageBox.Show("Baza generirana.");
            }
            catch (Exception ex)
            {
                // The table is recognised as missing from the error text. It is created with the
                // column layout the reads above expect.
                if (ex.Message.Contains("no such table"))
                {
                    try
                    {
                        MessageBox.Show("U Vašoj verziji programa ne postoji baza za izradu ovog izvještaja. Baza će sada biti generirana i popunjena kako bi izvještaj mogao biti napravljen, a cijeli proces može potrajati nekoliko minuta.");
                        query = "CREATE TABLE Prodaja ('OZNAKA' TEXT,'Datum' TEXT, 'DatumTick' NUMERIC, 'Kataloski' TEXT,'Naziv' TEXT, 'Kolicina' TEXT, 'PreostalaKolicina' TEXT, 'Cijena' TEXT, 'Dokument' TEXT,'Rashodeno' TEXT);";
                        izvrsiKomandu(); //--------------------------------------------------------- Izrada tablice
                        // Runs the whole read again now that Prodaja exists.
                        DohvatiVrijednostProdaneRobe(datumOd, datumDo); //------------------------ Ponovno pozivanje forme
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Greška prilikom izrade izvještaja i stvaranja baze prodaje." + Environment.NewLine + e.Message);
                    }
                }
            }
            return listaProdaje;
        }

        /// <summary>
        /// Method that gets all the bought parts for the report.
        /// </summary>
        /// <returns>A list of all bought parts</returns>
        private List<Prodaja> DohvatiKupljeneStavkeZaIzvjestaj()
        {
            // Reads every PrimkaStavke row, oldest first by DatumTick, and maps each row to a
            // Prodaja entry marked as a PRIMKA purchase.
            List<Prodaja> ListaZaPopuniti = new List<Prodaja>();
            try
            {
                query = "SELECT * FROM PrimkaStavke ORDER BY DatumTick ASC;";
                stvoriReader();
                while (reader.Read())
                {
                    Prodaja P = new Prodaja();
                    P.Datum = reader["Datum"].ToString();
                    string dt = reader["DatumTick"].ToString();
                    // A DatumTick that does not parse throws to the outer catch. That ends the
                    // loop, and only the rows added before it are returned.
                    P.DatumTick = Int64.Parse(dt, System.Globalization.CultureInfo.CurrentCulture);
                    P.Kataloski = reader["KATBR"].ToString();
                    P.Naziv = reader["Naziv"].ToString();
                    P.Kolicina = reader["Kol"].ToString();
                    // Cijena starts as the row total Ukupno and becomes a per-unit price below
                    // when the quantity is a whole number other than 1.
                    P.Cijena = reader["Ukupno"].ToString();
                    int koli = 0;
                    try
                    {
                        // For example, Kol "4" with Ukupno "10" gives 2.5, formatted through
                        // Broj.SrediBroj. A non-integer Kol such as "1,5" fails int.Parse and
                        // keeps the row total. With Kol "0" the double division gives infinity
                        // rather than an exception.
                        koli = int.Parse(P.Kolicina, System.Globalization.CultureInfo.CurrentCulture);
                        if (koli != 1)
                        {
                            //  Cijenu moram podijeliti na kolicinu
                            double cijena = double.Parse(P.Cijena, System.Globalization.CultureInfo.CurrentCulture);
                            cijena = cijena / koli;
                            cijena = Math.Round(cijena, 2, MidpointRounding.AwayFromZero);
                            P.Cijena = Broj.SrediBroj(cijena.ToString());
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Purchase entries start with no remaining quantity, and their document type
                    // and write-off flag are fixed.
                    P.PreostalaKolicina = 0;
                    P.Dokument = "PRIMKA";
                    P.Rashodeno = "NE";

                    ListaZaPopuniti.Add(P);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja stavki primki." + Environment.NewLine + ex.Message);
            }
            return ListaZaPopuniti;
        }

        /// <summary>
        /// Method that gets all the sold parts for the report.
        /// </summary>
        /// <returns>A list of all sold parts</returns>
        private List<Prodaja> DohvatiProdaneStavkeZaIzvjestaj()
        {
            // Reads all sales items from Stavke and then keeps only those whose number (Rbr) and
            // name (Usluga) match at least one Skladiste row. Service lines without a stock entry
            // are left out this way.
            List<Prodaja> ListaZaPopuniti = new List<Prodaja>();
            List<Prodaja> ListaProdaje = new List<Prodaja>();
            try
            {
                query = "SELECT * FROM Stavke;";
                stvoriReader();
                while (reader.Read())
                {
                    Prodaja p = new Prodaja();
                    p.Datum = reader["Datum"].ToString();
                    // The tick value is derived from the Datum text by StvoriTickDatuma, because
                    // Stavke stores no tick column of its own.
                    p.DatumTick = StvoriTickDatuma(p.Datum);
                    p.Kataloski = reader["Rbr"].ToString();
                    p.Naziv = reader["Usluga"].ToString();
                    p.Kolicina = reader["Kol"].ToString();
                    p.PreostalaKolicina = 0;
                    p.Cijena = "";
                    p.Dokument = "RAČUN";
                    p.Rashodeno = "";

                    ListaProdaje.Add(p);
                }

                // The first pass must finish before this loop starts, because each stvoriReader
                // call replaces the shared reader.
                for (int i = 0; i < ListaProdaje.Count; i++)
                {
                    // Both values are passed through ZastitiZaUpit so that quotes in catalogue
                    // numbers or names do not end the SQL literal.
                    query = "SELECT * FROM Skladiste WHERE Kataloski='" + ZastitiZaUpit(ListaProdaje.ElementAt(i).Kataloski) + "' AND Naziv='" + ZastitiZaUpit(ListaProdaje.ElementAt(i).Naziv) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        ListaZaPopuniti.Add(ListaProdaje.ElementAt(i));
                        // A single matching stock row is enough. Breaking here adds each sale at
                        // most once, even when several stock rows match.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja prodajnih stavki." + Environment.NewLine + ex.Message);
            }
            return ListaZaPopuniti;
        }

        /// <summary>
        /// Method that gets all the parts from the date to the date.
        /// </summary>
        /// <param name="ticksOdDatuma">Date from.</param>
        /// <param name="ticksDoDatuma">Date to.</param>
        /// <returns>A list of all parts from the date to the date</returns>
        internal List<PrimkaStavka> Dohvati_Sve_Stavke_Primke_Do_Datuma(long ticksOdDatuma, long ticksDoDatuma)
        {
            // Returns every purchase item with DatumTick greater than ticksOdDatuma and at most
            // ticksDoDatuma, with no merging. For example, od 100 and do 200 include ticks 101
            // through 200. The items are sorted by name.
            List<PrimkaStavka> ListaZaVratiti = new List<PrimkaStavka>();
            try
            {
                query = "SELECT * FROM PrimkaStavke WHERE DatumTick <='" + ticksDoDatuma + "' AND DatumTick>'" + ticksOdDatuma + "' ORDER BY Naziv ASC;";
                stvoriReader();
                while (reader.Read())
                {
                    PrimkaStavka PS = new PrimkaStavka();
                    PS.Kataloski = reader["KATBR"].ToString();
                    PS.Kol = reader["Kol"].ToString();
                    try
                    {
                        // When Kol is not an integer, Kolicina is left as it is and the row is
                        // still added.
                        PS.Kolicina = int.Parse(PS.Kol, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    catch (Exception)
                    {
                    }
                    PS.Naziv = reader["Naziv"].ToString();
                    PS.Jmj = reader["Jmj"].ToString();
                    PS.Cij = reader["Cij"].ToString();
                    PS.Popust = reader["Popust"].ToString();
                    PS.PDV = reader["PDV"].ToString();
                    // Both Ukupno and Vrijednost receive the row total as text. Only
                    // JedinicnaCijena is computed from it.
                    PS.Ukupno = PS.Vrijednost = reader["Ukupno"].ToString();
                    // A quantity above 1 gives a per-unit price. For example, Ukupno "30" with Kol
                    // 4 gives 7.5. A quantity of 0, 1, a negative number or an unparsed value
                    // keeps the rounded total as the unit price.
                    if (PS.Kolicina != 0 && PS.Kolicina > 1)
                    {
                        try
                        {
                            double ukupno = double.Parse(PS.Ukupno, System.Globalization.CultureInfo.CurrentCulture);
                            ukupno = ukupno / PS.Kolicina;
                            ukupno = Math.Round(ukupno, 2, MidpointRounding.AwayFromZero);
                            PS.JedinicnaCijena = ukupno;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            double ukupno = double.Parse(PS.Ukupno, System.Globalization.CultureInfo.CurrentCulture);
                            ukupno = Math.Round(ukupno, 2, MidpointRounding.AwayFromZero);
                            PS.JedinicnaCijena = ukupno;
                        }
                        catch (Exception)
                        {
                        }
                    }



                    ListaZaVratiti.Add(PS);
                }
            }
            catch (Exception)
            {
            }
            return ListaZaVratiti;
        }

        /// <summary>
        /// Method that gets all the parts from a certain date which are on the document PRIMKA. It goes part by part and see if the kataloski already exist in the list. If the part already exist in the list, the part gets added the price and the quantity.
        /// </summary>
        /// <param name="ticksOdDatuma">Date from.</param>
        /// <param name="ticksDoDatuma">Date to.</param>
        /// <returns>A list of all parts that are on the document PRIMKA from a certain date.</returns>
        internal List<PrimkaStavka> Dohvati_Stavke_Primke_Do_Datuma(long ticksOdDatuma, long ticksDoDatuma)
        {
            // Uses the same tick range as Dohvati_Sve_Stavke_Primke_Do_Datuma but merges rows that
            // share a catalogue number. Quantities and totals are summed into the first entry
            // found.
            List<PrimkaStavka> ListaZaVratiti = new List<PrimkaStavka>();
            try
            {
                query = "SELECT * FROM PrimkaStavke WHERE DatumTick <='" + ticksDoDatuma + "' AND DatumTick>'" + ticksOdDatuma + "' ORDER BY Naziv ASC;";
                stvoriReader();
                while (reader.Read())
                {
                    PrimkaStavka PS = new PrimkaStavka();
                    PS.Kataloski = reader["KATBR"].ToString();
                    PS.Kol = reader["Kol"].ToString();
                    PS.Ukupno = reader["Ukupno"].ToString();
                    // Rows arrive sorted by Naziv, so the first row for a catalogue number in name
                    // order supplies the descriptive fields of the merged entry.
                    if (ListaZaVratiti.Any(d => d.Kataloski == PS.Kataloski))
                    {
                        try
                        {
                            // Adds this row's quantity and total to the existing entry. For
                            // example, an entry with Kol "2" and Ukupno "10,00" plus a row with
                            // Kol "3" and Ukupno "5,50" becomes Kol 5 and Ukupno 15.5, both
                            // written back through Broj.SrediBroj.
                            int index = ListaZaVratiti.IndexOf(ListaZaVratiti.Where(d => d.Kataloski == PS.Kataloski).First());
                            string koli1 = ListaZaVratiti.ElementAt(index).Kol;
                            double d1 = double.Parse(koli1, System.Globalization.CultureInfo.CurrentCulture);
                            double d2 = double.Parse(PS.Kol, System.Globalization.CultureInfo.CurrentCulture);
                            double suma = d1 + d2;
                            ListaZaVratiti.ElementAt(index).Kol = Broj.SrediBroj(suma.ToString());
                            double ukupno2 = double.Parse(ListaZaVratiti.ElementAt(index).Ukupno, System.Globalization.CultureInfo.CurrentCulture);
                            double tempUkupno = double.Parse(PS.Ukupno);
                            tempUkupno += ukupno2;
                            tempUkupno = Math.Round(tempUkupno, 2, MidpointRounding.AwayFromZero);
                            ListaZaVratiti.ElementAt(index).Ukupno = Broj.SrediBroj(tempUkupno.ToString());
                        }
                        catch (Exception ex)
                        {
                            // A value that fails to parse shows a message naming the catalogue
                            // number and skips only this row's addition. The loop then carries on.
                            MessageBox.Show("Neuspjelo pretvaranje količine ili dohvaćanja indexa u listi za kataloški broj " + PS.Kataloski + ". Došlo je do sljedeće greške : " + Environment.NewLine + ex.Message);
                        }
                    }
                    else
                    {
                        //  Prethodno ga nema
                        PS.Naziv = reader["Naziv"].ToString();

                        PS.Jmj = reader["Jmj"].ToString();
                        PS.Cij = reader["Cij"].ToString();
                        PS.Popust = reader["Popust"].ToString();
                        PS.PDV = reader["PDV"].ToString();
                        // Vrijednost keeps the first row's total and is not changed by later
                        // merges, while Ukupno grows with each merged row.
                        PS.Vrijednost = reader["Ukupno"].ToString();

                        ListaZaVratiti.Add(PS);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja stavki primki." + Environment.NewLine + ex.Message);
            }
            return ListaZaVratiti;
        }

        /// <summary>
        /// Method for receving all the sold things to the date.
        /// </summary>
        /// <param name="ticksOd">Tick - date from.</param>
        /// <param name="ticksDo">Tick - date to.</param>
        /// <returns>A list of all sold parts to the date.</returns>
        internal List<Dio> Dohvati_Prodane_Do_Dana(long ticksOd, long ticksDo)
        {
            // Works in two passes: it collects the Oznaka of every document in the tick range
            // except offers (PONUDA), then reads the items of each of those documents.
            List<Dio> Lista = new List<Dio>();
            try
            {
                List<string> IzdaniRacuni = new List<string>();
                // Uses the same range rule as the purchase queries: above ticksOd and at most
                // ticksDo.
                query = "SELECT * FROM Dokumenti WHERE VrstaDokumenta!='PONUDA' AND DatumIzdavanja<='" + ticksDo + "' AND DatumIzdavanja>'" + ticksOd + "';";
                stvoriReader();
                while (reader.Read())
                {
                    string oznaka = reader["Oznaka"].ToString();
                    IzdaniRacuni.Add(oznaka);
                }
                // All document marks are gathered before the item queries, because each
                // stvoriReader call replaces the shared reader.
                for (int i = 0; i < IzdaniRacuni.Count; i++)
                {
                    query = "SELECT Rbr,Usluga,Kol FROM Stavke WHERE OznakaDok='" + ZastitiZaUpit(IzdaniRacuni.ElementAt(i)) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        Dio D = new Dio();
                        D.Kataloski = reader["Rbr"].ToString();
                        D.Naziv = reader["Usluga"].ToString();
                        D.Kol = reader["Kol"].ToString();
                        // Items with an empty or "0" number are left out, so only lines that carry
                        // a catalogue number are returned.
                        if (D.Kataloski != "" && D.Kataloski != "0")
                        {
                            Lista.Add(D);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // On failure, the items read before the error are still returned.
                MessageBox.Show("Greška prilikom dohvaćanja prodanih artikala do datuma.");
            }
            return Lista;
        }

        /// <summary>
        /// Method for saving the working hours of the service.
        /// </summary>
        /// <param name="listaRadnogVremena">List of working hours</param>
        /// <returns>True - if everything worked out</returns>
        internal bool Spremi_radno_vrijeme(List<RadnoVrijeme> listaRadnogVremena)
        {
            // Replaces the whole table. Every row is deleted first, so after success the table
            // holds exactly the given list, in list order.
            try
            {
                query = "DELETE FROM RadnoVrijeme;";
                izvrsiKomandu();

                for (int i = 0; i < listaRadnogVremena.Count; i++)
                {
                    RadnoVrijeme R = listaRadnogVremena.ElementAt(i);
                    query = "INSERT INTO RadnoVrijeme(Dan,Pocetak,Kraj) VALUES('" + ZastitiZaUpit(R.tjedan_ili_subota) + "','" + ZastitiZaUpit(R.pocetak) + "','" + ZastitiZaUpit(R.kraj) + "');";
                    izvrsiKomandu();
                }
                return true;
            }
            catch (Exception ex)
            {
                // When the table is missing, it is created with default rows and the save is
                // repeated. The repeated call's DELETE then removes those defaults again.
                if (ex.Message.Contains("no such table"))
                {
                    if (StvoriBazu_RadnoVrijeme())
                    {
                        return Spremi_radno_vrijeme(listaRadnogVremena);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Greška prilikom spremanja radnog vremena.");
                    return false;
                }
            }
        }

        /// <summary>
        /// Method for checking if saturday is a workday.
        /// </summary>
        /// <returns>True - if saturday is workday.</returns>
        internal bool Provjeri_jel_subota_radna()
        {
            // Stays false when no SUBOTA row exists.
            bool rezultat = false;

            try
            {
                query = "SELECT * FROM RadnoVrijeme WHERE Dan='SUBOTA';";
                stvoriReader();
                while (reader.Read())
                {
                    // One SUBOTA row is enough to count Saturday as a workday.
                    rezultat = true;
                    break;
                }
            }
            catch (Exception ex)
            {
                // A newly created table contains a default SUBOTA row, so the repeated check
                // returns true once creation succeeded.
                if (ex.Message.Contains("no such table"))
                {
                    StvoriBazu_RadnoVrijeme();
                    return Provjeri_jel_subota_radna();
                }
                else
                {
                    MessageBox.Show("Greška prilikom provjere dali je subota radna." + Environment.NewLine + ex.Message);
                    return false;
                }
            }
            return rezultat;
        }

        /// <summary>
        /// Method for getting the service working hours.
        /// </summary>
        /// <returns>List of service working hours.</returns>
        internal List<RadnoVrijeme> Dohvati_radno_vrijeme_servisa()
        {
            List<RadnoVrijeme> lista = new List<RadnoVrijeme>();

            try
            {
                query = "SELECT * FROM RadnoVrijeme;";
                stvoriReader();
                while (reader.Read())
                {
                    RadnoVrijeme R = new RadnoVrijeme();
                    R.tjedan_ili_subota = reader["Dan"].ToString();
                    R.pocetak = reader["Pocetak"].ToString();
                    R.kraj = reader["Kraj"].ToString();
                    lista.Add(R);
                }
                // Rows come back in table order, one RadnoVrijeme per Dan, with the times as
                // stored text.
                return lista;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("no such table"))
                {
                    // When the table was just created, the repeated read returns the two default
                    // rows.
                    if (StvoriBazu_RadnoVrijeme())
                    {
                        return Dohvati_radno_vrijeme_servisa();
                    }
                    else
                    {
                        return lista;
                    }
                }
                else
                {
                    MessageBox.Show("Greška prilikom dohvaćanja radnog vremena.");
                    return lista;
                }
            }

        }

        /// <summary>
        /// Method for creating database RadnoVrijeme.
        /// </summary>
        /// <returns></returns>
        private bool StvoriBazu_RadnoVrijeme()
        {
            // Creates the table and inserts one weekday (TJEDAN) row and one SUBOTA row. True is
            // returned only when all three commands succeed.
            try
            {
                query = "CREATE TABLE RadnoVrijeme('Dan' TEXT,'Pocetak' TEXT, 'Kraj' TEXT);";
                izvrsiKomandu();
                // Default times use the "08 : 00" form, with spaces around the colon.
                query = "INSERT INTO RadnoVrijeme(Dan,Pocetak,Kraj) VALUES ('TJEDAN','08 : 00','16 : 00'); ";
                izvrsiKomandu();
                query = "INSERT INTO RadnoVrijeme(Dan,Pocetak,Kraj) VALUES ('SUBOTA','08 : 00','12 : 00'); ";
                izvrsiKomandu();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom stvaranja baze Radno vrijeme. Molimo kontaktirajte distributera ili podršku." + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Method for saving the mehanicars for planned visits.
        /// </summary>
        /// <param name="listaMehanicara">List of mehanicars</param>
        /// <returns>True - if everything worked out</returns>
        internal bool SpremiMehanicare(List<Mehanicar> listaMehanicara)
        {
            // Becomes true only after at least one insert. An empty list clears the table and
            // returns false.
            bool rez = false;
            try
            {
                // Clears every existing mechanic so the table matches the given list exactly.
                query = "DELETE FROM Mehanicari;";
                izvrsiKomandu();

                for (int i = 0; i < listaMehanicara.Count; i++)
                {
                    Mehanicar m = listaMehanicara.ElementAt(i);
                    query = "INSERT INTO Mehanicari(Broj,Naziv,Prikazati,Odsutan) VALUES('" + ZastitiZaUpit(m.Broj) + "','" + ZastitiZaUpit(m.Naziv) + "','" + ZastitiZaUpit(m.Prikazati) + "','" + ZastitiZaUpit(m.Odsutan) + "');";
                    izvrsiKomandu();
                    rez = true;
                }
                return rez;
            }
            catch (Exception ex)
            {
                // This branch matches only the error text that names the Mehanicari table. It
                // creates the table, which also inserts the demo mechanic, and then repeats the
                // save. The save's DELETE removes that demo row again.
                if (ex.Message.Contains("no such table: Mehanicari"))
                {
                    StvoriBazuMehanicari();
                    return SpremiMehanicare(listaMehanicara);
                }
                else
                {
                    MessageBox.Show("Greška prilikom spremanja mehaničara." + Environment.NewLine + ex.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// Method for getting the mehanicars for planned visits.
        /// </summary>
        /// <returns>List of mehanicars</returns>
        internal List<Mehanicar> DohvatiMehanicare()
        {
            List<Mehanicar> lista = new List<Mehanicar>();

            try
            {
                query = "SELECT * FROM Mehanicari;";
                stvoriReader();
                while (reader.Read())
                {
                    Mehanicar m = new Mehanicar();
                    m.Broj = reader["Broj"].ToString();
                    m.Naziv = reader["Naziv"].ToString();
                    m.Prikazati = reader["Prikazati"].ToString();
                    m.Odsutan = reader["Odsutan"].ToString();

                    lista.Add(m);
                }
            }
            catch (Exception ex)
            {
                // When the table is missing, it is created together with the demo mechanic. This
                // call still returns the empty list, and the next call reads the new row.
                if (ex.Message.Contains("no such table: Mehanicari"))
                {
                    StvoriBazuMehanicari();
                }
                else
                {
                    MessageBox.Show("Greška prilikom dohvaćanja mehaničara za raspored." + Environment.NewLine + ex.Message);
                }
            }

            return lista;
        }

        /// <summary>
        /// Method for creating the Mehanicari database.
        /// </summary>
        private void StvoriBazuMehanicari()
        {
            try
            {
                query = "CREATE TABLE 'Mehanicari' ('Broj' TEXT,'Naziv' TEXT,'Prikazati' TEXT, 'Odsutan' TEXT)";
                izvrsiKomandu();
                // A newly created table always gets the demo mechanic added.
                Ubaci_demo_mehanicara();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nije moguće spremiti mehaničara jer ne postoji baza mehaničari. Molimo kontaktirajte distributera." + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Method for inserting the demo mehanicars.
        /// </summary>
        internal void Ubaci_demo_mehanicara()
        {
            try
            {
                // Inserts the demo mechanic only if no row with that name exists, so repeated
                // calls do not add duplicates. Errors here are ignored without a message.
                bool postoji = false;
                //  NE POSTOJI - Dodati mehanicar1
                query = "SELECT * FROM Mehanicari WHERE Naziv='Mehanicar 1';";
                stvoriReader();
                while (reader.Read())
                {
                    postoji = true;
                    break;
                }

                if (!postoji)
                {
                    query = "INSERT INTO Mehanicari(Broj,Naziv,Prikazati,Odsutan) VALUES('1','Mehanicar 1','True','False');";
                    izvrsiKomandu();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Method to create the database Raspored
        /// </summary>
        private void NapraviBazuRaspored()
        {
            // Creates the Raspored table and then RasporedStavke. Because both are created here,
            // SpremiRaspored can store a Raspored entry together with its items.
            try
            {
                query = "CREATE TABLE 'Raspored' ('Datum' TEXT,'Sat' TEXT,'Vrijeme' TEXT,'Narucitelj' TEXT,'Vozilo' TEXT, 'Model' TEXT, 'Registracija' TEXT ,'Kontakt' TEXT,'Mehanicar' TEXT, 'ID' TEXT, 'Boja' TEXT, 'Trajanje' TEXT,'DijeloviNaruceni' TEXT)";
                izvrsiKomandu();
                // Runs only when CREATE TABLE Raspored succeeded. Otherwise the catch below is
                // reached first.
                NapraviBazuStavkeRasporeda();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nije moguće spremiti mehaničara jer ne postoji baza mehaničari. Molimo kontaktirajte distributera." + Environment.NewLine + ex.Message);
            }

        }

        /// <summary>
        /// Method to create the database RasporedStavke
        /// </summary>
        private void NapraviBazuStavkeRasporeda()
        {
            try
            {
                query = "CREATE TABLE RasporedStavke('Datum' TEXT,'Vrijeme' TEXT,'Narucitelj' TEXT, 'Registracija' TEXT,'Usluga' TEXT,'Trajanje' TEXT)";
                izvrsiKomandu();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nije moguće spremiti mehaničara jer ne postoji baza mehaničari. Molimo kontaktirajte distributera." + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Method for saving the Raspored.
        /// </summary>
        /// <param name="r">Raspored item</param>
        /// <returns>True - if everything worked out</returns>
        internal bool SpremiRaspored(Raspored r)
        {
            try
            {
                // The duration is normalised by UrediTrajanje before it is stored. A null Trajanje
                // throws inside this try and ends in the catch below.
                string uredjenoTrajanje = UrediTrajanje(r.Trajanje);
                query = "INSERT INTO Raspored(Datum,Sat,Vrijeme,Narucitelj,Vozilo,Model,Registracija,Kontakt,Mehanicar,ID,Boja,Trajanje,DijeloviNaruceni) VALUES " +
                    "('" + ZastitiZaUpit(r.Datum) + "','" + ZastitiZaUpit(r.Sat) + "','" + ZastitiZaUpit(r.PravoVrijeme) + "','" + ZastitiZaUpit(r.Narucitelj) + "','" + ZastitiZaUpit(r.Vozilo) + "','" + ZastitiZaUpit(r.Model) + "','" + ZastitiZaUpit(r.Registracija) + "','" + ZastitiZaUpit(r.Kontakt) + "','" + ZastitiZaUpit(r.Mehanicar) + "','" + ZastitiZaUpit(r.Oznaka) + "','" + ZastitiZaUpit(r.Boja) + "','" + ZastitiZaUpit(uredjenoTrajanje) + "','" + ZastitiZaUpit(r.DijeloviNaruceni) + "');";
                izvrsiKomandu();
                // The items are saved only after the main Raspored row was inserted.
                SpremiStavkeRasporeda(r);
                return true;
            }
            catch (Exception ex)
            {
                // This branch matches the missing-table message for Raspored. Both tables are
                // created and the save is repeated.
                if (ex.Message.Contains("no such table: Raspored"))
                {
                    NapraviBazuRaspored();
                    return SpremiRaspored(r);
                }
                else
                {
                    MessageBox.Show("Greška prilikom spremanja rasporeda." + Environment.NewLine + ex.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// Method for parsing the duration of the visit.
        /// </summary>
        /// <param name="trajanje">String duration</param>
        /// <returns>Duration, refined</returns>
        private string UrediTrajanje(string trajanje)
        {
            //  "0:10" ili " 0 : 10"

            if (trajanje.Contains(" "))
            {
                // Spaces are removed first and then put back around the colon, so input with
                // irregular spacing ends up as "h : m". For example, " 0 : 10" becomes "0:10" and
                // then "0 : 10". Input without any spaces, such as "0:10", skips this step.
                trajanje = trajanje.Replace(" ", "");
                if (trajanje.Contains(":"))
                {
                    trajanje = trajanje.Replace(":", " : ");
                }
            }
            // Appends a zero when the text ends with a single digit after " : ". For example, "0 :
            // 1" (length 5, colon at index 2) becomes "0 : 10", and "00 : 1" (length 6, colon at
            // index 3) becomes "00 : 10".
            if (trajanje.Length == 5 && trajanje.ElementAt(2).ToString() == ":" || trajanje.Length == 6 && trajanje.ElementAt(3).ToString() == ":")
            {
                trajanje = trajanje + "0";
            }
            return trajanje;
        }

        /// <summary>
        /// Method that prepares a value for use as a text literal in a query.
        /// </summary>
        /// <param name="vrijednost">Value</param>
        /// <returns>Text with escaped quotes</returns>
        private static string ZastitiZaUpit(object vrijednost)
        {
            // Convert.ToString turns null into empty text, so a null value gives an empty literal
            // rather than an exception.
            string tekst = Convert.ToString(vrijednost);
            // Doubling each single quote keeps it inside an SQL string literal. For example,
            // "it's" becomes "it''s", which the database stores as "it's".
            return tekst.Replace("'", "''");
        }
    }
}
