/*
 * Shows turnover per employee for a chosen date range in a grid, and the window and label carry a
 * title given by the caller. The start picker defaults to the first of the current month. Nothing
 * is loaded until Prikaži is clicked.
 */
using System;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Odabir perioda i prikaz statistike radnika (promet po djelatniku) za taj period.
    /// </summary>
    public partial class OdabirDatuma : Form
    {
        private string naslov;
        private DatabaseOperations DOPS;

        public OdabirDatuma(string naslov, DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.naslov = naslov;
            this.DOPS = DOPS;
            Text = lblNaslov.Text = naslov;
            dtpOd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        }

        private void Prikazi_Click(object sender, EventArgs e)
        {
            DateTime od = dtpOd.Value, kraj = dtpDo.Value;
            dgvRadnici.Rows.Clear();
            // Each date is rebuilt from year, month and day, so the picker's time of day is
            // dropped: the range runs from midnight of the start day to 23:59:59 of the end day,
            // passed as ticks.
            foreach (StatistikaDjelatnik sd in DOPS.Dohvati_statistiku_djelatnika_za_period_novo(new DateTime(od.Year, od.Month, od.Day, 0, 0, 0).Ticks, new DateTime(kraj.Year, kraj.Month, kraj.Day, 23, 59, 59).Ticks))
            {
                // Each click clears the grid first; amounts are rounded away from zero to two
                // decimals.
                dgvRadnici.Rows.Add(sd.Djelatnik, Broj.SrediBroj(Math.Round(sd.IznosDouble, 2, MidpointRounding.AwayFromZero).ToString()) + " €");
            }
        }

        private Label lblNaslov;
        private DateTimePicker dtpOd, dtpDo;
        private DataGridView dgvRadnici;

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Odabir datuma", 462, 430);
            lblNaslov = KontroleObrasca.Natpis(this, "", 12, 10);
            dtpOd = KontroleObrasca.Polje(this, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy." }, "Od datuma", 12, 40, 150);
            dtpDo = KontroleObrasca.Polje(this, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy." }, "Do datuma", 180, 40, 150);
            KontroleObrasca.Tipka(this, "Prikaži", 345, 58, Prikazi_Click).Width = 105;
            dgvRadnici = KontroleObrasca.Tablica(this, 12, 110, 438, 310, "Djelatnik", "Promet");
        }
    }
}
