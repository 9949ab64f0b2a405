/*
 * Edits one company record and saves it to the database through DatabaseOperations. The
 * constructor copies an existing Tvrtka, if one is given, into the text boxes and PDV controls.
 * Pressing Enter moves focus down a fixed chain of fields, and Enter on the last one runs Spremi,
 * as the save icon and label also do. Spremi checks the name, address and PDV rate, builds a new
 * Tvrtka from the controls with StvoriTvrtku, saves it and closes the form. On closing, the
 * "TVRTKA" step is marked on the aktivator only after a successful save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    public partial class Postavke_tvrtke : Form
    {
        #region Polja
        /// <summary>
        /// Database access used only by Spremi to store the record built by StvoriTvrtku.
        /// </summary>
        DatabaseOperations DOPS;
        bool instalacija;
        /// <summary>
        /// Record passed in by the caller, possibly null; besides filling the controls, it supplies
        /// the header, footer and logo values that this form has no controls for.
        /// </summary>
        Tvrtka tvrtka;
        Form1 forma;        
        Servis_things.Aktivator aktivator;
        #endregion
        #region Konstruktori
        public Postavke_tvrtke(DatabaseOperations DOPS, Tvrtka tvrtka, bool instalacija , Form1 forma , Servis_things.Aktivator aktivator)
        {
            this.DOPS = DOPS;
            this.instalacija = instalacija;
            this.tvrtka = tvrtka;
            this.forma = forma;
            this.aktivator = aktivator;
            // Must run before the controls are filled below, because the text boxes and check
            // boxes are created here.
            InitializeComponent();
            if (tvrtka != null)
            {
                tbNaziv.Text = tvrtka.Naziv;
                tbAdresa.Text = tvrtka.Adresa;
                tbGrad.Text = tvrtka.Grad;
                tbOIB.Text = tvrtka.Oib;
                tbIBAN.Text = tvrtka.IBAN;
                tbTel.Text = tvrtka.Telefon;
                tbMob.Text = tvrtka.Mobitel;
                tbMail.Text = tvrtka.Mail;
                tbPDV.Text = tvrtka.StopaPDV;                
                chbPDV.Checked = tvrtka.PDV;
                // The rate and price-mode controls sit in pnlPDV, so they are editable only when
                // the record is in the PDV system.
                pnlPDV.Enabled = tvrtka.PDV;
                // Any value other than "SA", including null or empty, selects the "BEZ" option.
                if (tvrtka.SaBezPDVa == "SA")
                {
                    chbSA.Checked = true;
                    chbBEZ.Checked = false;
                }
                else
                {                    
                    chbSA.Checked = false;
                    chbBEZ.Checked = true;
                }
            }
            // Shown on every construction, whether a record is new or being edited.
            MessageBox.Show("Molimo unesite podatke o servisu. Podaci spremljeni ovdje biti će prikazani na nalozima, ponudama i računima.");
        }
        #endregion
        #region Spremi, StvoriTvrtku, MouseEnter/Leave, Control_KeyDown
        private void _MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            p.Location = new Point(p.Location.X - 5, p.Location.Y - 5);
            p.Size = new Size(p.Size.Height + 10, p.Size.Width + 10);
        }
        private void _MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            p.Location = new Point(p.Location.X + 5, p.Location.Y + 5);
            p.Size = new Size(p.Size.Height - 10, p.Size.Width - 10);
        }
        private void AlTbs_KeyDown(object sender, KeyEventArgs e)  //pomicanje sa tipkom Enter
        {
            if (e.KeyData == Keys.Enter)
            {
                // Suppressing the key stops the Enter from also reaching the text box as input.
                e.SuppressKeyPress = e.Handled = true;
                // Order is Naziv, Adresa, Grad, OIB, IBAN, Tel, Mob, Mail, PDV, then save; chbPDV
                // shares this handler but is not in the chain, so Enter there only gets
                // suppressed.
                if (tbNaziv.Focused)
                {
                    tbAdresa.Focus();
                }
                else if (tbAdresa.Focused)
                {
                        tbGrad.Focus();
                }
                else if (tbGrad.Focused)
                    {   
                        tbOIB.Focus();
                }
                else if (tbOIB.Focused)
                {
                    tbIBAN.Focus();
                }
                else if (tbIBAN.Focused)
                {
                    tbTel.Focus();
                }
                else if (tbTel.Focused)
                {
                    tbMob.Focus();
                }
                else if (tbMob.Focused)
                {
                    tbMail.Focus();
                }
                else if (tbMail.Focused)
                {
                    // tbPDV is inside pnlPDV, so while that panel is disabled the focus cannot
                    // move there and Enter on tbMail leaves focus where it is.
                    tbPDV.Focus();
                }      
                else if (tbPDV.Focused)
                {
                    Spremi();
                }
            }
        }
        /// <summary>
        /// Ubacuje podatke u bazu
        /// </summary>
        private void Spremi()
        {
            int pdv = 0;
            bool greska = false;
            // Name and address are checked in an else-if chain, so at most one of their messages
            // appears per attempt, while the PDV check below still runs.
            if (tbNaziv.Text == "")
            {
                MessageBox.Show("Naziv ne može ostati prazan.");
                greska = true;
            }
            else if (tbAdresa.Text == "")
            {
                MessageBox.Show("Adresa ne može ostati prazna.");
                greska = true;
            }
            
            // The rate is read only when the PDV box is checked; otherwise its text is saved as
            // typed without parsing.
            if (chbPDV.Checked && tbPDV.Text == "")
            {
                MessageBox.Show("Označili ste da je subjekt u sustavu PDV-a, a niste unijeli stopu PDV-a.");
                greska = true;
                tbPDV.Focus();
            }
            else if (chbPDV.Checked && tbPDV.Text != "")
            {
                try
                {
                    // Text that is not a whole number, such as "2a", throws here and is caught
                    // below; a rate of 25 passes, while 45 is rejected as too large.
                    pdv = Int32.Parse(tbPDV.Text, CultureInfo.CurrentCulture);
                    if(pdv > 40)
                    {
                        MessageBox.Show("Preveliki PDV.");
                        greska = true;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Unesena vrijednost nije broj ! ");
                    greska = true;
                }
            }             
            
            if(!greska)
            {
                // When SpremiTvrtku returns false nothing is shown here and the form stays open.
                if (DOPS.SpremiTvrtku(StvoriTvrtku()))
                {
                    MessageBox.Show("Podaci uspješno spremljeni.");

                    // Set before Close so that the FormClosing handler sees the save as done.
                    spremljeno = true;
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Becomes true only after a successful save and is read when the form closes.
        /// </summary>
        bool spremljeno = false;
        /// <summary>
        /// Stvara objekt koji ce se spremiti u bazu
        /// </summary>
        private Tvrtka StvoriTvrtku()
        {
            // A new object is built rather than changing the one passed in, so the caller's Tvrtka
            // stays as it was.
            Tvrtka tvrtka = new Tvrtka();
            tvrtka.Naziv = tbNaziv.Text;
            tvrtka.Adresa = tbAdresa.Text;
            tvrtka.Grad = tbGrad.Text;
            tvrtka.Oib = tbOIB.Text;
            tvrtka.IBAN = tbIBAN.Text;
            tvrtka.Telefon = tbTel.Text;
            tvrtka.Mobitel = tbMob.Text;
            tvrtka.Mail = tbMail.Text;
            // The header, footer and logo path are kept from the stored data, or left empty for a
            // new entry.
            tvrtka.NalogHeaderPoruka = this.tvrtka != null ? this.tvrtka.NalogHeaderPoruka : "";
            tvrtka.LokacijaLoga = this.tvrtka != null ? this.tvrtka.LokacijaLoga : "";
            tvrtka.NalogFooterPoruka = this.tvrtka != null ? this.tvrtka.NalogFooterPoruka : "";
            tvrtka.PDV = chbPDV.Checked;
            tvrtka.StopaPDV = tbPDV.Text;
            // Only chbSA is read; if it is unchecked the mode is "BEZ".
            tvrtka.SaBezPDVa = chbSA.Checked ? "SA" : "BEZ";
            return tvrtka;
        }
        private void Spremi_Click(object sender, EventArgs e)
        {
            Spremi();
        }
        #endregion

        private void Postavke_tvrtke_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing without saving, or after a failed save, leaves the "TVRTKA" step unmarked.
            if (aktivator != null && spremljeno)
            {
                aktivator.StaviKvacicu("TVRTKA");
                
            }
        }

        /// <summary>
        /// The designer wires both picture boxes to this handler and the one below; the cast throws
        /// InvalidCastException if it is ever attached to a control that is not a PictureBox.
        /// </summary>
        private void pictureBox59_MouseEnter(object sender, EventArgs e)
        {
            Animate.Povecaj((PictureBox)sender);
        }

        private void pictureBox59_MouseLeave(object sender, EventArgs e)
        {
            Animate.Smanji((PictureBox)sender);
        }

        private void pbHelp_Click(object sender, EventArgs e)
        {            
            string p1 = "PISATI ĆU CIJENE SA PDV-om" + Environment.NewLine + Environment.NewLine + "Program će automatski izračunati iznos PDV-a iz cijene." + Environment.NewLine;
            string p2 = "Npr. Ako je cijena usluge 100,00 kn, program će izračunati da je cijena usluge 80,00 kn , a iznos PDV-a 20,00 kn te da je zbroj 100,00 kn." + Environment.NewLine + Environment.NewLine;
            string p3 = "PISATI ĆU CIJENE BEZ PDV-om" + Environment.NewLine + Environment.NewLine + "Program će automatski izračunati iznos PDV-a te ga dodati na cijenu." + Environment.NewLine;
            string p4 = "Npr. Ako je cijena usluge 100,00 kn, program će izračunati da je cijena usluge 100,00 kn , a iznos PDV-a 25,00 kn te da je zbroj 125,00 kn." + Environment.NewLine;

            // Joins four text blocks, each price mode followed by its worked example, into a
            // single message.
            MessageBox.Show(p1 + p2 + p3 + p4);

        }

        private void chbSA_CheckedChanged(object sender, EventArgs e)
        {
            if (chbSA.Checked)
                chbBEZ.Checked = false;

            if (chbBEZ.Checked)
                chbSA.Checked = false;
        }

        /// <summary>
        /// The panel's enabled state follows the check box, so turning PDV off also locks the rate
        /// and price-mode controls.
        /// </summary>
        private void chbPDV_CheckedChanged(object sender, EventArgs e)
        {
            if (chbPDV.Checked)
            {
                pnlPDV.Enabled = true;
            }
            else
            {
                pnlPDV.Enabled = false;
            }
            this.Refresh();
        }
    }
}
