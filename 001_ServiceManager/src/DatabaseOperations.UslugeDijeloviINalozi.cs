/*
 * Reads and writes the SQLite tables behind parts stock (Skladiste), services (Usluge), vehicles,
 * clients, work orders with their part and service lines, and daily document statistics. Methods
 * set the shared query field and then call stvoriReader, which leaves the rows in the shared
 * reader field, or izvrsiKomandu, which runs a non-query; both build a fresh command on conn, so
 * query must be assigned first and the rows read before the next call replaces the reader. Values
 * are bound through Parametar as strings, and names pass through IspraviTekst before being stored
 * or matched and through ProcitajTekst when read back. Most methods catch their own exceptions and
 * either show a MessageBox and return false, null or a default, or quietly return whatever they
 * had collected.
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
        /// Lists each manufacturer that occurs in the parts stock once, sorted ascending; any error
        /// is swallowed and yields whatever was collected, possibly an empty list.
        /// </summary>
        internal List<string> DohvatiProizvodace()
        {
            List<string> lista = new List<string>();

            try
            {
                // DISTINCT removes duplicates, so a manufacturer held by many parts appears once.
                query = "SELECT DISTINCT Proizvodac FROM Skladiste ORDER BY Proizvodac ASC;";
                stvoriReader();

                while (reader.Read())
                {
                    lista.Add(reader["Proizvodac"].ToString());
                }

            }
            catch (Exception)
            {
                
            }


            return lista;
        }

        /// <summary>
        /// Lists the distinct service names, decoded with ProcitajTekst for display; on failure the
        /// user sees a message and gets the names read so far.
        /// </summary>
        internal List<string> DohvatiNaziveUsluga()
        {
            List<string> lista = new List<string>();

            try
            {
                query = "SELECT DISTINCT(Naziv) FROM Usluge ORDER BY Naziv ASC;";
                stvoriReader();

                while (reader.Read())
                {
                    string naziv = ProcitajTekst(reader["Naziv"].ToString());

                    lista.Add(naziv); 
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja svih usluga."+ Environment.NewLine + e.Message);
            }


            return lista;
        }

        /// <summary>
        /// Inserts a service row and returns true on success; an empty sifraStareUsluge means a new
        /// code is looked up by name, otherwise the old code is reused so an edited service keeps
        /// its Sifra.
        /// </summary>
        internal bool SpremiNovuUslugu(string sifraStareUsluge, string naziv, string cijena, string normativ)
        {
            
            try
            {
                string rbr = "";

                // The comparison is against the empty string, so the caller must pass "" (not just
                // any blank text) to request a new code.
                if (sifraStareUsluge != "")
                {
                    rbr = sifraStareUsluge; //šifra je ostala ista
                }
                else
                {
                    // DohvatiRbrOdredeneUsluge supplies the code for this name; its result is
                    // stored as text in Sifra.
                    rbr = DohvatiRbrOdredeneUsluge(naziv).ToString();  //dodaj novi rbr ako ne me postoji na odabirnoj letsiti usluga
                }
                    
                try
                {
                    query = "INSERT INTO Usluge(Sifra,Naziv,Cijena,Normativ) VALUES(@sifra,@naziv,@cijena,@normativ);";
                    izvrsiKomandu(Parametar("@sifra", rbr), Parametar("@naziv", IspraviTekst(naziv)), Parametar("@cijena", cijena), Parametar("@normativ", normativ));
                }
                catch (Exception e)
                {                    

                    // The error text is matched literally, so only this specific missing-column
                    // failure triggers the schema upgrade; any other insert error goes straight to
                    // the rethrow below.
                    if (e.Message.Contains("Usluge has no column named Normativ"))
                    {
                      
                        try
                        {
                            // Adds the Normativ column to an older Usluge table, after which the
                            // insert can be retried.
                            query = "ALTER TABLE Usluge ADD Normativ TEXT;";
                            izvrsiKomandu();

                            // The recursive call repeats the Sifra lookup and the insert, and its
                            // result is returned as the result of this call.
                            return SpremiNovuUslugu(sifraStareUsluge, naziv, cijena, normativ);
                        }
                        catch (Exception)
                        {
                            
                        }
                    }

                    // Rethrows the original insert error, including the case where the ALTER
                    // itself failed and its exception was swallowed, so the outer handler shows
                    // the message and returns false.
                    throw;
                }

                // Reached only after a successful insert. Other errors show a message and
                // return false.
                return true;
                
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom spremanja nove usluge."+ Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the next free service code as the largest Sifra plus one; for example a maximum
        /// of 41 gives 42. If the read fails, for instance on an empty table, rbr stays 0 and the
        /// result is 1.
        /// </summary>
        public int DohvatiRbrUsluge()
        {

            int rbr = 0;

            try
            {
                query = "SELECT MAX(Sifra) FROM Usluge;";
                stvoriReader();

                while (reader.Read())
                {
                    // MAX returns a single row, so the loop body runs at most once.
                    rbr = reader.GetInt32(0);
                }

            }
            catch (Exception)
            {
                
            }


            rbr++;

            return rbr;
        }

        /// <summary>
        /// Deletes every vehicle row that matches manufacturer, model and registration together; it
        /// returns true whenever the command runs, even if no row matched.
        /// </summary>
        internal bool ObrisiVozilo(Vozilo v)
        {
            try
            {
                query = "DELETE FROM Vozila WHERE Proizvodac=@proizvodac AND Model=@model AND Registracija=@registracija;";
                izvrsiKomandu(Parametar("@proizvodac", v.Proizvodac), Parametar("@model", v.Model), Parametar("@registracija", v.Registracija));

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom brisanja vozila."+ Environment.NewLine + e.Message);
                return false;
            }
            

        }

        /// <summary>
        /// Same pattern as DohvatiProizvodace but reads manufacturers from the Vozila table instead
        /// of the parts stock.
        /// </summary>
        internal List<string> DohvatiProizvodaceVozila()
        {
            List<string> lista = new List<string>();

            try
            {
                query = "SELECT DISTINCT(Proizvodac) FROM Vozila ORDER BY Proizvodac ASC;";
                stvoriReader();

                while (reader.Read())
                {
                    lista.Add(reader["Proizvodac"].ToString());
                }

            }
            catch (Exception)
            {
                
            }


            return lista;
        }

        /// <summary>
        /// Lists the distinct MarkaV values of stocked parts, sorted; errors are swallowed and give
        /// the list built so far.
        /// </summary>
        internal List<string> DohvatiVrsteVozila()
        {
            List<string> lista = new List<string>();

            try
            {
                query = "SELECT DISTINCT(MarkaV) FROM Skladiste ORDER BY MarkaV ASC;";
                stvoriReader();

                while (reader.Read())
                {
                    lista.Add(reader["MarkaV"].ToString());
                }

            }
            catch (Exception)
            {
                
            }


            return lista;
        }

        /// <summary>
        /// Returns the stock parts, sorted by name, whose name, catalogue number or manufacturer
        /// contains the search text in any letter case; an empty text returns every part.
        /// </summary>
        internal List<Dio> DohvatiDijeloveKojiPocinjuS(string tekst)
        {
            List<Dio> dijelovi = new List<Dio>();

            try
            {
                query = "SELECT * FROM Skladiste ORDER BY Naziv ASC;";
                // stvoriReader must run before PogledajSkladiste, which reads from the shared
                // reader this call leaves open.
                stvoriReader();

                // The search text goes through IspraviTekst so it matches names decoded by
                // ProcitajTekst in the same encoding.
                dijelovi = PogledajSkladiste(IspraviTekst(tekst));

            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom učitavanja dijelova na skladištu."+ Environment.NewLine + e.Message);
            }


            return dijelovi;
        }

        /// <summary>
        /// Consumes the current reader row by row and builds Dio objects, applying the search
        /// filter before the remaining columns are read so skipped rows cost no parsing.
        /// </summary>
        List<Dio> PogledajSkladiste(string kriterijPretrazivanja)
        {
            List<Dio> dijelovi = new List<Dio>();

            while (reader.Read())
            {
                Dio d = new Dio();
                d.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                d.Kataloski = reader["Kataloski"].ToString();
                d.Proizvodac = reader["Proizvodac"].ToString();


                // A row is skipped only when the criterion is non-empty and none of the three
                // fields contains it; for example "filt" keeps a part named "Filter ulja" because
                // ToUpper makes both sides "FILT...".
                if (kriterijPretrazivanja != "" && !d.Naziv.ToUpper().Contains(kriterijPretrazivanja.ToUpper()) && !d.Kataloski.ToUpper().Contains(kriterijPretrazivanja.ToUpper()) && !d.Proizvodac.ToUpper().Contains(kriterijPretrazivanja.ToUpper()))
                { 
                    continue;
                }

                d.MarkaV = reader["MarkaV"].ToString();
                d.Model = reader["Model"].ToString();
                d.Godiste = reader["Godiste"].ToString();
                
                string kolicina = reader["Kolicina"].ToString();
                string cijena = reader["Cijena"].ToString();

                // Quantities are stored as text and parsed with the current culture, so a decimal
                // comma or point must match the machine's settings; an empty value becomes 0.
                if (kolicina != "") d.Kolicina = double.Parse(kolicina, System.Globalization.CultureInfo.CurrentCulture);
                else d.Kolicina = 0;


                // This list reads the Cijena column, while NadiDioPoNazivu fills the same property
                // from ProdajnaCijena.
                if (cijena != "") d.Cijena = double.Parse(cijena, System.Globalization.CultureInfo.CurrentCulture);
                else d.Cijena = 0;

                dijelovi.Add(d);
            }

            return dijelovi;            
        }

        /// <summary>
        /// Deletes stock rows matching both name and catalogue number; returns true whenever the
        /// command runs, even if no row matched.
        /// </summary>
        internal bool ObrisiDio(Dio odabraniDio)
        {
            try
            {
                query = "DELETE FROM Skladiste WHERE Naziv=@naziv AND Kataloski=@kataloski;";
                izvrsiKomandu(Parametar("@naziv", odabraniDio.Naziv), Parametar("@kataloski", odabraniDio.Kataloski));

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom brisanja dijela sa skladišta."+ Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true as soon as one stock row has exactly this catalogue number; the break stops
        /// after the first hit.
        /// </summary>
        internal bool ProvjeriKataloski(string text)
        {
            bool postoji = false;
            

            try
            {
                query = "SELECT * FROM Skladiste WHERE Kataloski=@kataloski;";
                stvoriReader(Parametar("@kataloski", text));

                while (reader.Read())
                {
                    postoji = true;
                    break;
                }

            }
            catch (Exception)
            {
                // On failure the method returns false, the same as when the number does not exist.
                MessageBox.Show("Greška prilikom provjere kataloškog broja.");
            }

            return postoji;
        }      

        /// <summary>
        /// Looks a part up by name and catalogue number and returns a Dio; if nothing matches, the
        /// returned object keeps its default values, and if several match, the last row read wins.
        /// </summary>
        internal Dio NadiDioPoNazivu(string naziv,string kataloski)
        {
            Dio d = new Dio();


            try
            {
                query = "SELECT * FROM Skladiste WHERE Naziv=@naziv AND Kataloski=@kataloski;";
                stvoriReader(Parametar("@naziv", IspraviTekst(naziv)), Parametar("@kataloski", kataloski));

                while (reader.Read())
                {
                    
                    d.Kataloski = reader["Kataloski"].ToString();
                    d.Naziv = ProcitajTekst( reader["Naziv"].ToString());
                    d.Proizvodac = reader["Proizvodac"].ToString();
                    d.MarkaV = reader["MarkaV"].ToString();
                    d.Model = reader["Model"].ToString();
                    d.Godiste = reader["Godiste"].ToString();


                    string kolicina = reader["Kolicina"].ToString();
                    // The selling price column, not the purchase Cijena column, is the one copied
                    // into Cijena here.
                    string cijena = reader["ProdajnaCijena"].ToString();

                    if (kolicina != "") d.Kolicina = double.Parse(kolicina, System.Globalization.CultureInfo.CurrentCulture);
                    else d.Kolicina = 0;


                    if (cijena != "") d.Cijena = double.Parse(cijena, System.Globalization.CultureInfo.CurrentCulture);
                    else d.Cijena = 0;

                }

            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom čitanja skladišta." + Environment.NewLine + e.Message);
            }

            return d;
        }

        /// <summary>
        /// Loads the service lines and then the part lines of one work order, identified by client,
        /// date and order number together; the client name is encoded with IspraviTekst to match
        /// how SpremiNalog stores it.
        /// </summary>
        internal Nalog DohvatiDodatnePodatkeZaNalog(string brojNaloga, string datum, string stranka)
        {
            Nalog n = null;

            try
            {
                n = new Nalog();
                n.ListaUsluga = new List<Usluga>();


                //dohvati prvo usluge
                query = "SELECT * FROM NaloziUsluge WHERE Stranka=@stranka AND Datum=@datum AND BrojNaloga=@brojNaloga;";
                // Kol, Cijena, Ukupno and Rabat are kept as the stored strings, with no numeric
                // parsing.
                stvoriReader(Parametar("@stranka", IspraviTekst(stranka)), Parametar("@datum", datum), Parametar("@brojNaloga", brojNaloga));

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

                //dohvati sad dijelove
                query = "SELECT * FROM NaloziDijelovi WHERE Stranka=@stranka AND Datum=@datum AND BrojNaloga=@brojNaloga;";
                // The second stvoriReader replaces the reader and command used for the service
                // lines, which are already fully read at this point.
                stvoriReader(Parametar("@stranka", IspraviTekst(stranka)), Parametar("@datum", datum), Parametar("@brojNaloga", brojNaloga));
                n.ListaDijelova = new List<Dio>();

                while (reader.Read())
                {
                    Dio d = new Dio();

                    d.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                    d.Jmj = reader["Jmj"].ToString();
                    d.Kol = reader["Kol"].ToString();
                    // Part line prices go into Cij as text, not into the numeric Cijena used by
                    // the stock methods.
                    d.Cij = reader["Cijena"].ToString();
                    d.Ukupno = reader["Ukupno"].ToString();
                    d.Kataloski = reader["Kataloski"].ToString();
            


                    n.ListaDijelova.Add(d);
                }

            }
            catch (Exception e)
            {
                // After an error the order keeps whatever lines were read before the failure.
                MessageBox.Show("Greška prilikom dohvaćanja detalja za nalog." + Environment.NewLine + e.Message);
            }


            if(n.ListaUsluga == new List<Usluga>() && n.ListaDijelova == new List<Dio>())
                n = null;

            return n;
            
        }

        /// <summary>
        /// Inserts a new stock part and returns true only if the insert completed; errors are
        /// swallowed and give false with no message.
        /// </summary>
        internal bool SpremiDio(Dio dio)
        {
            bool spremljeno = false;
            try
            {
                query = "INSERT INTO Skladiste(Kataloski,Naziv,Proizvodac,MarkaV,Model,Godiste,Kolicina,Cijena,ProdajnaCijena) VALUES(@kataloski,@naziv,@proizvodac,@markaV,@model,@godiste,@kolicina,@cijena,@prodajnaCijena);";
                // The numbers pass through Broj.SrediBroj before binding, and the same Cijena
                // value fills both the Cijena and ProdajnaCijena columns.
                izvrsiKomandu(Parametar("@kataloski", dio.Kataloski), Parametar("@naziv", IspraviTekst(dio.Naziv)), Parametar("@proizvodac", dio.Proizvodac), Parametar("@markaV", dio.MarkaV), Parametar("@model", dio.Model), Parametar("@godiste", dio.Godiste), Parametar("@kolicina", Broj.SrediBroj(dio.Kolicina.ToString())), Parametar("@cijena", Broj.SrediBroj(dio.Cijena.ToString())), Parametar("@prodajnaCijena", Broj.SrediBroj(dio.Cijena.ToString())));

                spremljeno = true;
            }
            catch (Exception)
            {
                
            }


            return spremljeno;
        }

        /// <summary>
        /// Rewrites every column of the stock row found by the old name and catalogue number, so
        /// the key fields themselves can change; stariDio must hold the values as currently stored.
        /// </summary>
        internal bool PromjeniDio(Dio dio, Dio stariDio)
        {
            try
            {
                query = "UPDATE Skladiste SET Kataloski=@kataloski, Naziv=@naziv,Proizvodac=@proizvodac,MarkaV=@markaV,Model=@model,Godiste=@godiste,Kolicina=@kolicina,Cijena=@cijena,ProdajnaCijena=@prodajnaCijena WHERE Naziv=@stariNaziv AND Kataloski=@stariKataloski;";
                // Kolicina and Cijena are bound as doubles, which Parametar turns into text with
                // the current culture, unlike SpremiDio, which formats them through
                // Broj.SrediBroj.
                izvrsiKomandu(Parametar("@kataloski", dio.Kataloski), Parametar("@naziv", dio.Naziv), Parametar("@proizvodac", dio.Proizvodac), Parametar("@markaV", dio.MarkaV), Parametar("@model", dio.Model), Parametar("@godiste", dio.Godiste), Parametar("@kolicina", dio.Kolicina), Parametar("@cijena", dio.Cijena), Parametar("@prodajnaCijena", dio.Cijena), Parametar("@stariNaziv", stariDio.Naziv), Parametar("@stariKataloski", stariDio.Kataloski));

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom ažuriranja skladišta." + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds a command from the current query on the shared connection, attaches the
        /// parameters and stores the open reader in the shared field for the caller to consume.
        /// </summary>
        void stvoriReader(params SQLiteParameter[] parametri)
        {
            command = new SQLiteCommand(query, conn);
            command.Parameters.AddRange(parametri);
            reader = command.ExecuteReader();
        }

        /// <summary>
        /// Binds every value as a string; Convert.ToString formats numbers with the current culture
        /// and turns null into an empty string.
        /// </summary>
        SQLiteParameter Parametar(string naziv, object vrijednost)
        {
            return new SQLiteParameter(naziv, Convert.ToString(vrijednost));
        }

        /// <summary>
        /// Returns the lokacija value of the Instalacija table, the last row if several exist, or
        /// an empty string if there is none.
        /// </summary>
        internal string DohvatiMjestoInstalacije()
        {
            string mjesto = "";

            try
            {
                query = "SELECT lokacija FROM Instalacija;";
                stvoriReader();

                while (reader.Read())
                {
                    mjesto = reader["lokacija"].ToString();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja mjesta instalacije."+ Environment.NewLine + e.Message);
            }


            return mjesto;

            
        }

        /// <summary>
        /// Finds a client by encoded name and returns null when no row matches; Naziv is set from
        /// the argument as passed, not from the stored text.
        /// </summary>
        internal Stranka DohvatiStrankuPoNazivu(string naziv)
        {
            Stranka stranka = null;

            try
            {
                query = "SELECT * FROM Stranke WHERE Naziv=@naziv;";
                stvoriReader(Parametar("@naziv", IspraviTekst (naziv)));

                while (reader.Read())
                {
                    stranka = new Stranka();

                    stranka.Naziv = naziv;
                    stranka.Adresa = reader["Adresa"].ToString();
                    stranka.Postanski = reader["Postanski"].ToString();
                    stranka.Grad = reader["Grad"].ToString();
                    stranka.Telefon = reader["Telefon"].ToString();
                    stranka.Mobitel = reader["Mobitel"].ToString();
                    stranka.Mail = reader["Mail"].ToString();
                    stranka.OIB = reader["OIB"].ToString();
                    stranka.PopustRoba = reader["PopustRoba"].ToString();
                    // The stored column is PopustUsluga while the property is PopustUsluge.
                    stranka.PopustUsluge = reader["PopustUsluga"].ToString();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom traženja naručitelja." + Environment.NewLine + e.Message);
            }


            return stranka;
        }

        /// <summary>
        /// Saves a work order by deleting any stored header, part lines and service lines with the
        /// same number and date, then inserting everything again, so saving an existing order
        /// replaces it rather than duplicating it.
        /// </summary>
        internal bool SpremiNalog(Nalog n)
        {
            try
            {

                // The client's stored name is taken first, so a missing client stops the save
                // before anything is deleted.
                string stranka = IspraviTekst(n.Stranka.Naziv);

                query = "DELETE FROM Nalozi WHERE BrojNaloga=@brojNaloga AND Datum=@datum;";
                izvrsiKomandu(Parametar("@brojNaloga", n.OznakaRn), Parametar("@datum", n.DatumPrijema));

                query = "DELETE FROM NaloziDijelovi WHERE BrojNaloga=@brojNaloga AND Datum=@datum;";
                izvrsiKomandu(Parametar("@brojNaloga", n.OznakaRn), Parametar("@datum", n.DatumPrijema));

                // Service lines are deleted only for the same client as well, whereas the header
                // and part lines are deleted by number and date alone.
                query = "DELETE FROM NaloziUsluge WHERE BrojNaloga=@brojNaloga AND Datum=@datum AND Stranka=@stranka;";
                izvrsiKomandu(Parametar("@brojNaloga", n.OznakaRn), Parametar("@datum", n.DatumPrijema), Parametar("@stranka", stranka));


                query = "INSERT INTO Nalozi(Rbr,BrojNaloga,Godina,Tick,Datum,Stranka,VProizvodac,VSasija,VRega,Preuzeto,Naruceno,Izvrseno,NalogZavrsen,Napomena,Serviser,Kilometraza,Predao) VALUES(@rbr,@brojNaloga,@godina,@tick,@datum,@stranka,@vProizvodac,@vSasija,@vRega,@preuzeto,@naruceno,@izvrseno,@nalogZavrsen,@napomena,@serviser,@kilometraza,@predao);";
                // Tick records the moment of this save as DateTime.Now.Ticks; Rbr takes BrojRn and
                // BrojNaloga takes OznakaRn.
                izvrsiKomandu(Parametar("@rbr", n.BrojRn), Parametar("@brojNaloga", n.OznakaRn), Parametar("@godina", n.Godina), Parametar("@tick", DateTime.Now.Ticks), Parametar("@datum", n.DatumPrijema), Parametar("@stranka", stranka), Parametar("@vProizvodac", n.Vozilo.Proizvodac), Parametar("@vSasija", n.Vozilo.Sasija), Parametar("@vRega", n.Vozilo.Registracija), Parametar("@preuzeto", n.Preuzeto), Parametar("@naruceno", n.NaruceniRadovi), Parametar("@izvrseno", n.IzvrseniRadovi), Parametar("@nalogZavrsen", n.NalogZavrsen), Parametar("@napomena", n.Napomena), Parametar("@serviser", n.Serviser), Parametar("@kilometraza", n.Kilometraza), Parametar("@predao", n.VoziloPredao));

                // Null line lists are skipped, so an order can be saved with a header only.
                if (n.ListaDijelova != null)
                {
                    for (int i = 0; i < n.ListaDijelova.Count; i++)
                    {
                        Dio d = n.ListaDijelova.ElementAt(i);

                        query = "INSERT INTO NaloziDijelovi(BrojNaloga,Datum,Stranka,Naziv,Jmj,Kol,Cijena,Ukupno,Kataloski) VALUES(@brojNaloga,@datum,@stranka,@naziv,@jmj,@kol,@cijena,@ukupno,@kataloski);";
                        // Each part line repeats number, date and client so it can be found again
                        // by DohvatiDodatnePodatkeZaNalog.
                        izvrsiKomandu(Parametar("@brojNaloga", n.OznakaRn), Parametar("@datum", n.DatumPrijema), Parametar("@stranka", stranka), Parametar("@naziv", IspraviTekst(d.Naziv)), Parametar("@jmj", d.Jmj), Parametar("@kol", d.Kol), Parametar("@cijena", d.Cij), Parametar("@ukupno", d.Ukupno), Parametar("@kataloski", d.Kataloski));
                    }
                }


                if (n.ListaUsluga != null)
                {
                    for (int i = 0; i < n.ListaUsluga.Count; i++)
                    {
                        Usluga u = n.ListaUsluga.ElementAt(i);

                        query = "INSERT INTO NaloziUsluge(BrojNaloga,Datum,Stranka,Naziv,Jmj,Kol,Cijena,Ukupno,Rabat) VALUES(@brojNaloga,@datum,@stranka,@naziv,@jmj,@kol,@cijena,@ukupno,@rabat);";
                        izvrsiKomandu(Parametar("@brojNaloga", n.OznakaRn), Parametar("@datum", n.DatumPrijema), Parametar("@stranka", stranka), Parametar("@naziv", IspraviTekst(u.Naziv)), Parametar("@jmj", u.Jmj), Parametar("@kol", u.Kol), Parametar("@cijena", u.Cijena), Parametar("@ukupno", u.Ukupno), Parametar("@rabat", u.Rabat));
                    }
                }
                
                return true;

            }
            catch (Exception e)
            {

                // A null Stranka makes the IspraviTekst(n.Stranka.Naziv) call at the top throw, so the
                // user first gets a hint to add the client before the general error.
                if (n.Stranka == null)  MessageBox.Show("Greška prilikom spremanjaa stranke." + Environment.NewLine + Environment.NewLine + "Stranku je potrebno dodati klikom na znak plusa pored odabira stranke. ");
                MessageBox.Show("Greška prilikom spremanja naloga."+ Environment.NewLine+Environment.NewLine + e.Message);
                return false;
            }
            
        }

        /// <summary>
        /// Same command setup as stvoriReader but runs a statement that returns no rows; any error
        /// is left for the caller to catch.
        /// </summary>
        void izvrsiKomandu(params SQLiteParameter[] parametri)
        {
            command = new SQLiteCommand(query, conn);
            command.Parameters.AddRange(parametri);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Treats the program as installed when the Instalacija table has at least one row; an
        /// error shows its message and returns false.
        /// </summary>
        internal bool PorvjeriInstalacijuPrograma()
        {
            bool instaliran = false;
            
            try
            {
                query = "SELECT lokacija FROM Instalacija;";
                stvoriReader();
                
                while(reader.Read())
                {
                    instaliran = true;
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }


            return instaliran;
        }

        /// <summary>
        /// Builds the statistics for the given day across four kinds of record, work orders and
        /// three types of document, each with the day's count, the best day in that month by count
        /// and, for documents, the day's summed amount; any error shows a message and returns null.
        /// </summary>
        internal Service_Manager.Servis_things.Statistika DohvatiStatistikuZaDanas(DateTime datum)
        {
            Service_Manager.Servis_things.Statistika stat = new Servis_things.Statistika();

            try
            {                
                query = "SELECT COUNT(DISTINCT rbr) FROM Nalozi WHERE Datum=@datum;";
                // Dates are stored as text in the form day.month.four-digit year with a trailing
                // dot, so the format string must match exactly for the equality test to find rows.
                stvoriReader(Parametar("@datum", datum.ToString("dd.MM.yyyy.")));

                while (reader.Read())
                {
                    stat.NapNaloga = reader.GetInt32(0).ToString();

                }

                
                //traženje dana najbolje statistike
                int max = int.Parse(stat.NapNaloga);
                // The given day starts as the best day with its own count, so another day replaces
                // it only with a strictly higher count.
                string maxDan = datum.ToString("dd.MM.yyyy.");

                // Scans days 1 to 31 of the given month and counts the orders for each; a 31-day
                // month runs through all 31 iterations.
                for (int i = 1; i < 32; i++)
                {
                    DateTime tempDatum = datum;

                    if(i == 1)
                        maxDan = tempDatum.ToString("dd.MM.yyyy.");

                    // Stops after the last day of February (28 or 29) and after day 30 in the
                    // thirty-day months. Without the stop, new DateTime would throw for day 31 of April.
                    if (i > DateTime.DaysInMonth(tempDatum.Year, 2) && tempDatum.Month == 2) break;
                    else if (i > 30 && (tempDatum.Month == 4 || tempDatum.Month == 6 || tempDatum.Month == 9 || tempDatum.Month == 11)) break;

                    DateTime noviDan = new DateTime(tempDatum.Year, tempDatum.Month, i);
                    query = "SELECT COUNT(DISTINCT rbr) FROM Nalozi WHERE Datum=@datum;";

                    stvoriReader(Parametar("@datum", noviDan.ToString("dd.MM.yyyy.")));

                    while (reader.Read())
                    {
                        int tempMax = reader.GetInt32(0);

                        // The strict comparison keeps the earlier holder on ties; for example, if
                        // the given day and day 5 both have 3 orders, the given day stays the best
                        // day.
                        if(max < tempMax)
                        {
                            max = tempMax;
                            maxDan = noviDan.ToString("dd.MM.yyyy.");
                        }
                    }
                }

                stat.NajDatumNaloga = maxDan;
                stat.NajIznosNaloga = max.ToString();



                //Statistika ponuda
                query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE Datum=@datum AND VrstaDokumenta='PONUDA';";
                stvoriReader(Parametar("@datum", datum.ToString("dd.MM.yyyy.")));

                while (reader.Read())
                {
                    stat.NapPonuda = reader.GetInt32(0).ToString();

                }

                // Each document total is read back as text and stripped of its currency mark
                // before parsing.
                string tempBroj3 = "0,00";
                double iznosTemp3 = 0;

                query = "SELECT Ukupno FROM Dokumenti WHERE Datum=@datum AND VrstaDokumenta='PONUDA';";
                stvoriReader(Parametar("@datum", datum.ToString("dd.MM.yyyy.")));

                while (reader.Read())
                {


                    tempBroj3 = reader["Ukupno"].ToString();

                    // Removes the last three characters, assuming a trailing " kn", so "125,50 kn"
                    // becomes "125,50".
                    if (tempBroj3.Contains("kn"))
                        tempBroj3 = tempBroj3.Remove(tempBroj3.Length - 3, 3);

                    if (tempBroj3.Contains("€"))
                        tempBroj3 = tempBroj3.Replace("€", "");


                    try
                    {
                        // Totals are parsed with the current culture; a value that still fails to
                        // parse is skipped and does not count toward the sum.
                        double iznos = double.Parse(tempBroj3, System.Globalization.CultureInfo.CurrentCulture);
                        iznosTemp3 += iznos;
                    }
                    catch (Exception)
                    {
                        continue;
                    }



                }

                // The summed amount is formatted by Broj.SrediBroj and always labelled in euros,
                // whatever currency the stored totals used.
                stat.IznosPonuda = Broj.SrediBroj(iznosTemp3.ToString()) + " €";

                //traženje dana najbolje statistike
                max = int.Parse(stat.NapPonuda);
                maxDan = datum.ToString("dd.MM.yyyy.");

                // Repeats the best-day scan for offers, using the same month limits and tie rule
                // as the work order scan.
                for (int i = 1; i < 32; i++)
                {
                    DateTime tempDatum = datum;

                    if (i == 1)
                        maxDan = tempDatum.ToString("dd.MM.yyyy.");

                    if (i > DateTime.DaysInMonth(tempDatum.Year, 2) && tempDatum.Month == 2) break;
                    else if (i > 30 && (tempDatum.Month == 4 || tempDatum.Month == 6 || tempDatum.Month == 9 || tempDatum.Month == 11)) break;

                    DateTime noviDan = new DateTime(tempDatum.Year, tempDatum.Month, i);
                    query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE Datum=@datum AND VrstaDokumenta='PONUDA';";

                    stvoriReader(Parametar("@datum", noviDan.ToString("dd.MM.yyyy.")));

                    while (reader.Read())
                    {
                        int tempMax = reader.GetInt32(0);

                        if (max < tempMax)
                        {
                            max = tempMax;
                            maxDan = noviDan.ToString("dd.MM.yyyy.");
                        }
                    }
                }

                stat.NajDatumPonuda = maxDan;
                stat.NajIznosPonuda = max.ToString();


                //Statistika transakcijski racuni
                query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE Datum=@datum AND VrstaDokumenta='RAČUN';";
                // The document type is matched by its exact stored text, so only rows written with
                // this spelling are counted.
                stvoriReader(Parametar("@datum", datum.ToString("dd.MM.yyyy.")));

                while (reader.Read())
                {
                    stat.NapTransakcijskih = reader.GetInt32(0).ToString();

                }

                string tempBroj2 = "0,00";
                double iznosTemp2 = 0;

                query = "SELECT Ukupno FROM Dokumenti WHERE Datum=@datum AND VrstaDokumenta='RAČUN';";
                stvoriReader(Parametar("@datum", datum.ToString("dd.MM.yyyy.")));

                while (reader.Read())
                {


                    tempBroj2 = reader["Ukupno"].ToString();

                    if (tempBroj2.Contains("kn"))
                        tempBroj2 = tempBroj2.Remove(tempBroj2.Length - 3, 3);
                    if (tempBroj2.Contains("€"))
                        tempBroj2 = tempBroj2.Replace("€", "");


                    try
                    {
                        double iznos = double.Parse(tempBroj2, System.Globalization.CultureInfo.CurrentCulture);
                        iznosTemp2 += iznos;
                    }
                    catch (Exception)
                    {
                        continue;
                    }



                }

                stat.IznosTransakcijskih = Broj.SrediBroj(iznosTemp2.ToString()) + " €";

                //traženje dana najbolje statistike
                max = int.Parse(stat.NapTransakcijskih);
                maxDan = datum.ToString("dd.MM.yyyy.");

                // Best-day scan for transaction invoices, built the same way as the scans above.
                for (int i = 1; i < 32; i++)
                {
                    DateTime tempDatum = datum;

                    if (i == 1)
                        maxDan = tempDatum.ToString("dd.MM.yyyy.");

                    if (i > DateTime.DaysInMonth(tempDatum.Year, 2) && tempDatum.Month == 2) break;
                    else if (i > 30 && (tempDatum.Month == 4 || tempDatum.Month == 6 || tempDatum.Month == 9 || tempDatum.Month == 11)) break;

                    DateTime noviDan = new DateTime(tempDatum.Year, tempDatum.Month, i);
                    query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE Datum=@datum AND VrstaDokumenta='RAČUN';";

                    stvoriReader(Parametar("@datum", noviDan.ToString("dd.MM.yyyy.")));

                    while (reader.Read())
                    {
                        int tempMax = reader.GetInt32(0);

                        if (max < tempMax)
                        {
                            max = tempMax;
                            maxDan = noviDan.ToString("dd.MM.yyyy.");
                        }
                    }
                }

                stat.NajDatumTransakcijskih = maxDan;
                stat.NajIznosTransakcijskih = max.ToString();

                //Statistika fiskalni racuni
                query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE Datum=@datum AND VrstaDokumenta='FISKALNIRAČUN';";
                stvoriReader(Parametar("@datum", datum.ToString("dd.MM.yyyy.")));

                while (reader.Read())
                {
                    stat.NapFiskalnih = reader.GetInt32(0).ToString();

                }

                string tempBroj1 = "0,00";
                double iznosTemp1 = 0;

                query = "SELECT Ukupno FROM Dokumenti WHERE Datum=@datum AND VrstaDokumenta='FISKALNIRAČUN';";
                // Fiscal invoice totals are summed the same way as offers and transaction
                // invoices.
                stvoriReader(Parametar("@datum", datum.ToString("dd.MM.yyyy.")));

                while (reader.Read())
                {

                    
                    tempBroj1 = reader["Ukupno"].ToString();

                    if (tempBroj1.Contains("kn"))
                        tempBroj1 = tempBroj1.Remove(tempBroj1.Length - 3, 3);
                    if (tempBroj1.Contains("€"))
                        tempBroj1 = tempBroj1.Replace("€", "");


                    try
                    {
                        double iznos = double.Parse(tempBroj1, System.Globalization.CultureInfo.CurrentCulture);
                        iznosTemp1 += iznos;
                    }
                    catch (Exception)
                    {
                        continue;
                    }

                }

                stat.IznosFiskalnih = Broj.SrediBroj(iznosTemp1.ToString()) + " €";

                //traženje dana najbolje statistike
                max = int.Parse(stat.NapFiskalnih);
                maxDan = datum.ToString("dd.MM.yyyy.");

                // Best-day scan for fiscal invoices, the last of the four.
                for (int i = 1; i < 32; i++)
                {
                    DateTime tempDatum = datum;

                    if (i == 1)
                        maxDan = tempDatum.ToString("dd.MM.yyyy.");

                    if (i > DateTime.DaysInMonth(tempDatum.Year, 2) && tempDatum.Month == 2) break;
                    else if (i > 30 && (tempDatum.Month == 4 || tempDatum.Month == 6 || tempDatum.Month == 9 || tempDatum.Month == 11)) break;

                    DateTime noviDan = new DateTime(tempDatum.Year, tempDatum.Month, i);
                    query = "SELECT COUNT(DISTINCT Oznaka) FROM Dokumenti WHERE Datum=@datum AND VrstaDokumenta='FISKALNIRAČUN';";

                    stvoriReader(Parametar("@datum", noviDan.ToString("dd.MM.yyyy.")));

                    while (reader.Read())
                    {
                        int tempMax = reader.GetInt32(0);

                        if (max < tempMax)
                        {
                            max = tempMax;
                            maxDan = noviDan.ToString("dd.MM.yyyy.");
                        }
                    }
                }

                stat.NajDatumFiskalnih = maxDan;
                stat.NajIznosFiskalnih = max.ToString();


                return stat;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja statistike." + Environment.NewLine + e.Message);
                return null;
            }

            
        }

        internal bool ProvjeriAktivacijuPrograma()
        {
            bool aktiviran = false;

            try
            {
                
            }
            catch (Exception)
            {
                
            }


            return aktiviran;
        }

        /// <summary>
        /// Writes four numbers into the PDFMargins table: the current day, month and year, each
        /// reduced by a fixed constant, and the character code of the licence's first character.
        /// </summary>
        internal bool Aktivacija(string licenca)
        {
            bool aktivirano = false;
            int ticks;
            int mjesec;
            int godina;
            int dan;
            string id;
            
            try
            {
                id = MAC.Get();
                dan = DateTime.Now.Day - 3;
                mjesec = DateTime.Now.Month - 7;
                godina = DateTime.Now.Year - 1988;
                // ElementAt(0) throws on an empty licence, which the handler below reports as an
                // activation error.
                ticks = licenca.ElementAt(0);

                query = "INSERT INTO PDFMargins(lijevo,desno,gore,dolje) VALUES (@lijevo,@desno,@gore,@dolje);";
                izvrsiKomandu(Parametar("@lijevo", dan), Parametar("@desno", mjesec), Parametar("@gore", godina), Parametar("@dolje", ticks));


            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom aktivacije programa."+Environment.NewLine+e.Message);
            }


            return aktivirano;
        }      

        /// <summary>
        /// Returns true if any order has this number, client and vehicle manufacturer; errors are
        /// swallowed and give false.
        /// </summary>
        internal bool ProvjeriJelNalogSpremljen(string rn, string narucitelj, string proizvodac)
        {
            bool spremljen = false;
            
            try
            {
                query = "SELECT * FROM Nalozi WHERE BrojNaloga=@brojNaloga AND Stranka=@stranka AND VProizvodac=@proizvodac;";
                stvoriReader(Parametar("@brojNaloga", rn), Parametar("@stranka", narucitelj), Parametar("@proizvodac", proizvodac));

                while (reader.Read())
                {
                    spremljen = true;
                    break;
                }

            }
            catch (Exception)
            {
                
            }

            return spremljen;
        }

        /// <summary>
        /// Returns the pass value of the first Lozinka row, or an empty string when the table has
        /// no rows or the read fails.
        /// </summary>
        internal string DohvatiLozinku()
        {
            string pass = "";

            try
            {
                query = "SELECT pass FROM Lozinka;";
                stvoriReader();

                while (reader.Read())
                {
                    pass = reader["pass"].ToString();
                    break;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom dohvaćanja lozinke."+Environment.NewLine+e.Message);
            }


            return pass;
        }
    }
}
