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
            dtpOd.Value = new DateTime(datumOd);
            dtpDo.Value = new DateTime(datumDo);
            // Stavke spremljene bez ticka datuma dobivaju tick svog dokumenta, inače ih period ne bi našao.
            if (DOPS.Ima_stavki_bez_ticka())
            {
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
                if (u != null)
                {
                    dgvUsluge.Rows.Add(u.Naziv, Broj.SrediBroj(u.UkupnaKolicina.ToString()), Broj.SrediBroj(u.UkupnaVrijednost.ToString()) + " €");
                }
            }
        }

        private void Prikazi_Click(object sender, EventArgs e)
        {
            DateTime od = dtpOd.Value, kraj = dtpDo.Value;
            datumOd = new DateTime(od.Year, od.Month, od.Day, 0, 0, 1).Ticks;
            datumDo = new DateTime(kraj.Year, kraj.Month, kraj.Day, 23, 59, 59).Ticks;
            NapuniUsluge();
        }

        private DateTimePicker dtpOd;
        private DateTimePicker dtpDo;
        private Button btnPrikazi;
        private DataGridView dgvUsluge;

        private void InitializeComponent()
        {
            this.dtpOd = new System.Windows.Forms.DateTimePicker();
            this.dtpDo = new System.Windows.Forms.DateTimePicker();
            this.btnPrikazi = new System.Windows.Forms.Button();
            this.dgvUsluge = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsluge)).BeginInit();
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
            // dgvUsluge
            // 
            this.dgvUsluge.AllowUserToAddRows = false;
            this.dgvUsluge.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUsluge.Columns.Add("Usluga", "Usluga");
            this.dgvUsluge.Columns.Add("Kolicina", "Količina");
            this.dgvUsluge.Columns.Add("Iznos", "Iznos");
            this.dgvUsluge.Location = new System.Drawing.Point(12, 50);
            this.dgvUsluge.Name = "dgvUsluge";
            this.dgvUsluge.ReadOnly = true;
            this.dgvUsluge.RowHeadersVisible = false;
            this.dgvUsluge.Size = new System.Drawing.Size(538, 400);
            // 
            // StatistikaUsluga
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(562, 462);
            this.Controls.Add(this.dtpOd);
            this.Controls.Add(this.dtpDo);
            this.Controls.Add(this.btnPrikazi);
            this.Controls.Add(this.dgvUsluge);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Name = "StatistikaUsluga";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Statistika usluga";
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsluge)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
