using Service_Manager.Baze;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Prva postavka programa: podaci o tvrtki, operateri i unos licence. Obavljeni koraci dobivaju kvačicu (StaviKvacicu).
    /// </summary>
    public class Aktivator : Form
    {
        DatabaseOperations DOPS;
        Form1 form1;
        TextBox tbLicenca = new TextBox();

        public Aktivator(DatabaseOperations DOPS, Form1 form1)
        {
            this.DOPS = DOPS;
            this.form1 = form1;
            Text = "Aktivacija programa";
            ClientSize = new Size(420, 150);
            Korak("TVRTKA", "1. Podaci o tvrtki", 12, (s, e) => new Postavke_tvrtke(DOPS, DOPS.DohvatiPodatkeTvrtke(), true, form1, this).Show());
            Korak("OPERATERI", "2. Operateri", 47, (s, e) => new Operateri(DOPS, null, true, form1, this).Show());
            Korak("LICENCA", "3. Licenca", 82, Aktiviraj_Click);
            tbLicenca.SetBounds(180, 84, 228, 20);
            Controls.Add(tbLicenca);
        }

        private void Korak(string naziv, string tekst, int y, EventHandler klik)
        {
            Controls.Add(new CheckBox { Name = "chb" + naziv, AutoCheck = false, Location = new Point(12, y + 4), Size = new Size(20, 20) });
            Button b = new Button { Text = tekst, Location = new Point(35, y), Size = new Size(140, 26) };
            b.Click += klik;
            Controls.Add(b);
        }

        private void Aktiviraj_Click(object sender, EventArgs e)
        {
            ProvjeraLicence PL = new ProvjeraLicence(LicDatabaseOperations.StvoriLicencu(tbLicenca.Text), form1, DOPS.DohvatiPodatkeTvrtke(), null);
            PL.Zapocni_Registraciju_Licence();
            if (new LicDatabaseOperations().DohvatiLicencu().Oznaka == tbLicenca.Text) { Close(); }
        }

        internal void StaviKvacicu(string v)
        {
            ((CheckBox)Controls["chb" + v]).Checked = true;
        }
    }
}
