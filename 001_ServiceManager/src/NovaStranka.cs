/*
 * Edits one customer and its vehicle list. For an existing customer, the constructor fills the
 * fields and adds each stored vehicle through DodajuDGV, which keeps listaVozila and the grid rows
 * in the same order. Vehicle forms receive this form and the typed name, and they report back
 * through DodajuDGV or IzmjeniuDGVu. Spremi_Click builds a Stranka that carries the vehicle list,
 * inserts or updates it, and then refreshes whichever callers were passed in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// New customer (stranka null) or edit of the given one, with its vehicles. NovoVozilo saves each
    /// vehicle itself and hands it back through DodajuDGV / IzmjeniuDGVu. After a save the customer
    /// list of Form1 or the customer box of the order form is refreshed.
    /// </summary>
    public partial class NovaStranka : Form
    {
        private DatabaseOperations DOPS;
        private Stranka stranka;
        private NoviNalog noviNalog;
        private Form1 forma;
        private object pozivatelj;
        private List<Vozilo> listaVozila = new List<Vozilo>();

        public NovaStranka(DatabaseOperations DOPS, Stranka stranka, NoviNalog noviNalog, Form1 forma, object pozivatelj)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.stranka = stranka;
            this.noviNalog = noviNalog;
            this.forma = forma;
            this.pozivatelj = pozivatelj;
            if (stranka != null)
            {
                Text = "Izmjena stranke " + stranka.Naziv;
                tbNaziv.Text = stranka.Naziv; tbAdresa.Text = stranka.Adresa; tbPostanski.Text = stranka.Postanski; tbGrad.Text = stranka.Grad;
                tbTelefon.Text = stranka.Telefon; tbMobitel.Text = stranka.Mobitel; tbMail.Text = stranka.Mail; tbOIB.Text = stranka.OIB;
                tbPopustRoba.Text = stranka.PopustRoba; tbPopustUsluge.Text = stranka.PopustUsluge;
                foreach (Vozilo v in DOPS.DohvatiVozilaStranke(stranka.Naziv)) DodajuDGV(v);
            }
        }

        /// <summary>
        /// Grid row i and listaVozila[i] must stay paired, which is why vehicles are added only
        /// through this method.
        /// </summary>
        public void DodajuDGV(Vozilo vozilo)
        {
            listaVozila.Add(vozilo);
            dgvVozila.Rows.Add(vozilo.Proizvodac, vozilo.Model, vozilo.Tip, vozilo.Registracija, vozilo.Sasija, vozilo.Godiste);
        }

        /// <summary>
        /// Replaces the row that was selected when the vehicle was opened for editing.
        /// </summary>
        public void IzmjeniuDGVu(Vozilo vozilo)
        {
            // Uses the row that is current when the vehicle form reports back, so the selection
            // must not move while that form is open.
            int i = dgvVozila.CurrentRow.Index;
            listaVozila[i] = vozilo;
            dgvVozila.Rows[i].SetValues(vozilo.Proizvodac, vozilo.Model, vozilo.Tip, vozilo.Registracija, vozilo.Sasija, vozilo.Godiste);
        }

        private void DodajVozilo_Click(object sender, EventArgs e)
        {
            // Passes the name as currently typed, and the vehicle form receives it as the owner.
            new NovoVozilo(DOPS, null, this, tbNaziv.Text, null, forma, null, null).Show();
        }

        private void IzmjeniVozilo_Click(object sender, EventArgs e)
        {
            if (dgvVozila.CurrentRow == null) { MessageBox.Show("Odaberite vozilo klikom na red u kojem se vozilo nalazi."); return; }
            // The current row's index picks the vehicle from listaVozila, which works because of
            // the pairing kept by DodajuDGV.
            new NovoVozilo(DOPS, listaVozila[dgvVozila.CurrentRow.Index], this, tbNaziv.Text, null, forma, null, null).Show();
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            // Only the name is required; every other field may be left empty.
            if (tbNaziv.Text == "") { MessageBox.Show("Unesite naziv stranke."); tbNaziv.Focus(); return; }
            // The save date is today's, in dd.MM.yyyy. form plus ticks. The vehicle list is passed
            // by reference, not copied.
            Stranka s = new Stranka
            {
                Naziv = tbNaziv.Text, Adresa = tbAdresa.Text, Postanski = tbPostanski.Text, Grad = tbGrad.Text, Telefon = tbTelefon.Text,
                Mobitel = tbMobitel.Text, Mail = tbMail.Text, OIB = tbOIB.Text, PopustRoba = tbPopustRoba.Text, PopustUsluge = tbPopustUsluge.Text,
                DatumSpremanja = DateTime.Now.ToString("dd.MM.yyyy."), DatumTick = DateTime.Now.Ticks, listaVozila = listaVozila
            };
            bool spremljeno;
            // A new customer is inserted with its vehicles; an edit renames it everywhere, its
            // vehicles are already saved by NovoVozilo.
            if (stranka == null)
            {
                // Customer names must be unique for an insert; an edit skips this check.
                if (DOPS.ProvjeriJelStrankaPostoji(s.Naziv)) { MessageBox.Show("Stranka s tim nazivom već postoji."); return; }
                spremljeno = DOPS.SpremiStranku(s);
            }
            else spremljeno = DOPS.AzurirajStranku(s, stranka);
            if (spremljeno)
            {
                MessageBox.Show("Stranka uspješno spremljena.");
                // Only the callers that were passed in are refreshed, and either of them may be
                // null.
                if (forma != null) forma.OsvjeziDGVStranke(DOPS.DohvatiSveStranke());
                if (noviNalog != null) noviNalog.NapuniCBove(s.Naziv);
                Close();
            }
        }

        private TextBox tbNaziv, tbAdresa, tbPostanski, tbGrad, tbTelefon, tbMobitel, tbMail, tbOIB, tbPopustRoba, tbPopustUsluge;
        private DataGridView dgvVozila;

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Nova stranka", 760, 560);
            string[] nazivi = { "Naziv", "Adresa", "Poštanski broj", "Grad", "Telefon", "Mobitel", "E-mail", "OIB", "Popust na robu", "Popust na usluge" };
            TextBox[] polja = { tbNaziv = new TextBox(), tbAdresa = new TextBox(), tbPostanski = new TextBox(), tbGrad = new TextBox(), tbTelefon = new TextBox(),
                tbMobitel = new TextBox(), tbMail = new TextBox(), tbOIB = new TextBox(), tbPopustRoba = new TextBox(), tbPopustUsluge = new TextBox() };
            for (int i = 0; i < polja.Length; i++)
            {
                KontroleObrasca.Natpis(this, nazivi[i], 20 + i % 2 * 370, 20 + i / 2 * 40);
                polja[i].SetBounds(160 + i % 2 * 370, 17 + i / 2 * 40, 200, 25);
                Controls.Add(polja[i]);
            }
            dgvVozila = KontroleObrasca.Tablica(this, 20, 230, 720, 250, true, "Proizvođač", "Model", "Tip", "Registracija", "Šasija", "Godište");
            dgvVozila.CellDoubleClick += (s, e) => IzmjeniVozilo_Click(s, e);
            KontroleObrasca.Tipka(this, "Dodaj vozilo", 20, 500, DodajVozilo_Click);
            KontroleObrasca.Tipka(this, "Izmjeni vozilo", 200, 500, IzmjeniVozilo_Click);
            KontroleObrasca.Tipka(this, "Spremi", 440, 500, Spremi_Click);
            KontroleObrasca.Tipka(this, "Odustani", 600, 500, (s, e) => Close());
        }
    }
}
