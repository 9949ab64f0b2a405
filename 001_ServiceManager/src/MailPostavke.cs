/*
 * Lets the user edit the outgoing mail account. The constructor fills the fields from
 * DOPS.DohvatiMailPostavke when that returns a record. Spremi_Click builds a MailSettings from the
 * fields and passes it to DOPS.SpremiMailPostavke, and the form closes only when that call returns
 * true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// The e-mail account documents are sent from (table Mail), read back as MailSettings by
    /// DOPS.DohvatiMailPostavke. Port and timeout must be whole numbers.
    /// </summary>
    public partial class MailPostavke : Form
    {
        private DatabaseOperations DOPS;
        private object aktivator;
        private TextBox tbAdresa, tbLozinka, tbHost, tbPort, tbTimeOut;
        private CheckBox chbSSL;

        public MailPostavke(DatabaseOperations DOPS, object aktivator)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.aktivator = aktivator;
            MailSettings ms = DOPS.DohvatiMailPostavke();
            if (ms != null)
            {
                tbAdresa.Text = ms.MailAdresa;
                tbLozinka.Text = ms.MailLozinka;
                tbHost.Text = ms.MailHost;
                tbPort.Text = ms.Port.ToString();
                tbTimeOut.Text = ms.TimeOut.ToString();
                chbSSL.Checked = ms.EnableSSL;
            }
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            MailSettings ms = new MailSettings { MailAdresa = tbAdresa.Text, MailLozinka = tbLozinka.Text, MailHost = tbHost.Text, EnableSSL = chbSSL.Checked };
            int port, timeOut;
            // Parsing short-circuits: if the port fails, the timeout is not parsed, and one
            // message covers both fields. Neither value is written to ms until both succeed.
            if (!int.TryParse(tbPort.Text, out port) || !int.TryParse(tbTimeOut.Text, out timeOut))
            {
                MessageBox.Show("Port i timeout moraju biti cijeli brojevi.");
                return;
            }
            ms.Port = port;
            ms.TimeOut = timeOut;
            // On a false return the form stays open with the entered values, so the user can
            // correct them and try again.
            if (DOPS.SpremiMailPostavke(ms))
            {
                MessageBox.Show("E-mail postavke spremljene.");
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            string[] nazivi = { "E-mail adresa :", "Lozinka :", "SMTP poslužitelj :", "Port :", "Timeout (ms) :" };
            TextBox[] polja = { tbAdresa = new TextBox(), tbLozinka = new TextBox { PasswordChar = '*' }, tbHost = new TextBox(), tbPort = new TextBox(), tbTimeOut = new TextBox() };
            KontroleObrasca.Retci(this, nazivi, polja, 200);
            chbSSL = new CheckBox { Text = "SSL", ForeColor = Color.White, AutoSize = true, Location = new Point(200, 220) };
            Button spremi = new Button { Text = "Spremi", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(200, 260), Size = new Size(150, 35) };
            spremi.Click += new EventHandler(this.Spremi_Click);
            this.Controls.AddRange(new Control[] { chbSSL, spremi });
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(560, 315);
            this.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "E-mail postavke";
        }
    }
}
