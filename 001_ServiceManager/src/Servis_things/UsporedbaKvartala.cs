using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Usporedba prometa po kvartalima odabrane i prethodne godine.
    /// </summary>
    public partial class UsporedbaKvartala : Form
    {
        private DatabaseOperations DOPS;

        public UsporedbaKvartala(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            cbGodina.Items.AddRange(DOPS.Dohvati_operativne_godine().ToArray());
            if (cbGodina.Items.Count > 0)
            {
                cbGodina.SelectedIndex = 0;
            }
        }

        private static string Iznos(double iznos)
        {
            return Broj.SrediBroj(iznos.ToString()) + " €";
        }

        private void cbGodina_SelectedIndexChanged(object sender, EventArgs e)
        {
            int godina = Int32.Parse(cbGodina.Text);
            dgvKvartali.Rows.Clear();
            for (int g = godina - 1; g <= godina; g++)
            {
                Series serija = chart1.Series[g - godina + 1];
                serija.Points.Clear();
                for (int k = 1; k <= 4; k++)
                {
                    DateTime pocetak = new DateTime(g, 3 * k - 2, 1);
                    PrometMjeseca p = DOPS.Dohvati_promete_kvartala(pocetak.Ticks, pocetak.AddMonths(3).AddTicks(-1).Ticks);
                    DataPoint tocka = serija.Points[serija.Points.AddXY(k + ". kvartal", p.UkupnoMjesec)];
                    tocka.Label = Iznos(p.UkupnoMjesec);
                    // Prethodna godina sivo, odabrana plavo.
                    tocka.Color = g < godina ? System.Drawing.Color.Gray : System.Drawing.Color.SteelBlue;
                    dgvKvartali.Rows.Add(k + ". kvartal " + g + ".", Iznos(p.UkupnoGotovina), Iznos(p.UkupnoKartice), Iznos(p.UkupnoTransakcijski), Iznos(p.UkupnoMjesec));
                }
            }
        }

        private ComboBox cbGodina;
        private Chart chart1;
        private DataGridView dgvKvartali;

        private void InitializeComponent()
        {
            this.cbGodina = new System.Windows.Forms.ComboBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.dgvKvartali = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKvartali)).BeginInit();
            this.SuspendLayout();
            // 
            // cbGodina
            // 
            this.cbGodina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGodina.Location = new System.Drawing.Point(12, 12);
            this.cbGodina.Name = "cbGodina";
            this.cbGodina.Size = new System.Drawing.Size(150, 26);
            this.cbGodina.SelectedIndexChanged += new System.EventHandler(this.cbGodina_SelectedIndexChanged);
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.White;
            this.chart1.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea1" });
            this.chart1.Location = new System.Drawing.Point(12, 50);
            this.chart1.Name = "chart1";
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Prethodna", ChartArea = "ChartArea1" });
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Odabrana", ChartArea = "ChartArea1" });
            this.chart1.Size = new System.Drawing.Size(860, 280);
            // 
            // dgvKvartali
            // 
            this.dgvKvartali.AllowUserToAddRows = false;
            this.dgvKvartali.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKvartali.Columns.Add("Kvartal", "Kvartal");
            this.dgvKvartali.Columns.Add("Gotovina", "Gotovina");
            this.dgvKvartali.Columns.Add("Kartice", "Kartice");
            this.dgvKvartali.Columns.Add("Transakcijski", "Transakcijski");
            this.dgvKvartali.Columns.Add("Ukupno", "Ukupno");
            this.dgvKvartali.Location = new System.Drawing.Point(12, 340);
            this.dgvKvartali.Name = "dgvKvartali";
            this.dgvKvartali.ReadOnly = true;
            this.dgvKvartali.RowHeadersVisible = false;
            this.dgvKvartali.Size = new System.Drawing.Size(860, 240);
            // 
            // UsporedbaKvartala
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(884, 592);
            this.Controls.Add(this.cbGodina);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.dgvKvartali);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Name = "UsporedbaKvartala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Usporedba po kvartalima";
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKvartali)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
