using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Operators with their OIB, password (Sifra) and the rights C1–C12 that Form1.Login reads:
    /// a ticked right is stored as "TRUE", an unticked one as "FALSE". Clicking an operator in the
    /// list loads it, and saving then replaces that operator's row.
    /// </summary>
    public partial class Operateri : Form
    {
        private DatabaseOperations DOPS;
        private Operater operater;
        private bool instalacija;
        private Form1 forma;
        private Servis_things.Aktivator aktivator;
        private bool spremljeno = false;
        private List<Operater> lista;
        private ListBox lbOperateri;
        private TextBox tbIme, tbPrezime, tbAdresa, tbOIB, tbSifra;
        private CheckBox[] prava = new CheckBox[12];

        public Operateri(DatabaseOperations DOPS, Operater operater, bool instalacija, Form1 forma, Servis_things.Aktivator aktivator)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.operater = operater;
            this.instalacija = instalacija;
            this.forma = forma;
            this.aktivator = aktivator;
            NapuniListu();
            if (operater != null)
                Prikazi(operater);
        }

        private void NapuniListu()
        {
            lista = DOPS.DohvatiSveOperatere();
            lbOperateri.Items.Clear();
            foreach (Operater o in lista)
                lbOperateri.Items.Add(o.PunoIme);
        }

        private void Prikazi(Operater o)
        {
            tbIme.Text = o.Ime;
            tbPrezime.Text = o.Prezime;
            tbAdresa.Text = o.Adresa;
            tbOIB.Text = o.OIB;
            tbSifra.Text = o.Sifra;
            for (int i = 0; i < 12; i++)
                prava[i].Checked = (string)typeof(Operater).GetProperty("C" + (i + 1)).GetValue(o) == "TRUE";
        }

        private void lbOperateri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbOperateri.SelectedIndex >= 0)
            {
                // lista and the list box are filled from the same list in the same order, so the
                // index matches.
                operater = lista[lbOperateri.SelectedIndex];
                Prikazi(operater);
            }
        }

        private void Novi_Click(object sender, EventArgs e)
        {
            // A null operater marks a new entry: Spremi then checks for duplicates and deletes
            // nothing.
            operater = null;
            // ClearSelected raises SelectedIndexChanged with -1, which the handler skips.
            lbOperateri.ClearSelected();
            Prikazi(new Operater());
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            if (tbIme.Text == "" || tbPrezime.Text == "")
            {
                MessageBox.Show("Ime i prezime operatera ne mogu ostati prazni.");
                return;
            }
            // The name check runs only for a new operator.
            if (operater == null && DOPS.ProvjeriOperatera(tbIme.Text, tbPrezime.Text))
            {
                MessageBox.Show("Operater s tim imenom i prezimenom već postoji.");
                return;
            }
            // PunoIme is what the list shows and what Obrisi deletes by, e.g. "Ana Horvat".
            Operater o = new Operater { Ime = tbIme.Text, Prezime = tbPrezime.Text, PunoIme = tbIme.Text + " " + tbPrezime.Text, Adresa = tbAdresa.Text, OIB = tbOIB.Text, Sifra = tbSifra.Text, RazinaOvlasti = "" };
            for (int i = 0; i < 12; i++)
                typeof(Operater).GetProperty("C" + (i + 1)).SetValue(o, prava[i].Checked ? "TRUE" : "FALSE");
            // An edited operator is replaced: its old row goes first.
            if ((operater == null || DOPS.ObrisiOperatera(operater)) && DOPS.SpremiOperatera(o))
            {
                MessageBox.Show("Operater " + o.PunoIme + " uspješno spremljen.");
                spremljeno = true;
                // Resetting to a new entry stops a second save from deleting the operator just
                // stored.
                NapuniListu();
                Novi_Click(null, null);
            }
        }

        private void Obrisi_Click(object sender, EventArgs e)
        {
            if (operater != null && MessageBox.Show("Obrisati operatera " + operater.PunoIme + "?", "Operateri", MessageBoxButtons.YesNo) == DialogResult.Yes
                && DOPS.ObrisiOperateraPoPunomNazivu(operater.PunoIme))
            {
                NapuniListu();
                Novi_Click(null, null);
            }
        }

        private void Operateri_FormClosing(object sender, FormClosingEventArgs e)
        {
            // As in Postavke_tvrtke: the activation step is ticked only after a successful save.
            if (aktivator != null && spremljeno)
                aktivator.StaviKvacicu("OPERATERI");
        }

        private void InitializeComponent()
        {
            string[] nazivi = { "Ime :", "Prezime :", "Adresa :", "OIB :", "Lozinka :" };
            TextBox[] polja = { tbIme = new TextBox(), tbPrezime = new TextBox(), tbAdresa = new TextBox(), tbOIB = new TextBox(), tbSifra = new TextBox { PasswordChar = '*' } };
            for (int i = 0; i < polja.Length; i++)
            {
                this.Controls.Add(new Label { Text = nazivi[i], ForeColor = Color.White, AutoSize = true, Location = new Point(240, 23 + i * 40) });
                polja[i].SetBounds(330, 20 + i * 40, 280, 24);
                this.Controls.Add(polja[i]);
            }
            // Rights in the order Form1.Login applies C1–C12.
            string[] naziviPrava = { "Nalog", "Ponuda", "Račun", "Traženje naloga", "Traženje ponuda", "Traženje računa i odobrenja", "Skladište", "Statistika", "Stranke", "Postavke", "Raspored", "Podsjetnici" };
            this.Controls.Add(new Label { Text = "Prava :", ForeColor = Color.White, AutoSize = true, Location = new Point(240, 223) });
            for (int i = 0; i < 12; i++)
            {
                prava[i] = new CheckBox { Text = naziviPrava[i], ForeColor = Color.White, AutoSize = true, Location = new Point(330 + i % 2 * 200, 220 + i / 2 * 28) };
                this.Controls.Add(prava[i]);
            }
            lbOperateri = new ListBox { Location = new Point(20, 20), Size = new Size(200, 404) };
            lbOperateri.SelectedIndexChanged += new EventHandler(this.lbOperateri_SelectedIndexChanged);
            Button novi = new Button { Text = "Novi", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(240, 400), Size = new Size(110, 35) };
            novi.Click += new EventHandler(this.Novi_Click);
            Button spremi = new Button { Text = "Spremi", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(370, 400), Size = new Size(110, 35) };
            spremi.Click += new EventHandler(this.Spremi_Click);
            Button obrisi = new Button { Text = "Obriši", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(500, 400), Size = new Size(110, 35) };
            obrisi.Click += new EventHandler(this.Obrisi_Click);
            this.Controls.AddRange(new Control[] { lbOperateri, novi, spremi, obrisi });
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(780, 450);
            this.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Operateri";
            this.FormClosing += new FormClosingEventHandler(this.Operateri_FormClosing);
        }
    }
}
