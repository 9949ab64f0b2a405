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
            this.popisRacuna = popisRacuna;
            cbStranke.Items.AddRange(DOPS.DohvatiNaziveStranki().ToArray());
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            Dokument d = new Dokument();
            d.DatumIzdavanja = dtpDatum.Value.Ticks;
            d.Oznaka = tbOznaka.Text;
            d.Godina = dtpDatum.Value.Year.ToString();
            d.Stranka = new Stranka { Naziv = cbStranke.Text };
            d.Datum = dtpDatum.Value.ToString("dd.MM.yyyy.");
            d.Ukupno = Broj.SrediBroj(tbIznos.Text) + " €";
            if (RDOPS.SpremiNoviRacun(d))
            {
                popisRacuna.NapuniDGV(RDOPS.DohvatiSve());
                Close();
            }
            else
            {
                MessageBox.Show("Račun " + d.Oznaka + " iz " + d.Godina + ". godine već postoji u popisu.");
            }
        }

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox cbStranke;
        private TextBox tbOznaka;
        private DateTimePicker dtpDatum;
        private TextBox tbIznos;
        private Button btnSpremi;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbStranke = new System.Windows.Forms.ComboBox();
            this.tbOznaka = new System.Windows.Forms.TextBox();
            this.dtpDatum = new System.Windows.Forms.DateTimePicker();
            this.tbIznos = new System.Windows.Forms.TextBox();
            this.btnSpremi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Stranka :";
            // 
            // cbStranke
            // 
            this.cbStranke.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStranke.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStranke.Location = new System.Drawing.Point(150, 12);
            this.cbStranke.Name = "cbStranke";
            this.cbStranke.Size = new System.Drawing.Size(300, 26);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Text = "Broj računa :";
            // 
            // tbOznaka
            // 
            this.tbOznaka.Location = new System.Drawing.Point(150, 47);
            this.tbOznaka.Name = "tbOznaka";
            this.tbOznaka.Size = new System.Drawing.Size(300, 24);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 85);
            this.label3.Text = "Datum :";
            // 
            // dtpDatum
            // 
            this.dtpDatum.CustomFormat = "dd.MM.yyyy.";
            this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDatum.Location = new System.Drawing.Point(150, 82);
            this.dtpDatum.Name = "dtpDatum";
            this.dtpDatum.Size = new System.Drawing.Size(300, 24);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(12, 120);
            this.label4.Text = "Iznos (€) :";
            // 
            // tbIznos
            // 
            this.tbIznos.Location = new System.Drawing.Point(150, 117);
            this.tbIznos.Name = "tbIznos";
            this.tbIznos.Size = new System.Drawing.Size(300, 24);
            // 
            // btnSpremi
            // 
            this.btnSpremi.ForeColor = System.Drawing.Color.White;
            this.btnSpremi.Location = new System.Drawing.Point(350, 155);
            this.btnSpremi.Name = "btnSpremi";
            this.btnSpremi.Size = new System.Drawing.Size(100, 30);
            this.btnSpremi.Text = "Spremi";
            this.btnSpremi.Click += new System.EventHandler(this.Spremi_Click);
            // 
            // NoviNePlaceni
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(462, 197);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbStranke);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbOznaka);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpDatum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbIznos);
            this.Controls.Add(this.btnSpremi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Name = "NoviNePlaceni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Novi neplaćeni račun";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
