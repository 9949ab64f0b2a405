/*
 * Reads Mjesto records from the first sheet of a chosen Excel workbook and saves them one by one
 * through SR, with a progress bar for each phase. Clicking label1 picks the file, resets both bars
 * and starts backgroundWorker1. DoWork reads rows into a list, flips the shared citanje flag, then
 * saves each entry. ProgressChanged uses citanje to pick which bar and label a report updates.
 * RunWorkerCompleted shows a message and closes the form.
 */
using Service_Manager.Baze;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public class RadnoBrisi : Form
    {
        private DatabaseOperations DOPS;
        private ServerRegistracija SR;
        private OpenFileDialog openFileDialog1;
        private BackgroundWorker backgroundWorker1;
        private ProgressBar progressBar1;
        private Label lblProgressCitanja;
        private Label l41;
        private Label lblProgressSpremanja;
        private ProgressBar progressBar2;
        private Label label1;
        /// <summary>
        /// Shared between the worker and ProgressChanged: true while rows are read, then set false
        /// before saving so later reports go to the second bar.
        /// </summary>
        private bool citanje = true;
        private IContainer components = null;

        public RadnoBrisi(DatabaseOperations DOPS, ServerRegistracija SR)
        {
            this.InitializeComponent();
            this.DOPS = DOPS;
            this.SR = SR;
        }

        private void label1_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            this.lblProgressCitanja.Text = this.lblProgressSpremanja.Text = "0/6941";
            this.progressBar1.Value = this.progressBar2.Value = 0;
            this.progressBar1.Step = this.progressBar2.Step = 1;
            // Both bars span 0 to 6942, so the reading loop's last report, 6941, stays within
            // range.
            this.progressBar1.Maximum = this.progressBar2.Maximum = 6942;
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Application instance = null;
            Microsoft.Office.Interop.Excel._Workbook workbook = null;
            try
            {
                // Creates the COM object by class ID and casts it to the Excel Application
                // interface; both it and the workbook are released in finally.
                instance = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                workbook = instance.Workbooks.Open(this.openFileDialog1.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet worksheet = (Microsoft.Office.Interop.Excel._Worksheet)workbook.Sheets[1];
                Microsoft.Office.Interop.Excel.Range usedRange = worksheet.UsedRange;
                List<Mjesto> mjestoList = new List<Mjesto>();
                int num = 6942;
                // Reads a fixed count of rows, 1 through 6941, of the used range, whatever the
                // sheet's real length; columns 1 to 3 fill Postanski, Grad and Naselje.
                for (int index2 = 1; index2 < num; ++index2)
                {
                    // A row with an empty cell gives a null Value2, so ToString throws and the row
                    // is skipped, but progress is still reported for it.
                    try
                    {
                        mjestoList.Add(new Mjesto()
                        {
                            Postanski = usedRange.Cells[index2, 1].Value2.ToString(),
                            Grad = usedRange.Cells[index2, 2].Value2.ToString(),
                            Naselje = usedRange.Cells[index2, 3].Value2.ToString()
                        });
                    }
                    catch (Exception ex)
                    {
                    }
                    this.backgroundWorker1.ReportProgress(index2);
                }
                this.citanje = false;
                // Save progress counts only entries SR reports as stored, starting at 1, so false
                // or throwing saves leave the second bar short of its maximum.
                int percentProgress = 1;
                for (int index2 = 0; index2 < mjestoList.Count; ++index2)
                {
                    try
                    {
                        if (this.SR.Spremi_Mjesto_i_postanski(mjestoList.ElementAt<Mjesto>(index2)))
                        {
                            this.backgroundWorker1.ReportProgress(percentProgress);
                            ++percentProgress;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening or reading ends both loops; this message box is shown
                // from the worker thread.
                MessageBox.Show("Greška prilikom obrade Excel podataka." + Environment.NewLine + ex.Message);
            }
            finally
            {
                if (workbook != null)
                {
                    // Closes without saving changes, then releases the reference; quitting and
                    // releasing the application below lets the Excel process exit.
                    workbook.Close(false, Type.Missing, Type.Missing);
                    Marshal.ReleaseComObject(workbook);
                }
                if (instance != null)
                {
                    instance.Quit();
                    Marshal.ReleaseComObject(instance);
                }
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.citanje)
            {
                this.lblProgressCitanja.Text = e.ProgressPercentage.ToString() + " \\ 6941";
                this.progressBar1.Value = e.ProgressPercentage;
            }
            else
            {
                this.lblProgressSpremanja.Text = e.ProgressPercentage.ToString() + " \\ 6941";
                this.progressBar2.Value = e.ProgressPercentage;
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork has returned.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MessageBox.Show("Učitavanje i spremanje uspješno završeno.");
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// WorkerReportsProgress must stay true, or each ReportProgress call in DoWork throws
        /// InvalidOperationException.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog1 = new OpenFileDialog();
            this.backgroundWorker1 = new BackgroundWorker();
            this.progressBar1 = new ProgressBar();
            this.lblProgressCitanja = new Label();
            this.l41 = new Label();
            this.lblProgressSpremanja = new Label();
            this.progressBar2 = new ProgressBar();
            this.label1 = new Label();
            this.SuspendLayout();
            this.openFileDialog1.FileName = "openFileDialog1";
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.progressBar1.Location = new Point(52, 87);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(580, 23);
            this.progressBar1.TabIndex = 0;
            this.lblProgressCitanja.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.lblProgressCitanja.Cursor = Cursors.Hand;
            this.lblProgressCitanja.ForeColor = Color.White;
            this.lblProgressCitanja.Location = new Point(485, 49);
            this.lblProgressCitanja.Name = "lblProgressCitanja";
            this.lblProgressCitanja.Size = new Size(147, 20);
            this.lblProgressCitanja.TabIndex = 24;
            this.lblProgressCitanja.Text = "0 / 0";
            this.lblProgressCitanja.TextAlign = ContentAlignment.MiddleRight;
            this.l41.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.l41.AutoSize = true;
            this.l41.Cursor = Cursors.Hand;
            this.l41.ForeColor = Color.White;
            this.l41.Location = new Point(311, 297);
            this.l41.Name = "l41";
            this.l41.Size = new Size(62, 20);
            this.l41.TabIndex = 25;
            this.l41.Text = "Pokreni";
            this.lblProgressSpremanja.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.lblProgressSpremanja.Cursor = Cursors.Hand;
            this.lblProgressSpremanja.ForeColor = Color.White;
            this.lblProgressSpremanja.Location = new Point(443, 155);
            this.lblProgressSpremanja.Name = "lblProgressSpremanja";
            this.lblProgressSpremanja.Size = new Size(187, 20);
            this.lblProgressSpremanja.TabIndex = 27;
            this.lblProgressSpremanja.Text = "0 / 0";
            this.lblProgressSpremanja.TextAlign = ContentAlignment.MiddleRight;
            this.progressBar2.Location = new Point(50, 193);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new Size(580, 23);
            this.progressBar2.TabIndex = 26;
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Cursor = Cursors.Hand;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(279, 264);
            this.label1.Name = "label1";
            this.label1.Size = new Size(132, 20);
            this.label1.TabIndex = 28;
            this.label1.Text = "Odaberi datoteku";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Click += new EventHandler(this.label1_Click);
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(681, 371);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.lblProgressSpremanja);
            this.Controls.Add((Control)this.progressBar2);
            this.Controls.Add((Control)this.l41);
            this.Controls.Add((Control)this.lblProgressCitanja);
            this.Controls.Add((Control)this.progressBar1);
            this.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = nameof(RadnoBrisi);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = nameof(RadnoBrisi);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
