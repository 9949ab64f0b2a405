using System;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Supplier list, filtered by a part of the name (case-sensitive, as DohvatiDobavljaceKojiSadrze
    /// matches); a double-click opens the supplier in NoviDobavljač.
    /// </summary>
    public partial class PregledDobavljaca : Form
    {
        private DatabaseOperations DOPS;
        private TextBox tbTrazi;
        private DataGridView dgv;

        public PregledDobavljaca(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            NapuniDGV();
        }

        public void NapuniDGV()
        {
            // The grid is rebuilt from the database on every keystroke in tbTrazi.
            dgv.Rows.Clear();
            foreach (Dobavljac d in DOPS.DohvatiDobavljaceKojiSadrze(tbTrazi.Text))
            {
                // The supplier object rides in Tag, so double-click needs no lookup by row text.
                dgv.Rows[dgv.Rows.Add(d.Naziv, d.Adresa, d.Postanski, d.Grad, d.OIB, d.KontaktOsoba, d.Broj, d.Mail)].Tag = d;
            }
            // Clears the selection so that no row appears chosen.
            dgv.ClearSelection();
        }

        private void Trazi_TextChanged(object sender, EventArgs e)
        {
            NapuniDGV();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header gives RowIndex -1.
            if (e.RowIndex >= 0)
            {
                NoviDobavljač nd = new NoviDobavljač(DOPS, (Dobavljac)dgv.Rows[e.RowIndex].Tag, this, null);
                nd.Show();
            }
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Pregled dobavljača", 900, 520);
            tbTrazi = KontroleObrasca.Polje(this, new TextBox(), "Traži (naziv)", 20, 10, 320);
            tbTrazi.TextChanged += new EventHandler(Trazi_TextChanged);
            KontroleObrasca.Gumb(this, "Zatvori", 380, 35, new EventHandler(Zatvori_Click));
            dgv = KontroleObrasca.Tablica(this, 20, 75, 860, 430, "Naziv", "Adresa", "Poštanski", "Grad", "OIB", "Kontakt osoba", "Telefon", "E-mail");
            dgv.CellDoubleClick += new DataGridViewCellEventHandler(dgv_CellDoubleClick);
        }
    }
}
