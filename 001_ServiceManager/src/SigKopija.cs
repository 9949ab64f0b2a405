/*
 * tbMapa is filled by the folder dialog or typed by hand. Kopiraj checks only that it is not
 * empty, then copies each listed file that exists and skips the rest. Any exception, such as a
 * missing target folder, stops the loop with the earlier files already copied and leaves the form
 * open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Copies the program's databases (from the working folder, where the program opens them) into
    /// a folder the user picks, e.g. on a USB stick. Files already there are overwritten.
    /// </summary>
    public partial class SigKopija : Form
    {
        private DatabaseOperations DOPS;
        private TextBox tbMapa;
        /// <summary>
        /// These are relative names: they resolve against the current directory and are reused
        /// unchanged in the target folder.
        /// </summary>
        private static readonly string[] baze = { "Environment.sqlite", "Fiskalizacija.sqlite", "StatusRacuna.sqlite" };

        public SigKopija(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void OdaberiMapu_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
                tbMapa.Text = fbd.SelectedPath;
        }

        private void Kopiraj_Click(object sender, EventArgs e)
        {
            if (tbMapa.Text == "")
            {
                MessageBox.Show("Odaberite mapu u koju će se kopirati baza.");
                return;
            }
            try
            {
                foreach (string baza in baze)
                    if (File.Exists(baza))
                        File.Copy(baza, Path.Combine(tbMapa.Text, baza), true);
                MessageBox.Show("Baza uspješno kopirana u " + tbMapa.Text);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom kopiranja baze." + Environment.NewLine + ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.Controls.Add(new Label { Text = "Mapa za kopiju :", ForeColor = Color.White, AutoSize = true, Location = new Point(20, 23) });
            tbMapa = new TextBox();
            tbMapa.SetBounds(160, 20, 330, 24);
            Button odaberi = new Button { Text = "...", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(495, 19), Size = new Size(35, 26) };
            odaberi.Click += new EventHandler(this.OdaberiMapu_Click);
            Button kopiraj = new Button { Text = "Kopiraj", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(160, 60), Size = new Size(150, 35) };
            kopiraj.Click += new EventHandler(this.Kopiraj_Click);
            this.Controls.AddRange(new Control[] { tbMapa, odaberi, kopiraj });
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(550, 115);
            this.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sigurnosna kopija";
        }
    }
}
