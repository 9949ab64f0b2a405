/*
 * Edits fiscalization settings. The constructor loads the certificate path and password, the last
 * invoice number and the premises and device marks from FDOPS, and reads the service URL
 * separately. Spremi stores the certificate and invoice settings first and the URL only if that
 * succeeds, showing one message when both do. The test builds settings and a zero-value invoice
 * from the boxes as typed. It sends them through Fiskalizacija and uses DOPS only for the company
 * OIB.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Service_Manager.CIS.Schema;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Fiscalization settings kept in Fiskalizacija.sqlite: the certificate and its password, the
    /// number of the last issued fiscal invoice, the premises and device marks and the URL of the
    /// tax authority's service.
    /// </summary>
    public class PostavkeFiskalizacije : Form
    {
        private FiskalizacijaDatabase FDOPS;
        private DatabaseOperations DOPS;
        private TextBox tbCertifikat, tbLozinka, tbBrRacuna, tbPP, tbNP, tbUrl;

        public PostavkeFiskalizacije(FiskalizacijaDatabase FDOPS, object forma, DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.FDOPS = FDOPS;
            this.DOPS = DOPS;
            ProgramSettings ps = FDOPS.DohvatiPostavkeCert();
            tbCertifikat.Text = ps.CertifikatPutanja;
            tbLozinka.Text = ps.CertifikatPassword;
            tbBrRacuna.Text = ps.BrRCN;
            tbPP.Text = ps.PP;
            tbNP.Text = ps.NP;
            tbUrl.Text = FDOPS.DohvatiUrlPorezne();
        }

        private void OdaberiCertifikat_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog { Filter = "Certifikat (*.p12;*.pfx)|*.p12;*.pfx" };
            if (ofd.ShowDialog() == DialogResult.OK)
                tbCertifikat.Text = ofd.FileName;
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            // The && stops early: if the first save fails, the URL is not saved and no message
            // appears.
            if (FDOPS.SpremiPostavkeCertifikataIRacuna(tbCertifikat.Text, tbLozinka.Text, tbBrRacuna.Text, tbPP.Text, tbNP.Text) && FDOPS.SpremiUrlPorezne(tbUrl.Text))
                MessageBox.Show("Postavke fiskalizacije spremljene.");
        }

        /// <summary>
        /// Sends a test invoice (number 0, total 0.00) with the settings shown, without saving
        /// them. Failures are reported by Fiskalizacija.
        /// </summary>
        public void TestirajFiskalizaciju_Click(object sender, EventArgs e)
        {
            ProgramSettings ps = new ProgramSettings();
            ps.CertifikatPutanja = tbCertifikat.Text;
            ps.CertifikatPassword = tbLozinka.Text;
            ps.UrlServisa = tbUrl.Text;
            ps.Timeout = 10000;
            // The PEM file is looked up under the application folder, in PEM\certifikati.pem.
            ps.PemFile = Path.Combine(Application.StartupPath, "PEM", "certifikati.pem");

            RacunType r = new RacunType();
            // The same company OIB serves as both the issuer and the operator.
            r.Oib = r.OibOper = DOPS.OibTvrtke();
            r.DatVrijeme = DateTime.Now.ToString("dd.MM.yyyyTHH:mm:ss");
            r.OznSlijed = OznakaSlijednostiType.N;
            r.NacinPlac = NacinPlacanjaType.G;
            // Uses invoice number "0" with the premises and device marks taken from the boxes,
            // saved or not.
            r.BrRac = new BrojRacunaType { BrOznRac = "0", OznPosPr = tbPP.Text, OznNapUr = tbNP.Text };
            // All four amounts are "0.00", written with a dot regardless of culture.
            r.IznosUkupno = r.IznosOslobPdv = r.IznosMarza = r.IznosNePodlOpor = "0.00";

            Dokument d = Fiskalizacija.FiskalizirajRacun(ps, r, "");
            // Success is shown only when a JIR came back; otherwise this method itself shows
            // nothing.
            if (!string.IsNullOrEmpty(d.JIR))
                MessageBox.Show("Testna fiskalizacija uspjela." + Environment.NewLine + Environment.NewLine + "ZKI: " + d.ZKI + Environment.NewLine + "JIR: " + d.JIR);
        }

        /// <summary>
        /// The password box masks its input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            string[] nazivi = { "Certifikat (.p12) :", "Lozinka certifikata :", "Broj zadnjeg računa :", "Oznaka poslovnog prostora :", "Oznaka naplatnog uređaja :", "URL servisa porezne :" };
            TextBox[] polja = { tbCertifikat = new TextBox(), tbLozinka = new TextBox { PasswordChar = '*' }, tbBrRacuna = new TextBox(), tbPP = new TextBox(), tbNP = new TextBox(), tbUrl = new TextBox() };
            KontroleObrasca.Retci(this, nazivi, polja, 240);
            Button odaberi = new Button { Text = "...", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(575, 19), Size = new Size(35, 26) };
            odaberi.Click += new EventHandler(this.OdaberiCertifikat_Click);
            Button spremi = new Button { Text = "Spremi", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(240, 270), Size = new Size(150, 35) };
            spremi.Click += new EventHandler(this.Spremi_Click);
            Button testiraj = new Button { Text = "Testiraj fiskalizaciju", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(400, 270), Size = new Size(170, 35) };
            testiraj.Click += new EventHandler(this.TestirajFiskalizaciju_Click);
            this.Controls.AddRange(new Control[] { odaberi, spremi, testiraj });
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(630, 325);
            this.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Postavke fiskalizacije";
        }
    }
}
