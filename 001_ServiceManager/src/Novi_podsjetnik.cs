/*
 * Creates or edits a reminder tied to a customer and one of that customer's vehicles. When the
 * customer text changes, the vehicle list and combo are reloaded. The constructor depends on this:
 * setting the customer text fills the list before the vehicle index is looked up. A vehicle passed
 * in by the caller is fixed and overrides the combo. Saving checks the input, builds a new
 * Podsjetnik, then saves it or updates it against the old one, and refreshes Form1 if it was
 * given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Novi podsjetnik ili izmjena postojećeg (podsjetnik != null). Podsjetnik se veže na stranku i njeno vozilo;
    /// iz naloga dolaze naručitelj, vozilo i broj naloga. Form1 (forma) nakon spremanja osvježava popis podsjetnika.
    /// </summary>
    public partial class Novi_podsjetnik : Form
    {
        private DatabaseOperations DOPS;
        /// <summary>
        /// Set by the caller to fix the vehicle. When non-null the combo is disabled, and this
        /// vehicle is used on save whatever the combo shows.
        /// </summary>
        private Vozilo vozilo;
        private Podsjetnik podsjetnik;
        private Form1 forma;
        /// <summary>
        /// Kept parallel to cbVozilo's items, so combo index i is element i of this list.
        /// </summary>
        private List<Vozilo> vozilaStranke = new List<Vozilo>();
        private ComboBox cbStranka, cbVozilo;
        private TextBox tbTekst, tbNalog;
        private CheckBox chbIzvrsen;
        private Button btnSpremi;

        public Novi_podsjetnik(DatabaseOperations DOPS, string narucitelj, Vozilo vozilo, string brojNaloga, Podsjetnik podsjetnik, Form1 forma)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.vozilo = vozilo;
            this.podsjetnik = podsjetnik;
            this.forma = forma;
            cbStranka.Items.AddRange(DOPS.DohvatiNaziveStranki().ToArray());
            // A changed text raises Stranka_Changed, which loads vozilaStranke before the lookup
            // below.
            cbStranka.Text = podsjetnik != null ? podsjetnik.Stranka.Naziv : narucitelj;
            // An edit keeps the reminder's own order mark, and falls back to brojNaloga only when
            // that mark is null.
            tbNalog.Text = podsjetnik != null && podsjetnik.OznakaNaloga != null ? podsjetnik.OznakaNaloga : brojNaloga;
            if (podsjetnik != null)
            {
                tbTekst.Text = podsjetnik.TekstPodsjetnika;
                chbIzvrsen.Checked = podsjetnik.Izvrsen;
            }
            Vozilo prikazano = vozilo ?? podsjetnik?.Vozilo;
            if (prikazano != null)
            {
                // The match is by registration only. With no match FindIndex gives -1, which
                // leaves nothing selected.
                cbVozilo.SelectedIndex = vozilaStranke.FindIndex(v => v.Registracija == prikazano.Registracija);
                // The combo stays changeable only when the vehicle came from the edited reminder
                // and not from the caller.
                cbVozilo.Enabled = vozilo == null;
            }
        }

        private void Stranka_Changed(object sender, EventArgs e)
        {
            vozilaStranke = DOPS.DohvatiVozilaStranke(cbStranka.Text);
            cbVozilo.Items.Clear();
            cbVozilo.Items.AddRange(vozilaStranke.Select(v => v.Proizvodac + " / " + v.Model + " / " + v.Registracija).ToArray());
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            // The fixed vehicle wins; otherwise the combo selection is used, and -1 yields null,
            // which is rejected below.
            Vozilo v = vozilo ?? (cbVozilo.SelectedIndex >= 0 ? vozilaStranke.ElementAt(cbVozilo.SelectedIndex) : null);
            if (cbStranka.Text == "" || v == null)
            {
                MessageBox.Show("Odaberite stranku i vozilo na koje se podsjetnik veže.");
                return;
            }
            if (tbTekst.Text == "")
            {
                MessageBox.Show("Upišite tekst podsjetnika.");
                return;
            }
            Podsjetnik novi = new Podsjetnik() { Stranka = new Stranka() { Naziv = cbStranka.Text }, Vozilo = v, TekstPodsjetnika = tbTekst.Text, OznakaNaloga = tbNalog.Text, Izvrsen = chbIzvrsen.Checked };
            if (podsjetnik == null ? DOPS.SpremiPodsjetnik(novi) : DOPS.AzurirajPodsjetnik(novi, podsjetnik))
            {
                MessageBox.Show("Podsjetnik uspješno spremljen.");
                if (forma != null) forma.OsvjeziDGVPodsjetniciRadiPromjene();
                Close();
            }
        }

        private void InitializeComponent()
        {
            Label lblStranka = new Label() { Location = new Point(12, 15), AutoSize = true, Text = "Stranka" };
            cbStranka = new ComboBox() { Location = new Point(110, 12), Size = new Size(300, 24) };
            cbStranka.TextChanged += new EventHandler(Stranka_Changed);
            Label lblVozilo = new Label() { Location = new Point(12, 48), AutoSize = true, Text = "Vozilo" };
            cbVozilo = new ComboBox() { Location = new Point(110, 45), Size = new Size(300, 24), DropDownStyle = ComboBoxStyle.DropDownList };
            Label lblNalog = new Label() { Location = new Point(12, 81), AutoSize = true, Text = "Nalog" };
            tbNalog = new TextBox() { Location = new Point(110, 78), Size = new Size(150, 24) };
            Label lblTekst = new Label() { Location = new Point(12, 114), AutoSize = true, Text = "Podsjetnik" };
            tbTekst = new TextBox() { Location = new Point(110, 111), Size = new Size(300, 100), Multiline = true };
            chbIzvrsen = new CheckBox() { Location = new Point(110, 220), AutoSize = true, Text = "Izvršen" };
            btnSpremi = new Button() { Location = new Point(310, 250), Size = new Size(100, 30), Text = "Spremi" };
            btnSpremi.Click += new EventHandler(Spremi_Click);
            ClientSize = new Size(425, 292);
            Controls.AddRange(new Control[] { lblStranka, cbStranka, lblVozilo, cbVozilo, lblNalog, tbNalog, lblTekst, tbTekst, chbIzvrsen, btnSpremi });
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Podsjetnik";
        }
    }
}
