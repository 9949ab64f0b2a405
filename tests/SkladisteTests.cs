/*
 * Exercises the stock screens (services, suppliers, parts, goods receipts and a transaction
 * invoice) by creating each form as its handlers would, filling named controls and invoking
 * private handlers by reflection. The helpers here cover four jobs: they set control texts in
 * name/value pairs, read a column of the form's grid named "dgv" as strings, trigger its
 * double-click for a row, and fetch a part's stored quantity. The message texts returned by Klik
 * are the main assertions, together with values read back through DatabaseOperations. Each test
 * works in its own RadnaMapa block with a fresh DatabaseOperations.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Service_Manager;
using Xunit;

namespace Tests
{
    /// <summary>Stock jobs of Form1's Skladište menu: forms created as Form1's handlers create them.</summary>
    public class SkladisteTests
    {
        static T P<T>(object o, string ime) => PokretanjeTests.Polje<T>(o, ime);

        /// <summary>Calls a private designer-wired handler and returns the texts of the MessageBoxes it showed.</summary>
        static List<string> Klik(object forma, string handler) => Poruke.Uhvati(() =>
            forma.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { null, EventArgs.Empty }));

        /// <summary>
        /// Takes arguments in pairs of field name then text, so an odd count throws on the last
        /// index. Because the field is read as Control, any TextBox or ComboBox can be filled
        /// through Text.
        /// </summary>
        static void Upisi(object forma, params string[] poljaIVrijednosti)
        {
            for (int i = 0; i < poljaIVrijednosti.Length; i += 2) P<Control>(forma, poljaIVrijednosti[i]).Text = poljaIVrijednosti[i + 1];
        }

        /// <summary>
        /// Convert.ToString turns a null cell into an empty string, so empty cells never throw
        /// here.
        /// </summary>
        static List<string> Stupac(Form f, int stupac) =>
            P<DataGridView>(f, "dgv").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[stupac].Value)).ToList();

        /// <summary>
        /// Passes column 0 and the given row index to the grid's double-click handler with a null
        /// sender.
        /// </summary>
        static void DvoKlik(Form f, int red) => f.GetType().GetMethod("dgv_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(f, new object[] { null, new DataGridViewCellEventArgs(0, red) });

        /// <summary>
        /// Forms opened by a handler are not returned to the caller, so the newest open one of type
        /// T is taken.
        /// </summary>
        static T Otvorena<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>
        /// Single throws if no part, or more than one part, has that name.
        /// </summary>
        static double Stanje(DatabaseOperations DOPS, string naziv) => DOPS.DohvatiSveDijelove().Single(d => d.Naziv == naziv).Kolicina;

        [Fact]
        public void Nova_usluga_pregled_usluga_i_izmjena()
        {
            using (new RadnaMapa())
            {
                var DOPS = new DatabaseOperations();
                var nu = new NovaUsluga(DOPS, null, null);
                Assert.Equal(new[] { "Naziv usluge ne može ostati prazan." }, Klik(nu, "Spremi_Click"));
                Upisi(nu, "tbNaziv", "Zamjena ulja", "tbCijena", "25.5", "tbNormativ", "1");
                // "25.5" with a decimal point is accepted and later listed as "25,50".
                Assert.Equal(new[] { "Usluga uspješno spremljena." }, Klik(nu, "Spremi_Click"));
                nu = new NovaUsluga(DOPS, null, null);
                Upisi(nu, "tbNaziv", "Balansiranje kotača", "tbCijena", "8");
                Klik(nu, "Spremi_Click");
                nu = new NovaUsluga(DOPS, null, null);
                Upisi(nu, "tbNaziv", "Zamjena ulja");
                // Only the name is filled here, and a duplicate name alone is enough to refuse the
                // save.
                Assert.Equal(new[] { "Usluga Zamjena ulja već postoji." }, Klik(nu, "Spremi_Click"));

                var po = new Pregledusluga(DOPS, null);
                // Column 0 is the service code: "1" is Zamjena ulja and "2" is Balansiranje
                // kotača, saved in that order.
                Assert.Equal(new[] { "2", "1" }, Stupac(po, 0));
                Assert.Equal(new[] { "8,00", "25,50" }, Stupac(po, 2));
                P<TextBox>(po, "tbTrazi").Text = "ulj";
                Assert.Equal(new[] { "Zamjena ulja" }, Stupac(po, 1));

                // After the "ulj" filter, row 0 is Zamjena ulja, so the double-click opens that
                // service for editing.
                DvoKlik(po, 0);
                nu = Otvorena<NovaUsluga>();
                Upisi(nu, "tbCijena", "30");
                Assert.Equal(new[] { "Promjene uspješno spremljene." }, Klik(nu, "Spremi_Click"));
                // The list refreshes after the edit and keeps the filter, so only the one row
                // shows the new price.
                Assert.Equal(new[] { "30,00" }, Stupac(po, 2));
                Assert.Equal("30,00", DOPS.DohvatiUsluguPoSifri("1").Cijena);
                po.Dispose();

                // The KPD that the search (PretragaKPDUsluge) hands back when it closes is saved for the service.
                nu = new NovaUsluga(DOPS, DOPS.DohvatiUsluguPoSifri("1"), null);
                nu.Namjesti_KPD("45.20.11");
                Assert.Equal("45.20.11", DOPS.KPD_Dohvati_Sve_Usluge().Single(u => u.Naziv == "Zamjena ulja").KPD);
                nu.Dispose();
            }
        }

        [Fact]
        public void Novi_dobavljac_i_pregled_dobavljaca()
        {
            using (new RadnaMapa())
            {
                var DOPS = new DatabaseOperations();
                var nd = new NoviDobavljač(DOPS, null, null, null);
                // An OIB without a name is refused with only the name message.
                Upisi(nd, "tbOIB", "12345678901");
                Assert.Equal(new[] { "Naziv dobavljača ne može ostati prazan." }, Klik(nd, "Spremi_Click"));
                Upisi(nd, "tbNaziv", "Auto dijelovi d.o.o.", "tbGrad", "Zagreb", "tbMail", "info@example.hr");
                Assert.Equal(new[] { "Dobavljač uspješno spremljen." }, Klik(nd, "Spremi_Click"));
                nd = new NoviDobavljač(DOPS, null, null, null);
                Upisi(nd, "tbNaziv", "Gume Split", "tbOIB", "98765432109");
                Klik(nd, "Spremi_Click");
                nd = new NoviDobavljač(DOPS, null, null, null);
                Upisi(nd, "tbNaziv", "Gume Split", "tbOIB", "98765432109");
                // A supplier counts as a duplicate when both name and OIB match one already saved.
                Assert.Equal(new[] { "Dobavljač Gume Split s OIB-om 98765432109 već postoji." }, Klik(nd, "Spremi_Click"));

                var pd = new PregledDobavljaca(DOPS);
                // Column 0 is the name, column 4 the OIB and column 7 the e-mail.
                Assert.Equal(new[] { "Auto dijelovi d.o.o.", "Gume Split" }, Stupac(pd, 0));
                Assert.Equal("info@example.hr", Stupac(pd, 7)[0]);
                P<TextBox>(pd, "tbTrazi").Text = "Gume";
                Assert.Equal(new[] { "98765432109" }, Stupac(pd, 4));
                pd.Dispose();
            }
        }

        [Fact]
        public void Pregled_skladista_otvara_novi_dio_i_trazi()
        {
            using (new RadnaMapa())
            {
                var DOPS = new DatabaseOperations();
                var ps = new Pregled_skladišta(DOPS);
                // Kataloški, naziv, količina; the first has the empty name JedanDio refuses.
                foreach (var dio in new[] { new[] { "", "", "4" }, new[] { "C2", "Filter MANN C2", "4" }, new[] { "0986", "Filter BOSCH 0986", "2,5" } })
                {
                    Klik(ps, "NoviDio_Click");
                    var jd = Otvorena<JedanDio>();
                    Upisi(jd, "tbKataloski", dio[0], "tbNaziv", dio[1], "tbKolicina", dio[2], "tbCijena", "12.5");
                    var poruke = Klik(jd, "Spremi_Click");
                    // Only the refused entry's form is disposed here, because the refusal keeps it
                    // open.
                    if (dio[1] == "") { Assert.Equal(new[] { "Naziv proizvoda ne može ostati prazan." }, poruke); jd.Dispose(); }
                    else Assert.Equal(new[] { "Dio uspješno dodan na skladište." }, poruke);
                }
                Assert.Equal(new[] { "Filter BOSCH 0986", "Filter MANN C2" }, Stupac(ps, 1));
                // Column 6 shows the quantity to two decimals, so "2,5" is listed as "2,50".
                Assert.Equal(new[] { "2,50", "4,00" }, Stupac(ps, 6));
                // Lowercase "c2" finds the row whose code and name both contain uppercase C2, so
                // the search ignores case.
                P<TextBox>(ps, "tbTrazi").Text = "c2";
                Assert.Equal(new[] { "C2" }, Stupac(ps, 0));
                ps.Dispose();
            }
        }

        /// <summary>Fills NovaPrimka's entry row and adds it as an item.</summary>
        static void Stavka(NovaPrimka np, string naziv, string kataloski, string kol, string cij, string popust, string prodajna)
        {
            // Empty strings are written too, so fields left blank on purpose (such as discount or
            // selling price) are cleared, not kept.
            Upisi(np, "cbNaziv", naziv, "tbKataloski", kataloski, "tbKol", kol, "tbCij", cij, "tbPopust", popust, "tbProdajnaCijena", prodajna);
            Klik(np, "DodajStavku_Click");
        }

        [Fact]
        public void Primka_podize_stanje_a_pregled_primki_pravi_PDF()
        {
            using (var mapa = new RadnaMapa())
            {
                var DOPS = new DatabaseOperations();
                DOPS.SpremiDio(new Dio { Kataloski = "C2", Naziv = "Filter zraka", Kolicina = 5, Cijena = 12 });
                DOPS.SpremiDobavljaca(new Dobavljac { Naziv = "Auto dijelovi" });

                var np = new NovaPrimka(DOPS, null, null);
                Assert.Equal(new[] { "Auto dijelovi" }, P<ComboBox>(np, "cbDobavljac").Items.Cast<string>());
                // Choosing the first stored part by index fills its catalogue number into
                // tbKataloski.
                P<ComboBox>(np, "cbNaziv").SelectedIndex = 0;
                Assert.Equal("C2", P<TextBox>(np, "tbKataloski").Text);
                // 3 × 10 less 10 % gives 27,00 for this line; the oil line adds 2 × 8,5 = 17,00.
                Upisi(np, "tbKol", "3", "tbCij", "10", "tbPopust", "10");
                Klik(np, "DodajStavku_Click");
                Stavka(np, "Ulje 5W30", "U530", "2", "8,5", "", "");
                Upisi(np, "cbDobavljac", "Auto dijelovi");
                Assert.Equal(new[] { "Unesite broj računa dobavljača." }, Klik(np, "Spremi_Click"));
                Upisi(np, "tbBrojRacuna", "R-17/2024");
                // The supplier box and the invoice number must both be filled before the receipt
                // saves.
                Assert.Equal(new[] { "Primka uspješno spremljena." }, Klik(np, "Spremi_Click"));

                // Receiving raises stock: 5 + 3 = 8 for the filter, while the oil, which was not
                // stored before, is created with 2.
                Assert.Equal(8, Stanje(DOPS, "Filter zraka"));
                Assert.Equal(2, Stanje(DOPS, "Ulje 5W30"));

                var pp = new PregledPrimki(DOPS);
                // 27,00 + 17,00 = 44,00 €, the receipt total shown in column 4.
                Assert.Equal(new[] { "44,00 €" }, Stupac(pp, 4));
                Upisi(pp, "cbDobavljac", "Gume Split");
                Klik(pp, "Trazi_Click");
                // Trazi_Click filters by the supplier box; an unknown supplier leaves the list
                // empty.
                Assert.Empty(Stupac(pp, 3));
                Upisi(pp, "cbDobavljac", "Auto dijelovi");
                Klik(pp, "Trazi_Click");
                Assert.Equal(new[] { "R-17/2024" }, Stupac(pp, 3));
                var dgv = P<DataGridView>(pp, "dgv");
                dgv.Rows[0].Selected = true;
                string pdf = Path.Combine(mapa.Put, "primka.pdf");
                // The handler is run through Dijalozi.Potvrdi with the pdf path, and the success
                // message must name that same path.
                Assert.Equal(new[] { "Primka uspješno spremljena na lokaciju" + Environment.NewLine + pdf }, Dijalozi.Potvrdi(() => Klik(pp, "PDF_Click"), pdf));
                string tekst = StatistikaTests.PdfTekst(pdf);
                Assert.Contains("Dobavljač : Auto dijelovi", tekst);
                Assert.Contains("Broj računa : R-17/2024", tekst);
                Assert.Contains("Ulje 5W30", tekst);
                // The PDF total, 55,00 €, is the grid's 44,00 € times 1,25.
                Assert.Contains("Ukupno : 55,00 €", tekst);
                pp.Dispose();

                // A receipt of 30 lines continues on a second page, below that page's column titles.
                DOPS.SpremiPrimku(new Primka { Dobavljac = "Auto dijelovi", BrojRacuna = "R-30", Datum = "01.03.2024.", DatumIsporuke = "01.03.2024.", Vrijeme = "09:00", Godina = "2024",
                    listaDijelova = Enumerable.Range(1, 30).Select(i => new PrimkaStavka { BrojRacuna = "R-30", Datum = "01.03.2024.", Godina = "2024", Rbr = i, Naziv = "Dio " + i, Jmj = "kom", Kol = "1",
                        Cij = "1,00", Popust = "0 %", PDV = "25 %", Ukupno = "1,00", Kataloski = "K" + i }).ToList() });
                pp = new PregledPrimki(DOPS);
                P<DataGridView>(pp, "dgv").Rows[Stupac(pp, 3).IndexOf("R-30")].Selected = true;
                string pdf30 = Path.Combine(mapa.Put, "primka30.pdf");
                Dijalozi.Potvrdi(() => Klik(pp, "PDF_Click"), pdf30);
                // Pages of the extracted text are split on form feeds, so element 1 is the second
                // page.
                string drugaStrana = StatistikaTests.PdfTekst(pdf30).Split('\f')[1];
                // Nothing before that page's "R.br." column title mentions a part, so the rows
                // start only below the header.
                Assert.DoesNotContain("Dio", drugaStrana.Substring(0, drugaStrana.IndexOf("R.br.")));
                Assert.Contains("Dio 30", drugaStrana);
                pp.Dispose();
            }
        }
            [Fact]
        public void Izmjena_primke_vraca_staru_kolicinu_i_biljezi_novu_prodajnu_cijenu()
        {
            using (new RadnaMapa())
            {
                var DOPS = new DatabaseOperations();
                DOPS.SpremiDio(new Dio { Kataloski = "C2", Naziv = "Filter zraka", Kolicina = 5, Cijena = 12 });
                var np = new NovaPrimka(DOPS, null, null);
                // Receiving 3 raises the part's stock from 5 to 8 and records 12 as its selling
                // price.
                Stavka(np, "Filter zraka", "C2", "3", "10", "", "12");
                Upisi(np, "cbDobavljac", "Auto dijelovi", "tbBrojRacuna", "R-1");
                Klik(np, "Spremi_Click");
                Assert.Equal(8, Stanje(DOPS, "Filter zraka"));

                var pp = new PregledPrimki(DOPS);
                DvoKlik(pp, 0);
                np = Otvorena<NovaPrimka>();
                // Removing the old line and adding a new one of 1 means the save must take back
                // the old 3 and add 1: 8 − 3 + 1 = 6.
                P<DataGridView>(np, "dgv").Rows.RemoveAt(0);
                Stavka(np, "Filter zraka", "C2", "1", "10", "", "15");
                Assert.Equal(new[] { "Primka uspješno spremljena." }, Klik(np, "Spremi_Click"));
                Assert.Equal(6, Stanje(DOPS, "Filter zraka"));
                // The selling price from the edited line replaces the stored one, shown as
                // "15,00".
                Assert.Equal("15,00", DOPS.NadiDioPoKataloskom("C2").ProdajnaCijena);
                Assert.Equal(new[] { "R-1" }, Stupac(pp, 3));
                pp.Dispose();

                // An edited receipt keeps its number when a later one exists.
                np = new NovaPrimka(DOPS, null, null);
                Stavka(np, "Filter zraka", "C2", "2", "10", "", "15");
                Upisi(np, "cbDobavljac", "Auto dijelovi", "tbBrojRacuna", "R-2");
                Klik(np, "Spremi_Click");
                pp = new PregledPrimki(DOPS);
                DvoKlik(pp, Stupac(pp, 3).IndexOf("R-1"));
                Assert.Equal(new[] { "Primka uspješno spremljena." }, Klik(Otvorena<NovaPrimka>(), "Spremi_Click"));
                // Re-saving R-1 after R-2 exists leaves it with number 1 and R-2 with number 2.
                Assert.Equal(new[] { "1", "2" }, new[] { "R-1", "R-2" }.Select(r => Stupac(pp, 0)[Stupac(pp, 3).IndexOf(r)]));
                pp.Dispose();

                // The euro conversion turns the selling price from its own kuna value: 15 kn is 1,99 €.
                Assert.True(DOPS.Pretvori_iznose_u_Eure());
                Assert.Equal("1,99", DOPS.NadiDioPoKataloskom("C2").ProdajnaCijena);
            }
        }

        [Fact]
        public void Transakcijski_racun_skida_prodanu_kolicinu_sa_skladista()
        {
            using (new RadnaMapa())
            {
                var DOPS = new DatabaseOperations();
                DOPS.SpremiDio(new Dio { Kataloski = "C2", Naziv = "Filter zraka", Kolicina = 8, Cijena = 12 });
                // A form in "RAČUN" mode with no preset customer, document or parent.
                var pr = new PonudaRacun(DOPS, null, null, null, "RAČUN", null, false, false, false);
                Upisi(pr, "cbStranke", "Ivo Ivić", "cbOperater", "Pero Perić", "cbKataloski", "C2", "cbStavkaRacuna", "Filter zraka", "tbKol", "3", "tbCij", "12,00", "tbRab", "0");
                // These private steps run in this order, each wrapped in Poruke.Uhvati: the total
                // is computed before the item is checked and added to the grid.
                foreach (string m in new[] { "IzracunajUkupno", "ProvjeriTrebaLiSpremitiStavkuUBazu", "DodajStavkuUDGV" })
                    Poruke.Uhvati(() => typeof(PonudaRacun).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pr, null));
                // Saving the invoice shows no message box and removes the 3 sold units from stock:
                // 8 − 3 = 5.
                Assert.Empty(Klik(pr, "SpremiRacun_Click"));
                Assert.Equal(5, Stanje(DOPS, "Filter zraka"));
                pr.Dispose();
            }
        }
    }
}
