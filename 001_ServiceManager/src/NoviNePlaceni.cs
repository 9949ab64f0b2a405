/*
 * Adds an unpaid invoice by hand. The customer list is filled from DOPS. Saving builds a Dokument
 * from the fields and hands it to RDOPS. On success the PopisRacuna grid is reloaded with all
 * records and the form closes; a refusal is reported as an invoice that already exists.
 */
using System;
using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    /// <summary>
    /// Ručni unos ne plaćenog računa u popis ne plaćenih (StatusRacuna.sqlite).
    /// </summary>
    public partial class NoviNePlaceni : Form
    {
        private DatabaseOperations DOPS;
        private Baze.RacuniDatabase RDOPS;
        private PopisRacuna popisRacuna;

        public NoviNePlaceni(DatabaseOperations DOPS, Baze.RacuniDatabase RDOPS, PopisRacuna popisRacuna)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.RDOPS = RDOPS;
            // popisRacuna is used without a null check in Spremi_Click, so the form must be opened
            // from a list.
            this.popisRacuna = popisRacuna;
            cbStranke.Items.AddRange(DOPS.DohvatiNaziveStranki().ToArray());
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            Dokument d = new Dokument();
            // One picked date is stored three ways: as ticks, as the year text and as
            // "dd.MM.yyyy." text.
            d.DatumIzdavanja = dtpDatum.Value.Ticks;
            d.Oznaka = tbOznaka.Text;
            d.Godina = dtpDatum.Value.Year.ToString();
            d.Stranka = new Stranka { Naziv = cbStranke.Text };
            d.Datum = dtpDatum.Value.ToString("dd.MM.yyyy.");
            // The typed amount is normalised by Broj.SrediBroj and stored as text with " €"
            // appended.
            d.Ukupno = Broj.SrediBroj(tbIznos.Text) + " €";
            if (RDOPS.SpremiNoviRacun(d))
            {
                popisRacuna.NapuniDGV(RDOPS.DohvatiSve());
                Close();
            }
            else
            {
                // A false result is shown as a duplicate of the same mark and year.
                MessageBox.Show("Račun " + d.Oznaka + " iz " + d.Godina + ". godine već postoji u popisu.");
            }
        }

        private ComboBox cbStranke;
        private TextBox tbOznaka, tbIznos;
        private DateTimePicker dtpDatum;

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Novi neplaćeni račun", 462, 290);
            cbStranke = KontroleObrasca.Polje(this, new ComboBox { AutoCompleteMode = AutoCompleteMode.SuggestAppend, AutoCompleteSource = AutoCompleteSource.ListItems }, "Stranka", 12, 10, 438);
            tbOznaka = KontroleObrasca.Polje(this, new TextBox(), "Broj računa", 12, 70, 210);
            dtpDatum = KontroleObrasca.Polje(this, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy." }, "Datum", 240, 70, 210);
            tbIznos = KontroleObrasca.Polje(this, new TextBox(), "Iznos (€)", 12, 130, 210);
            KontroleObrasca.Tipka(this, "Spremi", 300, 240, Spremi_Click);
        }
    }
}
