/*
 * Fills the grid from NoviRaspored.Mehanicari and the time boxes from the saved hours, then on
 * Spremi writes both back through DOPS as newly built lists. The form closes only when both saves
 * report success. However it closes, FormClosing calls OdblokirajRaspored on the RasporedNovo it
 * was given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// The schedule's mechanics (one a row) and working hours, weekdays and, when ticked, Saturday. The
    /// week view hides itself while this form is open; closing it rebuilds the week view from what is saved.
    /// </summary>
    public partial class RasporedPostavke : Form
    {
        private DatabaseOperations DOPS;
        private RasporedNovo rasporedNovo;

        public RasporedPostavke(DatabaseOperations DOPS, RasporedNovo rasporedNovo)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.rasporedNovo = rasporedNovo;

            foreach (Mehanicar m in NoviRaspored.Mehanicari(DOPS))
                dgvMehanicari.Rows.Add(m.Naziv);
            foreach (RadnoVrijeme rv in DOPS.Dohvati_radno_vrijeme_servisa())
            {
                // Any row whose type is not "TJEDAN" counts as Saturday and ticks the box. With no
                // such row the box stays unticked and the Saturday boxes keep their designer
                // defaults.
                if (rv.tjedan_ili_subota == "TJEDAN")
                {
                    tbTjedanOd.Text = rv.pocetak;
                    tbTjedanDo.Text = rv.kraj;
                }
                else
                {
                    chbSubota.Checked = true;
                    tbSubotaOd.Text = rv.pocetak;
                    tbSubotaDo.Text = rv.kraj;
                }
            }
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            List<Mehanicar> mehanicari = new List<Mehanicar>();
            foreach (DataGridViewRow red in dgvMehanicari.Rows)
            {
                // Skips the grid's empty new-row and blank names. Broj is numbered from 1 in grid
                // order, so three names become "1", "2", "3" whatever numbers they had. Each
                // mechanic is saved as shown and not absent.
                if (!red.IsNewRow && Convert.ToString(red.Cells[0].Value) != "")
                    mehanicari.Add(new Mehanicar { Broj = (mehanicari.Count + 1).ToString(), Naziv = Convert.ToString(red.Cells[0].Value), Prikazati = "True", Odsutan = "False" });
            }
            List<RadnoVrijeme> radnoVrijeme = new List<RadnoVrijeme> { new RadnoVrijeme { tjedan_ili_subota = "TJEDAN", pocetak = tbTjedanOd.Text, kraj = tbTjedanDo.Text } };
            // Saturday is a working day exactly when it has a row.
            if (chbSubota.Checked)
                radnoVrijeme.Add(new RadnoVrijeme { tjedan_ili_subota = "SUBOTA", pocetak = tbSubotaOd.Text, kraj = tbSubotaDo.Text });
            // The && stops at the first failure: if the mechanics are not saved, the hours are not
            // attempted and the form stays open.
            if (DOPS.SpremiMehanicare(mehanicari) && DOPS.Spremi_radno_vrijeme(radnoVrijeme))
                Close();
        }

        private void RasporedPostavke_FormClosing(object sender, FormClosingEventArgs e)
        {
            rasporedNovo.OdblokirajRaspored();
        }

        private DataGridView dgvMehanicari;
        private TextBox tbTjedanOd, tbTjedanDo, tbSubotaOd, tbSubotaDo;
        private CheckBox chbSubota;

        private void InitializeComponent()
        {
            dgvMehanicari = new DataGridView { Name = "dgvMehanicari", Width = 250, Height = 160, ColumnCount = 1, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            dgvMehanicari.Columns[0].HeaderText = "Mehaničar";
            tbTjedanOd = new TextBox { Name = "tbTjedanOd", Text = "08 : 00" };
            tbTjedanDo = new TextBox { Name = "tbTjedanDo", Text = "16 : 00" };
            chbSubota = new CheckBox { Name = "chbSubota", Text = "Subota radna", AutoSize = true };
            tbSubotaOd = new TextBox { Name = "tbSubotaOd", Text = "08 : 00" };
            tbSubotaDo = new TextBox { Name = "tbSubotaDo", Text = "12 : 00" };
            FlowLayoutPanel flp = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
            flp.Controls.Add(NoviRaspored.Tablica("Mehaničari", dgvMehanicari, "Radni dan od", tbTjedanOd, "do", tbTjedanDo,
                "", chbSubota, "Subota od", tbSubotaOd, "do", tbSubotaDo));
            flp.Controls.Add(NoviRaspored.Gumb("Spremi", Spremi_Click));
            Controls.Add(flp);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += new FormClosingEventHandler(RasporedPostavke_FormClosing);
            Name = "RasporedPostavke";
            Text = "Postavke rasporeda";
        }
    }
}
