/*
 * The period arrives as DateTime ticks and is kept in datumOd and datumDo, which NapuniUsluge
 * reads. Prikazi_Click overwrites both from the pickers and refills the grid. Filling fetches the
 * service names in the period and then runs one statistics query per name, so a period with five
 * services makes six queries.
 */
using System;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Statistika usluga: količina i vrijednost svake usluge izdane u periodu.
    /// </summary>
    public partial class StatistikaUsluga : Form
    {
        private DatabaseOperations DOPS;
        private long datumOd;
        private long datumDo;

        public StatistikaUsluga(DatabaseOperations DOPS, long datumOd, long datumDo)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.datumOd = datumOd;
            this.datumDo = datumDo;
            // The ticks must lie in DateTime's range, or the constructor throws. The pickers show
            // only the date part.
            dtpOd.Value = new DateTime(datumOd);
            dtpDo.Value = new DateTime(datumDo);
            // Stavke spremljene bez ticka datuma dobivaju tick svog dokumenta, inače ih period ne bi našao.
            if (DOPS.Ima_stavki_bez_ticka())
            {
                // When any item lacks a tick, the update runs for every document in the list.
                foreach (Dokument d in DOPS.Dohvati_listu_dokumenata())
                {
                    DOPS.Azuriraj_stavke_dokumenta_dodaj_tick(d);
                }
            }
            NapuniUsluge();
        }

        private void NapuniUsluge()
        {
            dgvUsluge.Rows.Clear();
            foreach (string naziv in DOPS.Dohvati_Nazive_Usluga_Za_Statistiku(datumOd, datumDo))
            {
                Usluga u = DOPS.Dohvati_statistiku_usluga_za_period(datumOd, datumDo, naziv);
                // A null result leaves that name without a row.
                if (u != null)
                {
                    dgvUsluge.Rows.Add(u.Naziv, Broj.SrediBroj(u.UkupnaKolicina.ToString()), Broj.SrediBroj(u.UkupnaVrijednost.ToString()) + " €");
                }
            }
        }

        private void Prikazi_Click(object sender, EventArgs e)
        {
            DateTime od = dtpOd.Value, kraj = dtpDo.Value;
            // Picking a single day gives a range from 00:00:01 to 23:59:59 of that day.
            datumOd = new DateTime(od.Year, od.Month, od.Day, 0, 0, 1).Ticks;
            datumDo = new DateTime(kraj.Year, kraj.Month, kraj.Day, 23, 59, 59).Ticks;
            NapuniUsluge();
        }

        private DateTimePicker dtpOd, dtpDo;
        private DataGridView dgvUsluge;

        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Statistika usluga", 562, 480);
            dtpOd = KontroleObrasca.Polje(this, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy." }, "Od datuma", 12, 10, 150);
            dtpDo = KontroleObrasca.Polje(this, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy." }, "Do datuma", 180, 10, 150);
            KontroleObrasca.Tipka(this, "Prikaži", 350, 28, Prikazi_Click);
            dgvUsluge = KontroleObrasca.Tablica(this, 12, 80, 538, 390, "Usluga", "Količina", "Iznos");
        }
    }
}
