/*
 * Shows a searchable grid of sent e-invoices read through DatabaseOperations and lets the user
 * refresh one invoice's delivery status from the e-invoice service. The constructor builds the
 * controls and fills the grid once. After that, every change to the search box text refills the
 * grid by passing that text to Dohvati_poslane_e_racune. Provjeri_status_Click reads the document
 * ID from the first cell of the current row and sends it with credentials built from the stored
 * MER settings and company OIB. It writes the returned status back to the database, then refills
 * the grid.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using Service_Manager.Fiskalizacija_2._0;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public class ERacuniTrazilica : Form
    {
        /// <summary>
        /// Database access supplied by the caller; used for the search, the MER settings, the
        /// company data and the status update.
        /// </summary>
        private DatabaseOperations DOPS;
        private TableLayoutPanel tlpPozadina;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Label label1;
        private TextBox tbTrazilica;
        private Label label2;
        private Label label6;
        private PictureBox pictureBox1;
        private Label label7;
        private PictureBox pictureBox2;
        private DataGridView dgv;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column7;
        private System.ComponentModel.IContainer components = null;

        public ERacuniTrazilica(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            // Must run after InitializeComponent because it reads tbTrazilica and writes to dgv;
            // the search text is still empty at this point.
            Napuni_DGV();
        }


        /// <summary>
        /// Rebuilds the grid from scratch for the current search text. If the fetch throws, Clear
        /// is never reached and the previous rows stay. Each record has its own try, so a failing
        /// record is skipped and the rest are still added.
        /// </summary>
        private void Napuni_DGV()
        {
            try
            {
                List<MerDocuments> svi_poslani_e_racuni = DOPS.Dohvati_poslane_e_racune(tbTrazilica.Text);
                dgv.Rows.Clear();

                for (int i = 0; i < svi_poslani_e_racuni.Count; i++)
                {
                    try
                    {
                        MerDocuments e_racun = svi_poslani_e_racuni.ElementAt(i);

                        string datum_izdavanja = Stvori_vrijeme_iz_zapisa(e_racun, "vrijeme_izdavanja");
                        string datum_zadnjeg_azuriranja = Stvori_vrijeme_iz_zapisa(e_racun, "vrijeme_preuzimanja"); // vrijeme preuzimanja

                        // A null or empty Delivered value is shown as "Poslan"; otherwise the
                        // stored Delivered text itself is shown.
                        string status_dokumenta = e_racun.Delivered == null || e_racun.Delivered == "" ? "Poslan" : e_racun.Delivered;

                        // Records without an ElectronicId get no row, because the status check
                        // takes column 0 as the document ID.
                        if (e_racun.ElectronicId != null && e_racun.ElectronicId != "")
                        {
                            dgv.Rows.Add(e_racun.ElectronicId, e_racun.DocumentNr, e_racun.RecipientBusinessName, datum_izdavanja, datum_zadnjeg_azuriranja, status_dokumenta);
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Formats one of two timestamps as "dd.MM.yyyy. - HH : mm". The key "vrijeme_izdavanja"
        /// selects the DateTick tick count, and any other key selects ModifiedTimeStamp. Every
        /// parse failure, including a null timestamp, returns "Nepoznato".
        /// </summary>
        private string Stvori_vrijeme_iz_zapisa(MerDocuments eDok, string koje_vrijeme_pokusava_stvoriti)
        {
            string datum_izdavanja = "Nepoznato";
            try
            {
                DateTime date_time = new DateTime();
                if (koje_vrijeme_pokusava_stvoriti == "vrijeme_izdavanja")
                {
                    try
                    {
                        // DateTick is read as .NET ticks, which are 100-nanosecond units; a value
                        // outside the DateTime range throws and leaves "Nepoznato".
                        date_time = new DateTime(eDok.DateTick);
                        datum_izdavanja = date_time.ToString("dd.MM.yyyy. - HH : mm");
                    }
                    catch (Exception)
                    {

                    }
                }
                else
                {
                    try
                    {
                        // Text containing "T" is parsed as an ISO-style timestamp with its offset
                        // and shown in local time. Other text must match the Croatian day-first
                        // layout, with a one- or two-digit hour.
                        if (eDok.ModifiedTimeStamp.Contains("T"))
                        {
                            datum_izdavanja = DateTimeOffset.Parse(eDok.ModifiedTimeStamp, System.Globalization.CultureInfo.InvariantCulture).LocalDateTime.ToString("dd.MM.yyyy. - HH : mm");
                        }
                        else
                        {
                            string[] formats = { "dd.MM.yyyy. H:mm:ss", "dd.MM.yyyy. HH:mm:ss" };
                            datum_izdavanja = DateTime.ParseExact(eDok.ModifiedTimeStamp, formats, System.Globalization.CultureInfo.GetCultureInfo("hr-HR"), System.Globalization.DateTimeStyles.None).ToString("dd.MM.yyyy. - HH : mm");
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (Exception)
            {

            }
            return datum_izdavanja;
        }


        private void AllPbs_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                Animate.Povecaj((PictureBox)sender);
            }
            catch (Exception)
            {
            }
        }

        private void AllPbs_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Animate.Smanji((PictureBox)sender);
            }
            catch (Exception)
            {
            }
        }

        private void trenutno_nedostupno_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Opcija trenutno nije dostupna.");
        }

        /// <summary>
        /// Reads the selected row's document ID and asks the service for its status. It saves
        /// StatusName and Delivered from the first element of the JSON response and then refreshes
        /// the grid. Nothing is requested when the grid is empty or the ID cell is blank.
        /// </summary>
        private async void Provjeri_status_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count != 0)
            {
                string ID_dokumenta = "";
                if (dgv.CurrentCell.RowIndex != -1)
                {
                    try
                    {
                        ID_dokumenta = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value.ToString();
                    }
                    catch (Exception x)
                    {

                    }
                }
               
                if (ID_dokumenta != "")
                {
                    try
                    {
                        Mer mer_postavke = DOPS.Dohvati_MER_Postavke();
                        Tvrtka tvrtka = DOPS.DohvatiPodatkeTvrtke();


                        MerClientData MCD = Stvori_MerClientData(mer_postavke, tvrtka);
                        if (MCD != null)
                        {
                            // ConfigureAwait(true) resumes on the UI thread, which the MessageBox
                            // calls and the grid refresh after the await need.
                            MerApiResponse result = await MerApiClient.ProvjeriStatusDokumentaAsync(ID_dokumenta, MCD).ConfigureAwait(true);
                            if (result.Success == false)
                            {
                                MessageBox.Show("Greška kod provjere statusa" + Environment.NewLine + Environment.NewLine + result.ResponseText);
                            }

                            dynamic statusObj = JsonConvert.DeserializeObject(result.ResponseText);
                            try
                            {
                                dynamic dynamicObj = JsonConvert.DeserializeObject(result.ResponseText);
                                // The response is read as a JSON array. A missing element or
                                // property throws into the catch below, which shows the raw
                                // response text.
                                string status = dynamicObj[0].StatusName.ToString();
                                string delivered = dynamicObj[0].Delivered.ToString();

                                // The status message and grid refresh only happen when the
                                // database update reports success.
                                if (DOPS.Azuriraj_status_e_racuna(ID_dokumenta, delivered, status))
                                {
                                    try
                                    {
                                        MessageBox.Show("Status dokumenta : Dokument " + status + Environment.NewLine + Environment.NewLine + "Datum preuzimanja : " + delivered);
                                        // Refilling reapplies the current search text, so the
                                        // filtered view now shows the saved status.
                                        Napuni_DGV();
                                    }
                                    catch (Exception x)
                                    {

                                    }
                                }
                            }
                            catch (Exception x)
                            {
                                MessageBox.Show("Greška kod provjere statusa" + Environment.NewLine + Environment.NewLine + result.ResponseText);
                            }
                        }
                    }
                    catch (Exception x)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Combines the stored MER login and sandbox flag with the company OIB, which is used as
        /// CompanyID. The SoftwareID is chosen by the sandbox flag. If either argument is null, the
        /// catch shows a message and null is returned, and the caller checks for null before
        /// contacting the service.
        /// </summary>
        private MerClientData Stvori_MerClientData(Mer postavke_e_racuna, Tvrtka tvrtka)
        {
            MerClientData merClientData = null;
            try
            {
                merClientData = new MerClientData()
                {
                    Username = postavke_e_racuna.Username,
                    Password = postavke_e_racuna.Password,
                    CompanyID = tvrtka.Oib,
                    SandBox_Activated = postavke_e_racuna.SandBox,
                    SoftwareID = postavke_e_racuna.SandBox ? "Test-001" : "YOUR-SOFTWARE-ID"
                };
            }
            catch (Exception)
            {
                MessageBox.Show("Greška prilikom postavljanja e-račun klijenta.");
            }
            return merClientData;
        }


        private void Zatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every keystroke triggers a full database query and grid rebuild.
        /// </summary>
        private void tbTrazilica_TextChanged(object sender, EventArgs e)
        {
            Napuni_DGV();
        }

        /// <summary>
        /// Disposes the designer component container only when called with disposing true; child
        /// controls are released by the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-row layout: a fixed 150-pixel search header, a grid that fills the
        /// remaining height, and a fixed 120-pixel button bar. Each picture and label pair shares
        /// one Click handler. The order of the grid columns fixes the cell order that dgv.Rows.Add
        /// in Napuni_DGV relies on, with the ID first.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ERacuniTrazilica));
            this.tlpPozadina = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.tbTrazilica = new TextBox();
            this.label2 = new Label();
            this.panel2 = new Panel();
            this.label6 = new Label();
            this.pictureBox1 = new PictureBox();
            this.label7 = new Label();
            this.pictureBox2 = new PictureBox();
            this.panel3 = new Panel();
            this.dgv = new DataGridView();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.tlpPozadina.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPozadina
            // 
            this.tlpPozadina.ColumnCount = 1;
            this.tlpPozadina.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpPozadina.Controls.Add(this.panel1, 0, 0);
            this.tlpPozadina.Controls.Add(this.panel2, 0, 2);
            this.tlpPozadina.Controls.Add(this.panel3, 0, 1);
            this.tlpPozadina.Dock = DockStyle.Fill;
            this.tlpPozadina.Location = new Point(0, 0);
            this.tlpPozadina.Name = "tlpPozadina";
            this.tlpPozadina.RowCount = 3;
            this.tlpPozadina.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
            this.tlpPozadina.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpPozadina.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            this.tlpPozadina.Size = new Size(1260, 692);
            this.tlpPozadina.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(2, 21, 38);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbTrazilica);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0, 0, 0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1260, 147);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Cursor = Cursors.Hand;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(356, 108);
            this.label1.Name = "label1";
            this.label1.Size = new Size(552, 20);
            this.label1.TabIndex = 24;
            this.label1.Text = "* Za početak pretraživanja, unesite dio naziva primatelja ili oznake dokumenta";
            // 
            // tbTrazilica
            // 
            this.tbTrazilica.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbTrazilica.Location = new Point(32, 66);
            this.tbTrazilica.Name = "tbTrazilica";
            this.tbTrazilica.Size = new Size(1201, 26);
            this.tbTrazilica.TabIndex = 23;
            this.tbTrazilica.TextChanged += new EventHandler(this.tbTrazilica_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = Cursors.Hand;
            this.label2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(25, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(216, 24);
            this.label2.TabIndex = 22;
            this.label2.Text = "PRETRAGA E-RAČUNA";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(3, 28, 51);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 572);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1260, 120);
            this.panel2.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Cursor = Cursors.Hand;
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(626, 67);
            this.label6.Name = "label6";
            this.label6.Size = new Size(57, 40);
            this.label6.TabIndex = 31;
            this.label6.Text = "Zatvori\r\nprikaz";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            this.label6.Click += new EventHandler(this.Zatvori_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.None;
            this.pictureBox1.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Location = new Point(635, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.Zatvori_Click);
            this.pictureBox1.MouseEnter += new EventHandler(this.AllPbs_MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(this.AllPbs_MouseLeave);
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Cursor = Cursors.Hand;
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(543, 67);
            this.label7.Name = "label7";
            this.label7.Size = new Size(60, 40);
            this.label7.TabIndex = 29;
            this.label7.Text = "Provjeri\r\nstatus";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            this.label7.Click += new EventHandler(this.Provjeri_status_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = AnchorStyles.None;
            this.pictureBox2.BackgroundImage = global::Service_Manager.Properties.Resources.Information_icon;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Location = new Point(553, 21);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.TabIndex = 28;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.Provjeri_status_Click);
            this.pictureBox2.MouseEnter += new EventHandler(this.AllPbs_MouseEnter);
            this.pictureBox2.MouseLeave += new EventHandler(this.AllPbs_MouseLeave);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(3, 28, 51);
            this.panel3.Controls.Add(this.dgv);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 150);
            this.panel3.Margin = new Padding(0, 0, 0, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1260, 419);
            this.panel3.TabIndex = 2;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = Color.FromArgb(0, 102, 204);
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.Column2,
            this.Column1,
            this.Column4,
            this.Column3,
            this.Column5,
            this.Column7});
            this.dgv.Cursor = Cursors.Hand;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.GridColor = SystemColors.ActiveCaption;
            this.dgv.Location = new Point(0, 0);
            this.dgv.Margin = new Padding(0);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 30;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(1260, 419);
            this.dgv.TabIndex = 99;
            // 
            // Column2
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column2.FillWeight = 30F;
            this.Column2.HeaderText = "ID dokumenta";
            this.Column2.Name = "Column2";
            // 
            // Column1
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column1.FillWeight = 30F;
            this.Column1.HeaderText = "Oznaka dok.";
            this.Column1.Name = "Column1";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Primatelj";
            this.Column4.Name = "Column4";
            // 
            // Column3
            // 
            this.Column3.FillWeight = 40F;
            this.Column3.HeaderText = "Datum izdavanja";
            this.Column3.Name = "Column3";
            // 
            // Column5
            // 
            this.Column5.FillWeight = 40F;
            this.Column5.HeaderText = "Zadnja izmjena dok.";
            this.Column5.Name = "Column5";
            // 
            // Column7
            // 
            this.Column7.FillWeight = 40F;
            this.Column7.HeaderText = "Status dokumenta";
            this.Column7.Name = "Column7";
            // 
            // ERacuniTrazilica
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1260, 692);
            this.Controls.Add(this.tlpPozadina);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(1276, 731);
            this.Name = "ERacuniTrazilica";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pretraga e-računa";
            this.tlpPozadina.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
