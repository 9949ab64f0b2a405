/*
 * Composes and sends one e-mail to a customer. The constructor looks up the recipient by customer
 * name and prefills the subject and body. With an order it writes a vehicle-ready notice with no
 * attachment; otherwise it names the message after the attachment file. Posalji_Click reads the
 * stored account settings at send time and attaches the file only when there is no order. It sends
 * synchronously over SMTP with the stored credentials and closes the form only on success. Natpis,
 * Polje and Gumb each create one control and add it to the form before returning it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Sends a document's PDF (putanjaPrivitka) or, from an order, the notice that the vehicle is
    /// ready, to the customer through the user's own mail account (table Mail).
    /// </summary>
    public partial class Mailer : Form
    {
        private DatabaseOperations DOPS;
        private string putanjaPrivitka;
        private Nalog nalog;
        private string nazivStranke;

        private Label label1, label2, label3, label4, lblPrivitak, lblPosalji, lblZatvori;
        private TextBox tbPrima, tbNaslov, tbPoruka;
        private PictureBox pbPosalji, pbZatvori;

        public Mailer(DatabaseOperations DOPS, string putanjaPrivitka, Nalog nalog, string nazivStranke)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.putanjaPrivitka = putanjaPrivitka;
            this.nalog = nalog;
            this.nazivStranke = nazivStranke;

            Stranka s = DOPS.DohvatiStrankuPoNazivu(nazivStranke);
            if (s != null)
            {
                tbPrima.Text = s.Mail;
            }

            // Both message variants end with this signature, which closes with the company name
            // from DohvatiPodatkeTvrtke.
            string potpis = Environment.NewLine + Environment.NewLine + "Lijep pozdrav," + Environment.NewLine + DOPS.DohvatiPodatkeTvrtke().Naziv;

            // The order argument picks the message kind. putanjaPrivitka is read only when nalog
            // is null, both here and in Posalji_Click.
            if (nalog != null)
            {
                tbNaslov.Text = "Obavijest o završenom servisu vozila";
                tbPoruka.Text = "Poštovani," + Environment.NewLine + Environment.NewLine + "servis Vašeg vozila " + nalog.Vozilo.Proizvodac + " " +
                    nalog.Vozilo.Model + ", " + nalog.Vozilo.Registracija + " (nalog " + nalog.OznakaRn + ") je završen i vozilo možete preuzeti." + potpis;
                lblPrivitak.Text = "";
            }
            else
            {
                // For example, a path ending in Racun 12.pdf gives the subject Racun 12 and the
                // attachment label Racun 12.pdf.
                tbNaslov.Text = Path.GetFileNameWithoutExtension(putanjaPrivitka);
                tbPoruka.Text = "Poštovani," + Environment.NewLine + Environment.NewLine + "u privitku Vam šaljemo dokument " + tbNaslov.Text + "." + potpis;
                lblPrivitak.Text = Path.GetFileName(putanjaPrivitka);
            }
        }

        private void Posalji_Click(object sender, EventArgs e)
        {
            // Settings are read on every click, so changes saved in MailPostavke apply without
            // reopening this form.
            MailSettings postavke = DOPS.DohvatiMailPostavke();
            if (postavke == null)
            {
                MessageBox.Show("Prije slanja e-maila namjestite postavke e-mail računa." + Environment.NewLine + Environment.NewLine + "Postavke - E-mail postavke.");
                return;
            }

            // The message is created outside the try so that finally can dispose it, which also
            // releases the attached file.
            MailMessage mail = new MailMessage();
            try
            {
                mail.From = new MailAddress(postavke.MailAdresa);
                // An empty or malformed address throws here and falls to the catch, leaving the
                // form open.
                mail.To.Add(tbPrima.Text);
                mail.Subject = tbNaslov.Text;
                mail.Body = tbPoruka.Text;
                if (nalog == null)
                {
                    mail.Attachments.Add(new Attachment(putanjaPrivitka));
                }

                SmtpClient client = new SmtpClient();
                client.UseDefaultCredentials = false;
                client.Host = postavke.MailHost;
                client.Port = postavke.Port;
                client.EnableSsl = postavke.EnableSSL;
                client.DeliveryMethod = SmtpDeliveryMethod.Network;
                client.Credentials = new NetworkCredential(postavke.MailAdresa, postavke.MailLozinka);
                // The timeout is in milliseconds, and Send blocks the UI thread for up to that
                // long.
                client.Timeout = postavke.TimeOut;
                client.Send(mail);

                MessageBox.Show("E-mail uspješno poslan na adresu " + tbPrima.Text + ".");
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure, from address parsing to SMTP errors, shows the exception text and
                // keeps the form open for a retry.
                MessageBox.Show("Greška prilikom slanja e-maila." + Environment.NewLine + ex.Message);
            }
            finally
            {
                mail.Dispose();
            }
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.label1 = Natpis("Prima :", 20, 23);
            this.label2 = Natpis("Naslov :", 20, 58);
            this.label3 = Natpis("Poruka :", 20, 93);
            this.label4 = Natpis("Privitak :", 20, 323);
            this.lblPrivitak = Natpis("", 110, 323);
            this.lblPosalji = Natpis("Pošalji", 218, 418);
            this.lblZatvori = Natpis("Zatvori", 288, 418);
            this.lblPrivitak.Size = new Size(400, 22);
            this.tbPrima = Polje(20);
            this.tbNaslov = Polje(55);
            this.tbPoruka = Polje(90);
            this.tbPoruka.Multiline = true;
            this.tbPoruka.ScrollBars = ScrollBars.Vertical;
            this.tbPoruka.Size = new Size(400, 220);
            this.pbPosalji = Gumb(Properties.Resources.Send_mail, 224);
            this.pbZatvori = Gumb(Properties.Resources.Error, 288);
            this.lblPosalji.Click += new EventHandler(this.Posalji_Click);
            this.pbPosalji.Click += new EventHandler(this.Posalji_Click);
            this.lblZatvori.Click += new EventHandler(this.Zatvori_Click);
            this.pbZatvori.Click += new EventHandler(this.Zatvori_Click);
            // 
            // Mailer
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(540, 460);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mailer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Slanje e-maila";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Natpis also makes the clickable Pošalji and Zatvori captions, which is why it gives
        /// every label it creates a hand cursor.
        /// </summary>
        private Label Natpis(string tekst, int x, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Cursor = Cursors.Hand;
            l.ForeColor = Color.White;
            l.Location = new Point(x, y);
            l.Text = tekst;
            this.Controls.Add(l);
            return l;
        }

        private TextBox Polje(int y)
        {
            TextBox tb = new TextBox();
            tb.Location = new Point(110, y);
            tb.Size = new Size(400, 26);
            this.Controls.Add(tb);
            return tb;
        }

        private PictureBox Gumb(Image slika, int x)
        {
            PictureBox pb = new PictureBox();
            pb.BackgroundImage = slika;
            pb.BackgroundImageLayout = ImageLayout.Stretch;
            pb.Cursor = Cursors.Hand;
            pb.Location = new Point(x, 370);
            pb.Size = new Size(40, 40);
            this.Controls.Add(pb);
            return pb;
        }
    }
}
