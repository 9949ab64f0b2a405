using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Stock overview. The search box keeps the parts whose name, catalogue number or manufacturer
    /// contains the text; "Novi dio" and a double-click on a row open JedanDio, which refills this
    /// list when it closes.
    /// </summary>
    public partial class Pregled_skladišta : Form
    {
        private DatabaseOperations DOPS;
        private TextBox tbTrazi;
        private DataGridView dgv;

        public Pregled_skladišta(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            // Stored quantities and prices carry the hr-HR decimal comma.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hr-HR");
            NapuniDGV();
        }

        public void NapuniDGV()
        {
            NapuniDGV(DOPS.DohvatiDijeloveKojiPocinjuS(tbTrazi.Text));
        }

        public void NapuniDGV(List<Dio> dijelovi)
        {
            dgv.Rows.Clear();
            foreach (Dio d in dijelovi)
            {
                dgv.Rows[dgv.Rows.Add(d.Kataloski, d.Naziv, d.Proizvodac, d.MarkaV, d.Model, d.Godiste, Broj.SrediBroj(d.Kolicina.ToString()), Broj.SrediBroj(d.Cijena.ToString()))].Tag = d;
            }
            dgv.ClearSelection();
        }

        private void Trazi_TextChanged(object sender, EventArgs e)
        {
            NapuniDGV();
        }

        private void NoviDio_Click(object sender, EventArgs e)
        {
            JedanDio JD = new JedanDio(null, DOPS, this, null);
            JD.Show();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                JedanDio JD = new JedanDio((Dio)dgv.Rows[e.RowIndex].Tag, DOPS, this, null);
                JD.Show();
            }
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Pregled skladišta", 900, 570);
            tbTrazi = KontroleObrasca.Polje(this, new TextBox(), "Traži (naziv, kataloški broj, proizvođač)", 20, 10, 320);
            tbTrazi.TextChanged += new EventHandler(Trazi_TextChanged);
            KontroleObrasca.Gumb(this, "Novi dio", 380, 35, new EventHandler(NoviDio_Click));
            KontroleObrasca.Gumb(this, "Zatvori", 480, 35, new EventHandler(Zatvori_Click));
            dgv = KontroleObrasca.Tablica(this, 20, 75, 860, 480, "Kataloški", "Naziv", "Proizvođač", "Marka vozila", "Model", "Godište", "Količina", "Cijena");
            dgv.CellDoubleClick += new DataGridViewCellEventHandler(dgv_CellDoubleClick);
        }
    }
}
