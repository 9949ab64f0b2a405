/*
 * Exercises work orders through Form1 and its child forms: saving an order with new customers,
 * vehicles, services and parts; finishing it; paging open orders; searching, deleting, PDF and
 * print; reminders; and editing customers. xUnit builds a new instance for each test, so each test
 * has its own RadnaMapa folder, a freshly started Form1 and a company with a 25% VAT rate. Dispose
 * closes the forms and clears the print spool variable. Handlers run through Pozovi, which
 * captures the messages they show. Nalog and Spremi open and save orders, and Trazi selects the
 * first search result for the handlers that follow.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>Work orders: the order form and its side forms, open orders, search, delete, PDF, print.</summary>
    public class NaloziTests : IDisposable
    {
        /// <summary>
        /// Created per test, because xUnit builds a new class instance for each test.
        /// </summary>
        readonly RadnaMapa mapa = new RadnaMapa();
        Form1 f;
        readonly DatabaseOperations dops;

        public NaloziTests()
        {
            // The database is made (and locked with its password) by a first start, as an installed program finds it.
            Poruke.Uhvati(() => { new DatabaseOperations(); f = new Form1(); f.Show(); Application.DoEvents(); });
            dops = Polje<DatabaseOperations>(f, "DOPS");
            // The company record has a 25% VAT rate, and its other text fields are empty strings.
            dops.SpremiTvrtku(new Tvrtka { Naziv = "Autoservis Test", Adresa = "Ilica 1", Grad = "Zagreb", Oib = "", IBAN = "", Telefon = "", Mobitel = "", Mail = "",
                SaBezPDVa = "", NalogHeaderPoruka = "", NalogFooterPoruka = "", LokacijaLoga = "", StopaPDV = "25" });
        }

        public void Dispose()
        {
            // Forms are disposed in reverse opening order, so child forms go before the forms that
            // opened them. The list is copied because disposing changes OpenForms.
            foreach (Form x in Application.OpenForms.Cast<Form>().Reverse().ToList()) Poruke.Uhvati(() => x.Dispose());
            // Environment variables are process-wide, so the spool path set by the print test must
            // not leak into later tests.
            Environment.SetEnvironmentVariable("ISPIS_SPOOL", null);
            mapa.Dispose();
        }

        static T Polje<T>(object o, string ime) => PokretanjeTests.Polje<T>(o, ime);
        static T Forma<T>() => Application.OpenForms.OfType<T>().Last();
        /// <summary>
        /// With no arguments given, the method gets (null, EventArgs.Empty), the shape of a click
        /// handler. A parameterless method therefore cannot be called through Pozovi. The messages
        /// shown during the call are returned.
        /// </summary>
        static List<string> Pozovi(object o, string metoda, params object[] arg) => Poruke.Uhvati(() =>
            o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, arg.Length > 0 ? arg : new object[] { null, EventArgs.Empty }), "OK");

        /// <summary>Runs a handler and presses the default button (OK, Save) of each print or save dialog it opens.</summary>
        static List<string> Potvrdi(object o, string metoda) => Dijalozi.Potvrdi(() => Pozovi(o, metoda));

        static string Tekst(string pdf)
        {
            // Quotes the path so spaces survive. All of stdout is read before WaitForExit, so a
            // full pipe cannot stall the child process.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string t = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return t;
        }

        /// <summary>"Novi nalog" from Form1 with the customer and vehicle typed in.</summary>
        NoviNalog Nalog(string stranka, string proizvodac, string sasija, string rega)
        {
            // The order form is returned unsaved, with only these four fields typed in.
            Pozovi(f, "NoviNalog_Click");
            NoviNalog nn = Forma<NoviNalog>();
            Polje<ComboBox>(nn, "cbNarucitelj").Text = stranka;
            Polje<ComboBox>(nn, "cbProizvodac").Text = proizvodac;
            Polje<TextBox>(nn, "tbSasija").Text = sasija;
            Polje<TextBox>(nn, "tbRega").Text = rega;
            return nn;
        }

        string Spremi(string stranka, string proizvodac, string sasija, string rega)
        {
            // Saves the order, keeps its label from tbRn and disposes the form, so later tests see
            // only Form1 plus what they open.
            NoviNalog nn = Nalog(stranka, proizvodac, sasija, rega);
            Assert.Contains("Nalog uspješno spremljen.", Pozovi(nn, "SpremiNalog_Click"));
            string oznaka = Polje<TextBox>(nn, "tbRn").Text;
            Poruke.Uhvati(() => nn.Dispose());
            return oznaka;
        }

        /// <summary>The "view" icon of an open-order tile.</summary>
        void OtvoriPlocicu(int i) => Pozovi(f, "SviPBPogledaj_Click",
            Polje<List<Panel>>(f, "listaAktivnihPanelaNaloga")[i].Controls.OfType<PictureBox>().Single(p => p.Name.StartsWith("pbPog")), EventArgs.Empty);

        /// <summary>
        /// The criterion is chosen before the text is set, and the grid is read only after that.
        /// The first row is made current when there is one, so handlers such as delete, PDF or
        /// print act on it.
        /// </summary>
        DataGridView Trazi(string radio, string tekst)
        {
            Pozovi(f, "TraziNaloge_Click");
            Polje<RadioButton>(f, radio).Checked = true;
            Polje<TextBox>(f, "tbTraziNalog").Text = tekst;
            DataGridView dgv = Polje<DataGridView>(f, "dgvNalozi");
            if (dgv.Rows.Count > 0) dgv.CurrentCell = dgv.Rows[0].Cells[0];
            return dgv;
        }

        /// <summary>
        /// A new customer with one vehicle is made from inside the order form. One service and one
        /// part, with its quantity changed to 2, are added, and the saved order carries all of
        /// them.
        /// </summary>
        [Fact]
        public void Novi_nalog_sprema_novu_stranku_vozilo_usluge_i_dijelove()
        {
            // The service costs 30,00. The part has 5 in stock at a price of 5.
            dops.SpremiNovuUslugu("", "Zamjena ulja", "30,00", "");
            dops.SpremiDio(new Dio { Kataloski = "K1", Naziv = "Filtar ulja", Kolicina = 5, Cijena = 5 });
            Pozovi(f, "NoviNalog_Click");
            NoviNalog nn = Forma<NoviNalog>();
            // "+ naručitelj": a new customer with one vehicle (NovoVozilo hands it to the customer form)
            Pozovi(nn, "pbDodajNarucitelja_Click");
            NovaStranka ns = Forma<NovaStranka>();
            Polje<TextBox>(ns, "tbNaziv").Text = "Ivo Ivić";
            Polje<TextBox>(ns, "tbOIB").Text = "12345678901";
            Pozovi(ns, "DodajVozilo_Click");
            NovoVozilo nv = Forma<NovoVozilo>();
            Polje<ComboBox>(nv, "cbProizvodac").Text = "Škoda";
            Polje<TextBox>(nv, "tbModel").Text = "Octavia";
            Polje<TextBox>(nv, "tbSasija").Text = "TMB123";
            Polje<TextBox>(nv, "tbRega").Text = "ZG-123-AB";
            Pozovi(nv, "Spremi_Click");
            Assert.Equal(1, Polje<DataGridView>(ns, "dgvVozila").Rows.Count);
            Assert.Contains("Stranka uspješno spremljena.", Pozovi(ns, "Spremi_Click"));
            // the order takes the customer, and its vehicle is picked in OdabirVozila
            Assert.Equal("Ivo Ivić", Polje<ComboBox>(nn, "cbNarucitelj").Text);
            // Saving the customer leaves a vehicle-choice form open, and choosing in it fills the
            // order's chassis field.
            Pozovi(Forma<OdabirVozila>(), "Odaberi_Click");
            Assert.Equal("TMB123", Polje<TextBox>(nn, "tbSasija").Text);
            // work done: a service and two parts; the part's total follows quantity × price
            Pozovi(nn, "IzvrseniRadovi_Click");
            IzvresniRadoviNaloga irn = Forma<IzvresniRadoviNaloga>();
            Polje<ComboBox>(irn, "cbUsluga").Text = "Zamjena ulja";
            Pozovi(irn, "DodajUslugu_Click");
            Polje<ComboBox>(irn, "cbDio").Text = "Filtar ulja";
            Pozovi(irn, "DodajDio_Click");
            DataGridViewRow dio = Polje<DataGridView>(irn, "dgvDijelovi").Rows[0];
            dio.Cells[3].Value = "2";
            // Recomputes the part row after the quantity edit, passing the row and its column
            // indices. 2 × 5 = 10,00, asserted below.
            Pozovi(irn, "Izracunaj", dio, 3, 4, -1, 5);
            Pozovi(irn, "Spremi_Click");
            Assert.Contains("Nalog uspješno spremljen.", Pozovi(nn, "SpremiNalog_Click"));

            Nalog n = dops.DohvatiSveNaloge().Single();
            Assert.Equal("12345678901", dops.DohvatiStrankuPoNazivu(n.Stranka.Naziv).OIB);
            Assert.Equal("Octavia", n.Vozilo.Model);
            Assert.Equal("ZG-123-AB", n.Vozilo.Registracija);
            Assert.Equal("30,00", n.ListaUsluga.Single(u => u.Naziv == "Zamjena ulja").Ukupno);
            Assert.Equal("10,00", n.ListaDijelova.Single(d => d.Naziv == "Filtar ulja" && d.Kataloski == "K1").Ukupno);
            // Trim is used because IzvrseniRadovi is compared without its surrounding whitespace.
            Assert.Equal("Zamjena ulja", n.IzvrseniRadovi.Trim());
        }

        /// <summary>
        /// Finishing an order can either just save it, which marks it done and removes it from the
        /// open orders, or go on to an offer form linked to it.
        /// </summary>
        [Fact]
        public void Zavrsi_nalog_samo_spremi_ili_nastavi_u_ponudu()
        {
            NoviNalog nn = Nalog("Ana", "VW", "WVW1", "ST-1-A");
            Pozovi(nn, "ZavrsiNalog_Click");
            Assert.True(Polje<Panel>(nn, "pnlZavrsiNalog").Visible);
            // A save that fails keeps the form and what was typed in.
            var conn = Polje<System.Data.SQLite.SQLiteConnection>(dops, "conn");
            // Renaming the table makes the save fail. The form must then stay open, and the rename
            // back lets the same form save.
            new System.Data.SQLite.SQLiteCommand("ALTER TABLE Nalozi RENAME TO NaloziStari;", conn).ExecuteNonQuery();
            Pozovi(nn, "SamoSpremi_Click");
            Assert.False(nn.IsDisposed);
            new System.Data.SQLite.SQLiteCommand("ALTER TABLE NaloziStari RENAME TO Nalozi;", conn).ExecuteNonQuery();
            Assert.Contains("Nalog uspješno spremljen.", Pozovi(nn, "SamoSpremi_Click"));
            Assert.Equal("DA", dops.DohvatiSveNaloge().Single().NalogZavrsen);
            Assert.Empty(dops.DohvatiAktivneNaloge());

            nn = Nalog("Ana", "VW", "WVW1", "ST-1-A");
            string oznaka = Polje<TextBox>(nn, "tbRn").Text;
            // Going on to an offer also saves the order as finished.
            Pozovi(nn, "Ponuda_Click");
            PonudaRacun pr = Forma<PonudaRacun>();
            Assert.Equal("PONUDA", Polje<string>(pr, "vrstaDokumenta"));
            Assert.Equal(oznaka, Polje<Nalog>(pr, "odabraniNalog").OznakaRn);
            Assert.Equal("DA", dops.DohvatiSveNaloge().Single(x => x.OznakaRn == oznaka).NalogZavrsen);
        }

        /// <summary>
        /// Twelve saved orders fill ten tiles on the first page and two on the next. The first tile
        /// on page two is the eleventh order, RI-11.
        /// </summary>
        [Fact]
        public void Otvoreni_nalozi_deset_po_stranici_i_otvaranje_naloga()
        {
            for (int i = 1; i <= 12; i++) Spremi("Stranka " + i, "Fiat", "S" + i, "RI-" + i);
            // The handler is public, so it is called directly rather than through reflection.
            f.UcitajSveAktivneNaloge_Click(f, EventArgs.Empty);
            var plocice = Polje<List<Panel>>(f, "listaAktivnihPanelaNaloga");
            Assert.Equal(10, plocice.Count);
            Assert.True(Polje<PictureBox>(f, "pbDesno").Visible);
            Pozovi(f, "pbDesno_Click");
            plocice = Polje<List<Panel>>(f, "listaAktivnihPanelaNaloga");
            Assert.Equal(2, plocice.Count);
            Assert.False(Polje<PictureBox>(f, "pbDesno").Visible);
            Assert.True(Polje<PictureBox>(f, "pbLijevo").Visible);

            OtvoriPlocicu(0);
            Assert.Equal("RI-11", Polje<TextBox>(Forma<NoviNalog>(), "tbRega").Text);
            // Loading the list again starts on page 1, with no way back to page 0.
            f.UcitajSveAktivneNaloge_Click(f, EventArgs.Empty);
            Assert.False(Polje<PictureBox>(f, "pbLijevo").Visible);
        }

        /// <summary>
        /// Searches use lowercase fragments of a field, which shows matching ignores case and
        /// accepts part of the value. An order-label search uses the full label. Each criterion
        /// must find only the second order.
        /// </summary>
        [Fact]
        public void Trazenje_naloga_po_svakom_kriteriju_pogled_ponuda_i_racun()
        {
            Spremi("Marko Horvat", "Audi", "WAU111", "ZG-1-A");
            string drugi = Spremi("Petra Kovač", "Opel", "W0L222", "OS-2-B");
            foreach (var k in new[] { new[] { "rbNStranka", "kovač" }, new[] { "rbNProizvodac", "opel" }, new[] { "rbNSasija", "w0l" }, new[] { "rbNRega", "os-2" }, new[] { "rbNNalog", drugi } })
            {
                DataGridView dgv = Trazi(k[0], k[1]);
                Assert.Equal(1, dgv.Rows.Count);
                Assert.Equal("Petra Kovač", dgv.Rows[0].Cells[1].Value);
            }
            // The view, offer and invoice handlers act on the row Trazi selected.
            Pozovi(f, "PogledajIzmjeniNalog_Click");
            NoviNalog nn = Forma<NoviNalog>();
            Assert.Equal("Petra Kovač", Polje<ComboBox>(nn, "cbNarucitelj").Text);
            Assert.Equal("W0L222", Polje<TextBox>(nn, "tbSasija").Text);
            Pozovi(f, "IzradiPonudu_Click_1");
            Assert.Equal("PONUDA", Polje<string>(Forma<PonudaRacun>(), "vrstaDokumenta"));
            Pozovi(f, "IzradiRacun_Click");
            Assert.Equal("RAČUN", Polje<string>(Forma<PonudaRacun>(), "vrstaDokumenta"));
            Assert.Equal(drugi, Polje<Nalog>(Forma<PonudaRacun>(), "odabraniNalog").OznakaRn);
        }

        /// <summary>
        /// Delete first shows a confirmation panel. Declining keeps both orders, while confirming
        /// deletes only the selected one and hides the panel.
        /// </summary>
        [Fact]
        public void Brisanje_naloga_tek_nakon_potvrde()
        {
            Spremi("Marko Horvat", "Audi", "WAU111", "ZG-1-A");
            Spremi("Petra Kovač", "Opel", "W0L222", "OS-2-B");
            Trazi("rbNStranka", "kovač");
            Pozovi(f, "ObrisiNalog_Click");
            Assert.True(Polje<Panel>(f, "pnlBrisiNalog").Visible);
            Pozovi(f, "NeBrisiNalog_Click");
            Assert.Equal(2, dops.DohvatiSveNaloge().Count);
            Pozovi(f, "ObrisiNalog_Click");
            Assert.Contains("Nalog uspješno obrisan.", Pozovi(f, "BrisiNalogPotvrdeno_Click"));
            Assert.Equal("Marko Horvat", dops.DohvatiSveNaloge().Single().Stranka.Naziv);
            Assert.False(Polje<Panel>(f, "pnlBrisiNalog").Visible);
        }

        /// <summary>
        /// The order PDF can be made from the search grid or from the order form. Each file's text
        /// must carry the order label, registration, chassis and customer.
        /// </summary>
        [Fact]
        public void PDF_naloga_iz_trazilice_i_iz_naloga_nosi_podatke_naloga()
        {
            string oznaka = Spremi("Marko Horvat", "Audi", "WAU111", "ZG-1-A");
            Trazi("rbNRega", "ZG-1-A");
            Assert.Contains("Dokument uspješno spremljen na lokaciju", Potvrdi(f, "PDFNaloga_Click").Single());
            // The PDF's path is read back from the form's own save dialog.
            string tekst = Tekst(Polje<SaveFileDialog>(f, "saveFileDialog1").FileName);
            Assert.Contains("RADNI NALOG : " + oznaka, tekst);
            Assert.Contains("Registracija : ZG-1-A", tekst);
            Assert.Contains("Broj šasije : WAU111", tekst);
            Assert.Contains("Marko Horvat", tekst);

            NoviNalog nn = Nalog("Petra Kovač", "Opel", "W0L222", "OS-2-B");
            Assert.Contains("Dokument uspješno spremljen na lokaciju", Potvrdi(nn, "IzradiPDF_Click").Single());
            string datoteka = Polje<SaveFileDialog>(nn, "saveFileDialog1").FileName;
            // The default file name is "Nalog " plus the label with '/' turned into '-', since '/'
            // cannot appear in a file name.
            Assert.EndsWith("Nalog " + Polje<TextBox>(nn, "tbRn").Text.Replace("/", "-") + ".pdf", datoteka);
            Assert.Contains("Registracija : OS-2-B", Tekst(datoteka));
        }

        /// <summary>
        /// With ISPIS_SPOOL set, printed documents end up as files in that folder. The order print
        /// and the blank-order print must both arrive there, in that order by file name.
        /// </summary>
        [Fact]
        public void Ispis_naloga_i_praznog_naloga_stize_na_zamjenu_pisaca()
        {
            string spool = Path.Combine(mapa.Put, "spool");
            Environment.SetEnvironmentVariable("ISPIS_SPOOL", spool);
            string xPrint = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "xPrint");
            // Printing writes temp.pdf into an xPrint folder next to the executable, so that
            // folder must exist.
            Directory.CreateDirectory(xPrint);
            string oznaka = Spremi("Marko Horvat", "Audi", "WAU111", "ZG-1-A");
            Trazi("rbNRega", "ZG-1-A");
            Assert.Empty(Potvrdi(f, "PrintNaloga_Click"));
            // Opening with FileShare.None throws while any other handle still holds temp.pdf.
            File.Open(Path.Combine(xPrint, "temp.pdf"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();   // released for the next print
            Assert.Empty(Potvrdi(f, "IspisiPrazanNalog_Click"));

            var sat = Stopwatch.StartNew();
            while ((!Directory.Exists(spool) || Directory.GetFiles(spool).Length < 2) && sat.ElapsedMilliseconds < 10000) System.Threading.Thread.Sleep(100);
            // Files are sorted by name, and the name order is expected to match the print order.
            string[] ispisi = Directory.GetFiles(spool).OrderBy(x => x).Select(Tekst).ToArray();
            Assert.Equal(2, ispisi.Length);
            Assert.Contains("RADNI NALOG : " + oznaka, ispisi[0]);
            Assert.Contains("RADNI NALOG : ____", ispisi[1]);
        }

        /// <summary>
        /// A reminder saved for the customer's vehicle appears when that vehicle is picked.
        /// Dismissing it hides the panel and removes the reminder.
        /// </summary>
        [Fact]
        public void Odabir_vozila_pokazuje_podsjetnik_koji_se_odbacuje()
        {
            Spremi("Ivo Ivić", "Fiat", "F1", "ZG-7-A");
            Vozilo v = dops.DohvatiVozilaStranke("Ivo Ivić").Single();
            dops.SpremiPodsjetnik(new Podsjetnik { Stranka = new Stranka { Naziv = "Ivo Ivić" }, Vozilo = v, TekstPodsjetnika = "Zamijeniti pakne", OznakaNaloga = "1" });
            NoviNalog nn = Nalog("Ivo Ivić", "", "", "");
            Pozovi(Forma<OdabirVozila>(), "Odaberi_Click");
            Assert.True(Polje<Panel>(nn, "pnlPodsj").Visible);
            Assert.Equal("Zamijeniti pakne", Polje<RichTextBox>(nn, "tbTekstPodsjetnika").Text);
            Pozovi(nn, "OdbaciPodsjetnik_Click");
            Assert.False(Polje<Panel>(nn, "pnlPodsj").Visible);
            Assert.Null(dops.provjeriImaLiPodsjetnika("Ivo Ivić", v));
        }

        /// <summary>
        /// The vehicle is deleted and saved again with a new chassis, so the order's stored vehicle
        /// no longer matches any record. Opening its tile then offers ViseVozila, and picking F2
        /// updates the order.
        /// </summary>
        [Fact]
        public void Nalog_ciji_se_zapis_vozila_razisao_otvara_se_preko_vise_vozila()
        {
            Spremi("Ivo Ivić", "Fiat", "F1", "ZG-7-A");
            Vozilo v = dops.DohvatiVozilaStranke("Ivo Ivić").Single();
            dops.ObrisiVozilo(v);
            v.Sasija = "F2";
            dops.SpremiVozilo(v, null);
            f.UcitajSveAktivneNaloge_Click(f, EventArgs.Empty);
            OtvoriPlocicu(0);
            ViseVozila vv = Forma<ViseVozila>();
            DataGridView dgv = Polje<DataGridView>(vv, "dgv");
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[2].Value == "F2").Cells[0];
            Pozovi(vv, "Odaberi_Click");
            Assert.Equal("F2", Polje<TextBox>(Forma<NoviNalog>(), "tbSasija").Text);
            Assert.Equal("F2", dops.DohvatiSveNaloge().Single().Vozilo.Sasija);
        }

        /// <summary>
        /// Two orders for one vehicle and one order for another show two vehicle rows, not three. A
        /// registration filter leaves one vehicle, and clicking it lists its orders newest first.
        /// </summary>
        [Fact]
        public void Servis_po_vozilu_filtrira_vozila_i_pokazuje_njihove_naloge()
        {
            string prvi = Spremi("Ivo Ivić", "Fiat", "F1", "ZG-7-A");
            string drugi = Spremi("Ivo Ivić", "Fiat", "F1", "ZG-7-A");
            Spremi("Ana Anić", "VW", "V1", "ST-8-B");
            Pozovi(f, "TrazenjeServisaPoVozilu_Click");
            ServisPoVozilu sp = Forma<ServisPoVozilu>();
            DataGridView vozila = Polje<DataGridView>(sp, "dgvVozila");
            Assert.Equal(2, vozila.Rows.Count);
            Polje<RadioButton>(sp, "rbRegistracija").Checked = true;
            // A lowercase part of "ZG-7-A" is enough to filter the list.
            Polje<TextBox>(sp, "tbTrazi").Text = "zg-7";
            Assert.Equal("Ivo Ivić", vozila.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
            Pozovi(sp, "dgvVozila_CellClick", vozila, new DataGridViewCellEventArgs(0, 0));
            // The second saved order is listed before the first.
            Assert.Equal(new[] { drugi, prvi }, Polje<DataGridView>(sp, "dgvServisi").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
        }

        /// <summary>
        /// Renaming a customer and editing its vehicle through the customer form change the grid,
        /// the stored order's customer name and the vehicle stored under the new name.
        /// </summary>
        [Fact]
        public void Izmjena_stranke_preimenuje_je_na_nalozima_i_mijenja_vozilo()
        {
            Spremi("Ivo Ivić", "Fiat", "F1", "ZG-7-A");
            Pozovi(f, "SveStranke_Click");
            DataGridView stranke = Polje<DataGridView>(f, "dgvStranke");
            stranke.CurrentCell = stranke.Rows[0].Cells[1];
            Pozovi(f, "IzmjeniStranku_Click");
            NovaStranka ns = Forma<NovaStranka>();
            DataGridView vozila = Polje<DataGridView>(ns, "dgvVozila");
            vozila.CurrentCell = vozila.Rows[0].Cells[0];
            Pozovi(ns, "IzmjeniVozilo_Click");
            NovoVozilo nv = Forma<NovoVozilo>();
            Polje<TextBox>(nv, "tbModel").Text = "Punto";
            Pozovi(nv, "Spremi_Click");
            Assert.Equal("Punto", vozila.Rows[0].Cells[1].Value);
            Polje<TextBox>(ns, "tbNaziv").Text = "Ivo Ivić d.o.o.";
            Assert.Contains("Stranka uspješno spremljena.", Pozovi(ns, "Spremi_Click"));
            Assert.Equal("Ivo Ivić d.o.o.", stranke.Rows[0].Cells[1].Value);
            Assert.Equal("Ivo Ivić d.o.o.", dops.DohvatiSveNaloge().Single().Stranka.Naziv);
            Assert.Equal("Punto", dops.DohvatiVozilaStranke("Ivo Ivić d.o.o.").Single().Model);
        }
    }
}
