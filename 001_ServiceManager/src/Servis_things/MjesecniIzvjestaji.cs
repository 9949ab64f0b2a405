/*
 * A dialog where the user picks a date range, preset to the current calendar month, and saves a
 * PDF report of the documents in that range to a file chosen in a save dialog. The constructor
 * stores the DatabaseOperations instance and presets both pickers. Clicking the PDF icon or its
 * label fetches the documents, builds the report with PDF.NoviIzvjestajKnjigovodstvo and the
 * company data, and, if the checkbox is ticked, also asks ZipRacuna for a ZIP covering the same
 * range. The form closes itself once the report succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public class MjesecniIzvjestaji : Form
    {
        /// <summary>
        /// Database access passed in by the caller; used for the document query, company data and
        /// the ZIP step.
        /// </summary>
        private DatabaseOperations DOPS;
        private PictureBox pictureBox78;
        private Label label106;
        private Label label1;
        private DateTimePicker dtpOd;
        private DateTimePicker dtpDo;
        private Label label2;
        private SaveFileDialog saveFileDialog1;
        private CheckBox chbZipRacuna;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public MjesecniIzvjestaji(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            postaviDatume();
           
        }

        /// <summary>
        /// Presets the pickers to the first and last day of the current month, both at midnight.
        /// </summary>
        private void postaviDatume()
        {
            dtpOd.Value = NapraviDatum("POČETAK");
            dtpDo.Value = NapraviDatum("KRAJ");
        }

        /// <summary>
        /// Any argument other than "POČETAK" yields the last day of the month. Example: on
        /// 14.02.2024 "POČETAK" gives 01.02.2024 and any other value gives 29.02.2024.
        /// </summary>
        private DateTime NapraviDatum(string v)
        {
            DateTime datum = new DateTime();
            DateTime danas = DateTime.Now;
            if (v == "POČETAK")
            {
                datum = new DateTime(danas.Year, danas.Month, 1);
            }
            else
            {
                int zadnjiDan = DohvatiDanZaMjesec(danas.Month);
                datum = new DateTime(danas.Year, danas.Month, zadnjiDan);
            }
            return datum;
        }

        /// <summary>
        /// Month lengths by number; months 4, 6, 9 and 11 fall to the default of 30. February
        /// checks the current year, which matches the year NapraviDatum builds: 2024 gives 29, 2023
        /// gives 28.
        /// </summary>
        private int DohvatiDanZaMjesec(int month)
        {
            switch(month)
            {
                case 1:
                    return 31;
                case 3:
                    return 31;
                case 5:
                    return 31;
                case 7:
                    return 31;
                case 8:
                    return 31;
                case 10:
                    return 31;
                case 12:
                    return 31;
                case 2:
                    return DateTime.IsLeapYear(DateTime.Now.Year) ? 29 : 28;
                default:
                    return 30; 
            }
        }

        private void IzradaIzvjestaja_Click(object sender, EventArgs e)
        {
            // The query runs before the save dialog opens, so it runs even if the user then
            // cancels.
            List<Dokument> lista = DOPS.DohvatiRacuneUPeriodu(dtpOd.Value, dtpDo.Value);
            saveFileDialog1.FileName = "Izvještaj izdanih računa za period od "+ dtpOd.Value.ToString("dd.MM.yyyy.") + 
                " do " + dtpDo.Value.ToString("dd.MM.yyyy.") + ".pdf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The check looks for ".pdf" anywhere in the name, so a name that contains it
                // elsewhere gets no extension appended.
                if (!saveFileDialog1.FileName.Contains(".pdf"))
                {
                    saveFileDialog1.FileName += ".pdf";
                }
                PDF.NoviIzvjestajKnjigovodstvo NIK = new PDF.NoviIzvjestajKnjigovodstvo(DOPS,lista);
                Tvrtka tvrtka = DOPS.DohvatiPodatkeTvrtke();
                // If the report fails, nothing is shown and the form stays open with the chosen
                // range.
                if (NIK.NapraviIzvjestaj(saveFileDialog1.FileName, tvrtka, dtpOd.Value, dtpDo.Value))
                {
                    if (chbZipRacuna.Checked)
                    {
                        ZipRacuna ZR = new ZipRacuna();
                        // The ZIP step receives the report path and the same range. When it
                        // returns false, no message appears, but the form still closes below.
                        if (ZR.Napravi_ZIP_Racuna(saveFileDialog1.FileName,dtpOd.Value,dtpDo.Value,DOPS))
                        {
                            MessageBox.Show("ZIP datoteka sa svim izdanim računima te izvještaj za knjigovodstvo su uspješno izrađeni i spremljeni na lokaciju " + Environment.NewLine + saveFileDialog1.FileName);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Izvještaj je uspješno spremljen na lokaciju " + Environment.NewLine + saveFileDialog1.FileName);
                    }
                    // Reached after any successful report, whether or not the ZIP step succeeded.
                    Close();
                }
                    
            }
        }

        /// <summary>
        /// Hover effect: the icon moves up-left by 5 and grows by 10, so it stays centred. It must
        /// pair with _MouseLeave, or the icon drifts.
        /// </summary>
        private void _MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X - 5, pb.Location.Y - 5);
            pb.Size = new Size(pb.Size.Height + 10, pb.Size.Width + 10);
        }

        /// <summary>
        /// Reverses _MouseEnter exactly, so the 40x40 icon returns to its designer position and
        /// size.
        /// </summary>
        private void _MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X + 5, pb.Location.Y + 5);
            pb.Size = new Size(pb.Size.Height - 10, pb.Size.Width - 10);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox78 = new System.Windows.Forms.PictureBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpOd = new System.Windows.Forms.DateTimePicker();
            this.dtpDo = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.chbZipRacuna = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox78)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox78
            // 
            this.pictureBox78.BackgroundImage = global::Service_Manager.Properties.Resources.pdf;
            this.pictureBox78.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox78.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox78.Location = new System.Drawing.Point(137, 285);
            this.pictureBox78.Name = "pictureBox78";
            this.pictureBox78.Size = new System.Drawing.Size(40, 40);
            this.pictureBox78.TabIndex = 20;
            this.pictureBox78.TabStop = false;
            this.pictureBox78.Click += new System.EventHandler(this.IzradaIzvjestaja_Click);
            this.pictureBox78.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox78.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label106.ForeColor = System.Drawing.Color.White;
            this.label106.Location = new System.Drawing.Point(129, 329);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(60, 36);
            this.label106.TabIndex = 24;
            this.label106.Text = "Izradi \r\nizvještaj";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label106.Click += new System.EventHandler(this.IzradaIzvjestaja_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(26, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 18);
            this.label1.TabIndex = 25;
            this.label1.Text = "Od datuma : ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpOd
            // 
            this.dtpOd.CustomFormat = "dd.MM.yyyy.";
            this.dtpOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOd.Location = new System.Drawing.Point(66, 64);
            this.dtpOd.Name = "dtpOd";
            this.dtpOd.Size = new System.Drawing.Size(200, 24);
            this.dtpOd.TabIndex = 26;
            // 
            // dtpDo
            // 
            this.dtpDo.CustomFormat = "dd.MM.yyyy.";
            this.dtpDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDo.Location = new System.Drawing.Point(66, 158);
            this.dtpDo.Name = "dtpDo";
            this.dtpDo.Size = new System.Drawing.Size(200, 24);
            this.dtpDo.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(26, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 18);
            this.label2.TabIndex = 27;
            this.label2.Text = "Do datuma : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chbZipRacuna
            // 
            this.chbZipRacuna.AutoSize = true;
            this.chbZipRacuna.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chbZipRacuna.ForeColor = System.Drawing.Color.White;
            this.chbZipRacuna.Location = new System.Drawing.Point(12, 224);
            this.chbZipRacuna.Name = "chbZipRacuna";
            this.chbZipRacuna.Size = new System.Drawing.Size(298, 58);
            this.chbZipRacuna.TabIndex = 29;
            this.chbZipRacuna.Text = "Napravi .ZIP izdanih računa u odabranom\r\nperiodu za slanje knjigovodstvu\r\n ";
            this.chbZipRacuna.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbZipRacuna.UseVisualStyleBackColor = true;
            // 
            // MjesecniIzvjestaji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(318, 383);
            this.Controls.Add(this.chbZipRacuna);
            this.Controls.Add(this.dtpDo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpOd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label106);
            this.Controls.Add(this.pictureBox78);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MjesecniIzvjestaji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Odaberite raspon datuma za izvještaj";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox78)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
