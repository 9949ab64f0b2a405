/*
 * Shows the customer's vehicles in a grid built from the list passed in, kept in the same order so
 * a row index selects the matching Vozilo. Picking one by button, double click or Enter passes it
 * to the order form and closes this form. DodajVozilo appends to both the list and the grid,
 * keeping them aligned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Lists the customer's vehicles for the order form. The chosen one fills the order's vehicle
    /// fields; a vehicle added here through NovoVozilo comes back through DodajVozilo.
    /// </summary>
    public partial class OdabirVozila : Form
    {
        private DatabaseOperations DOPS;
        /// <summary>
        /// Shared with the caller, so vehicles added through DodajVozilo are in the caller's list
        /// too.
        /// </summary>
        private List<Vozilo> vozilaStranke;
        private NoviNalog noviNalog;
        private string nazivStranke;

        public OdabirVozila(DatabaseOperations DOPS, List<Vozilo> vozilaStranke, NoviNalog noviNalog, string nazivStranke)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.vozilaStranke = vozilaStranke;
            this.noviNalog = noviNalog;
            this.nazivStranke = nazivStranke;
            lblStranka.Text = "Vozila stranke " + nazivStranke;
            foreach (Vozilo v in vozilaStranke) dgv.Rows.Add(v.Proizvodac, v.Model, v.Tip, v.Registracija, v.Sasija, v.Godiste);
        }

        public void DodajVozilo(Vozilo vozilo)
        {
            vozilaStranke.Add(vozilo);
            dgv.Rows.Add(vozilo.Proizvodac, vozilo.Model, vozilo.Tip, vozilo.Registracija, vozilo.Sasija, vozilo.Godiste);
        }

        private void Odaberi_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null) { MessageBox.Show("Odaberite vozilo klikom na red u kojem se vozilo nalazi."); return; }
            // The row index selects the vehicle only while the grid and list stay aligned.
            noviNalog.NapuniPodatkeVozila(vozilaStranke[dgv.CurrentRow.Index]);
            // Confirms the choice on the order form, which then shows the vehicle's active reminder.
            noviNalog.OdabranoVozilo_Click(null, EventArgs.Empty);
            Close();
        }

        private void DodajNovoVozilo_Click(object sender, EventArgs e)
        {
            new NovoVozilo(DOPS, null, null, nazivStranke, noviNalog, null, null, this).Show();
        }

        private Label lblStranka;
        private DataGridView dgv;

        /// <summary>
        /// Enter is suppressed on the grid so it does not move to the next row before the choice is
        /// read.
        /// </summary>
        private void InitializeComponent()
        {
            Name = "OdabirVozila";
            KontroleObrasca.Postavi(this, "Odabir vozila", 700, 380);
            lblStranka = KontroleObrasca.Natpis(this, "", 20, 15);
            dgv = KontroleObrasca.Tablica(this, 20, 45, 660, 260, true, "Proizvođač", "Model", "Tip", "Registracija", "Šasija", "Godište");
            dgv.CellDoubleClick += (s, e) => Odaberi_Click(s, e);
            dgv.KeyDown += (s, e) => { if (e.KeyData == Keys.Enter) { e.SuppressKeyPress = e.Handled = true; Odaberi_Click(s, e); } };
            KontroleObrasca.Tipka(this, "Odaberi", 20, 325, Odaberi_Click);
            KontroleObrasca.Tipka(this, "Dodaj vozilo", 190, 325, DodajNovoVozilo_Click);
            KontroleObrasca.Tipka(this, "Zatvori", 530, 325, (s, e) => Close());
        }
    }
}
