/*
 * Loads the transaction invoice settings from DOPS into four text boxes and a checkbox. A file
 * dialog can fill the logo path. Saving passes all values back as text, with the checkbox as "DA"
 * or "NE"; the form closes only when the save reports success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Settings of the transaction invoice (table PostavkeTransakcijskog): the last invoice number,
    /// the business premises and the payment device that PonudaRacun puts into the invoice mark
    /// ("1 / POSL1 / 1"), and the logo.
    /// </summary>
    public partial class Opce_postavke : Form
    {
        private DatabaseOperations DOPS;
        private object aktivator;
        private TextBox tbBrZadnjeg, tbProdajnoMjesto, tbNaplatnoMjesto, tbLogo;
        private CheckBox chbLogo;

        public Opce_postavke(DatabaseOperations DOPS, object aktivator)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.aktivator = aktivator;
            PostavkeRacuna pr = DOPS.DohvatiPostavkeTransakcijskog();
            tbBrZadnjeg.Text = pr.BrZadnjeRacuna;
            tbProdajnoMjesto.Text = pr.BrProdajnoMjesto;
            tbNaplatnoMjesto.Text = pr.BrNaplatnoMjesto;
            tbLogo.Text = pr.LokacijaLoga;
            // Only the exact text "DA" checks the box; any other value leaves it unchecked.
            chbLogo.Checked = pr.UkljucenLogo == "DA";
        }

        private void OdaberiLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog { Filter = "Slike (*.png;*.jpg;*.bmp)|*.png;*.jpg;*.bmp" };
            // Cancelling the dialog keeps the previous path.
            if (ofd.ShowDialog() == DialogResult.OK)
                tbLogo.Text = ofd.FileName;
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            // The fields are passed as typed, so the invoice number is not checked to be numeric
            // here.
            if (DOPS.SpremiPostavkeTransakcijskogRacuna(tbBrZadnjeg.Text, tbProdajnoMjesto.Text, tbNaplatnoMjesto.Text, tbLogo.Text, chbLogo.Checked ? "DA" : "NE"))
            {
                MessageBox.Show("Postavke transakcijskog računa spremljene.");
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            string[] nazivi = { "Broj zadnjeg računa :", "Oznaka poslovnog prostora :", "Oznaka naplatnog uređaja :", "Logo :" };
            TextBox[] polja = { tbBrZadnjeg = new TextBox(), tbProdajnoMjesto = new TextBox(), tbNaplatnoMjesto = new TextBox(), tbLogo = new TextBox() };
            KontroleObrasca.Retci(this, nazivi, polja, 240);
            Button odaberi = new Button { Text = "...", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(575, 139), Size = new Size(35, 26) };
            odaberi.Click += new EventHandler(this.OdaberiLogo_Click);
            chbLogo = new CheckBox { Text = "Ispisuj logo na računu", ForeColor = Color.White, AutoSize = true, Location = new Point(240, 180) };
            Button spremi = new Button { Text = "Spremi", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(240, 220), Size = new Size(150, 35) };
            spremi.Click += new EventHandler(this.Spremi_Click);
            this.Controls.AddRange(new Control[] { odaberi, chbLogo, spremi });
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(630, 275);
            this.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Transakcijski račun";
        }
    }
}
