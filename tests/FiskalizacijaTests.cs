/*
 * Drives invoice fiscalization end to end through the real forms and database, and checks the
 * results in a local service process, the database, the PDF and the QR image. Each test works in
 * its own RadnaMapa folder. Pripremi builds a Form1 with company, operator, a fresh certificate
 * and settings that point at a free loopback port. Only code run inside SaServisom reaches a
 * listening service, so calls made outside it fail to send. Private handlers and fields are
 * reached by reflection (Zovi, Klik, Polje). The messages each step shows are collected with
 * Poruke.Uhvati and asserted on.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using Service_Manager;
using Service_Manager.CIS.Schema;
using Service_Manager.Servis_things;
using Xunit;
using static Tests.PokretanjeTests;

namespace Tests
{
    /// <summary>Fiscal invoices against the fiscalization-service stand-in (stubs/FiskalServer).</summary>
    public class FiskalizacijaTests
    {
        const string Lozinka = "test1234";

        /// <summary>A self-signed test certificate (.p12) made with openssl in the working folder.</summary>
        static string Certifikat()
        {
            // Makes a 2048-bit RSA key and a self-signed certificate valid for two days. It then
            // packs both into FISKAL_1.p12 under Lozinka, with 3DES/SHA1 key and certificate
            // encryption and a SHA1 MAC. Each call overwrites the files in the current folder.
            string sh = "openssl req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 2 -subj '/CN=FISKAL TEST' 2>/dev/null && "
                + "openssl pkcs12 -export -in c.pem -inkey k.pem -out FISKAL_1.p12 -passout pass:" + Lozinka + " -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1";
            // WaitForExit keeps the path from being returned before openssl has written the .p12
            // file.
            Process.Start(new ProcessStartInfo("bash", "-c \"" + sh + "\"") { UseShellExecute = false }).WaitForExit();
            return Path.GetFullPath("FISKAL_1.p12");
        }

        /// <summary>
        /// Binding to port 0 lets the OS choose a free loopback port. The listener is stopped again
        /// so the service process, or nothing at all, can take that port.
        /// </summary>
        static int SlobodanPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Runs the action while the service stand-in listens on the port (it prints a line once listening).</summary>
        static void SaServisom(int port, Action radnja)
        {
            // Starts FiskalServer.exe under mono from the test's base directory and passes the
            // port as its only argument. Stdout is redirected so the readiness line can be read.
            var p = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FiskalServer.exe") + " " + port)
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the first line arrives, so the action never runs before the port is
            // accepting requests.
            p.StandardOutput.ReadLine();
            try { radnja(); }
            finally { p.Kill(); p.WaitForExit(); }
        }

        /// <summary>
        /// Finds an instance method by name, public or not, and invokes it. An overloaded name
        /// makes GetMethod throw an ambiguity error. An exception inside the method reaches the
        /// test wrapped in TargetInvocationException.
        /// </summary>
        static object Zovi(object o, string metoda, params object[] args) =>
            o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);

        /// <summary>
        /// Event handlers get the form itself as sender, plus EventArgs.Empty.
        /// </summary>
        static void Klik(object o, string handler) => Zovi(o, handler, o, EventArgs.Empty);

        /// <summary>
        /// Last() picks the most recently opened form of that type, which is the one the preceding
        /// click opened.
        /// </summary>
        static T Otvorena<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>Form1 (not shown: the licence check is not passed) with company, operator and, through the
        /// settings form as Form1's menu opens it, the certificate, PP/NP and the service URL.</summary>
        static Form1 Pripremi(int port)
        {
            // With no settings saved yet, the invoice button must show exactly one message, and
            // that message asks for settings first.
            var f = new Form1();
            Assert.StartsWith("Prije izdavanja fiskalnog računa potrebno je namjestiti postavke.", Poruke.Uhvati(() => Klik(f, "FiskalniRacun_Click")).Single());
            // The company and operator go straight into the database through the form's
            // DatabaseOperations instance, which is read from its private DOPS field.
            var dops = Polje<DatabaseOperations>(f, "DOPS");
            dops.SpremiTvrtku(new Tvrtka { Naziv = "Servis d.o.o.", Adresa = "Ulica 1", Grad = "Zagreb", Oib = "12345678903", PDV = true, StopaPDV = "25" });
            dops.SpremiOperatera(new Operater { Ime = "Ivo", Prezime = "Ivić", PunoIme = "Ivo Ivić", OIB = "98765432106" });
            string cert = Certifikat();
            Klik(f, "PostavkeFiskalizacije_Click");
            var postavke = Otvorena<PostavkeFiskalizacije>();
            // Each pair is split at its first '='. Substring, rather than Split, is used for the
            // value so that anything after that first '=' stays whole. tbBrRacuna=0 is why the
            // first invoice in these tests is labelled 1 / POSL1 / 1.
            foreach (var par in new[] { "tbCertifikat=" + cert, "tbLozinka=" + Lozinka, "tbBrRacuna=0", "tbPP=POSL1", "tbNP=1", "tbUrl=http://127.0.0.1:" + port + "/" })
                Polje<TextBox>(postavke, par.Split('=')[0]).Text = par.Substring(par.IndexOf('=') + 1);
            // Saving the settings form stores them, and the later fiscal calls from Form1 read
            // them back.
            Assert.Contains("Postavke fiskalizacije spremljene.", Poruke.Uhvati(() => Klik(postavke, "Spremi_Click")));
            postavke.Close();
            return f;
        }

        /// <summary>Form1's "Fiskalni račun" opens the invoice form; one line is added and it is saved. The form
        /// stays open; returns the last message.</summary>
        static string IzdajRacun(Form1 f, string cijena)
        {
            // Opens a new invoice form. Spremi then works on that newest PonudaRacun.
            Klik(f, "FiskalniRacun_Click");
            return Spremi(Otvorena<PonudaRacun>(), cijena);
        }

        /// <summary>Fills the operator and, with a price, adds one line (as Enter on the line total does), then saves.</summary>
        static string Spremi(PonudaRacun pr, string cijena = null)
        {
            // Without a price, nothing is added, and the form saves whatever lines it already
            // holds, such as those taken from an order or an offer.
            Polje<ComboBox>(pr, "cbOperater").Text = "Ivo Ivić";
            if (cijena == null)
                return Poruke.Uhvati(() => Klik(pr, "SpremiRacun_Click")).Last();
            Polje<ComboBox>(pr, "cbStavkaRacuna").Text = "Servis kočnica";
            Polje<TextBox>(pr, "tbKol").Text = "1";
            Polje<TextBox>(pr, "tbCij").Text = cijena;
            Polje<TextBox>(pr, "tbRab").Text = "0";
            // The line total must be computed before the line is added to the grid, because
            // DodajStavkuUDGV takes the values the form has already worked out.
            Zovi(pr, "IzracunajUkupno");
            Zovi(pr, "DodajStavkuUDGV");
            // Only the last message is returned, which is the result message of the save.
            return Poruke.Uhvati(() => Klik(pr, "SpremiRacun_Click")).Last();
        }

        /// <summary>
        /// Reads the stored fiscal invoices back through the same database object the form uses.
        /// </summary>
        static Dokument[] Fiskalni(Form1 f) => Polje<DatabaseOperations>(f, "DOPS").DohvatiFiskalneRacune().ToArray();

        /// <summary>Form1's invoice search with the row of the given total selected.</summary>
        static void Odaberi(Form1 f, string ukupno)
        {
            Poruke.Uhvati(() => Klik(f, "TraziRacun_Click"));
            var dgv = Polje<DataGridView>(f, "dgvDoks");
            // Column 5 holds the formatted total, e.g. "125,00 €". First() throws if no row has
            // that total, so a wrong amount fails the test here.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[5].Value.ToString() == ukupno).Cells[0];
        }

        /// <summary>
        /// The open-form list is copied before disposing, because disposing changes
        /// Application.OpenForms. Messages shown while closing are captured so they cannot block.
        /// </summary>
        static void Zatvori(Form1 f) => Poruke.Uhvati(() => { foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) o.Dispose(); f.Dispose(); });

        /// <summary>
        /// Fixed invoice data, so the ZKI depends only on the amount passed in.
        /// </summary>
        static RacunType Racun(string iznos) => new RacunType
        {
            Oib = "12345678903", OibOper = "98765432106", DatVrijeme = "01.02.2026T10:00:00", OznSlijed = OznakaSlijednostiType.N, NacinPlac = NacinPlacanjaType.G,
            BrRac = new BrojRacunaType { BrOznRac = "7", OznPosPr = "POSL1", OznNapUr = "1" }, IznosUkupno = iznos
        };

        /// <summary>
        /// Calls FiskalizirajRacun directly with a port where nothing listens, so sending fails but
        /// the ZKI is still returned.
        /// </summary>
        [Fact]
        public void ZKI_je_32_heksa_isti_za_iste_podatke_a_drugi_za_drugi_iznos()
        {
            using (var mapa = new RadnaMapa())
            {
                var ps = new ProgramSettings { CertifikatPutanja = Certifikat(), CertifikatPassword = Lozinka, UrlServisa = "http://127.0.0.1:" + SlobodanPort() + "/", Timeout = 5000 };
                Func<string, string, string> zki = (iznos, stari) => { string z = null; Poruke.Uhvati(() => z = Fiskalizacija.FiskalizirajRacun(ps, Racun(iznos), stari).ZKI); return z; };
                string prvi = zki("125.00", "");
                Assert.Matches("^[0-9a-f]{32}$", prvi);
                // PKCS#1 v1.5 signing has no randomness, so identical data must give an identical
                // ZKI.
                Assert.Equal(prvi, zki("125.00", ""));
                Assert.NotEqual(prvi, zki("125.01", ""));
                // When a previous ZKI is passed as the third argument, it comes back unchanged
                // even though the amount differs, so nothing is recomputed.
                Assert.Equal(prvi, zki("1.00", prvi));
                // The tax authority's rule: MD5 of the RSA-SHA1 signature of OIB, date and time (with a space), number, premises, device, total.
                byte[] potpis = new X509Certificate2(ps.CertifikatPutanja, Lozinka).GetRSAPrivateKey().SignData(
                    Encoding.UTF8.GetBytes("1234567890301.02.2026 10:00:007POSL11125.00"), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
                // "x2" writes each of MD5's 16 bytes as two lowercase hex digits, giving the 32
                // characters matched above. In the signed string, the T in DatVrijeme is replaced
                // by a space.
                Assert.Equal(string.Concat(MD5.Create().ComputeHash(potpis).Select(b => b.ToString("x2"))), prvi);
            }
        }

        /// <summary>
        /// Covers a full issue: the settings test send, a fiscalized invoice, its stored ZKI, JIR,
        /// label and total, its PDF and QR code, and how the VAT rate is chosen.
        /// </summary>
        [Fact]
        public void Racun_se_fiskalizira_sprema_ZKI_i_JIR_i_PDF_s_QR_kodom()
        {
            using (var mapa = new RadnaMapa())
            {
                int port = SlobodanPort();
                Form1 f = Pripremi(port);
                SaServisom(port, () =>
                {
                    // The settings form's test send, with the settings read back from Fiskalizacija.sqlite.
                    Assert.StartsWith("Testna fiskalizacija uspjela.", Poruke.Uhvati(() => Klik(f, "TestirajFiskalizacijuKlik_Click")).Single());
                    // A price of 105,00 plus the company's 25% VAT gives 131,25, which is asserted
                    // below as the stored total.
                    Assert.StartsWith("Račun fiskaliziran", IzdajRacun(f, "105,00"));
                });
                // Taken after issue, so it is an upper bound for the minute-rounded time in the QR
                // code.
                DateTime izdan = DateTime.Now;
                Dokument d = Assert.Single(Fiskalni(f));
                Assert.Matches("^[0-9a-f]{32}$", d.ZKI);
                Assert.True(Guid.TryParse(d.JIR, out _), d.JIR);
                Assert.Equal("1 / POSL1 / 1", d.Oznaka);
                Assert.Equal("131,25 €", d.Ukupno);

                var pr = Otvorena<PonudaRacun>();
                // The PDF code writes qrSlika.png into a QR folder next to the executable, so that
                // folder must exist first.
                Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "QR"));
                string pdf = Path.Combine(mapa.Put, "racun.pdf");
                // The save dialog the PDF button opens is answered with this path, and the file is
                // then read from it.
                Dijalozi.Potvrdi(() => Poruke.Uhvati(() => Klik(pr, "PDF_Click")), pdf);
                // pdftotext with '-' writes the extracted text to standard output.
                var tekst = Process.Start(new ProcessStartInfo("pdftotext", "'" + pdf + "' -") { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
                Assert.Contains("ZKI : " + d.ZKI, tekst);
                Assert.Contains("JIR : " + d.JIR, tekst);
                using (var qr = new System.Drawing.Bitmap(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "QR", "qrSlika.png")))
                {
                    string url = new ZXing.BarcodeReader().Decode(qr).Text;
                    Assert.StartsWith("https://porezna.gov.hr/rn?zki=" + d.ZKI + "&datv=", url);
                    // The amount is in cents: 131,25 € becomes 13125.
                    Assert.EndsWith("&izn=13125", url);
                    // Splitting on '=' gives [URL prefix, zki&datv, time&izn, cents]. Part 2, cut
                    // at '&', is the time text in yyyyMMdd_HHmm.
                    DateTime datv = DateTime.ParseExact(url.Split('=')[2].Split('&')[0], "yyyyMMdd_HHmm", null);
                    Assert.InRange(izdan - datv, TimeSpan.Zero, TimeSpan.FromMinutes(3));
                }
                // The verification URL's time is zero-padded, and a storno carries its negative amount in cents.
                Assert.Equal("https://porezna.gov.hr/rn?zki=abc&datv=20260305_0907&izn=-13125", Zovi(new PDFDokumenta(), "GenerirajQRCodePodatke",
                    new Dokument { ZKI = "abc", DatumIzdavanja = new DateTime(2026, 3, 5, 9, 7, 0).Ticks, Ukupno = "-131,25 €" }));
                // A two-digit device number is sent whole, on issue and on a later send from Form1.
                foreach (object o in new object[] { pr, f })
                    Assert.Equal("12", ((RacunType)Zovi(o, "IzvuciPodatkeOBrojuRcnRacunu", new RacunType(), new Dokument { Oznaka = "3 / POSL1 / 12" })).BrRac.OznNapUr);
                // The company's VAT rate is sent; an export invoice sends 0.00, on issue, from Form1 and in the later batch.
                var dops = Polje<DatabaseOperations>(f, "DOPS");
                // StopaPDV "25" is sent as "25.00": a dot as separator, with two decimals.
                Assert.Equal("25.00", ((RacunType)Zovi(pr, "StvoriRacunIzDokumenta", d)).Pdv.Single().Stopa);
                // Ticking the exemption box can show a message, so the change is made inside
                // Uhvati.
                Poruke.Uhvati(() => Polje<CheckBox>(pr, "chbOslobodenoPDVa").Checked = true);
                d.RacunZaIzvoz = true;
                // The same export invoice is built by three paths: the invoice form, Form1 (which
                // also takes the company data), and the later-send class (its other two
                // constructor arguments are null). All three must send a 0.00 rate.
                Assert.Equal(new[] { "0.00", "0.00", "0.00" }, new[] { Zovi(pr, "StvoriRacunIzDokumenta", d), Zovi(f, "StvoriRacunIzDokumenta", d, dops.DohvatiPodatkeTvrtke()),
                    Zovi(new NaknadnoFiskaliziraj(dops, null, null), "StvoriRacunIzDokumenta", d) }.Select(r => ((RacunType)r).Pdv.Single().Stopa));
                Zatvori(f);
            }
        }

        /// <summary>
        /// A completed order priced 40,00 and a saved offer priced 80,00 are both turned into
        /// fiscal invoices with the service running.
        /// </summary>
        [Fact]
        public void Fiskalni_racun_iz_naloga_i_iz_ponude_se_fiskalizira()
        {
            using (var mapa = new RadnaMapa())
            {
                int port = SlobodanPort();
                Form1 f = Pripremi(port);
                var dops = Polje<DatabaseOperations>(f, "DOPS");
                dops.SpremiStranku(new Stranka { Naziv = "Ana Anić", Adresa = "Put 2", Postanski = "10000", Grad = "Zagreb", OIB = "11111111119" });
                var vozilo = new Vozilo { Vlasnik = "Ana Anić", Proizvodac = "Škoda", Model = "Fabia", Registracija = "ZG1234AB", Sasija = "TMB123" };
                dops.SpremiVozilo(vozilo, null);
                // NalogZavrsen "DA" marks the order as completed, which lets
                // IzradiFiskalniIzNaloga build an invoice from it.
                dops.SpremiNalog(new Nalog { BrojRn = 1, OznakaRn = "1/2026", Godina = "2026", DatumPrijema = "01.02.2026.", Stranka = new Stranka { Naziv = "Ana Anić" }, Vozilo = vozilo, NalogZavrsen = "DA",
                    ListaUsluga = new System.Collections.Generic.List<Usluga> { new Usluga { Naziv = "Zamjena ulja", Jmj = "Kom", Kol = "1,00", Cijena = "40,00", Rabat = "0", Ukupno = "40,00" } } });
                Klik(f, "Ponuda_Click");
                var ponuda = Otvorena<PonudaRacun>();
                Polje<ComboBox>(ponuda, "cbStranke").Text = "Ana Anić";
                // An offer is only stored, never sent, so this works without the service.
                Assert.Equal("Dokument uspješno spremljen.", Spremi(ponuda, "80,00"));
                SaServisom(port, () =>
                {
                    Klik(f, "TraziNaloge_Click");
                    var nalozi = Polje<DataGridView>(f, "dgvNalozi");
                    nalozi.CurrentCell = nalozi.Rows[0].Cells[0];
                    Klik(f, "IzradiFiskalniIzNaloga_Click");
                    // No price is passed, so the invoice carries only the lines taken from the
                    // order.
                    Assert.StartsWith("Račun fiskaliziran", Spremi(Otvorena<PonudaRacun>()));
                    Klik(f, "TraziPonudu_Click");
                    var dgv = Polje<DataGridView>(f, "dgvDoks");
                    dgv.CurrentCell = dgv.Rows[0].Cells[0];
                    Klik(f, "PretvoriUFiskalni_Click");
                    // The same applies to the converted offer: its one 80,00 line is the whole
                    // invoice.
                    Assert.StartsWith("Račun fiskaliziran", Spremi(Otvorena<PonudaRacun>()));
                });
                var racuni = Fiskalni(f);
                // 40,00 × 1.25 = 50,00 and 80,00 × 1.25 = 100,00. Sorting by string length puts
                // "50,00 €" first whatever order the database returns.
                Assert.Equal(new[] { "50,00 €", "100,00 €" }, racuni.Select(d => d.Ukupno).OrderBy(u => u.Length));
                Assert.All(racuni, d => Assert.True(d.Stranka.Naziv == "Ana Anić" && Guid.TryParse(d.JIR, out _)));
                Zatvori(f);
            }
        }

        /// <summary>
        /// No service is running while the invoice is issued, so it is stored without a JIR. A
        /// later send from Form1 must fill the JIR and keep the ZKI.
        /// </summary>
        [Fact]
        public void Bez_servisa_racun_ostaje_nefiskaliziran_a_naknadna_fiskalizacija_ga_popuni()
        {
            using (var mapa = new RadnaMapa())
            {
                int port = SlobodanPort();
                Form1 f = Pripremi(port);
                // A price of 100,00 is 125,00 € with VAT, which is the row Odaberi looks for
                // below.
                Assert.StartsWith("Oprez, račun NIJE fiskaliziran", IzdajRacun(f, "100,00"));
                Dokument d = Assert.Single(Fiskalni(f));
                Assert.Equal("", d.JIR);
                Assert.Matches("^[0-9a-f]{32}$", d.ZKI);

                Odaberi(f, "125,00 €");
                SaServisom(port, () => Assert.Contains("Računi uspješno fiskalizirani.", Poruke.Uhvati(() => Klik(f, "Naknadno_fiskaliziraj_odabrani_racun_Click"))));
                Dokument n = Assert.Single(Fiskalni(f));
                // The later send reuses the stored ZKI instead of computing a new one. This
                // matches the previous-ZKI case in the first test.
                Assert.Equal(d.ZKI, n.ZKI);
                Assert.True(Guid.TryParse(n.JIR, out _), n.JIR);
                // The later send reports the invoice's own issue time, not the time of sending.
                d.DatumIzdavanja = new DateTime(2026, 1, 2, 3, 4, 5).Ticks;
                // Only NonPublic is asked for, so this lookup finds StvoriRacunIzDokumenta only
                // while it is a non-public instance method.
                var racun = (RacunType)typeof(NaknadnoFiskaliziraj).GetMethod("StvoriRacunIzDokumenta", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(new NaknadnoFiskaliziraj(Polje<DatabaseOperations>(f, "DOPS"), null, null), new object[] { d });
                // The time is taken from the document's stored ticks and formatted as
                // dd.MM.yyyyTHH:mm:ss.
                Assert.Equal("02.01.2026T03:04:05", racun.DatVrijeme);
                Zatvori(f);
            }
        }

        /// <summary>
        /// A reversal is stored as a new fiscal invoice with the negated total, the next number and
        /// a note naming the original. A second reversal, or a reversal of a reversal, is refused
        /// with a message and stores nothing.
        /// </summary>
        [Fact]
        public void Storno_je_negativni_fiskalni_racun_a_drugi_storno_se_odbija()
        {
            using (var mapa = new RadnaMapa())
            {
                int port = SlobodanPort();
                Form1 f = Pripremi(port);
                SaServisom(port, () =>
                {
                    IzdajRacun(f, "100,00");
                    Odaberi(f, "125,00 €");
                    Klik(f, "Storniraj_Click");
                    // The reversal form opens already filled, so it is saved with no new line
                    // added.
                    Assert.StartsWith("Račun fiskaliziran", Spremi(Otvorena<PonudaRacun>()));
                });
                Dokument storno = Assert.Single(Fiskalni(f), d => d.Ukupno == "-125,00 €");
                // Invoice 1 is the original, so the reversal takes the next number.
                Assert.Equal("2 / POSL1 / 1", storno.Oznaka);
                Assert.Equal("Storno računa 1 / POSL1 / 1", storno.Napomena);
                Assert.True(Guid.TryParse(storno.JIR, out _), storno.JIR);

                Odaberi(f, "125,00 €");
                Assert.Equal(new[] { "Račun je već storniran te ga nije moguće ponovno stornirati." }, Poruke.Uhvati(() => Klik(f, "Storniraj_Click")));
                Odaberi(f, "-125,00 €");
                Assert.Equal(new[] { "Nije moguće stornirati storno računa !" }, Poruke.Uhvati(() => Klik(f, "Storniraj_Click")));
                // Both refused attempts left the count at the original and its reversal.
                Assert.Equal(2, Fiskalni(f).Length);

                // Another invoice of the same total, or one whose label sits inside another storno's note, is not reversed.
                var dops = Polje<DatabaseOperations>(f, "DOPS");
                // This stored reversal belongs to invoice 13 with a total of -60,00.
                dops.SpremiDokument(new Dokument { Oznaka = "14 / POSL1 / 1", VrstaDokumenta = "FISKALNIRAČUN", Godina = "2026", Ukupno = "-60,00 €", Napomena = "Storno računa 13 / POSL1 / 1",
                    Stranka = new Stranka { Naziv = "" }, ListaStavki = new System.Collections.Generic.List<Stavka>() });
                // Invoice 3 has the same total as invoice 1's reversal, and its label sits inside
                // "13 / POSL1 / 1". It must still count as not reversed, so the check needs both
                // the label and the amount to match one reversal.
                Assert.False(dops.Provjeri_dali_je_racun_vec_storniran(new Dokument { Oznaka = "3 / POSL1 / 1", Ukupno = "125,00 €" }));
                Zatvori(f);
            }
        }

        /// <summary>
        /// No service runs in this test. On exit with unsent invoices, a panel offers sending them,
        /// and closing is cancelled. After a failed send, the form stays open. A later start that
        /// finds an invoice with an empty ZKI warns and sets ima_bez_ZKI.
        /// </summary>
        [Fact]
        public void Izlaz_s_nefiskaliziranim_nudi_slanje_a_racun_bez_ZKI_zakljucava_start()
        {
            using (var mapa = new RadnaMapa())
            {
                Form1 f = Pripremi(SlobodanPort());
                IzdajRacun(f, "100,00");
                // Showing the form and pumping messages runs its load logic. Any start-up messages
                // are captured.
                Poruke.Uhvati(() => { f.Show(); Application.DoEvents(); });
                var panel = Polje<Panel>(f, "pnlNeFiskalizirani");
                Klik(f, "Izlaz_Click");
                Assert.True(panel.Visible);
                var zatvaranje = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // The closing handler is called directly with a cancellable event, and it must set
                // Cancel while unsent invoices remain.
                Zovi(f, "Form1_FormClosing", f, zatvaranje);
                Assert.True(zatvaranje.Cancel);
                // "Da" with the service still down: the form stays and says so.
                Assert.Contains("Naknadno fiskaliziranje računa nije uspjelo. Provjerite vezu s internetom i pokušajte ponovno ili kontaktirajte korisničku podršku.",
                    Poruke.Uhvati(() => Klik(f, "NaknadnoFiskalizirajNeFiskaliziraneRacune_Click")));
                Assert.False(f.IsDisposed);

                // Every stored document loses its ZKI, through the form's own SQLite connection,
                // to set up the start-up check below.
                new System.Data.SQLite.SQLiteCommand("UPDATE Dokumenti SET ZKI='';", Polje<System.Data.SQLite.SQLiteConnection>(Polje<DatabaseOperations>(f, "DOPS"), "conn")).ExecuteNonQuery();
                Zatvori(f);
                // The program has ended: its connection goes, and with it the readers it left unfinished, which
                // keep the file locked until they are finalized.
                Polje<DatabaseOperations>(f, "DOPS").Zatvori_konekciju();
                // Collecting and then waiting for finalizers releases the readers that still hold
                // the database file, so the new Form1 can open it.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Form1 novi = null;
                // Only one of the start-up messages needs to be the missing-ZKI warning.
                Assert.Contains(Poruke.Uhvati(() => { novi = new Form1(); novi.Show(); Application.DoEvents(); }), p => p.StartsWith("Među Vašim računima nalazi se fiskalni račun bez ZKI-a"));
                Assert.True(Polje<bool>(novi, "ima_bez_ZKI"));
                Zatvori(novi);
            }
        }
    }
}
