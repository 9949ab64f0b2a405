/*
 * Window for activating a licence code. The click handler builds a licence for this computer from
 * the typed code. It passes that licence, the main form, the company data and this window to
 * ProvjeraLicence for registration. It then reads back the stored licence and starts a check on it
 * only if its code matches the typed one. Osvjezi_RTB_tekst appends messages to the read-only box
 * and ZatvoriAktivaciju closes the window.
 */
using Service_Manager.Baze;
using Service_Manager.Servis_things;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Aktivacija licence: unos licence, tijek provjere u rtbTekst; zatvara se kad je licenca aktivna.
    /// </summary>
    public class Aktivacija : Form
    {
        DatabaseOperations DOPS;
        /// <summary>
        /// May be null; when it is, company data is loaded from DOPS on every click.
        /// </summary>
        Tvrtka tvrtka;
        Form1 form1;
        TextBox tbLicenca = new TextBox();
        RichTextBox rtbTekst = new RichTextBox();
        Button btnAktiviraj = new Button();

        public Aktivacija(DatabaseOperations DOPS, Tvrtka tvrtka, Form1 form1)
        {
            this.DOPS = DOPS;
            this.tvrtka = tvrtka;
            this.form1 = form1;
            Text = "Aktivacija";
            ClientSize = new Size(420, 260);
            Controls.Add(new Label { Text = "Licenca:", Location = new Point(12, 15), AutoSize = true });
            tbLicenca.SetBounds(80, 12, 220, 20);
            btnAktiviraj.SetBounds(310, 10, 98, 24);
            btnAktiviraj.Text = "Aktiviraj";
            btnAktiviraj.Click += Aktiviraj_Click;
            rtbTekst.SetBounds(12, 45, 396, 203);
            rtbTekst.ReadOnly = true;
            Controls.AddRange(new Control[] { tbLicenca, btnAktiviraj, rtbTekst });
        }

        private void Aktiviraj_Click(object sender, EventArgs e)
        {
            Licenca l = LicDatabaseOperations.StvoriLicencu(tbLicenca.Text);
            // With no Tvrtka passed in, company data comes from the database here and again for
            // the check below.
            ProvjeraLicence PL = new ProvjeraLicence(l, form1, tvrtka ?? DOPS.DohvatiPodatkeTvrtke(), this);
            PL.Zapocni_Registraciju_Licence();
            // Spremljena (registrirana) licenca se odmah provjerava; kad je aktivna provjera zatvara ovaj prozor.
            Licenca instalirana = new LicDatabaseOperations().DohvatiLicencu();
            // An empty stored licence has a null Oznaka, while the typed code is at least an empty
            // string. So nothing is checked when no licence was saved.
            if (instalirana.Oznaka == l.Oznaka) { new ProvjeraLicence(instalirana, form1, tvrtka ?? DOPS.DohvatiPodatkeTvrtke(), this).ZapocniProvjeru(); }
        }

        internal void Osvjezi_RTB_tekst(string poruka)
        {
            rtbTekst.AppendText(poruka + Environment.NewLine);
            // Refresh repaints at once, so a line appended during a long click handler shows
            // before the handler returns.
            rtbTekst.Refresh();
        }

        internal void ZatvoriAktivaciju()
        {
            this.Close();
        }
    }
}
