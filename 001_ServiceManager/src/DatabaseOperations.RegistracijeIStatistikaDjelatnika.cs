/*
 * Reads and updates an SQLite-backed store of sales and receipt line items, yearly fiscal invoice
 * numbers, vehicle registration-expiry reminders, and turnover totals per payment method and per
 * employee. Each query follows one pattern: the method assigns the shared query field, then calls
 * stvoriReader to walk rows through the shared reader, or izvrsiKomandu to execute a command. A
 * new query therefore replaces the previous one, so reading must finish before the next query
 * starts. Registration reads first run Azuriraj_istjeke_registracija, which turns "Month Year"
 * expiry text into a tick for rows still at 0. They then build their results through
 * Procitaj_istjeke_rega. Most failures are caught inside the method and produce an empty or
 * partial list, 0, false, or a message box.
 */
namespace Service_Manager
{
    using Servis_things;
    using System;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    public partial class DatabaseOperations
    {
        /// <summary>
        /// Collects invoice line items of type RAČUN or FISKALNIRAČUN dated up to and including
        /// doDatuma, and works out a unit price for each. It then keeps only the items whose Rbr
        /// and name match a row in Skladiste. The date filter runs in C# through StvoriTickDatuma
        /// on the Datum text, not in SQL. A row whose date fails to convert is dropped by the inner
        /// catch.
        /// </summary>
        private List<PrimkaStavka> DohvatiStavkeProdaje(DateTime doDatuma)
        {
            // list holds the items that passed the Skladiste check and is the only thing returned;
            // lista holds every dated candidate.
            List<PrimkaStavka> list = new List<PrimkaStavka>();
            List<PrimkaStavka> lista = new List<PrimkaStavka>();
            try
            {
                this.query = "SELECT * FROM Stavke WHERE VrstaDokumenta='RAČUN' OR VrstaDokumenta='FISKALNIRAČUN';";
                this.stvoriReader();
                while (this.reader.Read())
                {
                    try
                    {
                        long datumTickDokumenta = this.StvoriTickDatuma(this.reader["Datum"].ToString());
                        if (datumTickDokumenta <= doDatuma.Ticks)
                        {
                            PrimkaStavka stavka = new PrimkaStavka
                            {
                                Datum = this.reader["Datum"].ToString(),
                                DatumTick = datumTickDokumenta,
                                Naziv = this.reader["Usluga"].ToString(),
                                Kol = this.reader["Kol"].ToString(),
                                Ukupno = this.reader["Ukupno"].ToString(),
                                BrojRacuna = this.reader["OznakaDok"].ToString(),
                                VrstaDok = "RAČUN",
                                Kataloski = this.reader["Rbr"].ToString()
                            };
                            try
                            {
                                // Kol and Ukupno are parsed with the machine's current culture, so
                                // the decimal separator depends on regional settings. The unit
                                // price is Ukupno divided by Kol, rounded to two places away from
                                // zero. For example, Ukupno 5.25 with Kol 2 gives 2.625, which
                                // rounds to 2.63. With Kol exactly 1 the total is used unrounded.
                                // If either field fails to parse, JedinicnaCijena keeps its
                                // default and the item is still kept.
                                double couldParse = double.Parse(stavka.Kol, CultureInfo.CurrentCulture);
                                double num2 = double.Parse(stavka.Ukupno, CultureInfo.CurrentCulture);
                                if (couldParse != 1.0)
                                {
                                    num2 /= couldParse;
                                    stavka.JedinicnaCijena = Math.Round(num2, 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    stavka.JedinicnaCijena = num2;
                                }
                            }
                            catch (Exception)
                            {
                            }
                            lista.Add(stavka);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // Runs one Skladiste query per candidate, only after the first reader loop has
                // ended. The break adds an item at most once, however many warehouse rows match
                // it. A failing query skips just that item.
                for (int i = 0; i < lista.Count; i++)
                {
                    try
                    {
                        this.query = "SELECT * FROM Skladiste WHERE Kataloski='" + ZastitiNavodnike(lista.ElementAt(i).Kataloski) + "' AND Naziv='" + ZastitiNavodnike(lista.ElementAt(i).Naziv) + "';";
                        this.stvoriReader();
                        while (this.reader.Read())
                        {
                            list.Add(lista.ElementAt(i));
                            break;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            return list;
        }

        /// <summary>
        /// Reads receipt line items whose DatumTick is up to doDatuma. Unlike the sales version,
        /// the date filter runs in SQL against the stored tick column. Every row read is returned,
        /// labelled "PRIMKA", with no warehouse check.
        /// </summary>
        private List<PrimkaStavka> DohvatiStavkePrimki(DateTime doDatuma)
        {
            List<PrimkaStavka> list = new List<PrimkaStavka>();
            try
            {
                this.query = "SELECT * FROM PrimkaStavke WHERE DatumTick<='" + doDatuma.Ticks + "';";
                this.stvoriReader();
                while (this.reader.Read())
                {
                    PrimkaStavka item = new PrimkaStavka
                    {
                        Kataloski = this.reader["KATBR"].ToString(),
                        Naziv = this.reader["Naziv"].ToString(),
                        Kol = this.reader["Kol"].ToString(),
                        Ukupno = this.reader["Ukupno"].ToString(),
                        VrstaDok = "PRIMKA",
                        BrojRacuna = this.reader["BrojRacuna"].ToString(),
                        Datum = this.reader["Datum"].ToString()
                    };
                    // A DatumTick that does not parse leaves the item's tick at its default, and
                    // the item is still added.
                    string s = this.reader["DatumTick"].ToString();
                    try
                    {
                        item.DatumTick = long.Parse(s, CultureInfo.CurrentCulture);
                    }
                    catch (Exception)
                    {
                    }
                    // Uses the same unit-price rule as DohvatiStavkeProdaje: divide by Kol and
                    // round to two places, except when Kol is 1.
                    double result = 0.0;
                    try
                    {
                        result = double.Parse(item.Kol, CultureInfo.CurrentCulture);
                        double num2 = double.Parse(item.Ukupno, CultureInfo.CurrentCulture);
                        if (result != 1.0)
                        {
                            num2 /= result;
                             item.JedinicnaCijena = Math.Round(num2, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            item.JedinicnaCijena = num2;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    list.Add(item);
                }
            }
            catch (Exception)
            {
            }
            return list;
        }

        /// <summary>
        /// Empties the Prodaja table. If the delete fails with "no such table", the method tells
        /// the user and creates Prodaja with the listed columns, so either way the table exists and
        /// is empty afterwards. Errors with any other message are ignored without notice.
        /// </summary>
        private void Provjeri_jel_postoji_baza_prodaja()
        {
            try
            {
                this.query = "DELETE FROM Prodaja;";
                this.izvrsiKomandu();
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("no such table"))
                {
                    try
                    {
                        MessageBox.Show("U Vašoj verziji programa ne postoji baza za izradu ovog izvještaja. Baza će sada biti generirana i popunjena kako bi izvještaj mogao biti napravljen, a cijeli proces može potrajati nekoliko minuta.");
                        this.query = "CREATE TABLE Prodaja ('OZNAKA' TEXT,'Datum' TEXT, 'DatumTick' NUMERIC, 'Kataloski' TEXT,'Naziv' TEXT, 'Kolicina' TEXT, 'PreostalaKolicina' TEXT, 'Cijena' TEXT, 'Dokument' TEXT,'Rashodeno' TEXT);";
                        this.izvrsiKomandu();
                    }
                    catch (Exception exception2)
                    {
                        MessageBox.Show("Greška prilikom izrade izvještaja i stvaranja baze prodaje." + Environment.NewLine + exception2.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Checks that this year's FISKALNIRAČUN numbers, taken from the first column of Dokumenti,
        /// form an unbroken run starting at the smallest one. For example, 4, 5, 6 gives true. For
        /// 4, 6, 7, index 1 expects 5 but finds 6, so the result is false. A duplicate such as 4,
        /// 4, 5 also gives false. No rows gives true, and a database error shows a message and
        /// gives false.
        /// </summary>
        internal bool ProvjeriSlijednostFiskalnih()
        {
            bool flag = true;
            try
            {
                List<int> list = new List<int>();
                // The year is compared as the text of DateTime.Now.Year, so only documents whose
                // Godina holds exactly that text are counted.
                this.query = "SELECT * FROM Dokumenti WHERE Godina='" + DateTime.Now.Year + "' AND VrstaDokumenta='FISKALNIRAČUN';";
                this.stvoriReader();
                while (this.reader.Read())
                {
                    int item = this.reader.GetInt32(0);
                    list.Add(item);
                }
                if (list.Count != 0)
                {
                    list.Sort((x, y) => x.CompareTo(y));
                    int num2 = list.ElementAt(0);
                    for (int i = 0; i < list.Count; i++)
                    {
                        int num3 = list.ElementAt(i);
                        if ((num3 != num2) && (i != list.Count))
                        {
                            flag = false;
                            break;
                        }
                        // The expected value advances by one per position, so position i must hold
                        // the smallest number plus i.
                        num2++;
                    }
                }
                return flag;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom provjere slijednosti fiskalnih računa. " + Environment.NewLine + exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Refreshes missing expiry ticks, then selects vehicles that have the reminder flag 'DA',
        /// latest expiry first. A non-empty mjesec keeps only rows whose IstjekRegistracije text
        /// starts with it. An empty mjesec keeps every row with a non-zero tick.
        /// Procitaj_istjeke_rega runs the query set here.
        /// </summary>
        internal List<Servis_things.Rega> DohvatiRege(string mjesec)
        {
            this.Azuriraj_istjeke_registracija();
            if (mjesec != "")
            {
                this.query = "SELECT * FROM Vozila WHERE IstjekRegistracije LIKE'" + ZastitiNavodnike(mjesec) + "%' AND PodsjetnikNaRegistraciju='DA' ORDER BY TickIstjeka DESC;";
            }
            else
            {
                this.query = "SELECT * FROM Vozila WHERE TickIstjeka !='0' AND PodsjetnikNaRegistraciju='DA' ORDER BY TickIstjeka DESC;";
            }
            return this.Procitaj_istjeke_rega();
        }

        /// <summary>
        /// Finds vehicles that have expiry text but a tick of 0, computes their tick, and writes it
        /// back. The rows are collected first and updated only after the reader loop ends. If any
        /// TickIstjeka fails to parse, the outer catch stops the whole refresh, including the rows
        /// not yet handled.
        /// </summary>
        private void Azuriraj_istjeke_registracija()
        {
            try
            {
                List<Vozilo> list = new List<Vozilo>();
                this.query = "SELECT * FROM Vozila WHERE IstjekRegistracije !='';";
                this.stvoriReader();
                while (this.reader.Read())
                {
                    Vozilo item = new Vozilo
                    {
                        IstjekRegistracije = this.reader["IstjekRegistracije"].ToString(),
                        Vlasnik = this.reader["Vlasnik"].ToString(),
                        Registracija = this.reader["Registracija"].ToString(),
                        Sasija = this.reader["Sasija"].ToString(),
                        Proizvodac = this.reader["Proizvodac"].ToString(),
                        Model = this.reader["Model"].ToString(),
                        Tip = this.reader["Tip"].ToString()
                    };
                    string s = this.reader["TickIstjeka"].ToString();
                    item.TickIstjeka = long.Parse(s, CultureInfo.CurrentCulture);
                    if (item.TickIstjeka == 0L)
                    {
                        list.Add(item);
                    }
                }
                for (int i = 0; i < list.Count; i++)
                {
                    Vozilo vozilo2 = list.ElementAt(i);
                    // The UPDATE matches on all seven copied fields, so every row identical in
                    // those fields receives the same tick.
                    long l = this.Stvori_tick_istjeka_registracije(vozilo2.IstjekRegistracije);
                    this.query = string.Concat(new object[] { "UPDATE Vozila SET TickIstjeka='", l, "' WHERE Vlasnik='", ZastitiNavodnike(vozilo2.Vlasnik), "' AND Registracija='", ZastitiNavodnike(vozilo2.Registracija), "' AND Sasija='", ZastitiNavodnike(vozilo2.Sasija), "' AND IstjekRegistracije='", ZastitiNavodnike(vozilo2.IstjekRegistracije), "' AND Proizvodac='", ZastitiNavodnike(vozilo2.Proizvodac), "' AND Model='", ZastitiNavodnike(vozilo2.Model), "' AND Tip='", ZastitiNavodnike(vozilo2.Tip), "';" });
                    this.izvrsiKomandu();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the tick for the 15th of the parsed month and year at 10:00. The two helpers fall
        /// back to January and the current year. So text without a space, such as "Nešto", becomes
        /// January 15 of the current year. A tick of 0 comes back only when DateTime rejects the
        /// values, for example a year outside 1–9999.
        /// </summary>
        private long Stvori_tick_istjeka_registracije(string istjekRegistracije)
        {
            long ticks = 0L;
            try
            {
                int month = this.Izvuci_mjesec_istjeka_rege(istjekRegistracije);
                int year = this.Izvuci_godinu_istjeka_rege(istjekRegistracije);
                DateTime time = new DateTime(year, month, 15, 10, 0, 0);
                ticks = time.Ticks;
            }
            catch (Exception)
            {
            }
            return ticks;
        }

        /// <summary>
        /// Takes everything after the first space, removes spaces, and parses it as an integer year
        /// with the current culture. For "Lipanj" followed by a space and a four-digit year, this
        /// returns that year. Text with no space makes Remove drop nothing, so the whole string is
        /// parsed. That usually fails and yields the current year.
        /// </summary>
        private int Izvuci_godinu_istjeka_rege(string istjekRegistracije)
        {
            int year = DateTime.Now.Year;
            try
            {
                string s = istjekRegistracije.Remove(0, istjekRegistracije.IndexOf(" ") + 1);
                if (s.Contains(" "))
                {
                    s = s.Replace(" ", "").Trim();
                }
                year = int.Parse(s, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
            }
            return year;
        }

        /// <summary>
        /// Takes the text before the first space and maps it to 1–12 using the Croatian month names
        /// in the switch. Matching is case-sensitive and exact, so "lipanj" or an unknown word
        /// stays at 1. Text with no space makes Remove throw, which is caught, so the result is
        /// also 1.
        /// </summary>
        private int Izvuci_mjesec_istjeka_rege(string istjekRegistracije)
        {
            int num = 1;
            try
            {
                string str = istjekRegistracije.Remove(istjekRegistracije.IndexOf(" "), istjekRegistracije.Length - istjekRegistracije.IndexOf(" "));
                str = str.Trim();
                if (str.Contains(" "))
                {
                    str = str.Replace(" ", "");
                }
                switch (str)
                {
                    case "Siječanj":
                        num = 1;
                        break;

                    case "Veljača":
                        num = 2;
                        break;

                    case "Ožujak":
                        num = 3;
                        break;

                    case "Travanj":
                        num = 4;
                        break;

                    case "Svibanj":
                        num = 5;
                        break;

                    case "Lipanj":
                        num = 6;
                        break;

                    case "Srpanj":
                        num = 7;
                        break;

                    case "Kolovoz":
                        num = 8;
                        break;

                    case "Rujan":
                        num = 9;
                        break;

                    case "Listopad":
                        num = 10;
                        break;

                    case "Studeni":
                        num = 11;
                        break;

                    case "Prosinac":
                        num = 12;
                        break;
                }
            }
            catch (Exception)
            {
            }
            return num;
        }

        /// <summary>
        /// Matches the text as a substring of owner, plate or chassis. Unlike DohvatiRege, it does
        /// not refresh ticks, filter on the reminder flag or sort. Rows still at tick 0 are then
        /// dropped by Procitaj_istjeke_rega.
        /// </summary>
        internal List<Servis_things.Rega> DohvatiRegePoKriteriju(string text)
        {
            string tekst = ZastitiNavodnike(text);
            this.query = "SELECT * FROM Vozila WHERE Vlasnik LIKE '%" + tekst + "%' OR Registracija LIKE '%" + tekst + "%' OR Sasija LIKE '%" + tekst + "%';";
            return this.Procitaj_istjeke_rega();
        }

        /// <summary>
        /// Reads whatever query the caller last assigned and skips rows whose TickIstjeka is "0" or
        /// empty. It builds a Rega from the owner name and vehicle fields. If the read fails with
        /// an index-bounds or missing-column message, it calls PopraviTablicuVozila and returns
        /// what it has so far. Other errors show a message.
        /// </summary>
        private List<Servis_things.Rega> Procitaj_istjeke_rega()
        {
            List<Servis_things.Rega> list = new List<Servis_things.Rega>();
            try
            {
                this.stvoriReader();
                while (this.reader.Read())
                {
                    string str = this.reader["TickIstjeka"].ToString();
                    if ((str != "0") && (str != ""))
                    {
                        Servis_things.Rega item = new Servis_things.Rega
                        {
                            Vozilo = new Vozilo(),
                            Stranka = new Stranka()
                        };
                        item.Stranka.Naziv = this.reader["Vlasnik"].ToString();
                        item.Vozilo.Proizvodac = this.reader["Proizvodac"].ToString();
                        item.Vozilo.Model = this.reader["Model"].ToString();
                        item.Vozilo.Tip = this.reader["Tip"].ToString();
                        item.Vozilo.Registracija = this.reader["Registracija"].ToString();
                        item.Vozilo.IstjekRegistracije = this.reader["IstjekRegistracije"].ToString();
                        list.Add(item);
                    }
                }
                // Customer lookups run in a separate pass after the reader loop has ended. Each
                // one replaces the name-only Stranka with the full record found by that name.
                for (int i = 0; i < list.Count; i++)
                {
                    list.ElementAt(i).Stranka = this.DohvatiStrankuPoNazivu(list.ElementAt(i).Stranka.Naziv);
                }
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("Index was outside the bounds of the array.") || exception.Message.Contains("no such column"))
                {
                    this.PopraviTablicuVozila();
                }
                else
                {
                    MessageBox.Show("Greška prilikom dohvaćanja podataka o istjeku registracija." + Environment.NewLine + exception.Message);
                }
            }
            return list;
        }

        /// <summary>
        /// Uses the same month-prefix and reminder filter as DohvatiRege, but does not refresh
        /// ticks or exclude tick 0. It returns 0 on any failure. COUNT yields a single row, so the
        /// loop assigns once.
        /// </summary>
        internal int Dohvati_broj_rega_u_mjesecu(string mjesec)
        {
            int num = 0;
            try
            {
                this.query = "SELECT COUNT(*) FROM Vozila WHERE IstjekRegistracije LIKE '" + ZastitiNavodnike(mjesec) + "%' AND PodsjetnikNaRegistraciju='DA';";
                this.stvoriReader();
                while (this.reader.Read())
                {
                    num = this.reader.GetInt32(0);
                }
            }
            catch (Exception)
            {
            }
            return num;
        }

        /// <summary>
        /// Sets the reminder flag to 'NE' for every vehicle with that owner and plate. DohvatiRege
        /// and Dohvati_broj_rega_u_mjesecu then leave those vehicles out.
        /// </summary>
        internal bool MakniPodsjetnikNaRegu(string stranka, string registracija)
        {
            try
            {
                this.query = "UPDATE Vozila SET PodsjetnikNaRegistraciju='NE' WHERE Vlasnik='" + ZastitiNavodnike(stranka) + "' AND Registracija='" + ZastitiNavodnike(registracija) + "';";
                this.izvrsiKomandu();
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom brisanja podsjetnika na registraciju." + Environment.NewLine + exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes the given expiry text and tick unchanged. Azuriraj_istjeke_registracija
        /// recomputes a tick only when it is 0, so the caller must pass a matching text and tick
        /// pair.
        /// </summary>
        internal bool Odgodi_regu_za_godinu_dana(string stranka, string registracija, string istjekRegistracije, long TickIstjeka)
        {
            try
            {
                this.query = "UPDATE Vozila SET IstjekRegistracije='" + ZastitiNavodnike(istjekRegistracije) + "', TickIstjeka='" + TickIstjeka + "' WHERE Vlasnik='" + ZastitiNavodnike(stranka) + "' AND Registracija='" + ZastitiNavodnike(registracija) + "';";
                this.izvrsiKomandu();
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom odgode podsjetnika na registraciju." + Environment.NewLine + exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Totals documents whose DatumIzdavanja lies between the two ticks, both ends included. It
        /// uses five buckets: item holds cash, promet2 holds cards, promet3 holds RAČUN documents,
        /// promet4 holds card storno, and promet5 holds cash storno. If reading fails, a message
        /// appears, but the labels are still set and the partial totals are returned.
        /// </summary>
        internal List<Servis_things.StatistikaPromet> DohvatiStatistikuPrometa(DateTime pocetniDatum, DateTime zavrsniDatum)
        {
            Servis_things.StatistikaPromet item = new Servis_things.StatistikaPromet();
            Servis_things.StatistikaPromet promet2 = new Servis_things.StatistikaPromet();
            Servis_things.StatistikaPromet promet3 = new Servis_things.StatistikaPromet();
            Servis_things.StatistikaPromet promet4 = new Servis_things.StatistikaPromet();
            Servis_things.StatistikaPromet promet5 = new Servis_things.StatistikaPromet();
            try
            {
                this.query = "SELECT * FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + pocetniDatum.Ticks + "' AND '" + zavrsniDatum.Ticks + "';";
                this.stvoriReader();
                while (this.reader.Read())
                {
                    string str = this.reader["VrstaDokumenta"].ToString();
                    string str2 = this.reader["Ukupno"].ToString();
                    string str3 = this.reader["Nacin"].ToString();
                    // Every RAČUN goes to the transactional bucket whatever its Nacin, and PONUDA
                    // and ODOBRENJE are ignored. Any other type is split by Nacin: exactly
                    // "GOTOVINSKO PLAĆANJE" counts as cash, and any other value counts as cards.
                    if (str == "RAČUN")
                    {
                        promet3.IznosDouble += this.Izvuci_iznos(str2);
                    }
                    else if ((str != "PONUDA") && (str != "ODOBRENJE"))
                    {
                        if (str3 == "GOTOVINSKO PLAĆANJE")
                        {
                            item.IznosDouble += this.Izvuci_iznos(str2);
                        }
                        else
                        {
                            promet2.IznosDouble += this.Izvuci_iznos(str2);
                        }
                        // A storno is recognised by a minus sign anywhere in the amount text. Its
                        // negative value is added both to the cash or card bucket and to the
                        // matching storno bucket, so cash and card totals are net of storno. For
                        // example, "-12,50 €" under a decimal-comma culture subtracts 12.5 from
                        // cash and adds -12.5 to cash storno.
                        if (str2.Contains("-"))
                        {
                            string presentationText = this.reader["VrstaKartice"].ToString();
                            if (str3 == "GOTOVINSKO PLAĆANJE")
                            {
                                promet5.IznosDouble += this.Izvuci_iznos(str2);
                            }
                            else
                            {
                                promet4.IznosDouble += this.Izvuci_iznos(str2);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom dohvaćanja statistike prometa za period." + Environment.NewLine + exception.Message);
            }
            item.NacinPlacanja = "Gotovina : ";
            promet2.NacinPlacanja = "Kartice : ";
            promet3.NacinPlacanja = "Transakcijski : ";
            promet4.NacinPlacanja = "Storno kartica : ";
            promet5.NacinPlacanja = "Storno gotovine : ";
            List<Servis_things.StatistikaPromet> list = new List<Servis_things.StatistikaPromet>
        {
            item,
            promet2,
            promet3,
            promet4,
            promet5
        };
            // The list is sorted by amount, highest first, so positions vary between calls;
            // callers must identify entries by NacinPlacanja. List.Sort is not stable, so equal
            // amounts can appear in either order.
            list.Sort((x, y) => y.IznosDouble.CompareTo(x.IznosDouble));
            return list;
        }

        /// <summary>
        /// Creates one entry per distinct PunoIme in Operateri, in name order, so employees with no
        /// documents still appear with 0. Each document in the tick range is credited to the entry
        /// whose name equals its Operater text exactly, found by linear search. The final sort puts
        /// the highest total first.
        /// </summary>
        internal List<Servis_things.StatistikaDjelatnik> DohvatiStatistikuDjelatnik(DateTime pocetniDatum, DateTime zavrsniDatum)
        {
            List<Servis_things.StatistikaDjelatnik> list = new List<Servis_things.StatistikaDjelatnik>();
            try
            {
                this.query = "SELECT DISTINCT(PunoIme) FROM Operateri ORDER BY PunoIme ASC;";
                this.stvoriReader();
                while (this.reader.Read())
                {
                    string str = this.reader["PunoIme"].ToString();
                    Servis_things.StatistikaDjelatnik item = new Servis_things.StatistikaDjelatnik
                    {
                        Djelatnik = str
                    };
                    list.Add(item);
                }
                this.query = "SELECT VrstaDokumenta,Ukupno,Operater,Datum FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + pocetniDatum.Ticks + "' AND '" + zavrsniDatum.Ticks + "';";
                this.stvoriReader();
                while (this.reader.Read())
                {
                    string str2 = this.reader["VrstaDokumenta"].ToString();
                    if ((str2 != "PONUDA") && (str2 != "ODOBRENJE"))
                    {
                        string str3 = this.reader["Ukupno"].ToString();
                        // Amounts containing a minus sign are skipped, and so are amounts that do
                        // not parse to a positive number and documents whose operator is not in
                        // Operateri. Only positive documents add to an employee's total.
                        if (!str3.Contains("-"))
                        {
                            string str4 = this.reader["Operater"].ToString();
                            int index = -1;
                            for (int i = 0; i < list.Count; i++)
                            {
                                if (list.ElementAt(i).Djelatnik == str4)
                                {
                                    index = i;
                                    break;
                                }
                            }
                            // The positive check uses Broj.Stvori_broj_iz_teksta, while the amount
                            // added comes from Izvuci_iznos. A change to either parser therefore
                            // changes this method's result.
                            double num2 = Broj.Stvori_broj_iz_teksta(str3);
                            if (num2 > 0.0 && index != -1)
                            {
                                list.ElementAt(index).IznosDouble += this.Izvuci_iznos(str3);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom dohvaćanja statistike djelatnika." + Environment.NewLine + exception.Message);
            }
            list.Sort((x, y) => y.IznosDouble.CompareTo(x.IznosDouble));
            return list;
        }

        /// <summary>
        /// Repeats DohvatiStatistikuDjelatnik with the same filters and crediting rules, but takes
        /// the range as ticks. A change to one of these two methods has to be made in both to keep
        /// their results the same.
        /// </summary>
        internal List<Servis_things.StatistikaDjelatnik> Dohvati_statistiku_djelatnika_za_period_novo(long pocetniTick, long zavrsniTick)
        {
            List<Servis_things.StatistikaDjelatnik> list = new List<Servis_things.StatistikaDjelatnik>();
            try
            {
                this.query = "SELECT DISTINCT(PunoIme) FROM Operateri ORDER BY PunoIme ASC;";
                this.stvoriReader();
                while (this.reader.Read())
                {
                    string str = this.reader["PunoIme"].ToString();
                    Servis_things.StatistikaDjelatnik item = new Servis_things.StatistikaDjelatnik
                    {
                        Djelatnik = str
                    };
                    list.Add(item);
                }
                this.query = "SELECT VrstaDokumenta,Ukupno,Operater,Datum FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + pocetniTick + "' AND '" + zavrsniTick + "';";
                this.stvoriReader();
                while (this.reader.Read())
                {
                    string str2 = this.reader["VrstaDokumenta"].ToString();
                    if ((str2 != "PONUDA") && (str2 != "ODOBRENJE"))
                    {
                        string str3 = this.reader["Ukupno"].ToString();
                        if (!str3.Contains("-"))
                        {
                            string str4 = this.reader["Operater"].ToString();
                            int index = -1;
                            for (int i = 0; i < list.Count; i++)
                            {
                                if (list.ElementAt(i).Djelatnik == str4)
                                {
                                    index = i;
                                    break;
                                }
                            }
                            double num2 = Broj.Stvori_broj_iz_teksta(str3);
                            if (num2 > 0.0 && index != -1)
                            {
                                list.ElementAt(index).IznosDouble += this.Izvuci_iznos(str3);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Greška prilikom dohvaćanja statistike djelatnika." + Environment.NewLine + exception.Message);
            }
            list.Sort((x, y) => y.IznosDouble.CompareTo(x.IznosDouble));
            return list;
        }

        /// <summary>
        /// Removes the euro sign and ordinary spaces, then parses the rest as a double with the
        /// current culture. For example, "1 234,50 €" under a decimal-comma culture becomes
        /// "1234,50", which parses to 1234.5. Any text that fails to parse, including null, yields
        /// 0.
        /// </summary>
        private double Izvuci_iznos(string iznosString)
        {
            double result = 0.0;
            try
            {
                if (iznosString.Contains("€"))
                {
                    iznosString = iznosString.Replace("€", "");
                }
                if (iznosString.Contains(" "))
                {
                    iznosString = iznosString.Replace(" ", "");
                }
                result = double.Parse(iznosString, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Loads every document in the tick range except PONUDA; ODOBRENJE is included. A second
        /// pass, after the reader loop ends, loads each document's full customer and its line
        /// items. Any failure, such as an empty date field that long.Parse rejects, shows one
        /// message. The documents read up to that point are returned, possibly without customer or
        /// items.
        /// </summary>
        internal List<Dokument> Nadi_sve_racune_u_periodu(DateTime pocetniDatum, DateTime zavrsniDatum)
        {
            List<Dokument> list = new List<Dokument>();
            try
            {
                this.query = "SELECT * FROM Dokumenti WHERE DatumIzdavanja BETWEEN '" + pocetniDatum.Ticks + "' AND '" + zavrsniDatum.Ticks + "';";
                this.stvoriReader();
                while (this.reader.Read())
                {
                    Dokument item = new Dokument();
                    item.VrstaDokumenta = this.reader["VrstaDokumenta"].ToString();
                    if (item.VrstaDokumenta != "PONUDA")
                    {
                        item.Rbr = this.reader.GetInt32(0);
                        item.Oznaka = this.reader["Oznaka"].ToString();
                        item.Godina = this.reader["Godina"].ToString();
                        item.Datum = this.reader["Datum"].ToString();
                        string s = this.reader["DatumIzdavanja"].ToString();
                        // These date columns are parsed without a culture argument, unlike the
                        // amounts elsewhere in this class.
                        item.DatumIzdavanja = long.Parse(s);
                        s = this.reader["DatumIsporuke"].ToString();
                        item.DatumIsporuke = long.Parse(s);
                        s = this.reader["DatumValute"].ToString();
                        item.DatumValute = long.Parse(s);
                        item.VrijemeIzdavanja = this.reader["VrijemeIzdavanja"].ToString();
                        item.Operater = this.reader["Operater"].ToString();
                        item.Stranka = new Stranka
                        {
                            Naziv = this.ProcitajTekst(this.reader["Stranka"].ToString()),

                        };
                        item.UkBezRabata = this.reader["UkBezRabata"].ToString();
                        item.IznosRabata = this.reader["IznosRabata"].ToString();
                        item.Ukrabat = this.reader["Ukrabat"].ToString();
                        item.PDV = this.reader["PDV"].ToString();
                        item.Ukupno = this.reader["Ukupno"].ToString();
                        item.Napomena = this.reader["Napomena"].ToString();
                        item.ZKI = this.reader["ZKI"].ToString();
                        item.JIR = this.reader["JIR"].ToString();
                        item.Nacin = this.reader["Nacin"].ToString();
                        item.VrstaKartice = this.reader["VrstaKartice"].ToString();
                        // RacunZaIzvoz is true only when the stored text equals "TRUE" ignoring
                        // case; anything else, including empty, gives false.
                        item.RacunZaIzvoz = this.reader["RacunZaIzvoz"].ToString().ToUpper() == "TRUE";
                        item.NapomenaOslobodenja = this.reader["NapomenaOslobodenja"].ToString();
                        list.Add(item);
                    }
                }
                for (int i = 0; i < list.Count; i++)
                {
                    Dokument dokument2 = list.ElementAt(i);
                    if (dokument2.Stranka != null)
                    {
                        // The customer is looked up by the name stored on the document. The
                        // Stranka that comes back from ProcitajStavkeDokumenta is then written to
                        // the list entry.
                        dokument2.Stranka = this.DohvatiStrankuPoNazivu(dokument2.Stranka.Naziv);
                    }
                    dokument2 = this.ProcitajStavkeDokumenta(dokument2);
                    list.ElementAt(i).Stranka = dokument2.Stranka;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Greška prilikom dohvaćanja svih dokumenata u odabranom periodu.");
            }
            return list;
        }
    }
}
