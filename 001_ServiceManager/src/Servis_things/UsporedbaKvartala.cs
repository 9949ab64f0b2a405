/*
 * Selecting the first year in the constructor fires SelectedIndexChanged, which rebuilds the chart
 * and table. Each rebuild makes four quarter queries for the previous year and four for the
 * selected one, adding eight grid rows with the previous year first.
 */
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
            // DOPS is assigned before the years are added and selected, because the selection
            // already runs the handler that queries it.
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
            // Year items must be numeric strings, or Int32.Parse throws.
            int godina = Int32.Parse(cbGodina.Text);
            dgvKvartali.Rows.Clear();
            for (int g = godina - 1; g <= godina; g++)
            {
                // Maps the previous year to series 0, "Prethodna", and the selected year to series
                // 1, "Odabrana".
                Series serija = chart1.Series[g - godina + 1];
                serija.Points.Clear();
                for (int k = 1; k <= 4; k++)
                {
                    // 3k-2 gives the first month of quarter k: 1, 4, 7, 10.
                    DateTime pocetak = new DateTime(g, 3 * k - 2, 1);
                    // The end is three months later minus one tick, so quarter 1 ends on the last
                    // tick before April begins.
                    PrometMjeseca p = DOPS.Dohvati_promete_kvartala(pocetak.Ticks, pocetak.AddMonths(3).AddTicks(-1).Ticks);
                    // AddXY returns the new point's index, which is used here to label and colour
                    // that point.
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
            KontroleObrasca.Postavi(this, "Usporedba po kvartalima", 884, 630);
            cbGodina = KontroleObrasca.Polje(this, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "Godina", 12, 10, 150);
            cbGodina.SelectedIndexChanged += cbGodina_SelectedIndexChanged;
            chart1 = new Chart { BackColor = System.Drawing.Color.White, ForeColor = System.Drawing.Color.Black, Location = new System.Drawing.Point(12, 75), Size = new System.Drawing.Size(860, 280) };
            chart1.ChartAreas.Add(new ChartArea { Name = "ChartArea1" });
            chart1.Series.Add(new Series { Name = "Prethodna", ChartArea = "ChartArea1" });
            chart1.Series.Add(new Series { Name = "Odabrana", ChartArea = "ChartArea1" });
            Controls.Add(chart1);
            dgvKvartali = KontroleObrasca.Tablica(this, 12, 370, 860, 250, "Kvartal", "Gotovina", "Kartice", "Transakcijski", "Ukupno");
        }
    }
}
