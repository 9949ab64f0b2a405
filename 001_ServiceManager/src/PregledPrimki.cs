using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Receipts list, newest first, filtered by supplier (empty for all) and date; a double-click
    /// opens the receipt in NovaPrimka and "PDF" writes the selected one through PDFJednaPrimka.
    /// </summary>
    public partial class PregledPrimki : Form
    {
        private DatabaseOperations DOPS;
        private ComboBox cbDobavljac;
        private DateTimePicker dtpOd, dtpDo;
        private DataGridView dgv;
        private SaveFileDialog saveFileDialog1;

        public PregledPrimki(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hr-HR");
            cbDobavljac.Items.AddRange(DOPS.DohvatiNaziveDobavljaca().ToArray());
            dtpOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
            NapuniDGV();
        }

        public void NapuniDGV()
        {
            NapuniDGV(DOPS.DohvatiSvePrimke());
        }

        private void NapuniDGV(List<Primka> lista)
        {
            dgv.Rows.Clear();
            foreach (Primka p in lista)
            {
                dgv.Rows[dgv.Rows.Add(p.Rbr, p.Datum, p.Dobavljac, p.BrojRacuna, Broj.SrediBroj(p.Ukupno.ToString()) + " €")].Tag = p;
            }
            dgv.ClearSelection();
        }

        private void Trazi_Click(object sender, EventArgs e)
        {
            NapuniDGV(DOPS.DohvatiPrimkePoKriteriju(cbDobavljac.Text, dtpOd.Value.Date, dtpDo.Value.Date.AddDays(1)));
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                NovaPrimka np = new NovaPrimka(DOPS, (Primka)dgv.Rows[e.RowIndex].Tag, this);
                np.Show();
            }
        }

        private void PDF_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("Odaberite primku koju želite spremiti u PDF oblik označavanjem reda u kojem se nalazi.");
                return;
            }
            Primka p = (Primka)dgv.SelectedRows[0].Tag;
            saveFileDialog1.FileName = "Primka " + p.Rbr + " - " + p.Dobavljac;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (!saveFileDialog1.FileName.Contains(".pdf"))
                {
                    saveFileDialog1.FileName += ".pdf";
                }
                if (new PDF.PDFJednaPrimka().CreateDokument(saveFileDialog1.FileName, p))
                {
                    MessageBox.Show("Primka uspješno spremljena na lokaciju" + Environment.NewLine + saveFileDialog1.FileName);
                }
            }
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Pregled primki", 800, 560);
            cbDobavljac = KontroleObrasca.Polje(this, new ComboBox(), "Dobavljač", 20, 10, 250);
            dtpOd = KontroleObrasca.Polje(this, new DateTimePicker() { Format = DateTimePickerFormat.Short }, "Od", 290, 10, 130);
            dtpDo = KontroleObrasca.Polje(this, new DateTimePicker() { Format = DateTimePickerFormat.Short }, "Do", 440, 10, 130);
            KontroleObrasca.Gumb(this, "Traži", 590, 35, new EventHandler(Trazi_Click));
            KontroleObrasca.Gumb(this, "PDF", 660, 35, new EventHandler(PDF_Click));
            KontroleObrasca.Gumb(this, "Zatvori", 715, 35, new EventHandler(Zatvori_Click));
            dgv = KontroleObrasca.Tablica(this, 20, 75, 760, 470, "R.br.", "Datum", "Dobavljač", "Broj računa", "Ukupno");
            dgv.CellDoubleClick += new DataGridViewCellEventHandler(dgv_CellDoubleClick);
            saveFileDialog1 = new SaveFileDialog() { Filter = "PDF|*.pdf" };
        }
    }
}
