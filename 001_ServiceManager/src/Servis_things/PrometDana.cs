/*
 * Shows one day's turnover in a single grid: rows per payment method first, then rows per card
 * type. It opens on the picker's default day, today, and each date change clears the grid and
 * refills it.
 */
using System;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Promet odabranog dana po načinima plaćanja (s stornima) i po vrstama kartica.
    /// </summary>
    public partial class PrometDana : Form
    {
        private DatabaseOperations DOPS;

        public PrometDana(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            NapuniPromet();
        }

        private void NapuniPromet()
        {
            DateTime d = dtpDatum.Value;
            dgvPromet.Rows.Clear();
            // The day runs from midnight to 23:59:59, passed as ticks.
            foreach (StatistikaPromet sp in DOPS.Dohvati_Statistiku_Prometa_Za_Period(new DateTime(d.Year, d.Month, d.Day, 0, 0, 0).Ticks, new DateTime(d.Year, d.Month, d.Day, 23, 59, 59).Ticks))
            {
                dgvPromet.Rows.Add(sp.NacinPlacanja, sp.Iznos + " €");
            }
            // Card shares are queried by the date as text in dd.MM.yyyy. form, not by ticks, and
            // are appended below the payment rows.
            foreach (OmjerKartica ok in DOPS.Dohvati_omjere_kartica_na_datum(d.ToString("dd.MM.yyyy.")))
            {
                dgvPromet.Rows.Add("Kartica " + ok.NazivKartice, ok.IznosString);
            }
        }

        private void dtpDatum_ValueChanged(object sender, EventArgs e)
        {
            NapuniPromet();
        }

        private DateTimePicker dtpDatum;
        private DataGridView dgvPromet;

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Promet dana", 424, 520);
            dtpDatum = KontroleObrasca.Polje(this, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy." }, "Datum", 12, 10, 200);
            dtpDatum.ValueChanged += dtpDatum_ValueChanged;
            dgvPromet = KontroleObrasca.Tablica(this, 12, 70, 400, 440, "Način plaćanja", "Iznos");
        }
    }
}
