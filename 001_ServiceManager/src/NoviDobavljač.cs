/*
 * Lets the user create a new supplier or edit an existing one, and only closes once the data is
 * stored. The constructor keeps the data access object and the two optional caller forms. In edit
 * mode it also fills every field from the chosen supplier. Spremi_Click requires a name and builds
 * a fresh Dobavljac from the fields. A new supplier is checked for duplicates and then saved; an
 * edited one is passed to the update together with the old record. After either succeeds, the
 * non-null callers are refreshed and the form closes.
 */
using System;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// New supplier (odabraniDobavljac null) or the edit of one chosen in PregledDobavljaca. After a
    /// save, whichever of the supplier list and the receipt form opened it is refreshed.
    /// </summary>
    public partial class NoviDobavljač : Form
    {
        private DatabaseOperations DOPS;
        /// <summary>
        /// Null selects the "new supplier" path in Spremi_Click. Otherwise this is the old record
        /// handed to AzurirajDobavljaca next to the edited copy.
        /// </summary>
        private Dobavljac odabraniDobavljac;
        /// <summary>
        /// Either caller may be null; Spremi_Click refreshes only the ones that are set.
        /// </summary>
        private PregledDobavljaca pregledDobavljaca;
        private NovaPrimka novaPrimka;
        private TextBox tbNaziv, tbAdresa, tbPostanski, tbGrad, tbOIB, tbVIES, tbKontaktOsoba, tbBroj, tbMail;

        public NoviDobavljač(DatabaseOperations DOPS, Dobavljac odabraniDobavljac, PregledDobavljaca pregledDobavljaca, NovaPrimka novaPrimka)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.odabraniDobavljac = odabraniDobavljac;
            this.pregledDobavljaca = pregledDobavljaca;
            this.novaPrimka = novaPrimka;
            if (odabraniDobavljac != null)
            {
                // The chained assignment shows the supplier's name both as the window title and in
                // the name box.
                Text = tbNaziv.Text = odabraniDobavljac.Naziv;
                tbAdresa.Text = odabraniDobavljac.Adresa;
                tbPostanski.Text = odabraniDobavljac.Postanski;
                tbGrad.Text = odabraniDobavljac.Grad;
                tbOIB.Text = odabraniDobavljac.OIB;
                tbVIES.Text = odabraniDobavljac.VIES;
                tbKontaktOsoba.Text = odabraniDobavljac.KontaktOsoba;
                tbBroj.Text = odabraniDobavljac.Broj;
                tbMail.Text = odabraniDobavljac.Mail;
            }
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            // Only the name is required. Every other field may be left empty and is stored as an
            // empty string.
            if (tbNaziv.Text == "")
            {
                MessageBox.Show("Naziv dobavljača ne može ostati prazan.");
                tbNaziv.Focus();
                return;
            }
            Dobavljac d = new Dobavljac() { Naziv = tbNaziv.Text, Adresa = tbAdresa.Text, Postanski = tbPostanski.Text, Grad = tbGrad.Text, OIB = tbOIB.Text, VIES = tbVIES.Text, KontaktOsoba = tbKontaktOsoba.Text, Broj = tbBroj.Text, Mail = tbMail.Text };
            if (odabraniDobavljac == null)
            {
                // The duplicate check by name and OIB runs only for new suppliers; an edit skips
                // it.
                if (DOPS.ProvjeriDobavljaca(d.Naziv, d.OIB))
                {
                    MessageBox.Show("Dobavljač " + d.Naziv + " s OIB-om " + d.OIB + " već postoji.");
                    return;
                }
                // A false result returns without closing, so the user's input stays on the form.
                if (!DOPS.SpremiDobavljaca(d))
                {
                    return;
                }
                MessageBox.Show("Dobavljač uspješno spremljen.");
            }
            else
            {
                if (!DOPS.AzurirajDobavljaca(d, odabraniDobavljac))
                {
                    return;
                }
                MessageBox.Show("Promjene uspješno spremljene.");
            }
            if (pregledDobavljaca != null)
            {
                pregledDobavljaca.NapuniDGV();
            }
            if (novaPrimka != null)
            {
                // The saved name is passed along so the receipt form gets it together with its
                // refreshed supplier list.
                novaPrimka.NapuniDobavljace(d.Naziv);
            }
            Close();
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Novi dobavljač", 420, 470);
            tbNaziv = KontroleObrasca.Polje(this, new TextBox(), "Naziv", 20, 10, 380);
            tbAdresa = KontroleObrasca.Polje(this, new TextBox(), "Adresa", 20, 65, 380);
            tbPostanski = KontroleObrasca.Polje(this, new TextBox(), "Poštanski broj", 20, 120, 120);
            tbGrad = KontroleObrasca.Polje(this, new TextBox(), "Grad", 160, 120, 240);
            tbOIB = KontroleObrasca.Polje(this, new TextBox(), "OIB", 20, 175, 180);
            tbVIES = KontroleObrasca.Polje(this, new TextBox(), "VIES", 220, 175, 180);
            tbKontaktOsoba = KontroleObrasca.Polje(this, new TextBox(), "Kontakt osoba", 20, 230, 380);
            tbBroj = KontroleObrasca.Polje(this, new TextBox(), "Broj telefona", 20, 285, 380);
            tbMail = KontroleObrasca.Polje(this, new TextBox(), "E-mail", 20, 340, 380);
            KontroleObrasca.Gumb(this, "Spremi", 120, 420, new EventHandler(Spremi_Click));
            KontroleObrasca.Gumb(this, "Zatvori", 230, 420, new EventHandler(Zatvori_Click));
        }
    }
}
