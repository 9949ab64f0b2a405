/*
 * Edits the PDF layout in a single form. The constructor fills the text boxes from two separate
 * reads, the PDF settings and the logo position, and skips either one when DOPS returns null,
 * leaving those boxes empty. Spremi sends all eleven values, unparsed, in one call and closes only
 * when that call reports success. The "..." button only writes the chosen file path into the logo
 * box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Layout of the PDF documents (tables PDF and PDFMargins): the three header lines, the logo
    /// with its size and position, the invoice note and the two footer lines that PdfSetup and
    /// PDFDokumenta print.
    /// </summary>
    public partial class IzgledPDFa : Form
    {
        private DatabaseOperations DOPS;
        private object aktivator;
        private TextBox tbPrviRed, tbDrugiRed, tbTreciRed, tbLogo, tbSirina, tbVisina, tbLijevo, tbGore, tbNapomena, tbFooter1, tbFooter2;

        public IzgledPDFa(DatabaseOperations DOPS, object aktivator)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.aktivator = aktivator;
            PostavkePDF p = DOPS.DohvatiPostavkePDFa();
            if (p != null)
            {
                tbPrviRed.Text = p.PrviRed;
                tbDrugiRed.Text = p.DrugiRed;
                tbTreciRed.Text = p.TreciRed;
                tbLogo.Text = p.Logo;
                tbSirina.Text = p.Sirina;
                tbVisina.Text = p.Visina;
                tbNapomena.Text = p.Napomena;
                tbFooter1.Text = p.Footer1;
                tbFooter2.Text = p.Footer2;
            }
            LokacijaLoga l = DOPS.DohvatiPozicijuLoga();
            if (l != null)
            {
                tbLijevo.Text = l.Lijevo;
                tbGore.Text = l.Gore;
            }
        }

        private void OdaberiLogo_Click(object sender, EventArgs e)
        {
            // The filter limits the dialog to .png, .jpg and .bmp files; cancelling keeps the
            // current path.
            OpenFileDialog ofd = new OpenFileDialog { Filter = "Slike (*.png;*.jpg;*.bmp)|*.png;*.jpg;*.bmp" };
            if (ofd.ShowDialog() == DialogResult.OK)
                tbLogo.Text = ofd.FileName;
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            // The argument order differs from the on-screen rows: the note and both footers come
            // before the left and top offsets.
            if (DOPS.SpremiPostavkePDFa(tbPrviRed.Text, tbDrugiRed.Text, tbTreciRed.Text, tbLogo.Text, tbSirina.Text, tbVisina.Text,
                tbNapomena.Text, tbFooter1.Text, tbFooter2.Text, tbLijevo.Text, tbGore.Text))
            {
                MessageBox.Show("Postavke izgleda dokumenata spremljene.");
                // When saving fails the form stays open and keeps what was typed.
                this.Close();
            }
        }

        /// <summary>
        /// The label and box arrays list the eleven rows in the same order.
        /// </summary>
        private void InitializeComponent()
        {
            string[] nazivi = { "Zaglavlje, prvi red :", "Zaglavlje, drugi red :", "Zaglavlje, treći red :", "Logo :", "Širina loga (ili %) :", "Visina loga (ili %) :",
                "Logo od lijevog ruba :", "Logo od vrha :", "Napomena računa :", "Podnožje, prvi red :", "Podnožje, drugi red :" };
            TextBox[] polja = { tbPrviRed = new TextBox(), tbDrugiRed = new TextBox(), tbTreciRed = new TextBox(), tbLogo = new TextBox(), tbSirina = new TextBox(), tbVisina = new TextBox(),
                tbLijevo = new TextBox(), tbGore = new TextBox(), tbNapomena = new TextBox(), tbFooter1 = new TextBox(), tbFooter2 = new TextBox() };
            KontroleObrasca.Retci(this, nazivi, polja, 240);
            Button odaberi = new Button { Text = "...", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(575, 139), Size = new Size(35, 26) };
            odaberi.Click += new EventHandler(this.OdaberiLogo_Click);
            Button spremi = new Button { Text = "Spremi", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(240, 460), Size = new Size(150, 35) };
            spremi.Click += new EventHandler(this.Spremi_Click);
            this.Controls.AddRange(new Control[] { odaberi, spremi });
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(630, 515);
            this.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Izgled dokumenata";
        }
    }
}
