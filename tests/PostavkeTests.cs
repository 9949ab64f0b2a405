/*
 * Checks each settings screen reached from Form1's menu from input to use. A test starts Form1 in
 * a scratch folder and opens the screen by invoking the same private click handler the menu item
 * calls. It fills the screen's private text boxes by reflection, calls the save handler and
 * asserts the confirmation caught by Poruke.Uhvati. Each value is then read back through the
 * DatabaseOperations instance Form1 holds; where the program prints it, a PDF is written and
 * turned to text with pdftotext. ZatvoriSve disposes every open form at the end, so later tests in
 * the same process start with no leftover windows.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Service_Manager;
using Service_Manager.Servis_things;
using Xunit;

namespace Tests
{
    /// <summary>Postavke menu: each setting saved from Form1's menu, read back and seen where the program uses it.</summary>
    public class PostavkeTests
    {
        const BindingFlags Sve = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static Form1 Pokreni()
        {
            Form1 f = null;
            // Startup runs inside Uhvati so its message boxes are closed; DoEvents lets Show-time
            // handlers finish first.
            Poruke.Uhvati(() => { f = new Form1(); f.Show(); Application.DoEvents(); });
            return f;
        }

        /// <summary>
        /// Form1's own database object is used, so reads see exactly what its forms saved.
        /// </summary>
        static DatabaseOperations Dops(Form1 f) => PokretanjeTests.Polje<DatabaseOperations>(f, "DOPS");

        /// <summary>Calls a private handler (sender null) and returns the messages it showed.</summary>
        static List<string> Klik(object o, string handler, string odgovor = null) =>
            Poruke.Uhvati(() => o.GetType().GetMethod(handler, Sve).Invoke(o, new object[] { null, EventArgs.Empty }), odgovor);

        /// <summary>Opens a settings form through Form1's menu handler, as the menu item does.</summary>
        static T Otvori<T>(Form1 f, string handler) where T : Form
        {
            // The newest open form of type T is taken as the one the handler opened; Last throws
            // if the handler opened none.
            Klik(f, handler);
            return Application.OpenForms.OfType<T>().Last();
        }

        static void Upisi(object forma, params string[] poljeTekst)
        {
            // Arguments come in field-name, text pairs; an odd count throws on the missing text.
            for (int i = 0; i < poljeTekst.Length; i += 2)
                PokretanjeTests.Polje<TextBox>(forma, poljeTekst[i]).Text = poljeTekst[i + 1];
        }

        /// <summary>
        /// OpenForms is copied to a list first, because disposing a form removes it from the
        /// collection being walked.
        /// </summary>
        static void ZatvoriSve() => Poruke.Uhvati(() => { foreach (Form x in Application.OpenForms.Cast<Form>().ToList()) x.Dispose(); });

        /// <summary>A document of the given kind written by PDFDokumenta as Form1 does (company from DOPS), returned as text.</summary>
        static string PdfDokumenta(DatabaseOperations dops, string vrsta, string oznaka)
        {
            // A fixed one-item document; its totals are preset strings, not computed from the
            // item.
            var d = new Dokument
            {
                VrstaDokumenta = vrsta, Oznaka = oznaka, Operater = "", VrijemeIzdavanja = "10:00", Napomena = "", Nacin = "Transakcijski",
                DatumIzdavanja = DateTime.Now.Ticks, DatumIsporuke = DateTime.Now.Ticks, DatumValute = DateTime.Now.Ticks,
                Stranka = new Stranka { Naziv = "Kupac d.o.o.", Adresa = "Ulica 1", Postanski = "10000", Grad = "Zagreb", OIB = "12345678903" },
                ListaStavki = new List<Stavka> { new Stavka { Rbr = 1, Kataloski = "1", NazivStavke = "Servis", Jmj = "kom", Kol = "1", Cijena = "100,00", Rabat = "0", Ukupno = "100,00" } },
                UkBezRabata = "100,00", IznosRabata = "0,00", Ukrabat = "100,00", PDV = "20,00", Ukupno = "100,00"
            };
            // CreateDocument must return true; dops supplies the company data and is also passed
            // as the last argument, as Form1 does.
            Poruke.Uhvati(() => Assert.True(new PDFDokumenta().CreateDocument(vrsta + ".pdf", dops.DohvatiPodatkeTvrtke(), d.Stranka, d, true, dops)));
            return Tekst(vrsta + ".pdf");
        }

        static string Tekst(string pdf)
        {
            // With "-" as output file pdftotext writes to standard output; reading it all before
            // WaitForExit keeps a full pipe from blocking the child.
            var p = Process.Start(new ProcessStartInfo("pdftotext", pdf + " -") { UseShellExecute = false, RedirectStandardOutput = true });
            string t = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return t;
        }

        [Fact]
        public void Operateri_spremljeni_i_njihova_prava_vrijede_pri_prijavi()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pokreni();
                Operateri o = Otvori<Operateri>(f, "pnlOperateri_Click");
                var prava = PokretanjeTests.Polje<CheckBox[]>(o, "prava");
                Upisi(o, "tbIme", "Ana", "tbPrezime", "Anić", "tbOIB", "11111111111", "tbSifra", "tajna");
                // Rights are checkboxes by index and are stored as C1 to C10: index 0 becomes C1
                // and index 9 becomes C10, while C8 (index 7) stays FALSE.
                prava[0].Checked = prava[9].Checked = true;
                Assert.Contains("Operater Ana Anić uspješno spremljen.", Klik(o, "Spremi_Click"));
                Upisi(o, "tbIme", "Ivo", "tbPrezime", "Ivić", "tbSifra", "ivo");
                prava[7].Checked = true;
                Klik(o, "Spremi_Click");

                Operater ana = Dops(f).DohvatiSveOperatere().Single(x => x.PunoIme == "Ana Anić");
                // Stored rights come back as the strings "TRUE" and "FALSE", not as bools.
                Assert.Equal(new[] { "11111111111", "tajna", "TRUE", "FALSE", "TRUE" }, new[] { ana.OIB, ana.Sifra, ana.C1, ana.C8, ana.C10 });

                PokretanjeTests.Polje<ComboBox>(f, "cbOperateri").Text = "Ana Anić";
                PokretanjeTests.Polje<TextBox>(f, "tbLozinka").Text = "kriva";
                // Login is invoked with the full name; a wrong password must show its message and
                // leave the menu disabled.
                Assert.Contains("Kriva lozinka.", Poruke.Uhvati(() => f.GetType().GetMethod("Login", Sve).Invoke(f, new object[] { "Ana Anić" })));
                Assert.False(PokretanjeTests.Polje<Panel>(f, "pnlMenu").Enabled);
                PokretanjeTests.Polje<TextBox>(f, "tbLozinka").Text = "tajna";
                Poruke.Uhvati(() => f.GetType().GetMethod("Login", Sve).Invoke(f, new object[] { "Ana Anić" }));
                // After the right password the menu panels follow the saved rights: two panels are
                // on, and statistics stays off because its right was not set.
                Assert.True(PokretanjeTests.Polje<Panel>(f, "pnlMenu").Enabled);
                Assert.True(PokretanjeTests.Polje<Control>(f, "pnlMNalog").Enabled);
                Assert.True(PokretanjeTests.Polje<Control>(f, "pnlMPostavke").Enabled);
                Assert.False(PokretanjeTests.Polje<Control>(f, "pnlMStatistika").Enabled);
                ZatvoriSve();
            }
        }

        [Fact]
        public void Operateri_iz_aktivatora_prazno_ime_izmjena_i_dupli()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pokreni();
                // The operator form is reached through the activation wizard's second step instead
                // of the menu.
                Aktivator a = Otvori<Aktivator>(f, "ZapočniInstalaciju_Click");
                Poruke.Uhvati(() => a.Controls.OfType<Button>().Single(b => b.Text == "2. Operateri").PerformClick());
                Operateri o = Application.OpenForms.OfType<Operateri>().Last();

                Upisi(o, "tbIme", "Ana", "tbSifra", "x");
                // A missing surname is refused before anything is stored, so the list stays empty.
                Assert.Contains("Ime i prezime operatera ne mogu ostati prazni.", Klik(o, "Spremi_Click"));
                Assert.Empty(Dops(f).DohvatiSveOperatere());

                Upisi(o, "tbPrezime", "Anić");
                Klik(o, "Spremi_Click");
                // Selecting the saved operator and saving again replaces it rather than adding a second row.
                PokretanjeTests.Polje<ListBox>(o, "lbOperateri").SelectedIndex = 0;
                PokretanjeTests.Polje<CheckBox[]>(o, "prava")[2].Checked = true;
                Klik(o, "Spremi_Click");
                // C3 set through index 2 lands on the only row, which shows the save replaced the
                // selected operator.
                Assert.Equal("TRUE", Dops(f).DohvatiSveOperatere().Single().C3);
                // A new operator with the same name is refused.
                Upisi(o, "tbIme", "Ana", "tbPrezime", "Anić");
                Assert.Contains("Operater s tim imenom i prezimenom već postoji.", Klik(o, "Spremi_Click"));
                Assert.Single(Dops(f).DohvatiSveOperatere());

                o.Close();
                // Closing the operator form after a save marks the wizard's operator step as done.
                Assert.True(((CheckBox)a.Controls["chbOPERATERI"]).Checked);
                ZatvoriSve();
            }
        }

        [Fact]
        public void Postavke_tvrtke_spremljene_i_na_PDFu()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pokreni();
                Postavke_tvrtke pt = Otvori<Postavke_tvrtke>(f, "pnlPosTvrtke_Click");
                Upisi(pt, "tbNaziv", "Auto Servis Horvat", "tbAdresa", "Radnička 5", "tbGrad", "Zagreb", "tbOIB", "69435151530", "tbIBAN", "HR1723600001101234565");
                Assert.Contains("Podaci uspješno spremljeni.", Klik(pt, "Spremi_Click"));

                Tvrtka t = Dops(f).DohvatiPodatkeTvrtke();
                Assert.Equal(new[] { "Auto Servis Horvat", "69435151530", "HR1723600001101234565" }, new[] { t.Naziv, t.Oib, t.IBAN });
                string pdf = PdfDokumenta(Dops(f), "RAČUN", "1 / POSL1 / 1");
                // pdftotext output is matched literally, so the label and its spacing must match
                // what the PDF writer prints.
                Assert.Contains("Transakcijski račun :HR1723600001101234565", pdf);
                Assert.Contains("Za Auto Servis Horvat", pdf);
                ZatvoriSve();
            }
        }

        [Fact]
        public void Transakcijski_racun_oznake_u_broju_racuna()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pokreni();
                Opce_postavke op = Otvori<Opce_postavke>(f, "pnlLozinka_Click");
                // 41 is saved as the number of the last invoice, together with the sale and
                // payment place codes.
                Upisi(op, "tbBrZadnjeg", "41", "tbProdajnoMjesto", "POSL7", "tbNaplatnoMjesto", "3");
                Assert.Contains("Postavke transakcijskog računa spremljene.", Klik(op, "Spremi_Click"));

                PostavkeRacuna pr = Dops(f).DohvatiPostavkeTransakcijskog();
                Assert.Equal(new[] { "41", "POSL7", "3" }, new[] { pr.BrZadnjeRacuna, pr.BrProdajnoMjesto, pr.BrNaplatnoMjesto });
                PonudaRacun racun = Otvori<PonudaRacun>(f, "TransakcijskiRacun_Click");
                // Numbering continues from the saved last number while no invoice exists.
                Assert.Equal("RAČUN 42 / POSL7 / 3", racun.Text);
                // The number the invoice form built is read from its private field and must appear
                // in the printed heading.
                Assert.Contains("Račun broj : 42 / POSL7 / 3", PdfDokumenta(Dops(f), "RAČUN", PokretanjeTests.Polje<string>(racun, "oznaka")));
                ZatvoriSve();
            }
        }

        [Fact]
        public void Izgled_dokumenata_spremljen_i_na_PDFu()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pokreni();
                IzgledPDFa i = Otvori<IzgledPDFa>(f, "PostavkePdfa_Click");
                Upisi(i, "tbPrviRed", "AUTO SERVIS HORVAT", "tbDrugiRed", "Radnička 5, Zagreb", "tbTreciRed", "tel. 01 123 456", "tbLijevo", "40", "tbGore", "10",
                    "tbNapomena", "Plaćanje u roku 8 dana.", "tbFooter1", "Podnožje jedan", "tbFooter2", "Podnožje dva");
                Assert.Contains("Postavke izgleda dokumenata spremljene.", Klik(i, "Spremi_Click"));

                Assert.Equal("Radnička 5, Zagreb", Dops(f).DohvatiPostavkePDFa().DrugiRed);
                Assert.Equal("40", Dops(f).DohvatiPozicijuLoga().Lijevo);
                // A company with VAT data is saved before printing; the header, note and footer
                // texts come from the layout settings saved above.
                Dops(f).SpremiTvrtku(new Tvrtka { Naziv = "Horvat", PDV = true, StopaPDV = "25", SaBezPDVa = "SA" });
                string pdf = PdfDokumenta(Dops(f), "RAČUN", "1 / POSL1 / 1");
                foreach (string s in new[] { "AUTO SERVIS HORVAT", "Radnička 5, Zagreb", "tel. 01 123 456", "Plaćanje u roku 8 dana.", "Podnožje jedan", "Podnožje dva" })
                    Assert.Contains(s, pdf);
                ZatvoriSve();
            }
        }

        [Fact]
        public void Napomena_naloga_na_ispisanom_nalogu()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pokreni();
                NapomenaNaloga n = Otvori<NapomenaNaloga>(f, "NapomenaNaloga_Click");
                PokretanjeTests.Polje<RichTextBox>(n, "richTextBox1").Text = "Servis ne odgovara za stvari ostavljene u vozilu.";
                Assert.Contains("Napomena uspješno spremljena.", Klik(n, "Spremi_Click"));

                DatabaseOperations dops = Dops(f);
                // A company row is saved so the PDF header has data; the note comes from its own
                // setting.
                dops.SpremiTvrtku(new Tvrtka { Naziv = "Horvat" });
                Assert.Equal("Servis ne odgovara za stvari ostavljene u vozilu.", dops.DohvatiNapomenuNaloga());
                // The work order is printed from an empty Nalog, so only the company data and the
                // note reach the page.
                Poruke.Uhvati(() => Assert.True(new PDFNaloga().CreateDocument("nalog.pdf", dops.DohvatiPodatkeTvrtke(), new Nalog(), dops.DohvatiNapomenuNaloga(), true)));
                Assert.Contains("Servis ne odgovara za stvari ostavljene u vozilu.", Tekst("nalog.pdf"));
                ZatvoriSve();
            }
        }

        [Fact]
        public void Napomena_ponude_na_ponudi()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pokreni();
                // The same note form type, opened through another handler, writes the offer note
                // instead.
                NapomenaNaloga n = Otvori<NapomenaNaloga>(f, "PostavkePonude_Click");
                PokretanjeTests.Polje<RichTextBox>(n, "richTextBox1").Text = "Ponuda vrijedi 15 dana.";
                Klik(n, "Spremi_Click");

                Assert.Equal("Ponuda vrijedi 15 dana.", Dops(f).DohvatiNapomenuPonude());
                Assert.Contains("Ponuda vrijedi 15 dana.", PdfDokumenta(Dops(f), "PONUDA", "1 / 2024."));
                // The offer note prints only on the PONUDA kind of document and not on RAČUN.
                Assert.DoesNotContain("Ponuda vrijedi 15 dana.", PdfDokumenta(Dops(f), "RAČUN", "1 / POSL1 / 1"));
                ZatvoriSve();
            }
        }

        [Fact]
        public void Mail_postavke_spremljene_i_procitane_kao_MailSettings()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pokreni();
                MailPostavke m = Otvori<MailPostavke>(f, "MailPostavke_Click");
                Upisi(m, "tbAdresa", "servis@example.com", "tbLozinka", "lozinka", "tbHost", "127.0.0.1", "tbPort", "25x", "tbTimeOut", "10000");
                Assert.Contains("Port i timeout moraju biti cijeli brojevi.", Klik(m, "Spremi_Click"));
                // The non-numeric port rejects the whole save, so no mail settings exist yet and
                // the read gives null.
                Assert.Null(Dops(f).DohvatiMailPostavke());
                Upisi(m, "tbPort", "2525");
                PokretanjeTests.Polje<CheckBox>(m, "chbSSL").Checked = true;
                Assert.Contains("E-mail postavke spremljene.", Klik(m, "Spremi_Click"));

                MailSettings ms = Dops(f).DohvatiMailPostavke();
                // Port and timeout read back as ints and SSL as a bool.
                Assert.Equal(new object[] { "servis@example.com", "lozinka", "127.0.0.1", 2525, 10000, true }, new object[] { ms.MailAdresa, ms.MailLozinka, ms.MailHost, ms.Port, ms.TimeOut, ms.EnableSSL });
                // Opening the form again through another handler shows 2525, so the form loads its
                // fields from the database.
                Assert.Equal("2525", PokretanjeTests.Polje<TextBox>(Otvori<MailPostavke>(f, "pnlMail_Click"), "tbPort").Text);
                ZatvoriSve();
            }
        }

        [Fact]
        public void Sigurnosna_kopija_otvara_se_kao_baza()
        {
            using (var mapa = new RadnaMapa())
            {
                Form1 f = Pokreni();
                Dops(f).SpremiOperatera(new Operater { Ime = "Ana", Prezime = "Anić", PunoIme = "Ana Anić" });
                SigKopija s = Otvori<SigKopija>(f, "USBKopija_Click");
                string usb = Path.Combine(mapa.Put, "usb");
                Directory.CreateDirectory(usb);
                Upisi(s, "tbMapa", usb);
                // The confirmation names the target folder.
                Assert.Contains("Baza uspješno kopirana u " + usb, Klik(s, "Kopiraj_Click"));
                ZatvoriSve();

                Environment.CurrentDirectory = usb;
                Assert.True(File.Exists("Fiskalizacija.sqlite"));
                // With the current folder moved to the copy, a new DatabaseOperations opens the
                // copied files, and the operator saved before the copy must be in them.
                Assert.Equal("Ana Anić", new DatabaseOperations().DohvatiSveOperatere().Single().PunoIme);
            }
        }

        [Fact]
        public void Baza_otkljucana_i_ponovno_zakljucana()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pokreni();
                Klik(f, "BELNOVIO_DoubleClick");
                // The lock form is found by its type name among the open forms.
                Form o = Application.OpenForms.Cast<Form>().Last(x => x.GetType().Name == "OtkljucajZakljucajBazu");
                Upisi(o, "tbPass", "krivo");
                Klik(o, "Unesena_sfira_Click");
                // A wrong password keeps the unlock panel hidden.
                Assert.False(PokretanjeTests.Polje<Panel>(o, "pnlOtkljucaj").Visible);
                Upisi(o, "tbPass", "ADMIN_PASSWORD_PLACEHOLDER");
                Klik(o, "Unesena_sfira_Click");
                Assert.Contains("Baza uspješno otključana.", Klik(o, "Otkljucaj_bazu_Click"));
                // Once unlocked, a plain connection can count Nalozi, which is empty.
                Assert.Equal(0L, Broj());
                ZatvoriSve();

                // The next start locks it again with the program's password.
                new DatabaseOperations().Zatvori_konekciju();
                // After DatabaseOperations runs again, a plain read must fail with the same error
                // as after startup.
                Assert.Contains("not a database", Assert.Throws<SQLiteException>(() => Broj()).Message);
            }
        }

        static long Broj()
        {
            using (var c = new SQLiteConnection("Data Source=Environment.sqlite"))
            {
                c.Open();
                // COUNT(*) comes back as a long; opening needs no password, so a locked file fails
                // only at this query.
                return (long)new SQLiteCommand("SELECT COUNT(*) FROM Nalozi", c).ExecuteScalar();
            }
        }
    }
}
