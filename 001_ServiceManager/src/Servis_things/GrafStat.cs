using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Grafička statistika prometa za odabrani period: po načinima plaćanja i po djelatnicima.
    /// </summary>
    public partial class GrafStat : Form
    {
        private DatabaseOperations DOPS;

        public GrafStat(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            dtpOd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Prikazi_Click(null, EventArgs.Empty);
        }

        private void Prikazi_Click(object sender, EventArgs e)
        {
            DateTime od = dtpOd.Value.Date;
            DateTime kraj = dtpDo.Value.Date.AddDays(1).AddTicks(-1);
            Series promet = chartPromet.Series[0];
            promet.Points.Clear();
            foreach (StatistikaPromet sp in DOPS.DohvatiStatistikuPrometa(od, kraj))
            {
                promet.Points[promet.Points.AddXY(sp.NacinPlacanja, sp.IznosDouble)].Label = Broj.SrediBroj(Math.Round(sp.IznosDouble, 2, MidpointRounding.AwayFromZero).ToString()) + " €";
            }
            Series djelatnici = chartDjelatnici.Series[0];
            djelatnici.Points.Clear();
            foreach (StatistikaDjelatnik sd in DOPS.DohvatiStatistikuDjelatnik(od, kraj))
            {
                djelatnici.Points[djelatnici.Points.AddXY(sd.Djelatnik, sd.IznosDouble)].Label = Broj.SrediBroj(Math.Round(sd.IznosDouble, 2, MidpointRounding.AwayFromZero).ToString()) + " €";
            }
        }

        private DateTimePicker dtpOd;
        private DateTimePicker dtpDo;
        private Button btnPrikazi;
        private Chart chartPromet;
        private Chart chartDjelatnici;

        private void InitializeComponent()
        {
            this.dtpOd = new System.Windows.Forms.DateTimePicker();
            this.dtpDo = new System.Windows.Forms.DateTimePicker();
            this.btnPrikazi = new System.Windows.Forms.Button();
            this.chartPromet = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartDjelatnici = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chartPromet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDjelatnici)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpOd
            // 
            this.dtpOd.CustomFormat = "dd.MM.yyyy.";
            this.dtpOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOd.Location = new System.Drawing.Point(12, 12);
            this.dtpOd.Name = "dtpOd";
            this.dtpOd.Size = new System.Drawing.Size(150, 24);
            // 
            // dtpDo
            // 
            this.dtpDo.CustomFormat = "dd.MM.yyyy.";
            this.dtpDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDo.Location = new System.Drawing.Point(180, 12);
            this.dtpDo.Name = "dtpDo";
            this.dtpDo.Size = new System.Drawing.Size(150, 24);
            // 
            // btnPrikazi
            // 
            this.btnPrikazi.ForeColor = System.Drawing.Color.White;
            this.btnPrikazi.Location = new System.Drawing.Point(350, 9);
            this.btnPrikazi.Name = "btnPrikazi";
            this.btnPrikazi.Size = new System.Drawing.Size(100, 30);
            this.btnPrikazi.Text = "Prikaži";
            this.btnPrikazi.Click += new System.EventHandler(this.Prikazi_Click);
            // 
            // chartPromet
            // 
            this.chartPromet.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea1" });
            this.chartPromet.BackColor = System.Drawing.Color.White;
            this.chartPromet.Location = new System.Drawing.Point(12, 50);
            this.chartPromet.Name = "chartPromet";
            this.chartPromet.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Promet", ChartArea = "ChartArea1" });
            this.chartPromet.Size = new System.Drawing.Size(860, 250);
            // 
            // chartDjelatnici
            // 
            this.chartDjelatnici.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea1" });
            this.chartDjelatnici.BackColor = System.Drawing.Color.White;
            this.chartDjelatnici.Location = new System.Drawing.Point(12, 310);
            this.chartDjelatnici.Name = "chartDjelatnici";
            this.chartDjelatnici.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Djelatnici", ChartArea = "ChartArea1" });
            this.chartDjelatnici.Size = new System.Drawing.Size(860, 250);
            // 
            // GrafStat
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(884, 572);
            this.Controls.Add(this.dtpOd);
            this.Controls.Add(this.dtpDo);
            this.Controls.Add(this.btnPrikazi);
            this.Controls.Add(this.chartPromet);
            this.Controls.Add(this.chartDjelatnici);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Name = "GrafStat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Statistika prometa";
            ((System.ComponentModel.ISupportInitialize)(this.chartPromet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDjelatnici)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
