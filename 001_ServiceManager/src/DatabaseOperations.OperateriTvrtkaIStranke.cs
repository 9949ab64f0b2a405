/*
 * Reads and writes the workshop's records for operators, mail and company settings, customers with
 * their vehicles, reminders, work orders and item prices. Each method puts SQL text in the shared
 * query field, with values passed through OcistiZaUpit or IspraviTekst. It then calls stvoriReader
 * and reads rows from the shared reader, or calls izvrsiKomandu to run a statement, so the query
 * must be set right before each call. Most methods catch every exception and return a default
 * value such as false, an empty list, an empty string or the object passed in. Several vehicle and
 * service lookups inspect the exception message, repair or extend a table, and repeat the work.
 */
namespace Service_Manager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO.Compression;
    using System.Windows.Forms;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using QRCoder;
    using System.Security.Cryptography.X509Certificates;
    using PdfPDF = iTextSharp.text.pdf.PdfPCell;
    using PdfPTable = iTextSharp.text.pdf.PdfPTable;
    using LibPDF = iTextSharp.text.pdf.PdfPCell;
    using System.Data.SQLite;
    using System.Net.Http;

    public partial class DatabaseOperations
    {
        #region BAZA PODATAKA
        /// <summary>
        /// Turns any value into text that can sit between single quotes in the query string. Null
        /// becomes an empty string; otherwise ToString is used and each apostrophe is doubled, so
        /// O'Neil becomes O''Neil and stays inside the SQL literal.
        /// </summary>
        private static string OcistiZaUpit(object vrijednost)
        {
            return vrijednost == null ? "" : vrijednost.ToString().Replace("'", "''");
        }

        internal bool ProvjeriOperatera(string ime, string prezime)
        {
            try
            {
                // Matches on both first and last name. The loop body returns on its first pass, so
                // the first matching row ends the search with true, and no match falls through to
                // false.
                query = "SELECT * FROM Operateri WHERE Ime='" + OcistiZaUpit(ime) + "' AND Prezime='" + OcistiZaUpit(prezime) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    return true;
                }
            }
            catch (Exception i)
            {
                MessageBox.Show("Greška prilikom provjere operatera." + Environment.NewLine + i.Message);
                return true;
            }
            return false;
        }

        internal bool SpremiMailPostavke(MailSettings MP)
        {
            try
            {
                // The Mail table holds one settings row, kept by deleting every row and then
                // inserting the new one. If the insert throws after the delete has run, the table
                // is left empty and false is returned.
                query = "DELETE FROM Mail;";
                izvrsiKomandu();
                // EnableSSL is written through its own ToString, without quote doubling, while the
                // other five values go through OcistiZaUpit.
                query = "INSERT INTO Mail(MailAdresa,MailLozinka,MailHost,Port,EnableSSL,TimeOut) VALUES ('" + OcistiZaUpit(MP.MailAdresa) + "','" + OcistiZaUpit(MP.MailLozinka) + "','" + OcistiZaUpit(MP.MailHost) + "','" + OcistiZaUpit(MP.Port) + "','" + MP.EnableSSL.ToString() + "','" + OcistiZaUpit(MP.TimeOut) + "');";
                izvrsiKomandu();
                return true;
            }
            catch (Exception j)
            {
                MessageBox.Show("Greška prilikom spremanja mail postavki." + Environment.NewLine + j.Message);
                return false;
            }
        }

        internal bool SpremiOperatera(Operater o)
        {
            try
            {
                // Writes 19 columns: seven named fields plus C1 to C12. The column list and the
                // value list are matched by position, so a field added to one must be added at the
                // same place in the other.
                query = "INSERT INTO Operateri(Ime,Prezime,PunoIme,Adresa,OIB,Sifra,RazinaOvlasti,C1,C2,C3,C4,C5,C6,C7,C8,C9,C10,C11,C12) VALUES('" + OcistiZaUpit(o.Ime) + "','" + OcistiZaUpit(o.Prezime) + "','" + OcistiZaUpit(o.PunoIme) + "','" + OcistiZaUpit(o.Adresa) + "','" + OcistiZaUpit(o.OIB) + "','" + OcistiZaUpit(o.Sifra) + "','" + OcistiZaUpit(o.RazinaOvlasti) + "','" + OcistiZaUpit(o.C1) + "','" + OcistiZaUpit(o.C2) + "','" + OcistiZaUpit(o.C3) + "','" + OcistiZaUpit(o.C4) + "','" + OcistiZaUpit(o.C5) + "','" + OcistiZaUpit(o.C6) + "','" + OcistiZaUpit(o.C7) + "','" + OcistiZaUpit(o.C8) + "','" + OcistiZaUpit(o.C9) + "','" + OcistiZaUpit(o.C10) + "','" + OcistiZaUpit(o.C11) + "','" + OcistiZaUpit(o.C12) + "');";
                izvrsiKomandu();
                return true;
            }
            catch (Exception l)
            {
                MessageBox.Show("Greška prilikom spremanja operatera." + Environment.NewLine + l.Message);
                return false;
            }
        }

        public List<string> DohvatiNaziveDijelova()
        {
            List<string> lista = new List<string>();
            try
            {
                // DISTINCT works on the raw stored names, but each name is then passed through
                // ProcitajTekst and TrimEnd. Two stored names that differ only in trailing spaces
                // become the same string, and the Contains check keeps the second out of the list.
                // The list keeps the SQL ascending order of the raw names.
                query = "SELECT DISTINCT(Naziv) FROM Skladiste ORDER BY Naziv ASC;";
                stvoriReader();
                while (reader.Read())
                {
                    string s = ProcitajTekst(reader["Naziv"].ToString()).TrimEnd();
                    if (!lista.Contains(s))
                    {
                        lista.Add(s);
                    }
                }
            }
            catch (Exception w)
            {
                MessageBox.Show("Greška prilikom učitavanja skladišta." + Environment.NewLine + w.Message);
            }
            return lista;
        }

        internal ProgramSettings DohvatiPodatkeCertifikata()
        {
            ProgramSettings PS = new ProgramSettings();
            try
            {
                query = "SELECT * FROM Certifikat;";
                stvoriReader();
                // Every row overwrites both fields, so the last row read wins. With an empty
                // table, the ProgramSettings is returned as its constructor left it.
                while (reader.Read())
                {
                    PS.CertifikatPutanja = reader["Putanja"].ToString();
                    PS.CertifikatPassword = reader["Lozinka"].ToString();
                }
            }
            catch (Exception r)
            {
                MessageBox.Show("Greška prilikom čitanja FINA certifikata." + Environment.NewLine + r.Message);
            }
            return PS;
        }

        internal string NadiOIBOperatera(string nazivOperatera)
        {
            string oib = "";
            try
            {
                // Searches by full name (PunoIme), not by first and last name. If several
                // operators share a full name, the OIB of the last row read is returned. With no
                // match or an error, the empty string is returned.
                query = "SELECT OIB FROM Operateri WHERE PunoIme='" + OcistiZaUpit(nazivOperatera) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    oib = reader["OIB"].ToString();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Greška prilikom čitanja OIB-a operatera.");
            }
            return oib;
        }

        internal List<Operater> DohvatiSveOperatere()
        {
            List<Operater> lista = new List<Operater>();
            try
            {
                query = "SELECT * FROM Operateri ORDER BY PunoIme ASC;";
                stvoriReader();
                // One Operater is built per row, in PunoIme order. Only PunoIme goes through
                // ProcitajTekst; the other columns are copied as stored. If an exception stops the
                // loop, the operators already added are still returned after the message box.
                while (reader.Read())
                {
                    Operater o = new Operater();
                    o.Ime = reader["Ime"].ToString();
                    o.Prezime = reader["Prezime"].ToString();
                    o.PunoIme = ProcitajTekst(reader["PunoIme"].ToString());
                    o.Adresa = reader["Adresa"].ToString();
                    o.OIB = reader["OIB"].ToString();
                    o.Sifra = reader["Sifra"].ToString();
                    o.RazinaOvlasti = reader["RazinaOvlasti"].ToString();
                    o.C1 = reader["C1"].ToString();
                    o.C2 = reader["C2"].ToString();
                    o.C3 = reader["C3"].ToString();
                    o.C4 = reader["C4"].ToString();
                    o.C5 = reader["C5"].ToString();
                    o.C6 = reader["C6"].ToString();
                    o.C7 = reader["C7"].ToString();
                    o.C8 = reader["C8"].ToString();
                    o.C9 = reader["C9"].ToString();
                    o.C10 = reader["C10"].ToString();
                    o.C11 = reader["C11"].ToString();
                    o.C12 = reader["C12"].ToString();
                    lista.Add(o);
                }
            }
            catch (Exception q)
            {
                MessageBox.Show("Greška prilikom dohvaćanja operatera." + Environment.NewLine + q.Message);
            }
            return lista;
        }

        internal bool SpremiTvrtku(Tvrtka t)
        {
            try
            {
                // Same single-row replace as the mail settings: delete every Tvrtka row, then
                // insert one. A failed insert leaves the table empty.
                query = "DELETE FROM Tvrtka;";
                izvrsiKomandu();
                // Fourteen columns, matched to the values by position. PDV is written through its
                // own ToString, without quote doubling.
                query = "INSERT INTO Tvrtka (Naziv,Adresa,Grad,Oib,IBAN,Telefon,Mobitel,Mail,Web,NalogHeaderPoruka,NalogFooterPoruka,LokacijaLoga,PDV,Stopa) VALUES('" + OcistiZaUpit(t.Naziv) + "','" + OcistiZaUpit(t.Adresa) + "','" + OcistiZaUpit(t.Grad) + "','" + OcistiZaUpit(t.Oib) + "','" + OcistiZaUpit(t.IBAN) + "','" + OcistiZaUpit(t.Telefon) + "','" + OcistiZaUpit(t.Mobitel) + "','" + OcistiZaUpit(t.Mail) + "','" + OcistiZaUpit(t.SaBezPDVa) + "','" + OcistiZaUpit(t.NalogHeaderPoruka) + "','" + OcistiZaUpit(t.NalogFooterPoruka) + "','" + OcistiZaUpit(t.LokacijaLoga) + "','" + t.PDV.ToString() + "','" + OcistiZaUpit(t.StopaPDV) + "'); ";
                izvrsiKomandu();
                return true;
            }
            catch (Exception d)
            {
                MessageBox.Show("Greška prilikom spremanja tvrtke." + d.Message);
                return false;
            }
        }

        internal Vozilo NadiVoziloVlasnikRega(string stranka, string rega)
        {
            Vozilo v = new Vozilo();
            try
            {
                // Only the first matching row is used, because of the break at the end of the
                // loop. Vlasnik and Registracija come from the arguments, not from the row. With
                // no match, an empty Vozilo is returned, never null, and errors outside the inner
                // block are swallowed.
                query = "SELECT * FROM Vozila WHERE Vlasnik='" + OcistiZaUpit(stranka) + "' AND Registracija='" + OcistiZaUpit(rega) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    v = new Vozilo();
                    v.Vlasnik = stranka;
                    v.Proizvodac = reader["Proizvodac"].ToString();
                    v.Model = reader["Model"].ToString();
                    v.Registracija = rega;

                    v.Tip = reader["Tip"].ToString();
                    v.Snaga = reader["Snaga"].ToString();
                    v.Sasija = reader["Sasija"].ToString();
                    v.Godiste = reader["Godiste"].ToString();
                    // When the Vozila table lacks the expiry columns, reading them throws an index
                    // error. PopraviTablicuVozila is then called, and if it returns true the whole
                    // lookup restarts with the same arguments. If it returns false, the vehicle
                    // comes back without these two fields.
                    try
                    {
                        v.IstjekRegistracije = reader["IstjekRegistracije"].ToString();
                        // The reminder flag is stored as the text "DA" or "NE", matching what
                        // SpremiStranku writes. Only exactly "DA" becomes true.
                        v.PodsjetnikNaRegistraciju = (reader["PodsjetnikNaRegistraciju"].ToString() == "DA" ? true : false);
                    }
                    catch (Exception i)
                    {
                        if (i.Message.Contains("Index was outside the bounds of the array."))
                        {
                            if (PopraviTablicuVozila())
                            {
                                return NadiVoziloVlasnikRega(stranka, rega);
                            }
                        }
                    }
                    break;
                }
            }
            catch (Exception) { }
            return v;
        }

        internal List<Dio> DohvatiSveDijelove()
        {
            List<Dio> lista = new List<Dio>();
            try
            {
                // The query and reader are set up here before PogledajSkladiste is called with an
                // empty string. The list that call returns is what this method returns, or an
                // empty list after an error.
                query = "SELECT * FROM Skladiste ORDER BY Naziv ASC;";
                stvoriReader();
                lista = PogledajSkladiste("");
            }
            catch (Exception w)
            {
                MessageBox.Show("Greška prilikom učitavanja dijelova na skladištu." + Environment.NewLine + w.Message);
            }
            return lista;
        }

        internal bool ObrisiOperatera(Operater o)
        {
            try
            {
                // Deletes by first and last name, so every operator sharing both names is removed
                // in one call.
                query = "DELETE FROM Operateri WHERE Ime='" + OcistiZaUpit(o.Ime) + "' AND Prezime='" + OcistiZaUpit(o.Prezime) + "';";
                izvrsiKomandu();
                return true;
            }
            catch (Exception d)
            {
                MessageBox.Show("Greška prilikom brisanja operatera." + Environment.NewLine + d.Message);
                return false;
            }
        }

        internal bool ImaBezZKIa()
        {
            bool ima = false;
            try
            {
                // Runs on every call as a side effect before the check: fiscal receipts with an
                // empty payment method are set to cash payment.
                query = "UPDATE Dokumenti SET Nacin='GOTOVINSKO PLAĆANJE' WHERE VrstaDokumenta='FISKALNIRAČUN' AND Nacin='';";
                izvrsiKomandu();
                // True if any fiscal receipt has an empty ZKI. Only the empty string matches ='',
                // so a NULL ZKI does not count.
                query = "SELECT * FROM Dokumenti WHERE VrstaDokumenta='FISKALNIRAČUN' AND ZKI='';";
                stvoriReader();
                while (reader.Read())
                {
                    ima = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Greška prilikom provjere računa.");
            }
            return ima;
        }

        internal string DohvatiNormativStavke(string naziv)
        {
            // "1" is the default when no service of that name exists. When several rows match, the
            // last one read wins.
            string normativ = "1";
            try
            {
                query = "SELECT Normativ FROM Usluge WHERE Naziv='" + OcistiZaUpit(naziv) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    normativ = reader["Normativ"].ToString();
                }
            }
            catch (Exception f)
            {
                // When the Usluge table has no Normativ column, it is added as TEXT so that later
                // lookups can find it. In this call, normativ keeps its default "1".
                if (f.Message.Contains("Usluge has no column named Normativ"))
                {
                    try
                    {
                        query = "ALTER TABLE Usluge ADD Normativ TEXT;";
                        izvrsiKomandu();
                        DohvatiNormativStavke(naziv);
                    }
                    catch (Exception) { }
                }
            }
            return normativ;
        }

        internal string DohvatiCijenuStavke(string naziv)
        {
            // "0,00" is the marker for "no price found yet" and is compared as an exact string. A
            // stored "0" or "0.00" therefore counts as a real price and stops the fallback chain.
            string cijena = "0,00";
            try
            {
                query = "SELECT Cijena FROM Stavke WHERE Usluga='" + OcistiZaUpit(naziv) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    cijena = reader["Cijena"].ToString();
                }
                bool zamjeniCijenu = false;
                if (cijena != "0,00")
                {
                    string cijenaIzUsluge = "0,00";
                    query = "SELECT Cijena FROM Usluge WHERE Naziv='" + OcistiZaUpit(naziv) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        cijenaIzUsluge = reader["Cijena"].ToString();
                        if (cijenaIzUsluge != cijena)
                        {
                            zamjeniCijenu = true;
                        }
                    }
                }
                // Second fallback: the selling price of a stock item with the same name. For
                // example, with no Stavke row and a Skladiste row of "12,50", the result is
                // "12,50" and Usluge is not queried.
                if (cijena == "0,00")
                {
                    query = "SELECT ProdajnaCijena FROM Skladiste WHERE Naziv='" + OcistiZaUpit(naziv) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        cijena = reader["ProdajnaCijena"].ToString();
                    }
                }
                // Last fallback: the Usluge price, passed through Broj.SrediBroj. If no service
                // row exists either, SrediBroj receives "0,00". Any exception is swallowed and the
                // price reached so far is returned.
                if (cijena == "0,00")
                {
                    query = "SELECT Cijena FROM Usluge WHERE Naziv='" + OcistiZaUpit(naziv) + "';";
                    stvoriReader();
                    while (reader.Read())
                    {
                        cijena = reader["Cijena"].ToString();
                    }
                    cijena = Broj.SrediBroj(cijena);
                }
            }
            catch (Exception) { }
            return cijena;
        }

        internal bool ProvjeriJelPostojiOperater()
        {
            int broj = 0;
            try
            {
                query = "SELECT * FROM Operateri;";
                stvoriReader();
                // The break stops after the first row, so this only tests whether at least one
                // operator exists. broj is never more than one.
                while (reader.Read())
                {
                    broj++;
                    break;
                }
            }
            catch (Exception d)
            {
                MessageBox.Show("Greška prilikom provjere operatera." + Environment.NewLine + d.Message);
            }
            return (broj > 0);
        }

        /// <summary>
        /// Metoda za dohvaćanje cijelog naloga.
        /// </summary>        
        /// <param name="ON">Nalog koji se otvorio.</param>
        internal Nalog DohvatiNalogKompletno(Nalog ON)
        {
            try
            {
                // Matches by order number, customer, creation date and vehicle manufacturer. Here
                // the customer goes in through OcistiZaUpit on ON.Stranka itself, while the parts
                // and services queries use IspraviTekst on ON.Stranka.Naziv.
                query = "SELECT * FROM Nalozi WHERE BrojNaloga='" + OcistiZaUpit(ON.OznakaRn) +
                        "' AND Stranka='" + OcistiZaUpit(ON.Stranka) + "' AND Datum='" + OcistiZaUpit(ON.DatumIzrade) + "' AND VProizvodac='" + OcistiZaUpit(ON.Vozilo.Proizvodac) + "';";
                stvoriReader();
                // The passed order is filled in place; the last matching row wins. DatumPrijema is
                // copied from DatumIzrade, not read from the row.
                while (reader.Read())
                {
                    ON.OznakaRn = reader["BrojNaloga"].ToString();
                    ON.DatumPrijema = ON.DatumIzrade;
                    ON.Serviser = reader["Serviser"].ToString();
                    ON.NalogZavrsen = reader["NalogZavrsen"].ToString();
                    ON.Napomena = reader["Napomena"].ToString();
                    ON.Kilometraza = reader["Kilometraza"].ToString();
                }
                // Parts and services are loaded even when no Nalozi row matched. This is the same
                // ON object that is returned.
                ON.ListaDijelova = DohvatiListuDijelovaZaNalog(ON);
                ON.ListaUsluga = DohvatiListuUslugaZaNalog(ON);
            }
            catch (Exception d)
            {
                MessageBox.Show("Greška prilikom učitavanja naloga." + Environment.NewLine + d.Message);
            }
            return ON;
        }

        /// <summary>
        /// Metoda za pronalaženje dijelova u datom nalogu.
        /// </summary>        
        /// <param name="odabraniNalog">Nalog.</param>
        public List<Dio> DohvatiListuDijelovaZaNalog(Nalog odabraniNalog)
        {
            List<Dio> lista_dijelova = new List<Dio>();
            try
            {
                // Rows are tied to the order by number, creation date and customer name. The
                // customer name goes through IspraviTekst, as in SpremiStranku, so the stored and
                // searched forms agree. On an error, the parts already read are returned without
                // any message.
                query = "SELECT * FROM NaloziDijelovi WHERE BrojNaloga='" + OcistiZaUpit(odabraniNalog.OznakaRn) + "' AND Datum='" + OcistiZaUpit(odabraniNalog.DatumIzrade) + "' AND Stranka='" + IspraviTekst(odabraniNalog.Stranka.Naziv) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    Dio d = new Dio();
                    // Only the part name is passed through ProcitajTekst; the numeric fields are
                    // kept as stored text.
                    d.Naziv = ProcitajTekst(reader["Naziv"].ToString());
                    d.Jmj = reader["Jmj"].ToString();
                    d.Kol = reader["Kol"].ToString();
                    d.Cij = reader["Cijena"].ToString();
                    d.Ukupno = reader["Ukupno"].ToString();
                    d.Kataloski = reader["Kataloski"].ToString();
                    lista_dijelova.Add(d);
                }
            }
            catch (Exception)
            {
            }
            return lista_dijelova;

        }

        /// <summary>
        /// Metoda za dohvaćanje usluga koje su se pružile za nalog.
        /// </summary>
        public List<Usluga> DohvatiListuUslugaZaNalog(Nalog odabraniNalog)
        {
            List<Usluga> lista_usluga = new List<Usluga>();
            try
            {
                // Same keys as the parts query. Here the service name is taken as stored, without
                // ProcitajTekst, and errors silently return the rows read so far.
                query = "SELECT * FROM NaloziUsluge WHERE BrojNaloga='" + OcistiZaUpit(odabraniNalog.OznakaRn) + "' AND Datum='" + OcistiZaUpit(odabraniNalog.DatumIzrade) + "' AND Stranka='" + IspraviTekst(odabraniNalog.Stranka.Naziv) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    Usluga u = new Usluga();
                    u.Naziv = reader["Naziv"].ToString();
                    u.Jmj = reader["Jmj"].ToString();
                    u.Kol = reader["Kol"].ToString();
                    u.Cijena = reader["Cijena"].ToString();
                    u.Ukupno = reader["Ukupno"].ToString();
                    u.Rabat = reader["Rabat"].ToString();
                    lista_usluga.Add(u);
                }
            }
            catch (Exception)
            {
            }
            return lista_usluga;
        }

        internal bool AzurirajPodsjetnik(Podsjetnik p, Podsjetnik sp)
        {
            try
            {
                // p carries the new values and sp the old ones. Rows are found by the old customer
                // name, registration and reminder text, and every row matching all three is
                // rewritten.
                string izvrsenostP = p.Izvrsen ? "DA" : "NE";
                query = "UPDATE Podsjetnik SET stranka='" + OcistiZaUpit(p.Stranka.Naziv) + "', voziloProizvodac='" + OcistiZaUpit(p.Vozilo.Proizvodac) + "', " +
                    "voziloModel='" + OcistiZaUpit(p.Vozilo.Model) + "', voziloRega='" + OcistiZaUpit(p.Vozilo.Registracija) + "', tekst='" + OcistiZaUpit(p.TekstPodsjetnika) + "', " +
                    "izvrsen='" + izvrsenostP + "' WHERE stranka='" + OcistiZaUpit(sp.Stranka.Naziv) + "' AND voziloRega='" + OcistiZaUpit(sp.Vozilo.Registracija) + "' AND " +
                    "tekst='" + OcistiZaUpit(sp.TekstPodsjetnika) + "';";
                izvrsiKomandu();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom ažuriranja podsjetnika. " + Environment.NewLine + e.Message);
                return false;
            }
        }

        internal bool ProvjeriJelStrankaPostoji(string naziv)
        {
            bool ima = false;
            try
            {
                // Existence test by customer name, in the IspraviTekst form that SpremiStranku
                // writes. No row or any error gives false.
                query = "SELECT Adresa FROM Stranke WHERE Naziv='" + IspraviTekst(naziv) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    ima = true;
                }
            }
            catch (Exception)
            {
            }
            return ima;
        }

        internal string NadiCijenuZaUslugu(string text)
        {
            // Returns an empty string when no service matches, unlike DohvatiCijenuStavke, which
            // starts from "0,00". When several rows match, the last one wins.
            string cijena = "";
            try
            {
                query = "SELECT Cijena FROM Usluge WHERE Naziv='" + OcistiZaUpit(text) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    cijena = reader["Cijena"].ToString();
                }
            }
            catch (Exception)
            {

            }
            return cijena;
        }

        internal bool SpremiStranku(Stranka s)
        {
            try
            {
                // The customer row is inserted first; a failure here skips the vehicles and
                // returns false after the message box.
                query = "INSERT INTO Stranke(Naziv,Adresa,Postanski,Grad,Telefon,Mobitel,Mail,OIB,DatumSpremanja,DatumTick,PopustRoba,PopustUsluga) VALUES('" + IspraviTekst(s.Naziv) + "','" + OcistiZaUpit(s.Adresa) + "','" + OcistiZaUpit(s.Postanski) + "','" + OcistiZaUpit(s.Grad) + "','" + OcistiZaUpit(s.Telefon) + "','" + OcistiZaUpit(s.Mobitel) + "','" + OcistiZaUpit(s.Mail) + "','" + OcistiZaUpit(s.OIB) + "','" + OcistiZaUpit(s.DatumSpremanja) + "','" + OcistiZaUpit(s.DatumTick) + "','" + OcistiZaUpit(s.PopustRoba) + "','" + OcistiZaUpit(s.PopustUsluge) + "');";
                izvrsiKomandu();

                //Spremanje vozila
                query = "DELETE FROM Vozila WHERE Vlasnik='" + IspraviTekst(s.Naziv) + "';";
                // The owner's vehicles are replaced rather than merged: every row with this owner
                // is deleted, then listaVozila is written again. A null or empty list leaves the
                // customer with no vehicles.
                izvrsiKomandu();
                if (s.listaVozila != null)
                {
                    if (s.listaVozila.Count > 0)
                    {
                        for (int i = 0; i < s.listaVozila.Count; i++)
                        {
                            Vozilo v = s.listaVozila.ElementAt(i);
                            // Each vehicle has its own try block. Only the missing
                            // IstjekRegistracije column is handled, by repairing the table and
                            // inserting again. Any other failure skips that vehicle, and the
                            // method still returns true.
                            try
                            {
                                string izvrsenPvozila = v.PodsjetnikNaRegistraciju ? "DA" : "NE";
                                query = "INSERT INTO Vozila(Vlasnik,Proizvodac,Model,Tip,Snaga,Registracija,Sasija,Godiste,IstjekRegistracije,PodsjetnikNaRegistraciju,TickIstjeka) VALUES('" + IspraviTekst(s.Naziv) + "','" + OcistiZaUpit(v.Proizvodac) + "','" + OcistiZaUpit(v.Model) + "','" + OcistiZaUpit(v.Tip) + "','" + OcistiZaUpit(v.Snaga) + "','" + OcistiZaUpit(v.Registracija) + "','" + OcistiZaUpit(v.Sasija) + "','" + OcistiZaUpit(v.Godiste) + "','" + OcistiZaUpit(v.IstjekRegistracije) + "','" + izvrsenPvozila + "','" + OcistiZaUpit(v.TickIstjeka) + "');";
                                izvrsiKomandu();
                            }
                            catch (Exception p)
                            {
                                if (p.Message.Contains("table Vozila has no column named IstjekRegistracije"))
                                {
                                    if (PopraviTablicuVozila())
                                    {
                                        string izvrsenPvozila = v.PodsjetnikNaRegistraciju ? "DA" : "NE";
                                        query = "INSERT INTO Vozila(Vlasnik,Proizvodac,Model,Tip,Snaga,Registracija,Sasija,Godiste,IstjekRegistracije,PodsjetnikNaRegistraciju,TickIstjeka) VALUES('" + IspraviTekst(s.Naziv) + "','" + OcistiZaUpit(v.Proizvodac) + "','" + OcistiZaUpit(v.Model) + "','" + OcistiZaUpit(v.Tip) + "','" + OcistiZaUpit(v.Snaga) + "','" + OcistiZaUpit(v.Registracija) + "','" + OcistiZaUpit(v.Sasija) + "','" + OcistiZaUpit(v.Godiste) + "','" + OcistiZaUpit(v.IstjekRegistracije) + "','" + izvrsenPvozila + "','" + OcistiZaUpit(v.TickIstjeka) + "');";
                                        izvrsiKomandu();
                                    }
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception p)
            {
                MessageBox.Show("Greška prilikom spremanja stranke." + Environment.NewLine + p.Message);
            }
            return false;
        }

        internal Vozilo NadiVoziloZaPodsjetnik(string vozilo, string vlasnik)
        {
            Vozilo v = null;
            try
            {
                Vozilo v1 = RasturiVozilo(vozilo);
                // The vehicle text is split into manufacturer, model and registration, which are
                // then matched together with the owner's name. Unlike NadiVoziloVlasnikRega, this
                // returns null when no row matches.
                query = "SELECT * FROM Vozila WHERE Vlasnik='" + IspraviTekst(vlasnik) + "' AND Proizvodac='" + OcistiZaUpit(v1.Proizvodac) + "' AND Model='" + OcistiZaUpit(v1.Model) + "' AND Registracija='" + OcistiZaUpit(v1.Registracija) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    v = new Vozilo();
                    v.Vlasnik = v1.Vlasnik;
                    v.Proizvodac = v1.Proizvodac;
                    v.Model = v1.Model;
                    v.Registracija = v1.Registracija;

                    v.Tip = reader["Tip"].ToString();
                    v.Snaga = reader["Snaga"].ToString();
                    v.Sasija = reader["Sasija"].ToString();
                    v.Godiste = reader["Godiste"].ToString();
                    // Same repair path as in NadiVoziloVlasnikRega. On an index error, the Vozila
                    // table is repaired and the lookup restarts with the original arguments. Only
                    // the first matching row is used.
                    try
                    {
                        v.IstjekRegistracije = reader["IstjekRegistracije"].ToString();
                        v.PodsjetnikNaRegistraciju = (reader["PodsjetnikNaRegistraciju"].ToString() == "DA" ? true : false);
                    }
                    catch (Exception p)
                    {
                        if (p.Message.Contains("Index was outside the bounds of the array."))
                        {
                            if (PopraviTablicuVozila())
                            {
                                return NadiVoziloZaPodsjetnik(vozilo, vlasnik);
                            }
                        }
                    }
                    break;
                }
            }
            catch (Exception o)
            {
                // This also catches the exception RasturiVozilo throws for text without two
                // slashes, so malformed input ends here with null.
                MessageBox.Show("Greška pri traženju vozila, molim provjerite unos." + Environment.NewLine + o.Message);
            }
            return v;
        }

        internal bool SpremiPodsjetnik(Podsjetnik p)
        {
            try
            {
                // The tick value comes from the current clock ticks and is stored alongside the
                // formatted save date and the year, all taken from DateTime.Now. The customer name
                // goes through IspraviTekst, the vehicle and text fields through OcistiZaUpit.
                double tick = double.Parse(DateTime.Now.Ticks.ToString());
                string izvrsenP = p.Izvrsen ? "DA" : "NE";
                query = "INSERT INTO Podsjetnik (tick,datumSpremanja,godina,stranka,voziloProizvodac,voziloModel,voziloRega,tekst,izvrsen,oznakaNaloga)" +
                    " VALUES ('" + tick + "','" + DateTime.Now.ToString("dd.MM.yyyy.") + "','" + DateTime.Now.Year.ToString() + "','" + IspraviTekst(p.Stranka.Naziv) + "','" + OcistiZaUpit(p.Vozilo.Proizvodac) + "','" + OcistiZaUpit(p.Vozilo.Model) + "','" + OcistiZaUpit(p.Vozilo.Registracija) + "','" + OcistiZaUpit(p.TekstPodsjetnika) + "','" + izvrsenP + "','" + OcistiZaUpit(p.OznakaNaloga) + "');";
                izvrsiKomandu();
                return true;
            }
            catch (Exception j)
            {
                MessageBox.Show("Greška prilikom spremanja podsjetnika." + Environment.NewLine + j.Message);
            }
            return false;
        }

        internal string NadiCijenuZaDio(string text)
        {
            string cijena = "";
            try
            {
                // Returns an empty string when no stock item matches; when several match, the last
                // selling price read wins. The name is passed through IspraviTekst, not
                // OcistiZaUpit.
                query = "SELECT ProdajnaCijena FROM Skladiste WHERE Naziv='" + IspraviTekst(text) + "';";
                stvoriReader();
                while (reader.Read())
                {
                    cijena = reader["ProdajnaCijena"].ToString();
                }
            }
            catch (Exception)
            {
            }
            return cijena;
        }

        /// <summary>
        /// Splits "manufacturer/model/registration" on the first two slashes and trims each part.
        /// For example, "Ford / Focus / AB-1" gives "Ford", "Focus" and "AB-1". The third part
        /// takes the rest of the text, including any further slashes.
        /// </summary>
        private Vozilo RasturiVozilo(string vozilo)
        {
            Vozilo v = new Vozilo();
            string proizvodac = "";
            string model = "";
            string reg = "";
            // The inner loops advance i to the end, so the outer loop body runs once. An empty
            // string skips it and yields three empty parts. Text with fewer than two slashes makes
            // ElementAt run past the end and throw.
            for (int i = 0; i < vozilo.Length; i++)
            {
                while (vozilo.ElementAt(i).ToString() != "/")
                {
                    proizvodac = proizvodac + vozilo.ElementAt(i).ToString();
                    i++;
                }
                i++;
                while (vozilo.ElementAt(i).ToString() != "/")
                {
                    model = model + vozilo.ElementAt(i).ToString();
                    i++;
                }
                i++;
                while (i < vozilo.Length)
                {
                    reg = reg + vozilo.ElementAt(i).ToString();
                    i++;
                }
            }
            v.Proizvodac = proizvodac.Trim();
            v.Model = model.Trim();
            v.Registracija = reg.Trim();
            return v;
        }

        internal bool AzurirajStranku(Stranka stranka, Stranka odabranaStranka)
        {
            try
            {
                // Rows are found by the old name (odabranaStranka) and get the new values from
                // stranka. The same old-to-new name change is then repeated in every table that
                // stores the customer name.
                query = "UPDATE Stranke SET Naziv='" + IspraviTekst(stranka.Naziv) + "',Adresa='" + OcistiZaUpit(stranka.Adresa) + "',Postanski='" + OcistiZaUpit(stranka.Postanski) + "',Grad='" + OcistiZaUpit(stranka.Grad) + "',Telefon='" + OcistiZaUpit(stranka.Telefon) + "',Mobitel='" + OcistiZaUpit(stranka.Mobitel) + "',Mail='" + OcistiZaUpit(stranka.Mail) + "',OIB='" + OcistiZaUpit(stranka.OIB) + "',PopustRoba='" + OcistiZaUpit(stranka.PopustRoba) + "',PopustUsluga='" + OcistiZaUpit(stranka.PopustUsluge) + "' WHERE Naziv='" + IspraviTekst(odabranaStranka.Naziv) + "';";
                izvrsiKomandu();
                // Each table is updated by a separate statement. If one of them throws, the tables
                // already updated keep the new name, and the method returns false.
                query = "UPDATE Vozila SET Vlasnik='" + IspraviTekst(stranka.Naziv) + "' WHERE Vlasnik='" + IspraviTekst(odabranaStranka.Naziv) + "';";
                izvrsiKomandu();
                query = "UPDATE Nalozi SET Stranka='" + IspraviTekst(stranka.Naziv) + "' WHERE Stranka='" + IspraviTekst(odabranaStranka.Naziv) + "';";
                izvrsiKomandu();
                query = "UPDATE NaloziDijelovi SET Stranka='" + IspraviTekst(stranka.Naziv) + "' WHERE Stranka='" + IspraviTekst(odabranaStranka.Naziv) + "';";
                izvrsiKomandu();
                query = "UPDATE NaloziUsluge SET Stranka='" + IspraviTekst(stranka.Naziv) + "' WHERE Stranka='" + IspraviTekst(odabranaStranka.Naziv) + "';";
                izvrsiKomandu();
                query = "UPDATE Podsjetnik SET stranka='" + IspraviTekst(stranka.Naziv) + "' WHERE stranka='" + IspraviTekst(odabranaStranka.Naziv) + "';";
                izvrsiKomandu();
                query = "UPDATE Dokumenti SET Stranka='" + IspraviTekst(stranka.Naziv) + "' WHERE stranka='" + IspraviTekst(odabranaStranka.Naziv) + "';";
                izvrsiKomandu();
                // The two Raspored tables have their own try block. Errors there are ignored, and
                // the rename still returns true.
                try
                {
                    query = "UPDATE Raspored SET Narucitelj='" + IspraviTekst(stranka.Naziv) + "' WHERE Narucitelj='" + IspraviTekst(odabranaStranka.Naziv) + "';";
                    izvrsiKomandu();
                    query = "UPDATE RasporedStavke SET Narucitelj='" + IspraviTekst(stranka.Naziv) + "' WHERE Narucitelj='" + IspraviTekst(odabranaStranka.Naziv) + "';";
                    izvrsiKomandu();
                }
                catch (Exception) { }
                return true;
            }
            catch (Exception k)
            {
                MessageBox.Show("Greška prilikom ažuriranja stranke." + Environment.NewLine + k.Message);
                return false;
            }
        }

        #endregion
    }
}
