/*
 * Draws two charts of turnover for a chosen date range: one point per payment method and one per
 * employee, each labelled with its amount rounded to two decimals and a euro sign. The constructor
 * builds the controls and sets the start date to the first of the current month. It then runs the
 * same handler the button uses, so the charts are filled as soon as the form opens. Each later
 * click clears both series and reloads them from DOPS.
 */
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
            // The end picker keeps its default value, today's date, so the first view covers the
            // current month up to today.
            dtpOd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Must follow InitializeComponent and the DOPS assignment, because the handler reads
            // the pickers and queries DOPS.
            Prikazi_Click(null, EventArgs.Empty);
        }

        private void Prikazi_Click(object sender, EventArgs e)
        {
            DateTime od = dtpOd.Value.Date;
            // The end is the last tick of the chosen day, so the whole "to" day is included.
            DateTime kraj = dtpDo.Value.Date.AddDays(1).AddTicks(-1);
            Series promet = chartPromet.Series[0];
            promet.Points.Clear();
            foreach (StatistikaPromet sp in DOPS.DohvatiStatistikuPrometa(od, kraj))
            {
                // AddXY returns the new point's index, which is used to set that point's label; an
                // amount of 7.125 rounds away from zero to 7.13 before Broj.SrediBroj formats it.
                promet.Points[promet.Points.AddXY(sp.NacinPlacanja, sp.IznosDouble)].Label = Broj.SrediBroj(Math.Round(sp.IznosDouble, 2, MidpointRounding.AwayFromZero).ToString()) + " €";
            }
            Series djelatnici = chartDjelatnici.Series[0];
            djelatnici.Points.Clear();
            foreach (StatistikaDjelatnik sd in DOPS.DohvatiStatistikuDjelatnik(od, kraj))
            {
                djelatnici.Points[djelatnici.Points.AddXY(sd.Djelatnik, sd.IznosDouble)].Label = Broj.SrediBroj(Math.Round(sd.IznosDouble, 2, MidpointRounding.AwayFromZero).ToString()) + " €";
            }
        }

        private DateTimePicker dtpOd, dtpDo;
        private Chart chartPromet, chartDjelatnici;

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Statistika prometa", 884, 610);
            dtpOd = KontroleObrasca.Polje(this, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy." }, "Od datuma", 12, 10, 150);
            dtpDo = KontroleObrasca.Polje(this, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy." }, "Do datuma", 180, 10, 150);
            KontroleObrasca.Tipka(this, "Prikaži", 350, 28, Prikazi_Click);
            chartPromet = Graf(80);
            chartDjelatnici = Graf(345);
        }

        /// <summary>
        /// Builds an 860×255 chart at x 12 and the given y, with one area and one series bound to
        /// it; callers use Series[0].
        /// </summary>
        private Chart Graf(int y)
        {
            Chart graf = new Chart { BackColor = System.Drawing.Color.White, ForeColor = System.Drawing.Color.Black, Location = new System.Drawing.Point(12, y), Size = new System.Drawing.Size(860, 255) };
            graf.ChartAreas.Add(new ChartArea { Name = "ChartArea1" });
            graf.Series.Add(new Series { ChartArea = "ChartArea1" });
            Controls.Add(graf);
            return graf;
        }
    }
}
