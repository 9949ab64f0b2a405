/*
 * Tests that drive the real Form1 and PonudaRacun forms end to end by calling their private
 * handlers and reading their private fields through reflection. Each test gets a fresh working
 * folder from UMapi, with a company, an operator, a customer with a vehicle and ten stock filters
 * seeded by Program. Invoices, offers and credit notes are then built through the entry boxes,
 * searched on Form1's panel and saved, deleted, printed, turned into PDF or mailed. Checks are
 * made against the database, against the messages gathered by Poruke.Uhvati, and against files
 * that outside tools (pdftotext, pdftoppm, a Python SMTP stub) read back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Service_Manager;
using Xunit;
using ZXing;

namespace Tests
{
    /// <summary>Offers, transaction invoices and credit notes: made in PonudaRacun, searched in Form1.</summary>
    public class DokumentiTests
    {
        /// <summary>
        /// Finds a private instance method by name alone and invokes it with the given arguments;
        /// an overloaded name would make GetMethod throw instead of picking one.
        /// </summary>
        static object Pozovi(object o, string metoda, params object[] a) =>
            o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, a);

        static T K<T>(object o, string ime) => PokretanjeTests.Polje<T>(o, ime);

        /// <summary>
        /// Current year as text, used both to build offer marks such as "1 / 2024." and as the year
        /// key when documents are saved and read back.
        /// </summary>
        static readonly string Godina = DateTime.Now.Year.ToString();

        /// <summary>A Form1 in the working folder, with a company (VAT 25 %), an operator, a customer with a vehicle and a stock part.</summary>
        static Form1 Program(out DatabaseOperations dops, string popustRoba = "0 %", string popustUsluge = "0 %")
        {
            Form1 f = null;
            // The constructor runs inside Poruke.Uhvati so any message box it raises at start is
            // caught rather than blocking the test.
            Poruke.Uhvati(() => f = new Form1());
            dops = K<DatabaseOperations>(f, "DOPS");
            // SaBezPDVa "BEZ" with StopaPDV "25" means prices are entered without VAT and 25 % is
            // added on top; the totals asserted below depend on this.
            dops.SpremiTvrtku(new Tvrtka { Naziv = "Servis d.o.o.", Adresa = "Ilica 1", Grad = "10000 Zagreb", Oib = "12345678903", IBAN = "HR1210010051863000160", SaBezPDVa = "BEZ", PDV = true, StopaPDV = "25" });
            dops.SpremiOperatera(new Operater { Ime = "Ivo", Prezime = "Ivic", PunoIme = "Ivo Ivic", OIB = "98765432106" });
            dops.SpremiStranku(new Stranka { Naziv = "Kupac d.o.o.", Adresa = "Vukovarska 5", Postanski = "21000", Grad = "Split", OIB = "11111111111", Mail = "kupac@kupac.example", PopustRoba = popustRoba, PopustUsluge = popustUsluge,
                listaVozila = new List<Vozilo> { new Vozilo { Proizvodac = "Skoda", Model = "Octavia", Registracija = "ST-123-AB", Sasija = "TMB123" } } });
            // Ten filters at 8 in stock; the tests read this quantity back as "10,00" less or plus
            // what each document moved.
            dops.SpremiDio(new Dio { Kataloski = "F1", Naziv = "Filter ulja", Kolicina = 10, Cijena = 8 });
            dops.SpremiPostavkePDFa("Servis d.o.o.", "Ilica 1, Zagreb", "", "", "", "", "", "", "", "0", "0");
            // The install holds QR and xPrint beside the exe, for the barcode image and the PDFs to print or mail.
            string mapaPrograma = Path.GetDirectoryName(Application.ExecutablePath);
            Directory.CreateDirectory(Path.Combine(mapaPrograma, "QR"));
            Directory.CreateDirectory(Path.Combine(mapaPrograma, "xPrint"));
            return f;
        }

        /// <summary>Runs a test on a fresh Form1 in a fresh folder and closes every form it left open.</summary>
        static void UMapi(Action<Form1, DatabaseOperations> test, string popustRoba = "0 %", string popustUsluge = "0 %")
        {
            // Every open form is disposed even when the test fails, so the next test starts with
            // no leftover PonudaRacun or Mailer. ToList takes a snapshot first, because disposing
            // a form changes Application.OpenForms while it would still be enumerated.
            using (new RadnaMapa())
                try { test(Program(out DatabaseOperations dops, popustRoba, popustUsluge), dops); }
                finally { foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) Poruke.Uhvati(o.Dispose); }
        }

        /// <summary>Opens the document form through Form1's menu handler and picks the customer.</summary>
        static PonudaRacun Otvori(Form1 f, string handler, object[] argumenti = null)
        {
            // Menu handlers take (sender, EventArgs), so (null, EventArgs.Empty) is the default.
            // Callers that pass their own arguments open a document that already exists, and the
            // customer step below is skipped because that document already has its customer.
            Pozovi(f, handler, argumenti ?? new object[] { null, EventArgs.Empty });
            // Last() takes the form the handler has just opened, in case an earlier PonudaRacun is
            // still listed.
            PonudaRacun p = Application.OpenForms.OfType<PonudaRacun>().Last();
            if (argumenti == null) Poruke.Uhvati(() => K<ComboBox>(p, "cbStranke").SelectedItem = "Kupac d.o.o.");
            return p;
        }

        /// <summary>Types a line into the entry boxes and presses Enter on the discount and the total, as the user does.</summary>
        static void DodajStavku(PonudaRacun p, string kataloski, string naziv, string kol, string cij, string rab)
        {
            K<ComboBox>(p, "cbKataloski").Text = kataloski;
            K<ComboBox>(p, "cbStavkaRacuna").Text = naziv;
            K<ComboBox>(p, "cbJmj").Text = "Kom";
            K<TextBox>(p, "tbKol").Text = kol;
            K<TextBox>(p, "tbCij").Text = cij;
            K<TextBox>(p, "tbRab").Text = rab;
            foreach (string polje in new[] { "tbRab", "tbUk" })
            {
                Control c = K<Control>(p, polje);
                // Focus only takes effect once the message loop has run, hence DoEvents; the
                // assert stops the test at once if the box could not take focus before Enter is
                // sent to it.
                c.Focus();
                Application.DoEvents();
                Assert.True(c.Focused, polje);
                // The box itself is passed as sender, since the handler is shared by several boxes
                // and gets the Enter key from them.
                Pozovi(p, "Alltbs_KeyDown", c, new KeyEventArgs(Keys.Return));
            }
        }

        /// <summary>
        /// pbSpremi is the sender, as when the save picture is clicked; the result is the list of
        /// messages shown during the save.
        /// </summary>
        static List<string> Spremi(PonudaRacun p) =>
            Poruke.Uhvati(() => Pozovi(p, "SpremiRacun_Click", K<PictureBox>(p, "pbSpremi"), EventArgs.Empty));

        /// <summary>
        /// A document is found by mark, year and type together, so the same mark can exist under
        /// both RAČUN and FISKALNIRAČUN.
        /// </summary>
        static Dokument Procitaj(DatabaseOperations dops, string oznaka, string vrsta) =>
            dops.DohvatiDokumentPoKriteriju(new Dokument { Oznaka = oznaka, Godina = Godina, VrstaDokumenta = vrsta });

        /// <summary>Saves a document as PonudaRacun.StvoriDokument builds it (for the search and delete jobs).</summary>
        static void Upisi(DatabaseOperations dops, string vrsta, string oznaka, string ukupno)
        {
            // Three timestamps use Ticks while Datum is formatted text; amounts are stored as
            // display strings with a comma and "€". The single line is one F1 filter at 10,00.
            dops.SpremiDokument(new Dokument { Oznaka = oznaka, Godina = Godina, Datum = DateTime.Now.ToString("dd.MM.yyyy."), VrstaDokumenta = vrsta, DatumIzdavanja = DateTime.Now.Ticks,
                DatumIsporuke = DateTime.Now.Ticks, DatumValute = DateTime.Now.Ticks, VrijemeIzdavanja = "10 : 00", Operater = "Ivo Ivic", Stranka = new Stranka { Naziv = "Kupac d.o.o." },
                UkBezRabata = "10,00 €", IznosRabata = "0,00 €", Ukrabat = "10,00 €", PDV = "2,50 €", Ukupno = ukupno, ZKI = "zki", JIR = "jir",
                ListaStavki = new List<Stavka> { new Stavka { OznakaDok = oznaka, Godina = Godina, Kataloski = "F1", NazivStavke = "Filter ulja", Kol = "1", Cijena = "10,00", Rabat = "0 %", Ukupno = "10,00" } } });
        }

        /// <summary>Shows the search panel of Form1 (offers or invoices) with the given type filter and selects the row of the mark.</summary>
        static DataGridView Trazi(Form1 f, string handler, string filter = null, string oznaka = null)
        {
            Poruke.Uhvati(() =>
            {
                // The radio button is checked inside the same capture, because changing the filter
                // reloads the grid and may raise messages too.
                Pozovi(f, handler, null, EventArgs.Empty);
                if (filter != null) K<RadioButton>(f, filter).Checked = true;
            });
            DataGridView dgv = K<DataGridView>(f, "dgvDoks");
            // The chosen row becomes the current cell, and the later Form1 handlers (convert,
            // edit, delete, PDF, print, mail) act on that row. First throws if no row carries the
            // mark.
            if (oznaka != null) dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == oznaka).Cells[0];
            return dgv;
        }

        /// <summary>
        /// Column 6 holds the type label; distinct values are sorted so the asserts do not depend
        /// on row order.
        /// </summary>
        static string[] Vrste(DataGridView dgv) => dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[6].Value).Distinct().OrderBy(v => v).ToArray();

        static string Alat(string program, string argumenti)
        {
            Process p = Process.Start(new ProcessStartInfo(program, argumenti) { UseShellExecute = false, RedirectStandardOutput = true });
            // All standard output is read before WaitForExit, since a child writing more than the
            // pipe buffer would otherwise block and never exit.
            string izlaz = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return izlaz;
        }

        [Theory]
        [InlineData("Ponuda_Click", "PONUDA", "1 / {0}.", "22,50 €", "10,00")]
        [InlineData("TransakcijskiRacun_Click", "RAČUN", "1 / POSL1 / 1", "22,50 €", "8,00")]
        [InlineData("NovoOdobrenje_Click", "ODOBRENJE", "1 / POSL1 / 1", "-22,50 €", "12,00")]
        public void Dokument_spremljen_sa_stavkama_iznosima_vozilom_i_skladistem(string handler, string vrsta, string oznaka, string ukupno, string naSkladistu)
        {
            UMapi((f, dops) =>
            {
                // Only the offer mark has "{0}"; Format leaves the two "POSL1" marks unchanged.
                oznaka = string.Format(oznaka, Godina);
                PonudaRacun p = Otvori(f, handler);
                // 2 × 10,00 less 10 % gives 18,00 net; with 25 % VAT that is 22,50, and the credit
                // note shows it as −22,50 because its quantity is stored as −2.
                DodajStavku(p, "F1", "Filter ulja", "2", "10,00", "10");
                // Opens the vehicle panel, picks the customer's only vehicle and adds it; this
                // fills Napomena with the text checked below.
                Pozovi(p, "pbAuti_Click", null, EventArgs.Empty);
                K<ComboBox>(p, "cbVozila").SelectedIndex = 0;
                Pozovi(p, "pbDodajVozilo_Click", null, EventArgs.Empty);
                Pozovi(p, "pbDetaljiRacuna_Click", null, EventArgs.Empty);
                // The details form shows the total before the save, so it is checked against the
                // same figure as the saved document.
                Assert.Equal(ukupno, K<Label>(Application.OpenForms.OfType<DetaljiRacuna>().Single(), "lblUkupno").Text);
                Assert.Equal(new[] { "Dokument uspješno spremljen." }, Spremi(p));

                Dokument d = Procitaj(dops, oznaka, vrsta);
                Assert.Equal(ukupno, d.Ukupno);
                Assert.Equal("Odnosi se na vozilo Skoda Octavia ST-123-AB, br.šasije: TMB123", d.Napomena);
                Stavka s = d.ListaStavki.Single();
                Assert.Equal(new[] { "F1", "Filter ulja", vrsta == "ODOBRENJE" ? "-2" : "2", "10 %" }, new[] { s.Kataloski, s.NazivStavke, s.Kol, s.Rabat });
                // Stock starts at 10: the offer leaves it alone, the invoice takes 2 (8,00) and
                // the credit note gives 2 back (12,00).
                Assert.Equal(naSkladistu, dops.DohvatiKataloskiPoNazivu("Filter ulja").Single().Kol);
                // Only the transaction invoice is also written to RacuniDatabase.
                Assert.Equal(vrsta == "RAČUN", new Service_Manager.Baze.RacuniDatabase().DohvatiSve().Any(r => r.Oznaka == oznaka));
            });
        }

        [Fact]
        public void Popust_kupca_po_vrsti_stavke_pa_popust_na_cijeli_dokument()
        {
            UMapi((f, dops) =>
            {
                PonudaRacun p = Otvori(f, "Ponuda_Click");
                // "Change line" on an empty grid leaves the next line an addition.
                Pozovi(p, "PromjeniStavku_Click", null, EventArgs.Empty);
                // The customer's discounts are 20 % on goods and 10 % on services (the arguments
                // at the end of this test); the lines are entered with no discount.
                DodajStavku(p, "F1", "Filter ulja", "1", "100,00", "0");
                DodajStavku(p, "U1", "Zamjena ulja", "1", "50,00", "0");
                // A line that is neither stock nor a service becomes the first service.
                Assert.Equal(new[] { "Zamjena ulja" }, dops.DohvatiNaziveUsluga());
                // By now exactly one PopustKupca form is open; confirming it puts the customer's
                // discounts onto the lines, giving 100 − 20 % = 80,00 for the stock filter and 50
                // − 10 % = 45,00 for the service.
                Application.OpenForms.OfType<Service_Manager.Servis_things.PopustKupca>().Single().GetType()
                    .GetMethod("Primjeni_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Application.OpenForms.OfType<Service_Manager.Servis_things.PopustKupca>().Single(), new object[] { null, EventArgs.Empty });
                DataGridView dgv = K<DataGridView>(p, "dgv");
                // Cells 6 and 7 are each line's discount and total, read row by row.
                Assert.Equal(new[] { "20 %", "80,00", "10 %", "45,00" }, dgv.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells[6].Value.ToString(), r.Cells[7].Value.ToString() }));

                Pozovi(p, "DodajPopust_Click", null, EventArgs.Empty);
                // The document discount replaces each line's discount instead of adding to it, and
                // the minus sign is dropped: both lines end at 5 %.
                K<TextBox>(p, "tbPopust").Text = "-5 %";
                Assert.Equal(new[] { "Popust uspješno primjenjen." }, Poruke.Uhvati(() => Pozovi(p, "DodajPopustPotvrdeno_Click", null, EventArgs.Empty)));
                Assert.Equal(new[] { "5 %", "95,00", "5 %", "47,50" }, dgv.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells[6].Value.ToString(), r.Cells[7].Value.ToString() }));
                // 95,00 + 47,50 = 142,50 net; with 25 % VAT that is 178,125, shown rounded as
                // 178,13 €.
                Assert.Equal("178,13 €", K<Label>(p, "lblUkupno").Text);
                // With prices entered with VAT, the discount is net before less net after discount: 120,00 − 114,00.
                K<Tvrtka>(p, "t").SaBezPDVa = "SA";
                Pozovi(p, "OsvjeziIznos");
                Assert.Equal("6,00 €", K<Label>(p, "lblRab").Text);

                // A save that fails makes no PDF.
                new System.Data.SQLite.SQLiteCommand("ALTER TABLE Dokumenti RENAME TO DokumentiStari;", K<System.Data.SQLite.SQLiteConnection>(dops, "conn")).ExecuteNonQuery();
                string pdf = Path.Combine(Environment.CurrentDirectory, "ponuda.pdf");
                // PDF_Click saves before it writes the file; the last message must be the save
                // error, and the path handed to Dijalozi.Potvrdi must not exist afterwards.
                Assert.StartsWith("Greška prilikom spremanja dokumenta.", Dijalozi.Potvrdi(() => Poruke.Uhvati(() => Pozovi(p, "PDF_Click", null, EventArgs.Empty)), pdf).Last());
                Assert.False(File.Exists(pdf));
            }, "20 %", "10 %");
        }

        [Fact]
        public void Trazilica_filtrira_ponude_racune_i_odobrenja()
        {
            UMapi((f, dops) =>
            {
                // Four stored documents, one of each type; the credit note carries a negative
                // total.
                Upisi(dops, "PONUDA", "1 / " + Godina + ".", "12,50 €");
                Upisi(dops, "RAČUN", "1 / POSL1 / 1", "12,50 €");
                Upisi(dops, "FISKALNIRAČUN", "1 / POSL1 / 2", "12,50 €");
                Upisi(dops, "ODOBRENJE", "2 / POSL1 / 1", "-12,50 €");
                Assert.Equal(new[] { "Ponuda" }, Vrste(Trazi(f, "TraziPonudu_Click")));
                // With no filter chosen, the invoice search lists fiscal, transaction and
                // credit-note documents.
                Assert.Equal(new[] { "Fiskalni račun", "Odobrenje", "Transakcijski" }, Vrste(Trazi(f, "TraziRacun_Click")));
                Assert.Equal(new[] { "Fiskalni račun" }, Vrste(Trazi(f, "TraziRacun_Click", "rbFiskal")));
                Assert.Equal(new[] { "Transakcijski" }, Vrste(Trazi(f, "TraziRacun_Click", "rbTrans")));
                Assert.Equal(new[] { "Odobrenje" }, Vrste(Trazi(f, "TraziRacun_Click", "rbOdob")));
                // "rbSvi" covers both invoice kinds but leaves credit notes out, so it differs
                // from the unfiltered view above.
                Assert.Equal(new[] { "Fiskalni račun", "Transakcijski" }, Vrste(Trazi(f, "TraziRacun_Click", "rbSvi")));
                // Typing a customer name that no document has empties the grid.
                K<TextBox>(f, "tbNazivStrankePretraga").Text = "drugi kupac";
                Assert.Empty(K<DataGridView>(f, "dgvDoks").Rows);
            });
        }

        [Fact]
        public void Ponuda_pretvorena_u_transakcijski_racun_pa_izmijenjena()
        {
            UMapi((f, dops) =>
            {
                Upisi(dops, "PONUDA", "1 / " + Godina + ".", "12,50 €");
                // Selecting the offer's row is what PretvoriUTransakcijski_Click converts.
                Trazi(f, "TraziPonudu_Click", null, "1 / " + Godina + ".");
                PonudaRacun p = Otvori(f, "PretvoriUTransakcijski_Click", new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { "Dokument uspješno spremljen." }, Spremi(p));
                Dokument d = Procitaj(dops, "1 / POSL1 / 1", "RAČUN");
                Assert.Equal(new[] { "Filter ulja", "12,50 €" }, new[] { d.ListaStavki.Single().NazivStavke, d.Ukupno });
                // The offer's one filter comes off stock only when the converted invoice is saved:
                // 10 − 1 = 9,00.
                Assert.Equal("9,00", dops.DohvatiKataloskiPoNazivu("Filter ulja").Single().Kol);

                Trazi(f, "TraziRacun_Click", null, "1 / POSL1 / 1");
                p = Otvori(f, "PogledajIzmjeniDokument_Click", new object[] { null, EventArgs.Empty });
                // Editing adds 2 × 10,00 = 20,00 net, 25,00 with VAT, to the stored 12,50, giving
                // the 37,50 below; stock goes from 9 to 7.
                DodajStavku(p, "F1", "Filter ulja", "2", "10,00", "0");
                Assert.Equal(new[] { "Promjene uspješno spremljene." }, Spremi(p));
                Assert.Equal("37,50 €", Procitaj(dops, "1 / POSL1 / 1", "RAČUN").Ukupno);
                Assert.Equal("7,00", dops.DohvatiKataloskiPoNazivu("Filter ulja").Single().Kol);
            });
        }

        [Fact]
        public void Brisanje_odbija_fiskalni_racun_a_brise_transakcijski()
        {
            UMapi((f, dops) =>
            {
                Upisi(dops, "FISKALNIRAČUN", "1 / POSL1 / 2", "12,50 €");
                Upisi(dops, "RAČUN", "1 / POSL1 / 1", "12,50 €");
                Trazi(f, "TraziRacun_Click", null, "1 / POSL1 / 2");
                Assert.Equal(new[] { "Nije moguće obrisati fiskalni račun, ako ste krivo izdali račun, molimo napravite storno računa." },
                    Poruke.Uhvati(() => Pozovi(f, "ObrisiRacun_Click", null, EventArgs.Empty)));
                // The refused delete leaves the fiscal invoice and its total as they were.
                Assert.Equal("12,50 €", Procitaj(dops, "1 / POSL1 / 2", "FISKALNIRAČUN").Ukupno);

                Trazi(f, "TraziRacun_Click", null, "1 / POSL1 / 1");
                Assert.Equal(new[] { "Dokument uspješno obrisan." }, Poruke.Uhvati(() => Pozovi(f, "ObrisiRacun_Click", null, EventArgs.Empty)));
                // A lookup that finds nothing still returns a Dokument, with Oznaka left null.
                Assert.Null(Procitaj(dops, "1 / POSL1 / 1", "RAČUN").Oznaka);
                Assert.Equal("9,00", dops.DohvatiKataloskiPoNazivu("Filter ulja").Single().Kol);
            });
        }

        [Fact]
        public void PDF_dokumenta_s_tekstom_i_barkodom_za_placanje()
        {
            UMapi((f, dops) =>
            {
                Upisi(dops, "RAČUN", "1 / POSL1 / 1", "12,50 €");
                Trazi(f, "TraziRacun_Click", null, "1 / POSL1 / 1");
                // The path is given without an extension; the program adds ".pdf", as the expected
                // message shows.
                string pdf = Path.Combine(Environment.CurrentDirectory, "racun");
                Assert.Equal(new[] { "Dokument uspješno spremljen na lokaciju" + Environment.NewLine + pdf + ".pdf" },
                    Dijalozi.Potvrdi(() => Poruke.Uhvati(() => Pozovi(f, "PDFDokumenta_Click", null, EventArgs.Empty)), pdf));

                // With "-" as the output file, pdftotext writes the text to standard output, which
                // Alat returns.
                string tekst = Alat("pdftotext", "\"" + pdf + ".pdf\" -");
                foreach (string dio in new[] { "RAČUN", "1 / POSL1 / 1", "Kupac d.o.o.", "Filter ulja", "12,50" }) Assert.Contains(dio, tekst);
                // -singlefile renders only the first page and names the image after the given
                // prefix plus ".png", so it lands at pdf + ".png".
                Alat("pdftoppm", "-r 150 -png -singlefile \"" + pdf + ".pdf\" \"" + pdf + "\"");
                var citac = new BarcodeReader { Options = { PossibleFormats = new[] { BarcodeFormat.PDF_417 }, TryHarder = true } };
                using (var slika = new Bitmap(pdf + ".png"))
                    Assert.Equal(string.Join("\n", "HRVHUB30", "EUR", "000000000001250", "Kupac d.o.o.", "Vukovarska 5", "Split", "Servis d.o.o.", "Ilica 1", "10000 Zagreb",
                        "HR1210010051863000160", "HR00", "1", "COST", "Placanje po racunu broj 1 / POSL1 / 1"), citac.Decode(slika)?.Text);
            });
        }

        [Fact]
        public void Transakcijski_racun_ispisan_dvaput_iz_obrasca_pa_iz_trazilice_stize_na_zamjenu_pisaca()
        {
            UMapi((f, dops) =>
            {
                string spool = Path.Combine(Environment.CurrentDirectory, "spool");
                // Prints are checked through files appearing in the folder named by ISPIS_SPOOL;
                // the variable is cleared in the finally below so later tests do not inherit it.
                Environment.SetEnvironmentVariable("ISPIS_SPOOL", spool);
                // Each print waits for its spool copy, as a printer takes temp.pdf before the next print rewrites it.
                Action<object, string, int> ispisi = (o, handler, n) =>
                {
                    Assert.Empty(Dijalozi.Potvrdi(() => Poruke.Uhvati(() => Pozovi(o, handler, null, EventArgs.Empty))));
                    var sat = Stopwatch.StartNew();
                    while ((!Directory.Exists(spool) || Directory.GetFiles(spool).Length < n) && sat.ElapsedMilliseconds < 5000) System.Threading.Thread.Sleep(100);
                };
                try
                {
                    PonudaRacun p = Otvori(f, "TransakcijskiRacun_Click");
                    DodajStavku(p, "F1", "Filter ulja", "1", "10,00", "0");
                    ispisi(p, "Print_Click", 1);
                    ispisi(p, "Print_Click", 2);
                    Trazi(f, "TraziRacun_Click", null, "1 / POSL1 / 1");
                    ispisi(f, "IspisiDokument_Click", 3);
                    // Two prints from the document form and one from the search panel each left a
                    // file containing the invoice mark.
                    Assert.Equal(3, Directory.GetFiles(spool).Count(x => Alat("pdftotext", "\"" + x + "\" -").Contains("1 / POSL1 / 1")));
                }
                finally { Environment.SetEnvironmentVariable("ISPIS_SPOOL", null); }
            });
        }

        [Fact]
        public void EMail_dokumenta_stize_s_PDF_om_a_obavijest_naloga_bez_privitka()
        {
            UMapi((f, dops) =>
            {
                Upisi(dops, "RAČUN", "1 / POSL1 / 1", "12,50 €");
                Trazi(f, "TraziRacun_Click", null, "1 / POSL1 / 1");
                // The mail button only opens the Mailer; nothing is sent yet.
                Assert.Empty(Poruke.Uhvati(() => Pozovi(f, "EMailDokument_Click", null, EventArgs.Empty)));
                Mailer m = Application.OpenForms.OfType<Mailer>().Single();
                // With no mail settings saved, sending stops with this hint and no connection is
                // tried.
                Assert.Equal(new[] { "Prije slanja e-maila namjestite postavke e-mail računa." + Environment.NewLine + Environment.NewLine + "Postavke - E-mail postavke." },
                    Poruke.Uhvati(() => Pozovi(m, "Posalji_Click", null, EventArgs.Empty)));

                // Binding to port 0 lets the system pick a free port; the listener is stopped at
                // once so the SMTP stub can take that port.
                var slobodan = new TcpListener(System.Net.IPAddress.Loopback, 0);
                slobodan.Start();
                int port = ((System.Net.IPEndPoint)slobodan.LocalEndpoint).Port;
                slobodan.Stop();
                dops.SpremiMailPostavke(new MailSettings { MailAdresa = "servis@servis.example", MailLozinka = "lozinka", MailHost = "127.0.0.1", Port = port, TimeOut = 10000 });
                string posta = Path.Combine(Environment.CurrentDirectory, "posta");
                // The stub gets the port and the folder where it writes each message as 1.eml,
                // 2.eml and so on; setsid starts it in its own session, and RadnaMapa.Zaustavi
                // ends it in the finally.
                Process posluzitelj = Process.Start(new ProcessStartInfo("setsid", "python3 " + Path.Combine(RadnaMapa.Korijen(), "stubs", "smtp_server.py") + " " + port + " " + posta) { UseShellExecute = false });
                try
                {
                    // Waits up to 5 seconds for the stub to create its folder, then a little
                    // longer so it is listening before the first send.
                    for (int i = 0; i < 50 && !Directory.Exists(posta); i++) System.Threading.Thread.Sleep(100);
                    System.Threading.Thread.Sleep(300);
                    Assert.Equal(new[] { "E-mail uspješno poslan na adresu kupac@kupac.example." }, Poruke.Uhvati(() => Pozovi(m, "Posalji_Click", null, EventArgs.Empty)));
                    string eml = File.ReadAllText(Path.Combine(posta, "1.eml"));
                    // The attached PDF is kept in xPrint under the type and mark, with each " / "
                    // in the mark written as " - ".
                    string pdf = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "xPrint", "RAČUN 1 - POSL1 - 1.pdf");
                    Assert.Contains("kupac@kupac.example", eml);
                    // The attachment is base64 split into lines in the message, so line breaks are
                    // removed before looking for the file's full base64 text.
                    Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(pdf)), eml.Replace("\r\n", ""));

                    var nalog = new Nalog { OznakaRn = "7", Stranka = dops.DohvatiStrankuPoNazivu("Kupac d.o.o."), Vozilo = new Vozilo { Proizvodac = "Skoda", Model = "Octavia", Registracija = "ST-123-AB" } };
                    // A Mailer built for a work order with no document sends a plain notice, which
                    // is why 2.eml must have no attachment.
                    m = new Mailer(dops, "", nalog, nalog.Stranka.Naziv);
                    m.Show();
                    Poruke.Uhvati(() => Pozovi(m, "Posalji_Click", null, EventArgs.Empty));
                    eml = File.ReadAllText(Path.Combine(posta, "2.eml"));
                    Assert.DoesNotContain("attachment", eml);
                    // The body after the first blank line is base64 encoded; FromBase64String
                    // skips the line breaks, and the decoded UTF-8 text names the vehicle and the
                    // order number.
                    Assert.Contains("servis Vašeg vozila Skoda Octavia, ST-123-AB (nalog 7) je završen", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(eml.Substring(eml.IndexOf("\r\n\r\n")))));
                }
                finally { RadnaMapa.Zaustavi(posluzitelj); }
            });
        }
    }
}
