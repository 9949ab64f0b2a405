/*
 * Enters or edits a goods receipt. The constructor loads suppliers and stock items and, for an
 * existing receipt, refills the header and grid from it. Picking an item name fills the catalogue
 * number and prices, and DodajStavku_Click validates the entry and appends a computed row.
 * Spremi_Click checks the header and grid, builds a Primka from the grid through StvoriPrimku, and
 * saves it as new or as an update. After a successful save it refreshes PregledPrimki. The list
 * dijelovi and the cbNaziv items are kept in the same order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Goods receipt: supplier, the supplier's invoice number, dates and the received items. Saving
    /// raises stock through SpremiPrimku (or AzurirajPrimku for a receipt chosen in PregledPrimki,
    /// which takes the old quantities out first).
    /// </summary>
    public partial class NovaPrimka : Form
    {
        private DatabaseOperations DOPS;
        private Primka odabranaPrimka;
        private PregledPrimki pregledPrimki;
        /// <summary>
        /// Kept in the same order as cbNaziv.Items, so a selected index maps directly to its stock
        /// item.
        /// </summary>
        private List<Dio> dijelovi = new List<Dio>();
        private ComboBox cbDobavljac, cbNaziv;
        private TextBox tbBrojRacuna, tbKataloski, tbJmj, tbKol, tbCij, tbPopust, tbProdajnaCijena;
        private DateTimePicker dtpDatum, dtpDatumIsporuke;
        private DataGridView dgv;

        public NovaPrimka(DatabaseOperations DOPS, Primka odabranaPrimka, PregledPrimki pregledPrimki)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.odabranaPrimka = odabranaPrimka;
            this.pregledPrimki = pregledPrimki;
            // Quantities and prices are written and parsed with the hr-HR decimal comma.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hr-HR");
            // Saving logs a changed selling price in a table that only this check creates.
            DOPS.Provjeri_bazu_zapisnik_promjena_cijena();
            NapuniDobavljace("");
            AzurirajStavke();
            if (odabranaPrimka != null)
            {
                Text = "Primka " + odabranaPrimka.Rbr;
                cbDobavljac.Text = odabranaPrimka.Dobavljac;
                tbBrojRacuna.Text = odabranaPrimka.BrojRacuna;
                // Dates are restored from the stored ticks, not from the formatted date strings.
                dtpDatum.Value = new DateTime(odabranaPrimka.DatumTick);
                dtpDatumIsporuke.Value = new DateTime(odabranaPrimka.DatumIsporukeTick);
                foreach (PrimkaStavka s in odabranaPrimka.listaDijelova)
                {
                    // Rows hold the stored text values unchanged, so StvoriPrimku copies them back
                    // as they were.
                    dgv.Rows.Add(s.Rbr, s.Kataloski, s.Naziv, s.Jmj, s.Kol, s.Cij, s.Popust, s.PDV, s.Ukupno, s.ProdajnaCijena);
                }
            }
        }

        /// <summary>
        /// Refills the stock items offered by name; JedanDio calls it when a new part was added.
        /// </summary>
        public void AzurirajStavke()
        {
            dijelovi = DOPS.DohvatiSveDijelove();
            cbNaziv.Items.Clear();
            foreach (Dio d in dijelovi)
            {
                cbNaziv.Items.Add(d.Naziv);
            }
        }

        internal void NapuniDobavljace(string odabrani)
        {
            cbDobavljac.Items.Clear();
            // odabrani lets a caller preselect a supplier, and the constructor passes "" to leave
            // the box blank.
            cbDobavljac.Items.AddRange(DOPS.DohvatiNaziveDobavljaca().ToArray());
            cbDobavljac.Text = odabrani;
        }

        private void cbNaziv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resetting the selection after an item is added sets the index to -1 and raises this
            // handler, which this check skips.
            if (cbNaziv.SelectedIndex >= 0)
            {
                // The item is fetched again by catalogue number to get its current prices.
                Dio d = DOPS.NadiDioPoKataloskom(dijelovi[cbNaziv.SelectedIndex].Kataloski);
                tbKataloski.Text = d.Kataloski;
                tbCij.Text = d.Cij;
                tbProdajnaCijena.Text = d.ProdajnaCijena;
            }
        }

        /// <summary>
        /// Adds the entered item. Its total is quantity × price less the discount, e.g. 3 × 10,00 at
        /// 10 % gives 27,00; VAT is the 25 % that PDFJednaPrimka computes on the receipt.
        /// </summary>
        private void DodajStavku_Click(object sender, EventArgs e)
        {
            if (cbNaziv.Text == "")
            {
                MessageBox.Show("Unesite naziv artikla.");
                cbNaziv.Focus();
                return;
            }
            // Only an empty box or exactly "0" is refused here; other spellings of zero, such as
            // "0,00", reach the parse below.
            if (tbKol.Text == "" || tbKol.Text == "0")
            {
                MessageBox.Show("Unesite količinu.");
                tbKol.Focus();
                return;
            }
            double kol = Broj.MakniTocku(tbKol.Text, "količina");
            // An empty price or discount counts as zero, and a discount typed with a % sign has
            // the sign stripped.
            double cij = Broj.MakniTocku(tbCij.Text == "" ? "0" : tbCij.Text, "cijena");
            double popust = Broj.MakniTocku(tbPopust.Text == "" ? "0" : tbPopust.Text.Replace("%", "").Trim(), "popust");
            // A blank selling price falls back to the purchase price, so a price of 10,00 stores
            // 10,00 as the selling price too.
            double prodajnaCijena = tbProdajnaCijena.Text == "" ? cij : Broj.MakniTocku(tbProdajnaCijena.Text, "prodajna cijena");
            // Rounds to cents with halves away from zero, so 0,125 becomes 0,13.
            double ukupno = Math.Round(kol * cij * (100 - popust) / 100, 2, MidpointRounding.AwayFromZero);
            // R.br. is the position after the existing rows. Numbers pass through Broj.SrediBroj
            // for display, and VAT is written as 25 % for every row.
            dgv.Rows.Add(dgv.Rows.Count + 1, tbKataloski.Text, cbNaziv.Text, tbJmj.Text, Broj.SrediBroj(kol.ToString()), Broj.SrediBroj(cij.ToString()),
                popust + " %", "25 %", Broj.SrediBroj(ukupno.ToString()), Broj.SrediBroj(prodajnaCijena.ToString()));
            cbNaziv.SelectedIndex = -1;
            // Every entry box except J.mj. is cleared, so the unit carries over to the next item.
            cbNaziv.Text = tbKataloski.Text = tbKol.Text = tbCij.Text = tbPopust.Text = tbProdajnaCijena.Text = "";
            cbNaziv.Focus();
        }

        private Primka StvoriPrimku()
        {
            Primka p = new Primka()
            {
                Dobavljac = cbDobavljac.Text, BrojRacuna = tbBrojRacuna.Text, Datum = dtpDatum.Value.ToString("dd.MM.yyyy."), DatumTick = dtpDatum.Value.Ticks,
                DatumIsporuke = dtpDatumIsporuke.Value.ToString("dd.MM.yyyy."), DatumIsporukeTick = dtpDatumIsporuke.Value.Ticks,
                Vrijeme = DateTime.Now.ToString("HH:mm"), Godina = dtpDatum.Value.Year.ToString(), listaDijelova = new List<PrimkaStavka>()
            };
            // The ten cells of each row are read as strings in column order. Rbr is taken from the
            // row position, not from the first cell.
            foreach (DataGridViewRow r in dgv.Rows)
            {
                string[] c = new string[10];
                for (int i = 0; i < 10; i++) c[i] = Convert.ToString(r.Cells[i].Value);
                p.listaDijelova.Add(new PrimkaStavka()
                {
                    BrojRacuna = p.BrojRacuna, DatumTick = p.DatumTick, Datum = p.Datum, Godina = p.Godina, Rbr = r.Index + 1, Kataloski = c[1], Naziv = c[2],
                    Jmj = c[3], Kol = c[4], Cij = c[5], Popust = c[6], PDV = c[7], Ukupno = c[8], ProdajnaCijena = c[9]
                });
            }
            return p;
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            if (cbDobavljac.Text == "")
            {
                MessageBox.Show("Odaberite dobavljača.");
                cbDobavljac.Focus();
                return;
            }
            if (tbBrojRacuna.Text == "")
            {
                MessageBox.Show("Unesite broj računa dobavljača.");
                tbBrojRacuna.Focus();
                return;
            }
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("Primka ne sadrži niti jednu stavku.");
                return;
            }
            // The duplicate-number check runs only for a new receipt, so an edit can keep its
            // stored number.
            if (odabranaPrimka == null && DOPS.PostojiDokumentSBrojem(tbBrojRacuna.Text))
            {
                MessageBox.Show("Primka za račun broj " + tbBrojRacuna.Text + " već postoji.");
                return;
            }
            bool spremljeno = odabranaPrimka == null ? DOPS.SpremiPrimku(StvoriPrimku()) : DOPS.AzurirajPrimku(StvoriPrimku(), odabranaPrimka);
            if (spremljeno)
            {
                MessageBox.Show("Primka uspješno spremljena.");
                // pregledPrimki is null when the form was not opened from the list, and then
                // nothing is refreshed.
                if (pregledPrimki != null)
                {
                    pregledPrimki.NapuniDGV();
                }
                Close();
            }
        }

        private void NoviDobavljac_Click(object sender, EventArgs e)
        {
            NoviDobavljač nd = new NoviDobavljač(DOPS, null, null, this);
            nd.Show();
        }

        private void NoviDio_Click(object sender, EventArgs e)
        {
            JedanDio JD = new JedanDio(null, DOPS, null, this);
            JD.Show();
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Nova primka", 1000, 600);
            cbDobavljac = KontroleObrasca.Polje(this, new ComboBox(), "Dobavljač", 20, 10, 260);
            KontroleObrasca.Gumb(this, "+ dobavljač", 285, 35, new EventHandler(NoviDobavljac_Click));
            tbBrojRacuna = KontroleObrasca.Polje(this, new TextBox(), "Broj računa", 390, 10, 160);
            dtpDatum = KontroleObrasca.Polje(this, new DateTimePicker() { Format = DateTimePickerFormat.Short }, "Datum", 570, 10, 140);
            dtpDatumIsporuke = KontroleObrasca.Polje(this, new DateTimePicker() { Format = DateTimePickerFormat.Short }, "Datum isporuke", 730, 10, 140);
            cbNaziv = KontroleObrasca.Polje(this, new ComboBox(), "Naziv artikla", 20, 70, 260);
            cbNaziv.SelectedIndexChanged += new EventHandler(cbNaziv_SelectedIndexChanged);
            tbKataloski = KontroleObrasca.Polje(this, new TextBox(), "Kataloški", 290, 70, 120);
            tbJmj = KontroleObrasca.Polje(this, new TextBox() { Text = "kom" }, "J.mj.", 420, 70, 60);
            tbKol = KontroleObrasca.Polje(this, new TextBox(), "Količina", 490, 70, 80);
            tbCij = KontroleObrasca.Polje(this, new TextBox(), "Cijena", 580, 70, 90);
            tbPopust = KontroleObrasca.Polje(this, new TextBox(), "Popust %", 680, 70, 70);
            tbProdajnaCijena = KontroleObrasca.Polje(this, new TextBox(), "Prodajna cijena", 760, 70, 120);
            KontroleObrasca.Gumb(this, "Dodaj", 900, 95, new EventHandler(DodajStavku_Click));
            dgv = KontroleObrasca.Tablica(this, 20, 135, 960, 400, "R.br.", "Kataloški", "Naziv", "J.mj.", "Kol.", "Cijena", "Popust", "PDV", "Ukupno", "Prodajna cijena");
            KontroleObrasca.Gumb(this, "Spremi", 20, 555, new EventHandler(Spremi_Click));
            KontroleObrasca.Gumb(this, "Novi dio", 120, 555, new EventHandler(NoviDio_Click));
            KontroleObrasca.Gumb(this, "Zatvori", 230, 555, new EventHandler(Zatvori_Click));
        }
    }
}
