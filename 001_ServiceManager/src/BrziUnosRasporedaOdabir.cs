/*
 * Picker window: the user chooses a date and a mechanic. Dalje then opens either the quick or the
 * detailed appointment form for that day and closes this window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    /// <summary>
    /// Quick (brziUnos) or detailed entry of an appointment: the day and the mechanic are chosen here, then
    /// the entry form opens at the first slot of that day's working hours.
    /// </summary>
    public partial class BrziUnosRasporedaOdabir : Form
    {
        private DatabaseOperations DOPS;
        private bool brziUnos;

        public BrziUnosRasporedaOdabir(DatabaseOperations DOPS, bool brziUnos)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.brziUnos = brziUnos;
            Text = brziUnos ? "Brzi unos rasporeda" : "Detaljan unos rasporeda";
            // The first mechanic is preselected only when there is one, since SelectedIndex 0 on
            // an empty list throws.
            cbMehanicar.Items.AddRange(NoviRaspored.Mehanicari(DOPS).Select(m => m.Naziv).ToArray());
            if (cbMehanicar.Items.Count > 0)
                cbMehanicar.SelectedIndex = 0;
        }

        private void Dalje_Click(object sender, EventArgs e)
        {
            DayOfWeek dan = dtpDatum.Value.DayOfWeek;
            // Saturdays use working hours marked SUBOTA and other days use TJEDAN; if several rows
            // match, the last one wins. Sunday is rejected even when a TJEDAN row exists.
            RadnoVrijeme rv = DOPS.Dohvati_radno_vrijeme_servisa().LastOrDefault(r => r.tjedan_ili_subota == (dan == DayOfWeek.Saturday ? "SUBOTA" : "TJEDAN"));
            if (rv == null || dan == DayOfWeek.Sunday)
            {
                MessageBox.Show("Odabrani dan nije radni dan servisa.");
                return;
            }
            string datum = dtpDatum.Value.ToString("dd.MM.yyyy.");
            // Null when Termini yields no slot for these hours.
            string sat = NoviRaspored.Termini(rv).FirstOrDefault();
            NoviRaspored unos = brziUnos ? new RasporedNoviTermin(null, DOPS, datum, sat, cbMehanicar.Text, rv, null) : new NoviRaspored(DOPS, null, null, cbMehanicar.Text, datum, sat, rv, null);
            unos.Show();
            Close();
        }

        private DateTimePicker dtpDatum;
        private ComboBox cbMehanicar;

        private void InitializeComponent()
        {
            dtpDatum = new DateTimePicker { Name = "dtpDatum", Width = 250, Format = DateTimePickerFormat.Short };
            cbMehanicar = new ComboBox { Name = "cbMehanicar", Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            FlowLayoutPanel flp = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
            flp.Controls.Add(NoviRaspored.Tablica("Dan", dtpDatum, "Mehaničar", cbMehanicar));
            flp.Controls.Add(NoviRaspored.Gumb("Dalje", Dalje_Click));
            Controls.Add(flp);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "BrziUnosRasporedaOdabir";
        }
    }
}
