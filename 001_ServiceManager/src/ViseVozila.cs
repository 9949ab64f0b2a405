/*
 * Grid row i shows listaVozila[i], so CurrentRow.Index picks the record, and a double-click runs
 * the same handler as the button. Only after the rewrite succeeds is the order looked up again, by
 * its mark, the chosen owner and registration and its receipt date. It then opens in a new
 * NoviNalog tied to forma.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Opened when an order's vehicle is stored under differing owner, make or chassis for its
    /// registration. The chosen record is written to every vehicle and order row with that
    /// registration, and the order opens again.
    /// </summary>
    public partial class ViseVozila : Form
    {
        private DatabaseOperations DOPS;
        private List<Vozilo> listaVozila;
        private Nalog odabraniNalog;
        private Form1 forma;

        public ViseVozila(DatabaseOperations DOPS, List<Vozilo> listaVozila, Nalog odabraniNalog, Form1 forma)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.listaVozila = listaVozila;
            this.odabraniNalog = odabraniNalog;
            this.forma = forma;
            KontroleObrasca.Natpis(this, "Vozilo naloga " + odabraniNalog.OznakaRn + " zapisano je na više načina. Odaberite ispravan zapis.", 20, 15);
            foreach (Vozilo v in listaVozila) dgv.Rows.Add(v.Vlasnik, v.Proizvodac, v.Sasija, v.Registracija, v.Nalog);
        }

        private void Odaberi_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row.
            if (dgv.CurrentRow == null) { MessageBox.Show("Odaberite vozilo klikom na red u kojem se vozilo nalazi."); return; }
            Vozilo v = listaVozila[dgv.CurrentRow.Index];
            // On failure nothing opens, and this form stays up for another choice.
            if (DOPS.Azuriraj_zapise_duplih_vozila(v.Vlasnik, v.Proizvodac, v.Sasija, v.Registracija))
            {
                // The lookup uses the chosen owner, which matches only once the update has
                // rewritten the order rows.
                new NoviNalog(DOPS, DOPS.NadiNalogPoParametrima(odabraniNalog.OznakaRn, v.Vlasnik, v.Registracija, odabraniNalog.DatumPrijema), null, forma, null).Show();
                Close();
            }
        }

        private DataGridView dgv;

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Više vozila", 700, 380);
            dgv = KontroleObrasca.Tablica(this, 20, 45, 660, 260, true, "Vlasnik", "Proizvođač", "Šasija", "Registracija", "Nalog");
            dgv.CellDoubleClick += (s, e) => Odaberi_Click(s, e);
            KontroleObrasca.Tipka(this, "Odaberi", 20, 325, Odaberi_Click);
            KontroleObrasca.Tipka(this, "Zatvori", 530, 325, (s, e) => Close());
        }
    }
}
