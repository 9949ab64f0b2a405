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
            saveFileDialog1.FileName = "Stanje skladišta na dan " + d.ToString("dd.MM.yyyy.") + ".pdf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                List<PrimkaStavka> lista = DOPS.DohvatiIzvjestajSkladista_Na_Dan(new DateTime(d.Year, d.Month, d.Day, 23, 59, 59));
                if (new PDF.PDFJednaPrimka().NoviIzvjestajSkladista(saveFileDialog1.FileName, lista))
                {
                    MessageBox.Show("Izvještaj je uspješno spremljen na lokaciju " + Environment.NewLine + saveFileDialog1.FileName);
                }
            }
        }

        private DateTimePicker dtpDatum;
        private Button btnIzradi;
        private SaveFileDialog saveFileDialog1;

        private void InitializeComponent()
        {
            this.dtpDatum = new System.Windows.Forms.DateTimePicker();
            this.btnIzradi = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // dtpDatum
            // 
            this.dtpDatum.CustomFormat = "dd.MM.yyyy.";
            this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDatum.Location = new System.Drawing.Point(12, 12);
            this.dtpDatum.Name = "dtpDatum";
            this.dtpDatum.Size = new System.Drawing.Size(200, 24);
            // 
            // btnIzradi
            // 
            this.btnIzradi.ForeColor = System.Drawing.Color.White;
            this.btnIzradi.Location = new System.Drawing.Point(12, 50);
            this.btnIzradi.Name = "btnIzradi";
            this.btnIzradi.Size = new System.Drawing.Size(200, 30);
            this.btnIzradi.Text = "Izradi izvještaj";
            this.btnIzradi.Click += new System.EventHandler(this.Izradi_Click);
            // 
            // SkladisteNaDan
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(224, 92);
            this.Controls.Add(this.dtpDatum);
            this.Controls.Add(this.btnIzradi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Name = "SkladisteNaDan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stanje skladišta na dan";
            this.ResumeLayout(false);
        }
    }
}
