/*
 * Creates or edits one service, with a name, a price and a quantity norm. Spremi_Click requires a
 * name, treats an empty price as 0 and normalises the price through Broj. A new service is
 * inserted under the next free code unless the name already exists; an edit updates the chosen
 * service and keeps its code. After either succeeds, the list form is refreshed if one was given,
 * and this form closes. Namjesti_KPD stores a KPD code under the name currently typed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// New service (odabranaUsluga null), or the edit of one chosen in Pregledusluga, which is
    /// refilled after a save.
    /// </summary>
    public partial class NovaUsluga : Form
    {
        private DatabaseOperations DOPS;
        private Usluga odabranaUsluga;
        private Pregledusluga pregledUsluga;
        private TextBox tbNaziv;
        private TextBox tbCijena;
        private TextBox tbNormativ;

        public NovaUsluga(DatabaseOperations DOPS, Usluga odabranaUsluga, Pregledusluga pregledUsluga)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.odabranaUsluga = odabranaUsluga;
            this.pregledUsluga = pregledUsluga;
            // Switches the thread to the hr-HR decimal comma, so prices parse and print as they do
            // in the receipt form.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hr-HR");
            if (odabranaUsluga != null)
            {
                Text = tbNaziv.Text = odabranaUsluga.Naziv;
                tbCijena.Text = odabranaUsluga.Cijena;
                tbNormativ.Text = odabranaUsluga.Normativ;
            }
        }

        public void Namjesti_KPD(string kpd)
        {
            // The code is keyed by the typed name, so the name must be entered first. The item is
            // flagged as a service.
            DOPS.Spremi_KPD_Vrijednosti(new List<Artikal>() { new Artikal() { Naziv = tbNaziv.Text, KPD = kpd, Artikal_je_usluga = true } });
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            if (tbNaziv.Text == "")
            {
                MessageBox.Show("Naziv usluge ne može ostati prazan.");
                tbNaziv.Focus();
                return;
            }
            if (tbCijena.Text == "")
            {
                tbCijena.Text = "0";
            }
            // The price is parsed and reformatted so that it is stored in the same text form as
            // other prices.
            string cijena = Broj.SrediBroj(Broj.MakniTocku(tbCijena.Text, "cijena").ToString());
            if (odabranaUsluga == null)
            {
                // Duplicate names are refused only for new services.
                if (DOPS.Usluga_postoji(tbNaziv.Text))
                {
                    MessageBox.Show("Usluga " + tbNaziv.Text + " već postoji.");
                    return;
                }
                // A new service takes the next free code, so the document form can find it by code.
                if (!DOPS.SpremiNovuUslugu(DOPS.DohvatiRbrUsluge().ToString(), tbNaziv.Text, cijena, tbNormativ.Text))
                {
                    // A false return leaves the form open without the success message.
                    return;
                }
                MessageBox.Show("Usluga uspješno spremljena.");
            }
            else
            {
                // Sifra is carried over, so an edit never changes the service's code.
                Usluga u = new Usluga() { Sifra = odabranaUsluga.Sifra, Naziv = tbNaziv.Text, Cijena = cijena, Normativ = tbNormativ.Text };
                if (!DOPS.AzurirajUslugu(u, odabranaUsluga))
                {
                    return;
                }
                MessageBox.Show("Promjene uspješno spremljene.");
            }
            if (pregledUsluga != null)
            {
                pregledUsluga.Promjena_filter_parametra_napuni_dgv();
            }
            Close();
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Nova usluga", 420, 260);
            tbNaziv = KontroleObrasca.Polje(this, new TextBox(), "Naziv usluge", 20, 15, 380);
            tbCijena = KontroleObrasca.Polje(this, new TextBox(), "Cijena", 20, 80, 170);
            tbNormativ = KontroleObrasca.Polje(this, new TextBox(), "Normativ (količina)", 230, 80, 170);
            KontroleObrasca.Gumb(this, "Spremi", 120, 190, new EventHandler(Spremi_Click));
            KontroleObrasca.Gumb(this, "Zatvori", 230, 190, new EventHandler(Zatvori_Click));
        }
    }
}
