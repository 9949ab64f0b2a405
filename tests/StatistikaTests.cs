/*
 * Tests for the statistics and report forms, all run against the same seeded database that Baza
 * builds. Each test opens a RadnaMapa scope and calls Baza, sometimes adding documents through
 * Dok. It then drives a form by reaching its non-public controls with P and invoking its private
 * handlers with Klik. Finally it compares grid rows, label texts, chart points or pdftotext output
 * with figures worked out from the seed data. Many expected totals trace back to the eight
 * documents saved at the end of Baza.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Service_Manager;
using Service_Manager.Servis_things;
using Xunit;

namespace Tests
{
    /// <summary>Statistika menu on documents, orders and a receipt spread over days, months and two years.</summary>
    public class StatistikaTests
    {
        /// <summary>
        /// Payment methods stored in Dokument.Nacin; RAČUN documents get an empty method and the
        /// forms report them under Transakcijski.
        /// </summary>
        const string G = "GOTOVINSKO PLAĆANJE", K = "KARTIČNO PLAĆANJE";

        /// <summary>
        /// Passes through to PokretanjeTests.Polje; the tests use it to reach form controls and the
        /// conn connection of DatabaseOperations, which are not public.
        /// </summary>
        static T P<T>(object o, string ime) => PokretanjeTests.Polje<T>(o, ime);

        /// <summary>
        /// Finds a non-public instance handler by name and calls it with (null, EventArgs.Empty). A
        /// wrong name makes GetMethod return null, so the Invoke throws and the test fails.
        /// Handlers that need other event args, such as dgv_CellClick, are invoked directly
        /// instead.
        /// </summary>
        static void Klik(object forma, string metoda) =>
            forma.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Skips the grid's placeholder new row and joins each row's cell values with " | ", e.g.
        /// cells Gotovina and 110,00 € become "Gotovina | 110,00 €".
        /// </summary>
        static List<string> Redci(DataGridView dgv) =>
            dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();

        /// <summary>
        /// Cijena and Ukupno both get the line total, so S("F1", "Filter", "2", "40,00") has Cijena
        /// 40,00 for two pieces, rabat 0 and unit kom.
        /// </summary>
        static Stavka S(string kataloski, string naziv, string kol, string ukupno) =>
            new Stavka { Kataloski = kataloski, NazivStavke = naziv, Jmj = "kom", Kol = kol, Cijena = ukupno, Rabat = "0", Ukupno = ukupno };

        /// <summary>
        /// Builds and saves a fiscal or other document from plain strings: amounts get a " €"
        /// suffix, all three dates share one tick value, and PDV is ukupno minus osnovica passed
        /// through Broj.SrediBroj.
        /// </summary>
        static void Dok(DatabaseOperations dops, string vrsta, string oznaka, DateTime kada, string osnovica, string ukupno, string nacin, string kartica, string operater, string stranka, params Stavka[] stavke)
        {
            // Rbr comes from the first part of the label, so "6/1/1" gives 6; Datum keeps the
            // trailing dot, as in 05.03.2024.
            var d = new Dokument
            {
                Rbr = int.Parse(oznaka.Split('/')[0]), Oznaka = oznaka, Godina = kada.Year.ToString(), Datum = kada.ToString("dd.MM.yyyy."), VrstaDokumenta = vrsta,
                DatumIzdavanja = kada.Ticks, DatumIsporuke = kada.Ticks, DatumValute = kada.Ticks, VrijemeIzdavanja = kada.ToString("HH:mm"), Operater = operater,
                Stranka = new Stranka { Naziv = stranka }, UkBezRabata = osnovica + " €", IznosRabata = "0,00 €", Ukrabat = osnovica + " €",
                PDV = Broj.SrediBroj((double.Parse(ukupno) - double.Parse(osnovica)).ToString()) + " €", Ukupno = ukupno + " €", Napomena = "", ZKI = "z", JIR = "j",
                Nacin = nacin, VrstaKartice = kartica, NapomenaOslobodenja = "", ListaStavki = stavke.ToList()
            };
            // Items are linked to their document by label, date string and year before saving, so
            // the item rows carry the same keys as the document.
            foreach (Stavka s in stavke) { s.OznakaDok = oznaka; s.Datum = d.Datum; s.Godina = d.Godina; }
            // A false return from SpremiDokument fails the calling test at once.
            Assert.True(dops.SpremiDokument(d));
        }

        /// <summary>A fresh Environment.sqlite with two operators, services, a receipt of 5 filters, orders and documents in 2023 and 2024.</summary>
        static DatabaseOperations Baza()
        {
            var dops = new DatabaseOperations();
            // PunoIme must match the operater strings passed to Dok, because the per-operator
            // statistics list Ana Anić and Ivo Ivić but not a name missing from Operateri.
            foreach (string ime in new[] { "Ana Anić", "Ivo Ivić" })
                dops.SpremiOperatera(new Operater { Ime = ime.Split(' ')[0], Prezime = ime.Split(' ')[1], PunoIme = ime });
            foreach (string kupac in new[] { "Kupac A", "Kupac C", "Tvrtka B" })
                dops.SpremiStranku(new Stranka { Naziv = kupac });
            // Only these two names count as services: the StatistikaUsluga test lists Zamjena ulja
            // and Pranje but never Filter or Nepoznato.
            dops.SpremiNovuUslugu("1", "Zamjena ulja", "60,00", "1");
            dops.SpremiNovuUslugu("2", "Pranje", "10,00", "1");
            // The receipt date, 1 March 2024, is stored both as text and as ticks.
            var dan = new DateTime(2024, 3, 1, 9, 0, 0);
            // One receipt line: 5 Filter F1 at 10,00, worth 50,00, which is the opening stock
            // SkladisteNaDan shows on 4 March.
            dops.SpremiPrimku(new Primka
            {
                Dobavljac = "Dobavljač", BrojRacuna = "P-1", Datum = "01.03.2024.", DatumTick = dan.Ticks, DatumIsporuke = "01.03.2024.", DatumIsporukeTick = dan.Ticks, Vrijeme = "09:00", Godina = "2024",
                listaDijelova = new List<PrimkaStavka> { new PrimkaStavka { BrojRacuna = "P-1", DatumTick = dan.Ticks, Datum = "01.03.2024.", Godina = "2024", Rbr = 1, Naziv = "Filter", Jmj = "kom", Kol = "5", Cij = "10,00", Popust = "0", PDV = "25", Ukupno = "50,00", Kataloski = "F1", ProdajnaCijena = "20,00" } }
            });
            // BrojRn runs 1, 2, 3 through ++broj; two orders fall on 5 March and one on 6 March,
            // which is why Rekapitulacija expects 2 orders on the 5th.
            int broj = 0;
            foreach (string datum in new[] { "05.03.2024.", "05.03.2024.", "06.03.2024." })
                dops.SpremiNalog(new Nalog { BrojRn = ++broj, OznakaRn = broj + "/2024", Godina = "2024", DatumPrijema = datum, Stranka = new Stranka { Naziv = "Kupac A" }, Vozilo = new Vozilo() });

            // On 5 March 2024 the seed has cash 100, VISA 50, cash storno -20, a RAČUN of 200 and
            // an offer of 999. On 6 March it has cash 10, in May cash 30, and in February 2023
            // Maestro 70.
            Dok(dops, "FISKALNIRAČUN", "1/1/1", new DateTime(2024, 3, 5, 10, 0, 0), "80,00", "100,00", G, "", "Ana Anić", "Kupac A", S("", "Zamjena ulja", "1", "60,00"), S("F1", "Filter", "2", "40,00"));
            Dok(dops, "FISKALNIRAČUN", "2/1/1", new DateTime(2024, 3, 5, 12, 0, 0), "40,00", "50,00", K, "VISA", "Ivo Ivić", "Kupac C", S("", "Nepoznato", "1", "50,00"));
            // The storno has negative base and total and no items, so it lowers totals but adds
            // nothing to service or stock figures.
            Dok(dops, "FISKALNIRAČUN", "3/1/1", new DateTime(2024, 3, 5, 13, 0, 0), "-16,00", "-20,00", G, "", "Ana Anić", "Kupac A");
            Dok(dops, "RAČUN", "1/1/1", new DateTime(2024, 3, 5, 14, 0, 0), "160,00", "200,00", "", "", "Ivo Ivić", "Tvrtka B");
            // The offer's 999,00 never appears in any turnover, operator or service total below,
            // so offers are outside every sum.
            Dok(dops, "PONUDA", "1/1/1", new DateTime(2024, 3, 5, 15, 0, 0), "799,20", "999,00", "", "", "Ana Anić", "Kupac A", S("", "Zamjena ulja", "5", "999,00"));
            Dok(dops, "FISKALNIRAČUN", "4/1/1", new DateTime(2024, 3, 6, 9, 0, 0), "8,00", "10,00", G, "", "Ana Anić", "Kupac A", S("", "Zamjena ulja", "1", "10,00"));
            Dok(dops, "FISKALNIRAČUN", "5/1/1", new DateTime(2024, 5, 10, 9, 0, 0), "24,00", "30,00", G, "", "Ana Anić", "Kupac A", S("", "Pranje", "3", "30,00"));
            // The label 1/1/1 repeats across document types and years; only 2023 data, used as the
            // previous year in the comparisons.
            Dok(dops, "FISKALNIRAČUN", "1/1/1", new DateTime(2023, 2, 1, 9, 0, 0), "56,00", "70,00", K, "MAESTRO", "Ivo Ivić", "Kupac C");
            return dops;
        }

        /// <summary>Runs the action, saving through its file dialog to the given path.</summary>
        static void Spremi(string put, Action radnja) => Dijalozi.Potvrdi(() => { radnja(); return 0; }, put);

        /// <summary>
        /// Runs the external pdftotext tool in layout mode, writing to stdout ("-"), which keeps
        /// table columns on one line for the \s+ regexes. Standard output is read to the end before
        /// WaitForExit, so a full pipe cannot stall the child process.
        /// </summary>
        internal static string PdfTekst(string put)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + put + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string tekst = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return tekst;
        }

        [Fact]
        public void PrometDana_po_nacinima_placanja_sa_stornom_i_karticama()
        {
            using (new RadnaMapa())
            {
                var dops = Baza();
                // A kuna total written without a space, 75,35 kn, counts as 10,00 €.
                Dok(dops, "FISKALNIRAČUN", "6/1/1", new DateTime(2024, 3, 5, 16, 0, 0), "8,00", "10,00", G, "", "Ana Anić", "Kupac A");
                // Rewrites Ukupno with raw SQL on the object's own connection, bypassing
                // SpremiDokument, so the form reads the kuna string exactly as stored.
                new System.Data.SQLite.SQLiteCommand("UPDATE Dokumenti SET Ukupno='75,35kn' WHERE Oznaka='6/1/1';", P<System.Data.SQLite.SQLiteConnection>(dops, "conn")).ExecuteNonQuery();
                var f = new PrometDana(dops);
                // The grid is checked right after the date is set, with no button click. Gotovina
                // 110 is 100 plus the converted 10, shown apart from the storno of -20, giving 90
                // net. Kartice is the VISA 50 and Transakcijski the RAČUN 200; 6 March and the
                // offer are left out.
                P<DateTimePicker>(f, "dtpDatum").Value = new DateTime(2024, 3, 5);
                Assert.Equal(new[] { "Gotovina | 110,00 €", "GotovinaStorno | -20,00 €", "UkupnoGotovina | 90,00 €", "Kartice | 50,00 €", "KarticeStorno | 0,00 €", "UkupnoKartice | 50,00 €",
                    "Transakcijski | 200,00 €", "Kartica Maestro | 0,00 €", "Kartica Mastercard | 0,00 €", "Kartica Visa | 50,00 €", "Kartica Diners | 0,00 €", "Kartica Ostalo | 0,00 €", "Kartica Storno | 0,00 €" },
                    Redci(P<DataGridView>(f, "dgvPromet")));
            }
        }

        [Fact]
        public void Blagajna_stanje_je_pocetno_stanje_uplate_i_gotovina_od_dana_vodenja()
        {
            using (new RadnaMapa())
            {
                var dops = Baza();
                // Two documents dated now: cash 25 counts as today's cash, while the card 50 must
                // not reach the till at all.
                Dok(dops, "FISKALNIRAČUN", "6/1/1", DateTime.Now, "20,00", "25,00", G, "", "Ana Anić", "Kupac A");
                Dok(dops, "FISKALNIRAČUN", "7/1/1", DateTime.Now, "40,00", "50,00", K, "VISA", "Ana Anić", "Kupac A");
                using (var f = new Blagajna(dops))
                {
                    // Show raises the Load event, so whatever the form fills on load is in place
                    // before the fields are set.
                    f.Show();
                    P<DateTimePicker>(f, "dtpVodiSeOd").Value = new DateTime(2024, 1, 1);
                    P<TextBox>(f, "tbPocetnoStanje").Text = "150";
                    Klik(f, "SpremiPocetno_Click");
                    Label stanje = P<Label>(f, "lblStanje");
                    // Cash from 1 January 2024 up to yesterday: 100 - 20 + 10 + 30 = 120. The 2023
                    // Maestro, the card and transfer documents and the offer are excluded, and the
                    // balance is 150 + 120 + 25 = 295.
                    Assert.Contains("Gotovina do danas : 120,00 €", stanje.Text);
                    Assert.Contains("Gotovina danas : 25,00 €", stanje.Text);
                    Assert.EndsWith("Stanje blagajne : 295,00 €", stanje.Text);

                    // The first deposit takes the place of the starting balance (SpremiUplatu sets it to 0).
                    P<DateTimePicker>(f, "dtpUplata").Value = new DateTime(2024, 2, 1);
                    P<TextBox>(f, "tbUplata").Text = "200";
                    Klik(f, "DodajUplatu_Click");
                    DataGridView uplate = P<DataGridView>(f, "dgvUplate");
                    Assert.Equal(new[] { "1 | 01.02.2024 | 200,00 €" }, Redci(uplate));
                    // With the starting balance reset to 0, the balance becomes 0 + 200 + 120 + 25
                    // = 345.
                    Assert.EndsWith("Stanje blagajne : 345,00 €", stanje.Text);
                    Assert.Equal("0,00 €", P<TextBox>(f, "tbPocetnoStanje").Text);

                    // Sets the current cell so ObrisiUplatu_Click has a row to delete; afterwards
                    // only 0 + 145 remains.
                    uplate.CurrentCell = uplate.Rows[0].Cells[0];
                    Klik(f, "ObrisiUplatu_Click");
                    Assert.Empty(Redci(uplate));
                    Assert.EndsWith("Stanje blagajne : 145,00 €", stanje.Text);
                }
            }
        }

        [Fact]
        public void Rekapitulacija_dan_s_najboljim_danom_i_godina()
        {
            using (new RadnaMapa())
            {
                var dops = Baza();
                // Labels are built as kada.Day + kada.Hour first as an integer sum, then as text,
                // giving 19/1/1, 38/1/1 and 39/1/1; the labels stay unique and none clashes with
                // the seed.
                foreach (var kada in new[] { new DateTime(2024, 2, 10, 9, 0, 0), new DateTime(2024, 2, 29, 9, 0, 0), new DateTime(2024, 2, 29, 10, 0, 0) })
                    Dok(dops, "FISKALNIRAČUN", kada.Day + kada.Hour + "/1/1", kada, "8,00", "10,00", G, "", "Ana Anić", "Kupac A");
                using (var f = new Rekapitulacija(dops))
                {
                    f.Show();
                    // Switches to the daily view before the date is set, so the daily labels are
                    // the ones refreshed.
                    Klik(f, "lblDnevna_Click");
                    P<DateTimePicker>(f, "dtpDatum").Value = new DateTime(2024, 3, 5);
                    var tekst = new Func<string, string>(ime => P<Label>(f, ime).Text);
                    // On 5 March there are 2 orders and 1 offer of 999. The 3 fiscal receipts
                    // total 100 + 50 - 20 = 130, and there is 1 RAČUN of 200. Both best-day labels
                    // name 05.03.2024., with 2 orders that day against 1 on the 6th.
                    Assert.Equal(new[] { "2", "2", "05.03.2024.", "1", "999,00 €", "3", "130,00 €", "05.03.2024.", "1", "200,00 €" },
                        new[] { "lblbNaloga", "lblNNb", "lblNNd", "lblbPonuda", "lblPIznos", "lblbFracuna", "lblFiznos", "lblNFd", "lblbTracuna", "lblTiznos" }.Select(tekst));

                    // The busiest day of a leap-year February is the 29th.
                    P<DateTimePicker>(f, "dtpDatum").Value = new DateTime(2024, 2, 10);
                    // On 10 February there is one receipt, but the 29th has two, so it is the
                    // busiest day and the month view reaches the leap day.
                    Assert.Equal(new[] { "1", "2", "29.02.2024." }, new[] { "lblbFracuna", "lblNFb", "lblNFd" }.Select(tekst));

                    Klik(f, "lblGodina_Click");
                    P<ComboBox>(f, "cbMjeseci").SelectedItem = "2024";
                    // Fiscal 2024 is 100 + 50 - 20 + 10 + 30 + 3 × 10 = 200, plus the RAČUN 200,
                    // for a total of 400. The item is a string, matching how the combo holds
                    // years.
                    Assert.Equal(new[] { "200,00 €", "200,00 €", "Ukupno : 400,00 €" }, new[] { "faktTrans", "faktFisk", "lblUkupno" }.Select(tekst));
                }
            }
        }

        [Fact]
        public void GrafStat_promet_po_placanjima_i_djelatnicima_za_period()
        {
            using (new RadnaMapa())
            {
                var dops = Baza();
                // A document by an operator no longer in Operateri counts for nobody.
                Dok(dops, "FISKALNIRAČUN", "6/1/1", new DateTime(2024, 3, 6, 10, 0, 0), "8,00", "10,00", K, "VISA", "Bivši Radnik", "Kupac A");
                var f = new GrafStat(dops);
                P<DateTimePicker>(f, "dtpOd").Value = new DateTime(2024, 3, 1);
                P<DateTimePicker>(f, "dtpDo").Value = new DateTime(2024, 3, 31);
                Klik(f, "Prikazi_Click");
                var tocke = new Func<string, IEnumerable<string>>(graf => P<Chart>(f, graf).Series[0].Points.Select(t => t.XValue + t.Label));
                // In March, Gotovina 90 is 100 + 10 - 20, the net cash with the storno also shown
                // alone, and Kartice is 50 + 10.
                Assert.Equal(new[] { "Transakcijski : 200,00 €", "Gotovina : 90,00 €", "Kartice : 60,00 €", "Storno kartica : 0,00 €", "Storno gotovine : -20,00 €" }, tocke("chartPromet"));
                // Ivo Ivić 50 + 200 = 250. Ana Anić 100 + 10 = 110 leaves out her storno and
                // offer, and the larger total comes first.
                Assert.Equal(new[] { "Ivo Ivić250,00 €", "Ana Anić110,00 €" }, tocke("chartDjelatnici"));
            }
        }

        [Fact]
        public void UsporedbaPoMjesecima_odabrana_i_prethodna_godina()
        {
            using (new RadnaMapa())
            {
                var f = new UsporedbaPoMjesecima(Baza());
                // The year combo starts on 2024, and the chart has one point per month.
                Assert.Equal("2024", P<ComboBox>(f, "cbGodina").Text);
                var mjeseci = P<Chart>(f, "chart1").Series["Series1"].Points;
                Assert.Equal(12, mjeseci.Count);
                // Index 2 is March: 100 + 50 - 20 + 10 + 200 = 340. Index 4 is May's 30.
                Assert.Equal(new[] { 340d, 30d }, new[] { mjeseci[2].YValue, mjeseci[4].YValue });
                // Current year: cash 100 - 20 + 10 + 30 = 120, card 50 and transfer 200, for 370.
                // The previous year holds only the Maestro 70.
                Assert.Equal(new[] { "120,00 €", "50,00 €", "200,00 €", "Ukupno : 370,00 €", "70,00 €", "Ukupno : 70,00 €" },
                    new[] { "lblGotovinaTekuca", "lblKarticnoTekuca", "lblTransakcijskiTekuca", "lblUkupnoTekuca", "lblKarticnoPrethodna", "lblUkupnoPrethodna" }.Select(l => P<Label>(f, l).Text));
            }
        }

        [Fact]
        public void UsporedbaKvartala_kvartali_odabrane_i_prethodne_godine()
        {
            using (new RadnaMapa())
            {
                var f = new UsporedbaKvartala(Baza());
                // Columns are cash, card, transfer and total per quarter. Q1 2024 cash is 100 - 20
                // + 10 = 90, and all eight quarters appear even when they are empty.
                Assert.Equal(new[] {
                    "1. kvartal 2023. | 0,00 € | 70,00 € | 0,00 € | 70,00 €", "2. kvartal 2023. | 0,00 € | 0,00 € | 0,00 € | 0,00 €", "3. kvartal 2023. | 0,00 € | 0,00 € | 0,00 € | 0,00 €", "4. kvartal 2023. | 0,00 € | 0,00 € | 0,00 € | 0,00 €",
                    "1. kvartal 2024. | 90,00 € | 50,00 € | 200,00 € | 340,00 €", "2. kvartal 2024. | 30,00 € | 0,00 € | 0,00 € | 30,00 €", "3. kvartal 2024. | 0,00 € | 0,00 € | 0,00 € | 0,00 €", "4. kvartal 2024. | 0,00 € | 0,00 € | 0,00 € | 0,00 €" },
                    Redci(P<DataGridView>(f, "dgvKvartali")));
                // The first series holds the 2023 quarters, so only Q1 has its 70.
                Assert.Equal(new[] { 70d, 0, 0, 0 }, P<Chart>(f, "chart1").Series[0].Points.Select(t => t.YValue));
            }
        }

        [Fact]
        public void StatistikaRadnika_promet_djelatnika_u_periodu_bez_storna_i_ponuda()
        {
            using (new RadnaMapa())
            {
                var dops = Baza();
                Dok(dops, "FISKALNIRAČUN", "6/1/1", new DateTime(2024, 3, 6, 10, 0, 0), "8,00", "10,00", G, "", "Bivši Radnik", "Kupac A");
                // The title passed to the constructor becomes the window text and picks the worker
                // statistics.
                var f = new OdabirDatuma("STATISTIKA RADNIKA", dops);
                Assert.Equal("STATISTIKA RADNIKA", f.Text);
                P<DateTimePicker>(f, "dtpOd").Value = new DateTime(2024, 3, 5);
                P<DateTimePicker>(f, "dtpDo").Value = new DateTime(2024, 3, 6);
                Klik(f, "Prikazi_Click");
                // 5–6 March gives the same figures as GrafStat: storno and offer are excluded, and
                // Bivši Radnik's cash 10 is not listed.
                Assert.Equal(new[] { "Ivo Ivić | 250,00 €", "Ana Anić | 110,00 €" }, Redci(P<DataGridView>(f, "dgvRadnici")));
            }
        }

        [Fact]
        public void StatistikaUsluga_kolicina_i_iznos_usluga_u_periodu()
        {
            using (new RadnaMapa())
            {
                // Tick bounds span March. Zamjena ulja comes from receipts 1/1/1 (1 at 60) and
                // 4/1/1 (1 at 10), giving 2,00 and 70,00. The offer's 5 at 999 is not counted.
                var f = new StatistikaUsluga(Baza(), new DateTime(2024, 3, 1, 0, 0, 1).Ticks, new DateTime(2024, 3, 31, 23, 59, 59).Ticks);
                Assert.Equal(new[] { "Zamjena ulja | 2,00 | 70,00 €" }, Redci(P<DataGridView>(f, "dgvUsluge")));
                P<DateTimePicker>(f, "dtpOd").Value = new DateTime(2024, 5, 1);
                P<DateTimePicker>(f, "dtpDo").Value = new DateTime(2024, 5, 31);
                Klik(f, "Prikazi_Click");
                Assert.Equal(new[] { "Pranje | 3,00 | 30,00 €" }, Redci(P<DataGridView>(f, "dgvUsluge")));
            }
        }

        [Fact]
        public void PopisRacuna_dodaj_ne_placeni_zbroj_i_oznaci_placenim()
        {
            using (new RadnaMapa())
            {
                var dops = Baza();
                // Unpaid bills live in a separate RacuniDatabase; one bill of 200 for Tvrtka B is
                // seeded before the list opens.
                var rdops = new Service_Manager.Baze.RacuniDatabase();
                rdops.SpremiNoviRacun(new Dokument { DatumIzdavanja = new DateTime(2024, 3, 5).Ticks, Oznaka = "1/1/1", Godina = "2024", Stranka = new Stranka { Naziv = "Tvrtka B" }, Datum = "05.03.2024.", Ukupno = "200,00 €" });
                var popis = new PopisRacuna(rdops, dops);
                Klik(popis, "pbDodaj_Click");
                // The add handler leaves exactly one NoviNePlaceni open, and Single fails if there
                // are none or several.
                var novi = Application.OpenForms.OfType<NoviNePlaceni>().Single();
                P<ComboBox>(novi, "cbStranke").Text = "Kupac A";
                P<TextBox>(novi, "tbOznaka").Text = "9/1/1";
                P<DateTimePicker>(novi, "dtpDatum").Value = new DateTime(2024, 3, 10);
                P<TextBox>(novi, "tbIznos").Text = "125,55";
                Klik(novi, "Spremi_Click");
                // A successful save disposes the dialog and refreshes the list. Rows are numbered
                // 1 and 2 in date order, and the total is 200 + 125,55 = 325,55.
                Assert.True(novi.IsDisposed);
                DataGridView dgv = P<DataGridView>(popis, "dgv");
                Assert.Equal(new[] { "1 | 05.03.2024. | 1/1/1 | Tvrtka B | 200,00 € | NE PLAĆEN", "2 | 10.03.2024. | 9/1/1 | Kupac A | 125,55 € | NE PLAĆEN" }, Redci(dgv));
                Assert.Equal("325,55 €", P<Label>(popis, "lblUkupno").Text);

                // A second dialog with the same label and date as the saved bill: the save is
                // refused, the dialog stays open and the list keeps two rows.
                var isti = new NoviNePlaceni(dops, rdops, popis);
                P<TextBox>(isti, "tbOznaka").Text = "9/1/1";
                P<DateTimePicker>(isti, "dtpDatum").Value = new DateTime(2024, 3, 10);
                Poruke.Uhvati(() => Klik(isti, "Spremi_Click"));
                Assert.False(isti.IsDisposed);
                Assert.Equal(2, Redci(dgv).Count);

                // Cell (0, 0) selects the first bill; Klik cannot be used here because the handler
                // needs DataGridViewCellEventArgs.
                popis.GetType().GetMethod("dgv_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(popis, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
                // Marking as paid removes the bill from both the grid and the store, leaving
                // 125,55 and only 9/1/1 in DohvatiSve.
                Poruke.Uhvati(() => Klik(popis, "pbOznaci_Click"));
                Assert.Equal(new[] { "2 | 10.03.2024. | 9/1/1 | Kupac A | 125,55 € | NE PLAĆEN" }, Redci(dgv));
                Assert.Equal("125,55 €", P<Label>(popis, "lblUkupno").Text);
                Assert.Equal(new[] { "9/1/1" }, rdops.DohvatiSve().Select(d => d.Oznaka));
            }
        }

        [Fact]
        public void IzvjestajZaKnjigovodstvo_pdf_sa_zbrojevima_perioda_i_zip_racuna()
        {
            using (var mapa = new RadnaMapa())
            {
                var dops = Baza();
                var f = new MjesecniIzvjestaji(dops);
                P<DateTimePicker>(f, "dtpOd").Value = new DateTime(2024, 3, 1);
                P<DateTimePicker>(f, "dtpDo").Value = new DateTime(2024, 3, 31);
                P<CheckBox>(f, "chbZipRacuna").Checked = true;
                string pdf = Path.Combine(mapa.Put, "izvjestaj.pdf");
                Poruke.Uhvati(() => Spremi(pdf, () => Klik(f, "IzradaIzvjestaja_Click")));
                string tekst = PdfTekst(pdf);
                // Base plus VAT equals the total per method. Cash is 80 - 16 + 8 = 72 plus 18,
                // giving 90, out of 3 cash receipts. The overall total is 272 + 68 = 340, with
                // cash for Kupac A and the transfer for Tvrtka B.
                foreach (string redak in new[] { @"Gotovina\s+72,00\s+18,00\s+90,00", @"Kartice\s+40,00\s+10,00\s+50,00", @"Trans\. račun\s+160,00\s+40,00\s+200,00", @"Ukupno\s+272,00\s+68,00\s+340,00",
                    @"VISA\s+40,00\s+10,00\s+50,00", @"UKUPNO :\s+3\s+90,00", @"Kupac A\s+90,00", @"Tvrtka B\s+200,00" })
                    Assert.Matches(redak, tekst);
                // The archive sits next to the PDF with a .zip extension. It holds the four March
                // fiscal receipts and the RAČUN, with '/' turned into '-', and no offer. Names are
                // sorted ordinally so archive order does not matter.
                using (var zip = ZipFile.OpenRead(Path.ChangeExtension(pdf, ".zip")))
                    Assert.Equal(new[] { "FISKALNIRAČUN 1-1-1.pdf", "FISKALNIRAČUN 2-1-1.pdf", "FISKALNIRAČUN 3-1-1.pdf", "FISKALNIRAČUN 4-1-1.pdf", "RAČUN 1-1-1.pdf" }, zip.Entries.Select(e => e.Name).OrderBy(n => n, StringComparer.Ordinal));

                // Enough customers for a second page of the customer table: its first row sits below the column titles.
                for (int i = 10; i < 35; i++)
                    Dok(dops, "FISKALNIRAČUN", i + "/1/1", new DateTime(2024, 4, 2, 9, 0, 0), "8,00", "10,00", G, "", "Ana Anić", "Kupac " + i);
                // April holds only the 25 new receipts, for Kupac 10 to Kupac 34, and the archive
                // is switched off this time.
                P<DateTimePicker>(f, "dtpOd").Value = new DateTime(2024, 4, 1);
                P<DateTimePicker>(f, "dtpDo").Value = new DateTime(2024, 4, 30);
                P<CheckBox>(f, "chbZipRacuna").Checked = false;
                string pdf2 = Path.Combine(mapa.Put, "izvjestaj2.pdf");
                Poruke.Uhvati(() => Spremi(pdf2, () => Klik(f, "IzradaIzvjestaja_Click")));
                string drugi = PdfTekst(pdf2);
                // The last customer is printed, and the column header appears twice, once per page
                // of the customer table.
                Assert.Contains("Kupac 34", drugi);
                Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(drugi, "Način plaćanja +Kupac +Ukupan iznos").Count);
            }
        }

        [Fact]
        public void SkladisteNaDan_stanje_prije_i_nakon_prodaje()
        {
            using (var mapa = new RadnaMapa())
            {
                var dops = Baza();
                var f = new SkladisteNaDan(dops);
                // Receipt of 5 at 10,00, then 2 sold for 40,00: the summary and the detail page agree with the movements.
                foreach (var dan in new[] { new { Datum = new DateTime(2024, 3, 4), Kol = "5,00", Vrijednost = "50,00" }, new { Datum = new DateTime(2024, 3, 5), Kol = "3,00", Vrijednost = "10,00" } })
                {
                    P<DateTimePicker>(f, "dtpDatum").Value = dan.Datum;
                    string pdf = Path.Combine(mapa.Put, dan.Datum.Day + ".pdf");
                    Poruke.Uhvati(() => Spremi(pdf, () => Klik(f, "Izradi_Click")));
                    string tekst = PdfTekst(pdf);
                    // On 4 March the receipt gives 5 pieces worth 50. On 5 March 2 are sold for
                    // 40, leaving 3 worth 50 - 40 = 10. The PRIMKA line appears on both days.
                    Assert.Matches(@"Filter - Kat\.Br\. : F1\s+Količina : " + dan.Kol + " Vrijednost : " + dan.Vrijednost, tekst);
                    Assert.Matches(@"PRIMKA\s+P-1\s+5\s+50,00", tekst);
                    Assert.Matches(@"Ukupno komada : " + dan.Kol + @"\s+Ukupna vrijednost : " + dan.Vrijednost, tekst);
                }
                // Forty more sales of the part: every movement's heading stays on a page.
                Dok(dops, "FISKALNIRAČUN", "7/1/1", new DateTime(2024, 3, 6, 11, 0, 0), "8,00", "10,00", G, "", "Ana Anić", "Kupac A", Enumerable.Range(0, 40).Select(i => S("F1", "Filter", "1", "10,00")).ToArray());
                P<DateTimePicker>(f, "dtpDatum").Value = new DateTime(2024, 3, 6);
                string pdf6 = Path.Combine(mapa.Put, "6.pdf");
                Poruke.Uhvati(() => Spremi(pdf6, () => Klik(f, "Izradi_Click")));
                // 42 headings: the receipt, the two-piece sale on 5 March and the forty lines,
                // each headed even across page breaks.
                Assert.Equal(42, System.Text.RegularExpressions.Regex.Matches(PdfTekst(pdf6), "Artikl Filter").Count);
            }
        }
    }
}
