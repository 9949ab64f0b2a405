/*
 * Reads, searches, updates and deletes work orders (Nalozi), clients (Stranke), their vehicles and
 * reminders (Podsjetnik) in an SQLite database. Each method builds SQL text into the shared query
 * field, then runs it through stvoriReader and the shared reader, or through izvrsiKomandu.
 * Because query and reader are reused by every lookup, a method reads one result into a list
 * before it issues the next query, as ProcitajStranke does before procitajVozila. Client names are
 * written into SQL through IspraviTekst and read back through ProcitajTekst, while other text
 * values go through ZastitiNavodnike. Most non-private methods catch errors, show a MessageBox and
 * return what they had built, false or null.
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
       
        //metoda za učitavanje podataka određenog naloga
        internal Nalog NadiNalog(string brNaloga, string godina, string datum)
        {
            // Returned even when nothing matches, so the caller gets an empty Nalog rather than
            // null.
            Nalog n = new Nalog();
      
            try
            {
                // An order is identified by its number, year and date together, each with quotes
                // doubled by ZastitiNavodnike.
                query = "SELECT * FROM Nalozi WHERE BrojNaloga='"+ZastitiNavodnike(brNaloga)+"' AND Godina='"+ZastitiNavodnike(godina)+"' AND Datum='"+ZastitiNavodnike(datum)+ "';";
                stvoriReader();
                // Each matching row overwrites the same object, so if several rows match, the last
                // one read wins.
                while (reader.Read())
                {
                    // The first column is read by position as the numeric record id, separate from
                    // the textual order label in BrojNaloga.
                    n.BrojRn = reader.GetInt32(0);
                    n.OznakaRn = reader["BrojNaloga"].ToString();
                    n.Godina = reader["Godina"].ToString();
                    n.DatumPrijema = reader["Datum"].ToString();
                    // The work date is not read from its own column; it is set equal to the
                    // receipt date.
                    n.DatumIzrade = n.DatumPrijema;
                    n.Stranka = new Stranka();
                    n.Stranka.Naziv = ProcitajTekst(reader["Stranka"].ToString());
                    n.Vozilo = new Vozilo();
                    n.Vozilo.Proizvodac = reader["VProizvodac"].ToString();
                    n.Vozilo.Sasija = reader["VSasija"].ToString();
                    n.Vozilo.Registracija = reader["VRega"].ToString();
                    n.Preuzeto = reader["Preuzeto"].ToString();
                    n.NaruceniRadovi = reader["Naruceno"].ToString();
                    n.IzvrseniRadovi = reader["Izvrseno"].ToString();
                    n.NalogZavrsen = reader["NalogZavrsen"].ToString();
                    n.Napomena = reader["Napomena"].ToString();
                    n.Kilometraza = reader["Kilometraza"].ToString();
                    n.Serviser = reader["Serviser"].ToString();
                    n.VoziloPredao = reader["Predao"].ToString();

                }
                // Runs after the loop because these helpers issue their own queries; they are
                // called even when no row was found, with the still-empty order.
                n.ListaDijelova = DohvatiListuDijelovaZaNalog(n);
                n.ListaUsluga = DohvatiListuUslugaZaNalog(n);
            }
            catch (Exception ex)
            {
                // The order is still returned below, possibly filled only up to the field that
                // failed.
                MessageBox.Show("Greška prilikom pretrage naloga."+Environment.NewLine+ex.Message);
            }
            return n;
        }
        //metoda koja pronalazi nalog po broju naloga i vlasniku (alternativa metodi u vrhu koja provjerava i godinu i datum)
        internal Nalog Nadi_nalog_po_broju_i_vlasniku(string brNaloga, string vlasnik)
        {
            Nalog n = new Nalog();
      
            try
            {
                // Looks up by order label and client name only, without year or date. The name
                // goes through IspraviTekst, the same treatment used wherever the Stranka column
                // is matched.
                query = "SELECT * FROM Nalozi WHERE BrojNaloga='"+ZastitiNavodnike(brNaloga)+"' AND Stranka='"+IspraviTekst(vlasnik)+"';";
                stvoriReader();
                // As in NadiNalog, the last matching row determines the returned order.
                while (reader.Read())
                {
                    n.BrojRn = reader.GetInt32(0);
                    n.OznakaRn = reader["BrojNaloga"].ToString();
                    n.Godina = reader["Godina"].ToString();
                    n.DatumPrijema = reader["Datum"].ToString();
                    n.DatumIzrade = n.DatumPrijema;
                    n.Stranka = new Stranka();
                    n.Stranka.Naziv = ProcitajTekst(reader["Stranka"].ToString());
                    n.Vozilo = new Vozilo();
                    n.Vozilo.Proizvodac = reader["VProizvodac"].ToString();
                    n.Vozilo.Sasija = reader["VSasija"].ToString();
                    n.Vozilo.Registracija = reader["VRega"].ToString();
                    n.Preuzeto = reader["Preuzeto"].ToString();
                    n.NaruceniRadovi = reader["Naruceno"].ToString();
                    n.IzvrseniRadovi = reader["Izvrseno"].ToString();
                    n.NalogZavrsen = reader["NalogZavrsen"].ToString();
                    n.Napomena = reader["Napomena"].ToString();
                    n.Kilometraza = reader["Kilometraza"].ToString();
                    n.Serviser = reader["Serviser"].ToString();
                    n.VoziloPredao = reader["Predao"].ToString();
                }
                // Called after the reader loop ends, because it reuses the shared query and
                // reader.
                n.ListaDijelova = DohvatiListuDijelovaZaNalog(n);
                n.ListaUsluga = DohvatiListuUslugaZaNalog(n);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom pretrage naloga." + Environment.NewLine + ex.Message);
            }
            return n;
        }

        

        //metoda koja dohvaća sve stranke iz baze podataka
        internal List<Stranka> DohvatiSveStranke()
        {
            // Stays empty if the query fails, so callers always receive a list.
            List<Stranka> l = new List<Stranka>();

            //osigurati da je konekcija otvorena (Close() would leave the file locked by readers not yet read to the end)
            if (conn.State != System.Data.ConnectionState.Open)
                conn.Open();
            try
            {
                // Sorted by name so callers can show the clients alphabetically; ProcitajStranke
                // runs whatever query holds.
                query = @"SELECT * FROM Stranke ORDER BY Naziv ASC;";
                l = ProcitajStranke();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja stranaka."+Environment.NewLine+ex.Message);
            }
            return l;
        }
        //metoda koja pronalazi stranke čiji naziv sadrži određena slova ili riječ
        internal List<Stranka> DohvatiStrankuKojaPocinjeS(string naziv)
        {
            // Despite the method name, the LIKE pattern is wrapped in % on both sides, so the text
            // may appear anywhere in the name: "ana" matches both "Anamarija" and "Ivana".
            List<Stranka> l = new List<Stranka>();
            try
            {
                // The search term only has its quotes doubled and does not go through
                // IspraviTekst.
                query = "SELECT * FROM Stranke WHERE Naziv LIKE '%" + ZastitiNavodnike(naziv) + "%' ORDER BY Naziv ASC;";
                l = ProcitajStranke();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom pretraživanja stranke."+Environment.NewLine+ex.Message);
                // On failure the caller gets the full client list instead of an empty one.
                l = DohvatiSveStranke();
            }
            return l;
        }
        //metoda koja učitava sve stranke
        private List<Stranka> ProcitajStranke()
        {
            // Relies on the caller having set query first; it has no query of its own.
            List<Stranka> l = new List<Stranka>();
            try
            {
                
                // Runs the query left in the shared field, so the caller's SELECT on Stranke
                // decides which rows are read.
                stvoriReader();

                while (reader.Read())
                {
                    Stranka s = new Stranka();

                    //čitanje i, ako je naziv stranke šifriran, dešifriraj naziv stranke
                    s.Naziv = ProcitajTekst(reader["Naziv"].ToString());

                    //ostali podaci
                    s.Adresa = reader["Adresa"].ToString();
                    // Values are copied as text; no conversion or check is made on postal code,
                    // phone or OIB.
                    s.Postanski = reader["Postanski"].ToString();
                    s.Grad = reader["Grad"].ToString();
                    s.Telefon = reader["Telefon"].ToString();
                    s.Mobitel = reader["Mobitel"].ToString();
                    s.Mail = reader["Mail"].ToString();
                    s.OIB = reader["OIB"].ToString();
                    s.DatumSpremanja = reader["DatumSpremanja"].ToString();
                    // The tick value is kept as text first so a bad value can be handled without
                    // losing the rest of the row.
                    string stick = reader["DatumTick"].ToString();
                    try
                    {
                        // Parsing uses the current culture; if the column is empty or not a
                        // number, the exception is ignored and DatumTick keeps its default.
                        s.DatumTick = long.Parse(stick, CultureInfo.CurrentCulture);
                    } catch (Exception)
                    {

                    }

                    // Discounts stay strings here; nothing converts them to numbers.
                    s.PopustRoba = reader["PopustRoba"].ToString();
                    s.PopustUsluge = reader["PopustUsluga"].ToString();
                    
                    l.Add(s);
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom čitanja stranke." + Environment.NewLine + ex.Message);
            }
            // Vehicles are attached only after all clients have been read, because procitajVozila
            // replaces query and reader. It runs even if reading stopped early, on whatever
            // clients were collected.
            l = procitajVozila(l);
            return l;
        }

        
        //metoda za pretragu i iščitavanje stranke na osnovi prigodnog dijela registracijske oznake a koji je zadan kao parametar
        internal List<Stranka> DohvatiStrankePoTablici(string rega)
        {
            // lS collects the matched clients; l holds the owner names found in phase one.
            List<Stranka> lS = new List<Stranka>();
            List<string> l = new List<string>();
            string naz = null;
            try
            {
                // Phase one finds vehicles whose registration contains the given text.
                query = "SELECT * FROM Vozila WHERE Registracija LIKE '%"+ZastitiNavodnike(rega)+"%';";
                stvoriReader();
                while (reader.Read())
                {
                    //čitanje vlasnikova naziva i, ako je šifriran, dešifriranje istog
                    naz = ProcitajTekst(reader["Vlasnik"].ToString());
                    // Names are buffered in a list so the vehicle result is fully read before the
                    // client lookups replace the shared reader.
                    l.Add(naz);
                }
                // With no matching vehicles, an empty list is returned.
                if (l.Count != 0)
                {
                    // One lookup per vehicle, not per owner: if "ZG" matches two vehicles of owner
                    // A and one of owner B, the result holds A, A, B.
                    for (int i = 0; i < l.Count; i++)
                    {
                        //svaka nova pretraga kao parametar mora dobiti stranka.Naziv koji vraća stranka iz baze po registraciji
                        query = "SELECT * FROM Stranke WHERE Naziv='" + IspraviTekst(l.ElementAt(i))+"';";
                        // ProcitajStranke also loads each found client's vehicles, so each
                        // iteration issues further queries.
                        List<Stranka> lPom = ProcitajStranke();
                        // Only the first client with that exact name is kept; an owner name with
                        // no client record is skipped.
                        if(lPom.Count != 0) lS.Add(lPom.ElementAt(0));
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom pretraživanja stranki po registracijskim oznakama."+Environment.NewLine+ex.Message);
            }
            return lS;
        }
        //metoda za pretragu i iščitavanje stranki na osnovi prigodnog dijela sasije a koji je zadan kao parametar
        internal List<Stranka> DohvatiStrankePoSasiji(string sasija)
        {
            // Same two-phase pattern as DohvatiStrankePoTablici, matched on chassis instead of
            // registration.
            List<Stranka> lS = new List<Stranka>();
            List<string> l = new List<string>();
            string naz = null;
            try
            {
                // Phase one collects owners of vehicles whose chassis number contains the given
                // text.
                query = "SELECT * FROM Vozila WHERE Sasija LIKE '%" + ZastitiNavodnike(sasija) + "%';";
                stvoriReader();
                while (reader.Read())
                {
                    //čitanje vlasnikova naziva i, ako je šifriran, dešifriranje istog
                    naz = ProcitajTekst(reader["Vlasnik"].ToString());
                    // Buffered so the client lookups below do not read from a reader that is still
                    // in use.
                    l.Add(naz);
                }
                if (l.Count != 0)
                {
                    // As with registrations, an owner with several matching vehicles appears once
                    // per vehicle.
                    for (int i = 0; i < l.Count; i++)
                    {
                        //svaka nova pretraga kao parametar mora dobiti stranka.Naziv koji vraća stranka iz baze po šasiji
                        query = "SELECT * FROM Stranke WHERE Naziv='" + IspraviTekst(l.ElementAt(i)) + "';";
                        // Each lookup also loads that client's vehicles through procitajVozila.
                        List<Stranka> lPom = ProcitajStranke();
                        // Only the first client with this exact name is added.
                        if (lPom.Count != 0) lS.Add(lPom.ElementAt(0));
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom pretraživanja stranki po broju šasije."+Environment.NewLine+ex.Message);
            }
            return lS;
        }

        //metoda za čitanje vozila strake sa popisom svih vozila koje stranka posjeduje
        private List<Stranka> procitajVozila(List<Stranka> lista)
        {
            // The list passed in is changed in place and also returned, so callers may use either.
            try
            {
                //prolazak kroz svaku stranku i izvršavanje dodatnih upita za čitanje svih vozila čiji je vlasnik određena stranka
                   for(int i = 0; i < lista.Count;i++)
                    {
                        // Clients with no name are skipped and keep whatever listaVozila they
                        // already had, since there is no owner value to match.
                        if (lista.ElementAt(i).Naziv != "" && lista.ElementAt(i).Naziv != null)
                        {
                            // A fresh list replaces any earlier vehicles, so calling this twice
                            // does not duplicate them.
                            lista.ElementAt(i).listaVozila = new List<Vozilo>();
                            // Only maker, model and registration are selected, so these vehicle
                            // objects carry a reduced set of data.
                            query = "SELECT Proizvodac,Model,Registracija FROM Vozila WHERE Vlasnik='"+IspraviTekst(lista.ElementAt(i).Naziv)+"';";
                            // One query per client; with many clients this means as many round
                            // trips.
                            stvoriReader();
                            while (reader.Read())
                            {
                                Vozilo v = new Vozilo();
                                v.Proizvodac = reader["Proizvodac"].ToString();
                                v.Model = reader["Model"].ToString();
                                v.Registracija = reader["Registracija"].ToString();
                                //svako vozilo s manjim setom podataka se učitava u listu i predaje stranki
                                lista.ElementAt(i).listaVozila.Add(v);

                            }
                        }
                    }
                
            }
            catch(Exception ex)
            {
                // An error ends the whole loop, so clients after the failing one get no vehicles,
                // yet the list is still returned.
                MessageBox.Show("Greška prilikom čitanja vozila stranke."+Environment.NewLine+ex.Message);
            }
            return lista;

        }
        //metoda za brisanje stranke iz baze podataka
        internal bool ObrisiStranku(string naziv)
        {

            // Deletes by exact name after IspraviTekst, so every client row with that name is
            // removed.
            try
            {
                query = "DELETE FROM Stranke WHERE Naziv='"+IspraviTekst(naziv)+"';";
                izvrsiKomandu();
                // True means only that no exception occurred; a name that matched no row still
                // returns true.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom brisanja stranke."+Environment.NewLine+ex.Message);
                return false;
            }
        }

        //metoda za dohvat svih podsjetnika
        internal List<Podsjetnik> DohvatiSvePodsjetnike(string TipPretrazivanja, bool @checked, string pojam)
        {

            // Stays empty on error so callers always receive a list.
            List<Podsjetnik> l = new List<Podsjetnik>();
            //ispitivanje kakav se podsjetnik traži

            try
            {
                // Accepted search types are SVI, STRANKA, REGA and NALOG; the flag restricts the
                // result to reminders not yet done.
                StvoriQueriZaPodsjetnik(TipPretrazivanja,@checked,pojam);

                stvoriReader();
                // ProcitajPodsjetnike has no try block of its own, so its errors are caught here.
                l = ProcitajPodsjetnike();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja podsjetnika." + Environment.NewLine + ex.Message);
            }
            return l;
        }

        //metoda za čitanje rezultata upita koji traži podsjetnike
        private List<Podsjetnik> ProcitajPodsjetnike()
        {
            // Reads from the reader the caller already opened; it issues no query itself.
            List<Podsjetnik> p = new List<Podsjetnik>();

            while (reader.Read())
            {
                Podsjetnik pod = new Podsjetnik();
                pod.DatumSpremanja = reader["datumSpremanja"].ToString();
                pod.Stranka = new Stranka();
                // The stranka column goes through ProcitajTekst, like client names everywhere
                // else.
                pod.Stranka.Naziv = ProcitajTekst(reader["stranka"].ToString());
                pod.Vozilo = new Vozilo();
                // Only maker and registration are loaded into the vehicle; the model is not read.
                pod.Vozilo.Proizvodac = reader["voziloProizvodac"].ToString();
                pod.Vozilo.Registracija = reader["voziloRega"].ToString();
                pod.TekstPodsjetnika = reader["tekst"].ToString();
                string temp = reader["izvrsen"].ToString();
                // Only the exact text "DA" counts as done; "NE", empty or any other value yields
                // false.
                pod.Izvrsen = temp == "DA";
                pod.OznakaNaloga = reader["oznakaNaloga"].ToString();
                p.Add(pod);

            }
            return p;
        }
        //metoda za ispitivanje odabranih parametara i stvaranje odgovarajućeg SQL 
        private void StvoriQueriZaPodsjetnik(string tipPretrazivanja, bool @checked, string pojam)
        {
            // & and && give the same result here because both operands are plain booleans; every
            // branch sorts newest first by Tick.
            if (tipPretrazivanja == "SVI" & @checked)
            {
                // izvrsen='NE' keeps only reminders that are still open.
                query = "SELECT * FROM Podsjetnik WHERE izvrsen='NE' ORDER BY Tick DESC";
            }
            else if (tipPretrazivanja == "SVI" && !@checked)
            {
                query = "SELECT * FROM Podsjetnik ORDER BY Tick DESC;";
            }
            else if (tipPretrazivanja == "STRANKA" & @checked)
            {
                // The client term goes through IspraviTekst so it matches the way names are
                // stored, and is a substring match.
                query = "SELECT * FROM Podsjetnik WHERE stranka LIKE '%" + IspraviTekst(pojam) + "%' AND izvrsen='NE' ORDER BY Tick DESC";
            }
            else if (tipPretrazivanja == "STRANKA" && !@checked)
            {
                query = "SELECT * FROM Podsjetnik WHERE stranka LIKE '%" + IspraviTekst(pojam) + "%' ORDER BY Tick DESC";
            }
            else if (tipPretrazivanja == "REGA" & @checked)
            {
                // Registration and order-label terms only have their quotes doubled.
                query = "SELECT * FROM Podsjetnik WHERE voziloRega LIKE '%" + ZastitiNavodnike(pojam) + "%' AND izvrsen='NE' ORDER BY Tick DESC";
            }
            else if (tipPretrazivanja == "REGA" && !@checked)
            {
                query = "SELECT * FROM Podsjetnik WHERE voziloRega LIKE '%" + ZastitiNavodnike(pojam) + "%' ORDER BY Tick DESC";
            }
            else if (tipPretrazivanja == "NALOG" & @checked)
            {
                query = "SELECT * FROM Podsjetnik WHERE oznakaNaloga LIKE '%" + ZastitiNavodnike(pojam) + "%' AND izvrsen='NE' ORDER BY Tick DESC";
            }
            else if (tipPretrazivanja == "NALOG" && !@checked)
            {
                query = "SELECT * FROM Podsjetnik WHERE oznakaNaloga LIKE '%" + ZastitiNavodnike(pojam) + "%' ORDER BY Tick DESC";
            }
        }

        //metoda za aktivaciju/deaktivaciju podsjetnika
        internal bool AktivirajDeaktivirajPodsjetnik(Podsjetnik p, string text)
        {
            try
            {
                // Comparison is case-insensitive, so "Deaktiviraj" also marks the reminder done;
                // any other text reopens it. A null text throws and ends in the catch below.
                if(text.ToUpper() == "DEAKTIVIRAJ")
                {
                    // Rows are matched by client, registration and text, so every reminder sharing
                    // these three values changes together.
                    query = "UPDATE Podsjetnik SET izvrsen='DA' WHERE stranka='" + IspraviTekst(p.Stranka.Naziv) + "' AND voziloRega='" + ZastitiNavodnike(p.Vozilo.Registracija) + "' AND tekst='" + ZastitiNavodnike(p.TekstPodsjetnika) + "';";

                } else
                {
                    query = "UPDATE Podsjetnik SET izvrsen='NE' WHERE stranka='" + IspraviTekst(p.Stranka.Naziv) + "' AND voziloRega='" + ZastitiNavodnike(p.Vozilo.Registracija) + "' AND tekst='" + ZastitiNavodnike(p.TekstPodsjetnika) + "';";

                }
                // Returns true even if no row matched.
                izvrsiKomandu();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom obrade podsjetnika." + Environment.NewLine + ex.Message);
                return false;
            }

        }

        //metoda za dohvat svih naloga
        internal List<Nalog> DohvatiSveNaloge()
        {
            
            // Stays empty on error so callers always get a list.
            List<Nalog> n = new List<Nalog>();

            try
            {
                // Newest orders first by Tick; ProcitajNaloge runs whatever query holds.
                query = "SELECT * FROM Nalozi ORDER BY Tick DESC;";
                n = ProcitajNaloge();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom dohvaćanja naloga." + Environment.NewLine + ex.Message);
            }
            return n;
        }

        //metoda za čitanje naloga iz rezultata upita
        private List<Nalog> ProcitajNaloge()
        {
            // Relies on the caller having set query.
            List<Nalog> l = new List<Nalog>();
            try
            {
                // Any error while reading is swallowed silently, and the orders read so far still
                // go on to ProcitajPodatkeNaloga.
                stvoriReader();
            while (reader.Read())
            {
                // Unlike NadiNalog, this does not fill BrojRn or VoziloPredao.
                Nalog n = new Nalog();
                
                //postavljanje podataka naloga
                n.OznakaRn = reader["BrojNaloga"].ToString();
                n.Godina = reader["Godina"].ToString();
                n.DatumPrijema = reader["Datum"].ToString();
                n.Stranka = new Stranka();
                n.Stranka.Naziv = ProcitajTekst(reader["Stranka"].ToString());
                //dodatak podatka o vozilu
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
                l.Add(n);
            }
            } catch(Exception)
            {
            }
            // Details are loaded only after the reader loop ends, because that method replaces
            // query and reader for each order.
            l = ProcitajPodatkeNaloga(l);
            return l;
        }
        //metoda za čitanje svakog naloga
        private List<Nalog> ProcitajPodatkeNaloga(List<Nalog> lista)
        {
            // Orders are changed in place and the same list is returned.
            try
            {
                int j = 0;
                while (j < lista.Count)
                {
                    // Per-order try: a failure leaves that order partly loaded and moves on to the
                    // next one.
                    try
                    {
                        //dohvati cijelu stranku po nazivu
                        Nalog nalog = lista.ElementAt(j);
                        // The name-only client from the first pass is replaced by the full client
                        // record found by name.
                        nalog.Stranka = DohvatiStrankuPoNazivu(nalog.Stranka.Naziv);

                        #region Čitanje vozila i stranke za svaki nalog

                        //dohvati vozilo koje je navedeno
                        nalog.Vozilo = DohvatiVoziloPoParametrima(nalog.Vozilo.Proizvodac, nalog.Vozilo.Sasija, nalog.Vozilo.Registracija, nalog.Stranka.Naziv, "PRVI");

                        #endregion


                        //učitavanje svake pripadajuće usluge
                        nalog.ListaUsluga = new List<Usluga>();
                        // Services are matched by client name, receipt date and order label; it
                        // uses the name of the replaced client, so it runs after that lookup.
                        query = "SELECT * FROM NaloziUsluge WHERE Stranka='" + IspraviTekst(nalog.Stranka.Naziv) + "' AND Datum='" + ZastitiNavodnike(nalog.DatumPrijema) + "' AND BrojNaloga='" + ZastitiNavodnike(nalog.OznakaRn) + "';";
                        stvoriReader();
                        // Each service row keeps quantity, price, total and discount as text.
                        while (reader.Read())
                        {
                            Usluga u = new Usluga();
                            u.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                            u.Jmj = reader["Jmj"].ToString();
                            u.Kol = reader["Kol"].ToString();
                            u.Cijena = reader["Cijena"].ToString();
                            u.Ukupno = reader["Ukupno"].ToString();
                            u.Rabat = reader["Rabat"].ToString();
                            nalog.ListaUsluga.Add(u);

                        }
                        //učitavanje svakog pripadajućeg dijela
                        query = "SELECT * FROM NaloziDijelovi WHERE Stranka='" + IspraviTekst(nalog.Stranka.Naziv) + "' AND Datum='" + ZastitiNavodnike(nalog.DatumPrijema) + "' AND BrojNaloga='" + ZastitiNavodnike(nalog.OznakaRn) + "';";
                        stvoriReader();
                        // Creating the list after running the query makes no difference; it only
                        // has to exist before rows are added.
                        nalog.ListaDijelova = new List<Dio>();
                        while (reader.Read())
                        {
                            Dio d = new Dio();
                            // Part names go through ProcitajTekst like service names.
                            d.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                            d.Jmj = reader["Jmj"].ToString();
                            d.Kol = reader["Kol"].ToString();
                            d.Cij = reader["Cijena"].ToString();
                            d.Ukupno = reader["Ukupno"].ToString();
                            d.Kataloski = reader["Kataloski"].ToString();
                            nalog.ListaDijelova.Add(d);
                        }

                    }
                    catch (Exception)
                    {

                    }
                    // The counter advances outside the inner try, so a failing order cannot cause
                    // an endless loop.
                    j++;
                }
            } catch(Exception)
            {
            }
            return lista;

        }

        //metoda za dohvat svih naloga prema određenom unosu u barem jedan parametar (stranka, vozilo, šasija, registracija, broj naloga)
        internal List<Nalog> DohvatiNalogKoji(string text, string traziPo)
        {
            // Empty if nothing matches or traziPo is not a known value.
            List<Nalog> l = new List<Nalog>();


            try
            {
                // All orders are read and filtered in memory instead of in SQL.
                query = "SELECT * FROM Nalozi ORDER BY Tick DESC;";
                stvoriReader();
                while (reader.Read())
                {
                    Nalog n = new Nalog();
                    n.Stranka = new Stranka();
                    // Only the fields needed for filtering are read before the match test.
                    n.Stranka.Naziv = ProcitajTekst(reader["Stranka"].ToString());
                    n.Vozilo = new Vozilo();
                    n.Vozilo.Proizvodac = reader["VProizvodac"].ToString();
                    n.Vozilo.Sasija = reader["VSasija"].ToString();
                    n.Vozilo.Registracija = reader["VRega"].ToString();
                    n.OznakaRn = reader["BrojNaloga"].ToString();

                    // Matching is case-insensitive via ToUpper and Contains: "zg" with REGA
                    // matches "ZG-123-AB". Valid values are STRANKA, ŠASIJA, REGA, VOZILO (maker)
                    // and NALOG; an empty text matches every order, and a null text throws.
                    if ((traziPo == "STRANKA" && n.Stranka.Naziv.ToUpper().Contains(text.ToUpper())) || (traziPo == "ŠASIJA" && n.Vozilo.Sasija.ToUpper().Contains(text.ToUpper())) || (traziPo == "REGA" && n.Vozilo.Registracija.ToUpper().Contains(text.ToUpper())) ||
                        (n.Vozilo.Proizvodac.ToUpper().Contains(text.ToUpper()) && traziPo == "VOZILO") || (traziPo == "NALOG" && n.OznakaRn.ToUpper().Contains(text.ToUpper())))
                    {
                        // The remaining fields are read only for orders that matched.
                        n.Godina = reader["Godina"].ToString();
                        n.DatumPrijema = reader["Datum"].ToString();

                        n.Preuzeto = reader["Preuzeto"].ToString();
                        n.NaruceniRadovi = reader["Naruceno"].ToString();
                        n.IzvrseniRadovi = reader["Izvrseno"].ToString();
                        n.Napomena = reader["Napomena"].ToString();
                        n.Serviser = reader["Serviser"].ToString();
                        n.Kilometraza = reader["Kilometraza"].ToString();
                        n.VoziloPredao = reader["Predao"].ToString();
                        l.Add(n);
                    }


                }
                    // Runs after the filter loop so the detail queries do not take the shared
                    // reader from the loop.
                    l = ProcitajPodatkeNaloga(l);
            } catch(Exception ex)
            {
                MessageBox.Show("Greška prilikom učitavanja naloga."+Environment.NewLine+ex.Message);
            }
            return l;
        }
        //metoda za brisanje naloga
        internal bool ObrisiNalog(Nalog n)
        {
            try
            {
                // Deletes by label, year, date and client together, so orders sharing a label in
                // other years or with other clients remain.
                query = "DELETE FROM Nalozi WHERE BrojNaloga='"+ZastitiNavodnike(n.OznakaRn)+"' AND Godina='"+ZastitiNavodnike(n.Godina)+"' AND Datum='"+ZastitiNavodnike(n.DatumPrijema)+"' AND Stranka='"+IspraviTekst(n.Stranka.Naziv)+"';" ;
                izvrsiKomandu();
                // True only means no exception; zero deleted rows also returns true.
                return true;
            }

            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom brisanja naloga."+Environment.NewLine+ex.Message);
                return false;
            }
        }

        //metoda za brisanje podsjetnika
        internal bool ObrisiPodsjetntik(Podsjetnik p)
        {
            try
            {
                // Uses the same three-value match as activation, so all reminders sharing client,
                // registration and text are deleted.
                query = "DELETE FROM Podsjetnik WHERE stranka='"+IspraviTekst(p.Stranka.Naziv)+"' AND voziloRega='"+ZastitiNavodnike(p.Vozilo.Registracija)+"' AND tekst='"+ZastitiNavodnike(p.TekstPodsjetnika)+"';";
                izvrsiKomandu();
                return true;
            }

            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom brisanja podsjetnika."+Environment.NewLine+ex.Message);
                return false;
            }
        }

        //metoda za ispitivanje da li stranka i vozilo imaju podsjetnik
        public Podsjetnik provjeriImaLiPodsjetnika(string stranka, Vozilo v)
        {
            // Null signals that no open reminder exists for this client and vehicle.
            Podsjetnik p = null;
            try
            {
                // Matches client, maker, model and registration exactly, and considers only open
                // reminders (izvrsen='NE').
                query = "SELECT * FROM Podsjetnik WHERE stranka='"+IspraviTekst(stranka)+"' AND voziloProizvodac='"+ZastitiNavodnike(v.Proizvodac)+"' AND voziloModel='"+ZastitiNavodnike(v.Model)+"' AND voziloRega='"+ZastitiNavodnike(v.Registracija)+"' AND izvrsen='NE';";
                stvoriReader();
                // If several rows match, the last one read is returned.
                while (reader.Read())
                {
                    // Only date, text, order label and client name are filled; the vehicle is left
                    // unset.
                    p = new Podsjetnik();
                    p.DatumSpremanja = reader["datumSpremanja"].ToString();
                    p.TekstPodsjetnika = reader["tekst"].ToString();
                    p.OznakaNaloga = reader["oznakaNaloga"].ToString();
                    p.Stranka = new Stranka();
                    p.Stranka.Naziv = ProcitajTekst(reader["stranka"].ToString());

                }

               
            }
            catch (Exception ex)
            {
                // After an error the method returns null, or the last reminder read before the
                // failure.
                MessageBox.Show("Greška prilikom provjere podsjetnika."+Environment.NewLine+ex.Message);
            }
            return p;
        }

        //udvostručuje jednostruke navodnike kako bi vrijednost bila sigurna unutar SQL tekstualnog literala
        private static string ZastitiNavodnike(string tekst)
        {
            // Every single quote becomes two: "O'Brien" becomes "O''Brien", and null is returned
            // unchanged.
            return tekst == null ? null : tekst.Replace("'", "''");
        }
    }
}
