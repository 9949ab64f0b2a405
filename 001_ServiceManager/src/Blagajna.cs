/*
 * Cash-register window that saves the opening balance and the start date of bookkeeping, and adds
 * or deletes deposits. Every change is saved through DatabaseOperations and then followed by
 * Osvjezi. Osvjezi reloads the deposit grid and recomputes the balance from the opening amount,
 * the deposits and the cash totals fetched with PRIJE and DANAS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    /// <summary>
    /// Blagajna: početno stanje, uplate u blagajnu i stanje blagajne
    /// (početno stanje + uplate + gotovinski promet od dana od kojeg se blagajna vodi).
    /// </summary>
    public partial class Blagajna : Form
    {
        private DatabaseOperations DOPS;
        /// <summary>
        /// Holds rows in the same order as the grid, so a selected row index maps to its Uplata
        /// when deleting.
        /// </summary>
        private List<Uplata> uplate = new List<Uplata>();

        public Blagajna(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            DOPS.ProvjeriBazuBlagajna();
            dtpVodiSeOd.Value = DOPS.Dohvati_od_kad_se_vodi_blagajna();
            Osvjezi();
        }

        private void Osvjezi()
        {
            uplate = DOPS.DohvatiSveUplate();
            dgvUplate.Rows.Clear();
            foreach (Uplata u in uplate)
            {
                dgvUplate.Rows.Add(u.Rbr, u.Datum, u.Iznos);
            }
            // A new Blagajna table holds '0,00 kn'; like DohvatiPolog, the amount is shown in euro.
            tbPocetnoStanje.Text = DOPS.DohvatiPocetnoStanjeKase().Replace("kn", "€");
            string prije = DOPS.DohvatiGotovinuDanas("PRIJE");
            string danas = DOPS.DohvatiGotovinuDanas("DANAS");
            double uplaceno = DOPS.DohvatiIznosUplacenog();
            // Each text is parsed to a number and the sum is rounded to 2 places, halves away from
            // zero. For example, opening 100, deposits 50, earlier cash 30.25 and today's 12.5
            // give 192.75.
            double stanje = Math.Round(Broj.Stvori_broj_iz_teksta(tbPocetnoStanje.Text) + uplaceno + Broj.Stvori_broj_iz_teksta(prije) + Broj.Stvori_broj_iz_teksta(danas), 2, MidpointRounding.AwayFromZero);
            lblStanje.Text = "Gotovina do danas : " + prije + Environment.NewLine + "Gotovina danas : " + danas + Environment.NewLine
                + "Uplaćeno : " + Broj.SrediBroj(uplaceno.ToString()) + " €" + Environment.NewLine + Environment.NewLine
                + "Stanje blagajne : " + Broj.SrediBroj(stanje.ToString()) + " €";
        }

        private void SpremiPocetno_Click(object sender, EventArgs e)
        {
            // The amount is normalised and saved with a euro sign. The date is saved as ticks of
            // midnight, because Value.Date drops the time of day.
            DOPS.AzurirajPocetnoStanje(Broj.SrediBroj(tbPocetnoStanje.Text) + " €");
            DOPS.SpremiDatumPocetkaVodenjaBlagajne(dtpVodiSeOd.Value.Date.Ticks);
            Osvjezi();
        }

        private void DodajUplatu_Click(object sender, EventArgs e)
        {
            DOPS.SpremiUplatu(dtpUplata.Value, Broj.SrediBroj(tbUplata.Text) + " €");
            // The box is cleared only after the deposit has been saved.
            tbUplata.Text = "";
            Osvjezi();
        }

        private void ObrisiUplatu_Click(object sender, EventArgs e)
        {
            // CurrentRow is null on an empty grid. The grid is reloaded only when the delete
            // reports success.
            if (dgvUplate.CurrentRow != null && DOPS.ObrisiUplatu(uplate.ElementAt(dgvUplate.CurrentRow.Index)))
            {
                Osvjezi();
            }
        }

        private DateTimePicker dtpVodiSeOd, dtpUplata;
        private TextBox tbPocetnoStanje, tbUplata;
        private DataGridView dgvUplate;
        private Label lblStanje;

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Blagajna", 462, 540);
            dtpVodiSeOd = KontroleObrasca.Polje(this, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy." }, "Blagajna se vodi od", 12, 10, 150);
            tbPocetnoStanje = KontroleObrasca.Polje(this, new TextBox(), "Početno stanje", 180, 10, 150);
            KontroleObrasca.Tipka(this, "Spremi", 345, 28, SpremiPocetno_Click).Width = 105;
            dtpUplata = KontroleObrasca.Polje(this, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy." }, "Datum uplate", 12, 75, 150);
            tbUplata = KontroleObrasca.Polje(this, new TextBox(), "Iznos uplate", 180, 75, 150);
            KontroleObrasca.Tipka(this, "Dodaj", 345, 93, DodajUplatu_Click).Width = 105;
            dgvUplate = KontroleObrasca.Tablica(this, 12, 145, 438, 200, "R.br.", "Datum", "Iznos");
            KontroleObrasca.Tipka(this, "Obriši", 345, 352, ObrisiUplatu_Click).Width = 105;
            lblStanje = KontroleObrasca.Natpis(this, "", 12, 400);
        }
    }
}
