using System;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// All services, filtered by name or code; a double-click opens the service in NovaUsluga. The
    /// order form opens it only to look the services up: NoviNalog takes nothing back from it.
    /// </summary>
    public partial class Pregledusluga : Form
    {
        private DatabaseOperations DOPS;
        private NoviNalog noviNalog;
        private TextBox tbTrazi;
        private DataGridView dgv;

        public Pregledusluga(DatabaseOperations DOPS, NoviNalog noviNalog)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.noviNalog = noviNalog;
            Promjena_filter_parametra_napuni_dgv();
        }

        public void Promjena_filter_parametra_napuni_dgv()
        {
            dgv.Rows.Clear();
            foreach (Usluga u in DOPS.DohvatiUslugeKojeSadrzeRijec(tbTrazi.Text))
            {
                dgv.Rows[dgv.Rows.Add(u.Sifra, u.Naziv, u.Cijena, u.Normativ)].Tag = u;
            }
            dgv.ClearSelection();
        }

        private void Trazi_TextChanged(object sender, EventArgs e)
        {
            Promjena_filter_parametra_napuni_dgv();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                NovaUsluga nu = new NovaUsluga(DOPS, (Usluga)dgv.Rows[e.RowIndex].Tag, this);
                nu.Show();
            }
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Pregled usluga", 700, 520);
            tbTrazi = KontroleObrasca.Polje(this, new TextBox(), "Traži (naziv, šifra)", 20, 10, 320);
            tbTrazi.TextChanged += new EventHandler(Trazi_TextChanged);
            KontroleObrasca.Gumb(this, "Zatvori", 380, 35, new EventHandler(Zatvori_Click));
            dgv = KontroleObrasca.Tablica(this, 20, 75, 660, 430, "Šifra", "Naziv", "Cijena", "Normativ");
            dgv.CellDoubleClick += new DataGridViewCellEventHandler(dgv_CellDoubleClick);
        }
    }
}
