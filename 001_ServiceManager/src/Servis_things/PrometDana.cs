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
            foreach (StatistikaPromet sp in DOPS.Dohvati_Statistiku_Prometa_Za_Period(new DateTime(d.Year, d.Month, d.Day, 0, 0, 0).Ticks, new DateTime(d.Year, d.Month, d.Day, 23, 59, 59).Ticks))
            {
                dgvPromet.Rows.Add(sp.NacinPlacanja, sp.Iznos + " €");
            }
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
            this.dtpDatum = new System.Windows.Forms.DateTimePicker();
            this.dgvPromet = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPromet)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpDatum
            // 
            this.dtpDatum.CustomFormat = "dd.MM.yyyy.";
            this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDatum.Location = new System.Drawing.Point(12, 12);
            this.dtpDatum.Name = "dtpDatum";
            this.dtpDatum.Size = new System.Drawing.Size(200, 24);
            this.dtpDatum.ValueChanged += new System.EventHandler(this.dtpDatum_ValueChanged);
            // 
            // dgvPromet
            // 
            this.dgvPromet.AllowUserToAddRows = false;
            this.dgvPromet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPromet.Columns.Add("Nacin", "Način plaćanja");
            this.dgvPromet.Columns.Add("Iznos", "Iznos");
            this.dgvPromet.Location = new System.Drawing.Point(12, 50);
            this.dgvPromet.Name = "dgvPromet";
            this.dgvPromet.ReadOnly = true;
            this.dgvPromet.RowHeadersVisible = false;
            this.dgvPromet.Size = new System.Drawing.Size(400, 400);
            // 
            // PrometDana
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(424, 462);
            this.Controls.Add(this.dgvPromet);
            this.Controls.Add(this.dtpDatum);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Name = "PrometDana";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Promet dana";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPromet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
