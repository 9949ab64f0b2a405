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
            double stanje = Math.Round(Broj.Stvori_broj_iz_teksta(tbPocetnoStanje.Text) + uplaceno + Broj.Stvori_broj_iz_teksta(prije) + Broj.Stvori_broj_iz_teksta(danas), 2, MidpointRounding.AwayFromZero);
            lblStanje.Text = "Gotovina do danas : " + prije + Environment.NewLine + "Gotovina danas : " + danas + Environment.NewLine
                + "Uplaćeno : " + Broj.SrediBroj(uplaceno.ToString()) + " €" + Environment.NewLine + Environment.NewLine
                + "Stanje blagajne : " + Broj.SrediBroj(stanje.ToString()) + " €";
        }

        private void SpremiPocetno_Click(object sender, EventArgs e)
        {
            DOPS.AzurirajPocetnoStanje(Broj.SrediBroj(tbPocetnoStanje.Text) + " €");
            DOPS.SpremiDatumPocetkaVodenjaBlagajne(dtpVodiSeOd.Value.Date.Ticks);
            Osvjezi();
        }

        private void DodajUplatu_Click(object sender, EventArgs e)
        {
            DOPS.SpremiUplatu(dtpUplata.Value, Broj.SrediBroj(tbUplata.Text) + " €");
            tbUplata.Text = "";
            Osvjezi();
        }

        private void ObrisiUplatu_Click(object sender, EventArgs e)
        {
            if (dgvUplate.CurrentRow != null && DOPS.ObrisiUplatu(uplate.ElementAt(dgvUplate.CurrentRow.Index)))
            {
                Osvjezi();
            }
        }

        private Label label1;
        private Label label2;
        private Label label3;
        private Label lblStanje;
        private DateTimePicker dtpVodiSeOd;
        private DateTimePicker dtpUplata;
        private TextBox tbPocetnoStanje;
        private TextBox tbUplata;
        private Button btnSpremiPocetno;
        private Button btnDodajUplatu;
        private Button btnObrisiUplatu;
        private DataGridView dgvUplate;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStanje = new System.Windows.Forms.Label();
            this.dtpVodiSeOd = new System.Windows.Forms.DateTimePicker();
            this.dtpUplata = new System.Windows.Forms.DateTimePicker();
            this.tbPocetnoStanje = new System.Windows.Forms.TextBox();
            this.tbUplata = new System.Windows.Forms.TextBox();
            this.btnSpremiPocetno = new System.Windows.Forms.Button();
            this.btnDodajUplatu = new System.Windows.Forms.Button();
            this.btnObrisiUplatu = new System.Windows.Forms.Button();
            this.dgvUplate = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUplate)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Blagajna se vodi od :";
            // 
            // dtpVodiSeOd
            // 
            this.dtpVodiSeOd.CustomFormat = "dd.MM.yyyy.";
            this.dtpVodiSeOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVodiSeOd.Location = new System.Drawing.Point(190, 12);
            this.dtpVodiSeOd.Name = "dtpVodiSeOd";
            this.dtpVodiSeOd.Size = new System.Drawing.Size(150, 24);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Text = "Početno stanje :";
            // 
            // tbPocetnoStanje
            // 
            this.tbPocetnoStanje.Location = new System.Drawing.Point(190, 47);
            this.tbPocetnoStanje.Name = "tbPocetnoStanje";
            this.tbPocetnoStanje.Size = new System.Drawing.Size(150, 24);
            // 
            // btnSpremiPocetno
            // 
            this.btnSpremiPocetno.ForeColor = System.Drawing.Color.White;
            this.btnSpremiPocetno.Location = new System.Drawing.Point(350, 12);
            this.btnSpremiPocetno.Name = "btnSpremiPocetno";
            this.btnSpremiPocetno.Size = new System.Drawing.Size(100, 59);
            this.btnSpremiPocetno.Text = "Spremi";
            this.btnSpremiPocetno.Click += new System.EventHandler(this.SpremiPocetno_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 95);
            this.label3.Text = "Uplata (datum, iznos) :";
            // 
            // dtpUplata
            // 
            this.dtpUplata.CustomFormat = "dd.MM.yyyy.";
            this.dtpUplata.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUplata.Location = new System.Drawing.Point(12, 120);
            this.dtpUplata.Name = "dtpUplata";
            this.dtpUplata.Size = new System.Drawing.Size(150, 24);
            // 
            // tbUplata
            // 
            this.tbUplata.Location = new System.Drawing.Point(190, 120);
            this.tbUplata.Name = "tbUplata";
            this.tbUplata.Size = new System.Drawing.Size(150, 24);
            // 
            // btnDodajUplatu
            // 
            this.btnDodajUplatu.ForeColor = System.Drawing.Color.White;
            this.btnDodajUplatu.Location = new System.Drawing.Point(350, 117);
            this.btnDodajUplatu.Name = "btnDodajUplatu";
            this.btnDodajUplatu.Size = new System.Drawing.Size(100, 30);
            this.btnDodajUplatu.Text = "Dodaj";
            this.btnDodajUplatu.Click += new System.EventHandler(this.DodajUplatu_Click);
            // 
            // dgvUplate
            // 
            this.dgvUplate.AllowUserToAddRows = false;
            this.dgvUplate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUplate.Columns.Add("Rbr", "R.br.");
            this.dgvUplate.Columns.Add("Datum", "Datum");
            this.dgvUplate.Columns.Add("Iznos", "Iznos");
            this.dgvUplate.Location = new System.Drawing.Point(12, 160);
            this.dgvUplate.MultiSelect = false;
            this.dgvUplate.Name = "dgvUplate";
            this.dgvUplate.ReadOnly = true;
            this.dgvUplate.RowHeadersVisible = false;
            this.dgvUplate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUplate.Size = new System.Drawing.Size(438, 200);
            // 
            // btnObrisiUplatu
            // 
            this.btnObrisiUplatu.ForeColor = System.Drawing.Color.White;
            this.btnObrisiUplatu.Location = new System.Drawing.Point(350, 366);
            this.btnObrisiUplatu.Name = "btnObrisiUplatu";
            this.btnObrisiUplatu.Size = new System.Drawing.Size(100, 30);
            this.btnObrisiUplatu.Text = "Obriši";
            this.btnObrisiUplatu.Click += new System.EventHandler(this.ObrisiUplatu_Click);
            // 
            // lblStanje
            // 
            this.lblStanje.AutoSize = true;
            this.lblStanje.ForeColor = System.Drawing.Color.White;
            this.lblStanje.Location = new System.Drawing.Point(12, 410);
            this.lblStanje.Name = "lblStanje";
            // 
            // Blagajna
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(462, 530);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpVodiSeOd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbPocetnoStanje);
            this.Controls.Add(this.btnSpremiPocetno);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpUplata);
            this.Controls.Add(this.tbUplata);
            this.Controls.Add(this.btnDodajUplatu);
            this.Controls.Add(this.dgvUplate);
            this.Controls.Add(this.btnObrisiUplatu);
            this.Controls.Add(this.lblStanje);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Name = "Blagajna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Blagajna";
            ((System.ComponentModel.ISupportInitialize)(this.dgvUplate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
