/*
 * The file name is asked for first. The stock items are fetched and handed to PDFJednaPrimka only
 * when the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Izvještaj (PDF) stanja skladišta na odabrani dan: primke i prodaja do kraja tog dana.
    /// </summary>
    public partial class SkladisteNaDan : Form
    {
        private DatabaseOperations DOPS;

        public SkladisteNaDan(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void Izradi_Click(object sender, EventArgs e)
        {
            DateTime d = dtpDatum.Value;
            // The date format ends in a dot, so the suggested name ends in "..pdf".
            saveFileDialog1.FileName = "Stanje skladišta na dan " + d.ToString("dd.MM.yyyy.") + ".pdf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The cutoff is 23:59:59 of the picked day, whatever time the picker holds, so the
                // whole day counts.
                List<PrimkaStavka> lista = DOPS.DohvatiIzvjestajSkladista_Na_Dan(new DateTime(d.Year, d.Month, d.Day, 23, 59, 59));
                // The confirmation shows only when the PDF call returns true.
                if (new PDF.PDFJednaPrimka().NoviIzvjestajSkladista(saveFileDialog1.FileName, lista))
                {
                    MessageBox.Show("Izvještaj je uspješno spremljen na lokaciju " + Environment.NewLine + saveFileDialog1.FileName);
                }
            }
        }

        private DateTimePicker dtpDatum;
        private SaveFileDialog saveFileDialog1 = new SaveFileDialog();

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Stanje skladišta na dan", 224, 120);
            dtpDatum = KontroleObrasca.Polje(this, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy." }, "Datum", 12, 10, 200);
            KontroleObrasca.Tipka(this, "Izradi izvještaj", 12, 75, Izradi_Click).Width = 200;
        }
    }
}
