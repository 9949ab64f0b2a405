using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    /// <summary>
    /// A new appointment (raspored null) or the edit of the given one. Saving refreshes the week view and
    /// the day view the form was opened from.
    /// </summary>
    public partial class NoviRaspored : Form
    {
        private DatabaseOperations DOPS;
        private Raspored raspored;
        private RasporedNovo rasporedNovo;
        private RadnoVrijeme radnoVrijeme;
        private RasporedDetaljanPregled rasporedDetaljanPregled;
        private List<Vozilo> listaVozila = new List<Vozilo>();

        public NoviRaspored(DatabaseOperations DOPS, Raspored raspored, RasporedNovo rasporedNovo, string mehanicar, string datum, string pocetak, RadnoVrijeme radnoVrijeme, RasporedDetaljanPregled rasporedDetaljanPregled)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.raspored = raspored;
            this.rasporedNovo = rasporedNovo;
            this.radnoVrijeme = radnoVrijeme;
            this.rasporedDetaljanPregled = rasporedDetaljanPregled;

            cbNarucitelj.Items.AddRange(DOPS.DohvatiNaziveStranki().ToArray());
            cbMehanicar.Items.AddRange(Mehanicari(DOPS).Select(m => m.Naziv).ToArray());
            if (radnoVrijeme != null)
                cbPocetak.Items.AddRange(Termini(radnoVrijeme).ToArray());
            for (int m = 30; m <= 600; m += 30)
                cbTrajanje.Items.Add(Trajanje(m));
            cbBoja.Items.AddRange(new object[] { "Bijela", "Plava", "Žuta", "Zelena", "Crvena", "Smeđa" });
            // Services used in earlier appointments come first, most frequent on top.
            cbUsluga.Items.AddRange(DOPS.DohvatiCesteUslugeRasporeda().Select(s => s.Naziv).Union(DOPS.DohvatiNaziveUsluga()).ToArray());

            cbMehanicar.Text = mehanicar;
            dtpDatum.Value = Datum.StvoriDatumIzTeksta(datum);
            cbPocetak.Text = pocetak;
            cbTrajanje.Text = "1 : 00";
            cbBoja.Text = "Bijela";
            if (raspored != null)
            {
                Text = "Izmjena termina";
                cbNarucitelj.Text = raspored.Narucitelj;
                cbVozilo.SelectedIndex = listaVozila.FindIndex(v => v.Proizvodac == raspored.Vozilo && v.Registracija == raspored.Registracija);
                // A vehicle no longer among the customer's vehicles is kept as the appointment holds it.
                if (cbVozilo.SelectedIndex < 0 && raspored.Vozilo != "")
                    OsvjeziVozila(new Vozilo { Proizvodac = raspored.Vozilo, Model = raspored.Model, Registracija = raspored.Registracija });
                tbKontakt.Text = raspored.Kontakt;
                cbTrajanje.Text = raspored.Trajanje;
                cbBoja.Text = raspored.Boja;
                chbDijelovi.Checked = raspored.DijeloviNaruceni == "DA";
                foreach (StavkaRasporeda s in raspored.listaStavki)
                    dgvUsluge.Rows.Add(s.Naziv, s.Trajanje);
            }
        }

        /// <summary>
        /// Called by NovoVozilo after a vehicle was added for this customer: it becomes the chosen one.
        /// </summary>
        public void OsvjeziVozila(Vozilo vozilo)
        {
            listaVozila.Add(vozilo);
            cbVozilo.SelectedIndex = cbVozilo.Items.Add(vozilo.Proizvodac + " " + vozilo.Model + " " + vozilo.Registracija);
        }

        /// <summary>
        /// The mechanics of the schedule. On a fresh database the first read only creates the table with
        /// the demo mechanic, so it is read again, as the week view does.
        /// </summary>
        internal static List<Mehanicar> Mehanicari(DatabaseOperations DOPS)
        {
            List<Mehanicar> mehanicari = DOPS.DohvatiMehanicare();
            if (mehanicari.Count == 0)
            {
                DOPS.Ubaci_demo_mehanicara();
                mehanicari = DOPS.DohvatiMehanicare();
            }
            return mehanicari;
        }

        /// <summary>
        /// The half-hour start times of a working day as the views write their rows: "08 : 00", "08 : 30",
        /// ... Like the views, only the hours of pocetak and kraj count and the closing hour has no row.
        /// </summary>
        internal static List<string> Termini(RadnoVrijeme rv)
        {
            List<string> termini = new List<string>();
            for (int sat = Minute(rv.pocetak) / 60; sat < Minute(rv.kraj) / 60; sat++)
            {
                termini.Add(sat.ToString("00") + " : 00");
                termini.Add(sat.ToString("00") + " : 30");
            }
            return termini;
        }

        /// <summary>
        /// "h : mm" (or "h:mm") to minutes: "15 : 30" gives 930.
        /// </summary>
        internal static int Minute(string vrijeme)
        {
            string[] dijelovi = vrijeme.Split(':');
            return int.Parse(dijelovi[0]) * 60 + int.Parse(dijelovi[1]);
        }

        /// <summary>
        /// Minutes to the "h : mm" duration text of the schedule: 90 gives "1 : 30".
        /// </summary>
        internal static string Trajanje(int minute)
        {
            return minute / 60 + " : " + (minute % 60).ToString("00");
        }

        private void cbNarucitelj_TextChanged(object sender, EventArgs e)
        {
            listaVozila = DOPS.DohvatiVozilaStranke(cbNarucitelj.Text);
            cbVozilo.Items.Clear();
            foreach (Vozilo v in listaVozila)
                cbVozilo.Items.Add(v.Proizvodac + " " + v.Model + " " + v.Registracija);
            Stranka s = DOPS.DohvatiStrankuPoNazivu(cbNarucitelj.Text);
            tbKontakt.Text = s == null ? "" : (s.Mobitel != "" ? s.Mobitel : s.Telefon);
        }

        private void DodajVozilo_Click(object sender, EventArgs e)
        {
            new NovoVozilo(DOPS, null, null, cbNarucitelj.Text, null, null, this, null).Show();
        }

        private void DodajUslugu_Click(object sender, EventArgs e)
        {
            // The duration last used for this service in the schedule is offered; it can be changed in the grid.
            if (cbUsluga.Text != "")
                dgvUsluge.Rows.Add(cbUsluga.Text, DOPS.Dohvati_trajanje_usluge(cbUsluga.Text));
        }

        private Raspored NapraviRaspored()
        {
            Vozilo v = cbVozilo.SelectedIndex < 0 ? new Vozilo { Proizvodac = "", Model = "", Registracija = "" } : listaVozila[cbVozilo.SelectedIndex];
            Raspored r = new Raspored
            {
                Datum = dtpDatum.Value.ToString("dd.MM.yyyy."),
                PravoVrijeme = cbPocetak.Text,
                Sat = cbPocetak.Text.Split(':')[0].Trim(),
                Narucitelj = cbNarucitelj.Text.Trim(),
                Vozilo = v.Proizvodac,
                Model = v.Model,
                Registracija = v.Registracija,
                Kontakt = tbKontakt.Text,
                Mehanicar = cbMehanicar.Text,
                Boja = cbBoja.Text,
                Trajanje = cbTrajanje.Text,
                DijeloviNaruceni = chbDijelovi.Checked ? "DA" : "NE",
                listaStavki = new List<StavkaRasporeda>()
            };
            r.Oznaka = raspored != null ? raspored.Oznaka : DOPS.DohvatiOznakuRasporeda(r.Datum);
            foreach (DataGridViewRow red in dgvUsluge.Rows)
            {
                if (!red.IsNewRow)
                    r.listaStavki.Add(new StavkaRasporeda { Naziv = Convert.ToString(red.Cells[0].Value), Trajanje = Convert.ToString(red.Cells[1].Value) });
            }
            return r;
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            Raspored r = NapraviRaspored();
            if (r.Narucitelj == "" || r.Mehanicar == "" || r.PravoVrijeme == "")
            {
                MessageBox.Show("Molimo unesite naručitelja, mehaničara i početak termina.");
                return;
            }
            bool gazi = RasporedHelper.Provjeri_dali_gazi_neki_termin(r, DOPS);
            // While editing, the appointment's own old row is no clash.
            if (gazi && raspored != null && r.Datum == raspored.Datum && r.Mehanicar == raspored.Mehanicar)
                gazi = DOPS.Provjeri_dali_raspored_gazi_neki_termin(r.Datum, r.Mehanicar, r.PravoVrijeme, r.Trajanje).PravoVrijeme != raspored.PravoVrijeme;
            if (gazi)
            {
                RasporedHelper.Koji_raspored_gazi();
                return;
            }
            // Prelazi_u_novi_dan rewrites the appointment it is given, so it gets a copy. What runs past
            // closing time goes to the next working day at 08 : 00 and this day keeps the rest.
            Raspored nastavak = null;
            if (RasporedHelper.Prelazi_u_novi_dan(NapraviRaspored(), radnoVrijeme, DOPS))
            {
                nastavak = RasporedHelper.Dohvati_raspored_za_sljedeci_dan();
                r.Trajanje = Trajanje(Minute(radnoVrijeme.kraj) - Minute(r.PravoVrijeme));
                MessageBox.Show("Termin prelazi kraj radnog vremena. Ostatak (" + nastavak.Trajanje + ") upisuje se " + nastavak.Datum + " u " + nastavak.PravoVrijeme + ".");
            }
            if (raspored == null ? DOPS.SpremiRaspored(r) : DOPS.AzurirajRaspored(r, raspored))
            {
                if (nastavak != null)
                    DOPS.SpremiRaspored(nastavak);
                rasporedNovo?.OsvjeziRaspored();
                rasporedDetaljanPregled?.OsvjeziRaspored();
                Close();
            }
        }

        /// <summary>
        /// Label and control pairs in two columns, as the schedule forms lay out their fields.
        /// </summary>
        internal static TableLayoutPanel Tablica(params object[] parovi)
        {
            TableLayoutPanel t = new TableLayoutPanel { ColumnCount = 2, AutoSize = true };
            for (int i = 0; i < parovi.Length; i += 2)
            {
                t.Controls.Add(new Label { Text = (string)parovi[i], AutoSize = true, Anchor = AnchorStyles.Left });
                t.Controls.Add((Control)parovi[i + 1]);
            }
            return t;
        }

        internal static Button Gumb(string tekst, EventHandler klik)
        {
            Button b = new Button { Text = tekst, AutoSize = true };
            b.Click += klik;
            return b;
        }

        private ComboBox cbNarucitelj, cbVozilo, cbMehanicar, cbPocetak, cbTrajanje, cbBoja, cbUsluga;
        private TextBox tbKontakt;
        private DateTimePicker dtpDatum;
        private CheckBox chbDijelovi;
        private DataGridView dgvUsluge;
        /// <summary>Colour, parts and services: hidden by the quick entry.</summary>
        protected TableLayoutPanel tlpDetalji;

        private void InitializeComponent()
        {
            cbNarucitelj = new ComboBox { Name = "cbNarucitelj", Width = 300 };
            cbNarucitelj.TextChanged += new EventHandler(cbNarucitelj_TextChanged);
            cbVozilo = new ComboBox { Name = "cbVozilo", Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };
            tbKontakt = new TextBox { Name = "tbKontakt", Width = 300 };
            cbMehanicar = new ComboBox { Name = "cbMehanicar", Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };
            dtpDatum = new DateTimePicker { Name = "dtpDatum", Width = 300, Format = DateTimePickerFormat.Short };
            cbPocetak = new ComboBox { Name = "cbPocetak", Width = 120 };
            cbTrajanje = new ComboBox { Name = "cbTrajanje", Width = 120 };
            cbBoja = new ComboBox { Name = "cbBoja", Width = 120, DropDownStyle = ComboBoxStyle.DropDownList };
            chbDijelovi = new CheckBox { Name = "chbDijelovi", Text = "Dijelovi naručeni", AutoSize = true };
            cbUsluga = new ComboBox { Name = "cbUsluga", Width = 300 };
            dgvUsluge = new DataGridView { Name = "dgvUsluge", Width = 300, Height = 140, ColumnCount = 2, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            dgvUsluge.Columns[0].HeaderText = "Usluga";
            dgvUsluge.Columns[1].HeaderText = "Trajanje";

            tlpDetalji = Tablica("Boja", cbBoja, "", chbDijelovi, "Usluga", cbUsluga, "", Gumb("Dodaj uslugu", DodajUslugu_Click), "Usluge", dgvUsluge);
            FlowLayoutPanel flp = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
            flp.Controls.Add(Tablica("Naručitelj", cbNarucitelj, "Vozilo", cbVozilo, "", Gumb("+ vozilo", DodajVozilo_Click), "Kontakt", tbKontakt, "Mehaničar", cbMehanicar,
                "Datum", dtpDatum, "Početak", cbPocetak, "Trajanje (h : mm)", cbTrajanje));
            flp.Controls.Add(tlpDetalji);
            flp.Controls.Add(Gumb("Spremi", Spremi_Click));
            Controls.Add(flp);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "NoviRaspored";
            Text = "Novi termin";
        }
    }
}
