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
            foreach (StatistikaDjelatnik sd in DOPS.Dohvati_statistiku_djelatnika_za_period_novo(new DateTime(od.Year, od.Month, od.Day, 0, 0, 0).Ticks, new DateTime(kraj.Year, kraj.Month, kraj.Day, 23, 59, 59).Ticks))
            {
                dgvRadnici.Rows.Add(sd.Djelatnik, Broj.SrediBroj(Math.Round(sd.IznosDouble, 2, MidpointRounding.AwayFromZero).ToString()) + " €");
            }
        }

        private Label lblNaslov;
        private DateTimePicker dtpOd;
        private DateTimePicker dtpDo;
        private Button btnPrikazi;
        private DataGridView dgvRadnici;

        private void InitializeComponent()
        {
            this.lblNaslov = new System.Windows.Forms.Label();
            this.dtpOd = new System.Windows.Forms.DateTimePicker();
            this.dtpDo = new System.Windows.Forms.DateTimePicker();
            this.btnPrikazi = new System.Windows.Forms.Button();
            this.dgvRadnici = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRadnici)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNaslov
            // 
            this.lblNaslov.AutoSize = true;
            this.lblNaslov.ForeColor = System.Drawing.Color.White;
            this.lblNaslov.Location = new System.Drawing.Point(12, 12);
            this.lblNaslov.Name = "lblNaslov";
            // 
            // dtpOd
            // 
            this.dtpOd.CustomFormat = "dd.MM.yyyy.";
            this.dtpOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOd.Location = new System.Drawing.Point(12, 45);
            this.dtpOd.Name = "dtpOd";
            this.dtpOd.Size = new System.Drawing.Size(150, 24);
            // 
            // dtpDo
            // 
            this.dtpDo.CustomFormat = "dd.MM.yyyy.";
            this.dtpDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDo.Location = new System.Drawing.Point(180, 45);
            this.dtpDo.Name = "dtpDo";
            this.dtpDo.Size = new System.Drawing.Size(150, 24);
            // 
            // btnPrikazi
            // 
            this.btnPrikazi.ForeColor = System.Drawing.Color.White;
            this.btnPrikazi.Location = new System.Drawing.Point(350, 42);
            this.btnPrikazi.Name = "btnPrikazi";
            this.btnPrikazi.Size = new System.Drawing.Size(100, 30);
            this.btnPrikazi.Text = "Prikaži";
            this.btnPrikazi.Click += new System.EventHandler(this.Prikazi_Click);
            // 
            // dgvRadnici
            // 
            this.dgvRadnici.AllowUserToAddRows = false;
            this.dgvRadnici.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRadnici.Columns.Add("Djelatnik", "Djelatnik");
            this.dgvRadnici.Columns.Add("Iznos", "Promet");
            this.dgvRadnici.Location = new System.Drawing.Point(12, 85);
            this.dgvRadnici.Name = "dgvRadnici";
            this.dgvRadnici.ReadOnly = true;
            this.dgvRadnici.RowHeadersVisible = false;
            this.dgvRadnici.Size = new System.Drawing.Size(438, 300);
            // 
            // OdabirDatuma
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(462, 397);
            this.Controls.Add(this.lblNaslov);
            this.Controls.Add(this.dtpOd);
            this.Controls.Add(this.dtpDo);
            this.Controls.Add(this.btnPrikazi);
            this.Controls.Add(this.dgvRadnici);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Name = "OdabirDatuma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Odabir datuma";
            ((System.ComponentModel.ISupportInitialize)(this.dgvRadnici)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
