/*
 * Trazi runs from the constructor, on every keystroke and on every radio change. Each run reloads
 * vozila and empties both grids; a click on a vehicle row then fills the orders grid. Grid row i
 * is read back as vozila[i], so dgvVozila must be filled only from that list and in its order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Service history by vehicle: the vehicles of the orders, filtered by customer, registration
    /// or chassis, and the orders of the selected vehicle, newest first.
    /// </summary>
    public partial class ServisPoVozilu : Form
    {
        private DatabaseOperations DOPS;
        private List<Vozilo> vozila;

        public ServisPoVozilu(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            Trazi(null, EventArgs.Empty);
        }

        private void Trazi(object sender, EventArgs e)
        {
            // An empty box asks for "SVE" whatever radio is checked. Otherwise the checked radio
            // picks the criterion, with "ŠASIJA" as the last case.
            string kriterij = tbTrazi.Text == "" ? "SVE" : rbStranka.Checked ? "STRANKA" : rbRegistracija.Checked ? "REGISTRACIJA" : "ŠASIJA";
            vozila = DOPS.Dohvati_vozila_po_kriteriju(tbTrazi.Text, kriterij);
            dgvServisi.Rows.Clear();
            dgvVozila.Rows.Clear();
            foreach (Vozilo v in vozila) dgvVozila.Rows.Add(v.Vlasnik, v.Proizvodac, v.Registracija, v.Sasija);
            dgvVozila.ClearSelection();
        }

        private void dgvVozila_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click comes with RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            Vozilo v = vozila[e.RowIndex];
            dgvServisi.Rows.Clear();
            foreach (Nalog n in DOPS.Dohvati_servise_vozila(v.Vlasnik, v.Proizvodac, v.Registracija, v.Sasija)) dgvServisi.Rows.Add(n.DatumIzrade, n.OznakaRn, n.Kilometraza);
        }

        private TextBox tbTrazi;
        private RadioButton rbStranka, rbRegistracija, rbSasija;
        private DataGridView dgvVozila, dgvServisi;

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Servis po vozilu", 900, 520);
            KontroleObrasca.Natpis(this, "Traži", 20, 18);
            tbTrazi = new TextBox { Location = new System.Drawing.Point(80, 15), Width = 250 };
            tbTrazi.TextChanged += Trazi;
            Controls.Add(tbTrazi);
            RadioButton[] rb = { rbStranka = new RadioButton { Text = "Stranka", Checked = true }, rbRegistracija = new RadioButton { Text = "Registracija" }, rbSasija = new RadioButton { Text = "Šasija" } };
            for (int i = 0; i < rb.Length; i++)
            {
                rb[i].SetBounds(350 + i * 130, 15, 125, 25);
                rb[i].CheckedChanged += Trazi;
                Controls.Add(rb[i]);
            }
            dgvVozila = KontroleObrasca.Tablica(this, 20, 55, 520, 400, true, "Vlasnik", "Proizvođač", "Registracija", "Šasija");
            dgvVozila.CellClick += dgvVozila_CellClick;
            dgvServisi = KontroleObrasca.Tablica(this, 560, 55, 320, 400, true, "Datum", "Nalog", "Kilometraža");
            KontroleObrasca.Tipka(this, "Zatvori", 730, 470, (s, e) => Close());
        }
    }
}
