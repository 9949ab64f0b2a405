/*
 * Shows a window telling the user that a newer program version is available, with the installed
 * and available versions passed in as tick counts and shown as eight-digit year-month-day strings.
 * The download icon and its label start an external updater from a subfolder and then end this
 * process. The close icon and its label record the current time through VersionDatabase and close
 * the window, and the info icon opens a news window. A BackgroundWorker routine downloads an
 * archive into the _Azuriranje folder, extracts it there and copies a fixed list of files over the
 * application directory; its completion handler records the current time through the same
 * VersionDatabase. Hover handlers enlarge the icons.
 */
using Service_Manager.Baze;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Compression;

namespace Service_Manager.Servis_things
{
    public class NovaVerzijaPrograma : Form
    {
        
        /// <summary>
        /// Receives the current time in ticks from both the close handler and the worker's
        /// completion handler.
        /// </summary>
        private VersionDatabase VDB;
        /// <summary>
        /// Tick counts of the available and installed versions; the constructor stores them and
        /// formats each one into its label.
        /// </summary>
        long zadnjaVerzija;
        long instaliranaVerzija;
        private PictureBox pictureBox26;
        private Label label39;
        private Label label1;
        private Label label2;
        private PictureBox pictureBox1;
        private Panel panel1;
        private Panel panel2;
        private Label lblStatus;
        private Label lblPoruka;
        private ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private PictureBox pictureBox2;
        private Label label3;
        private Label lblDostupnaVerzija;
        private Label lblInstaliranaVerzija;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the version labels it creates are filled in
        /// on the lines after it. A tick value that the DateTime constructor rejects is shown as 0
        /// instead of failing.
        /// </summary>
        public NovaVerzijaPrograma(VersionDatabase VDB, long zadnjaVerzija, long instaliranaVerzija)
        {
            InitializeComponent();
            this.VDB = VDB;
            this.zadnjaVerzija = zadnjaVerzija;
            this.instaliranaVerzija = instaliranaVerzija;
            lblInstaliranaVerzija.Text = "Instalirana verzija : " + Stvori_vrijednost_verzije_za_prikaz(instaliranaVerzija);
            lblDostupnaVerzija.Text = "Dostupna verzija : " + Stvori_vrijednost_verzije_za_prikaz(zadnjaVerzija);
        }

        /// <summary>
        /// Grows the hovered icon by 10 pixels and shifts it 5 pixels up and left so it stays
        /// centred; for example, a 40x40 box at (110,160) becomes 50x50 at (105,155).
        /// </summary>
        private void _MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X - 5, pb.Location.Y - 5);
            pb.Size = new Size(pb.Size.Height + 10, pb.Size.Width + 10);

        }
        /// <summary>
        /// Reverses _MouseEnter exactly, so an icon returns to its designer size and position only
        /// when enter and leave events alternate.
        /// </summary>
        private void _MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X + 5, pb.Location.Y + 5);
            pb.Size = new Size(pb.Size.Height - 10, pb.Size.Width - 10);
        }
        /// <summary>
        /// Shared by the download icon and the "Preuzmi" label.
        /// </summary>
        private void Preuzmi_Click(object sender, EventArgs e)
        {
            // DA BI SE OBAVILO AZURIRANJE POTREBNO JE PRIJE NEGO SE POKRENE PROGRAM ZA AZURIRANJE, POTREBNO JE ZATVORITI TRENUTNI PROGRAM
            string path = Application.ExecutablePath;
            try
            {
                // POKRETANJE PROGRAMA ZA AZURIRANJE ... PROGRAM KOJI CE SE POKRENUTI MORA BITI U PODMAPI MAPE U KOJOJ SE NALAZI OVAJ PROGRAM
                path = Application.ExecutablePath;
                // GetDirectoryName strips the executable's file name, so the updater path is
                // resolved against the install folder and not the current working directory.
                path = Path.GetDirectoryName(path);
                path = Path.Combine(path, "_Azuriranje", "Ažuriranje", "bin", "Debug", "Ažuriranje.exe");
                // If the updater file is missing, Process.Start throws, the catch shows the full
                // path that was tried, and this program keeps running.
                System.Diagnostics.Process.Start(path);
                Application.Exit();
                Environment.Exit(0);
                this.Close();
            }
            catch (Exception e1)
            {
                MessageBox.Show("Greška prilikom pokretanja programa za ažuriranje na lokaciji " + path + Environment.NewLine +
                    "Kontaktirajte distributera ili programera." + Environment.NewLine + Environment.NewLine + e1.Message);
            }
        }
        /// <summary>
        /// Shared by the close icon and the "Zatvori" label; it passes DateTime.Now.Ticks to
        /// SpremiInstaliranuVerziju before closing the form.
        /// </summary>
        private void Zatvori_Click(object sender, EventArgs e)
        {
            // NOVA VERZIJA CE BITI +1 DAN... U SLUCAJU DA NAM DODJE NOVA VERZIJA, DANAS CE NAM IZADJATI UPOZORENJE... AKO DODJE SUTRA NE ZELIMO DA NAM SE OPET POJAVI UPOZORENJE MOZDA I SUTRA NE ZELIMO DA AZURIRAMO PROGRAM
            string versija = stvoriVerzijuPrograma();
            VDB.SpremiInstaliranuVerziju(DateTime.Now.Ticks);
            this.Close();
        }


        /// <summary>
        /// Builds tomorrow's date as an eight-digit year-month-day string, padding one-digit months
        /// and days with a zero; for example, month 3 and day 7 give the suffix 0307.
        /// </summary>
        private string stvoriVerzijuPrograma()
        {
            DateTime dateTime = DateTime.Now.AddDays(1);
            string month = dateTime.Month.ToString(); if (month.Length == 1) { month = "0" + month; }
            string day = dateTime.Day.ToString(); if (day.Length == 1) { day = "0" + day; }
            string verzija = dateTime.Year.ToString() + month + day;

             return verzija;
        }

        /// <summary>
        /// Runs the download, extraction and copy stages in sequence, and any exception stops all
        /// remaining stages at once.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Names the stage in progress so the error message can say where the failure happened;
            // it stays empty only if the path lookup throws.
            string step = "";
            try
            {
                string path = Path.GetDirectoryName(Application.ExecutablePath);
                string TempPath = path + "\\_Azuriranje";

                // PREUZIMANJE PROGRAMA
                step = "Preuzimanje aplikacije";
                lblPoruka.Text = step;
                using (WebClient client = new WebClient())
                {
                    // DownloadFile overwrites an existing V1.zip but fails if the _Azuriranje
                    // folder does not exist.
                    client.DownloadFile("http://updates.example/test/V1.zip", TempPath + "\\V1.zip"); 
                }

                backgroundWorker1.ReportProgress(1);

                // RASPAKIRAVANJE DATOTEKE
                step = "Raspakiravanje aplikacije";
                lblPoruka.Text = step;
                // Extracts entries directly into _Azuriranje beside the updater subfolder, and
                // throws if a file with an entry's name already exists there.
                ZipFile.ExtractToDirectory(TempPath + "\\V1.zip", TempPath);

                backgroundWorker1.ReportProgress(2);

                // KOPIRANJE DATOTEKE
                step = "Kopiranje datoteka";
                lblPoruka.Text = step;
                // Each file goes through the same three steps: open the extracted copy, overwrite
                // the same name in the application directory, then delete the extracted copy. A
                // missing file makes CopyTo throw, which stops the remaining copies.
                FileInfo f = new FileInfo(TempPath + "\\data.xml"); f.CopyTo(path + "\\data.xml", true); System.IO.File.Delete(TempPath + "\\data.xml");  
                // The values passed to ReportProgress are step numbers that stay within the
                // progress bar's maximum of 24.
                backgroundWorker1.ReportProgress(3);
                f = new FileInfo(TempPath + "\\EntityFramework.dll"); f.CopyTo(path + "\\EntityFramework.dll", true); System.IO.File.Delete(TempPath + "\\EntityFramework.dll");   
                backgroundWorker1.ReportProgress(4);
                f = new FileInfo(TempPath + "\\EntityFramework.SqlServer.dll"); f.CopyTo(path + "\\EntityFramework.SqlServer.dll", true); System.IO.File.Delete(TempPath + "\\EntityFramework.SqlServer.dll");
                backgroundWorker1.ReportProgress(5);
                f = new FileInfo(TempPath + "\\EntityFramework.SqlServer.xml"); f.CopyTo(path + "\\EntityFramework.SqlServer.xml", true); System.IO.File.Delete(TempPath + "\\EntityFramework.SqlServer.xml");
                backgroundWorker1.ReportProgress(6);
                f = new FileInfo(TempPath + "\\EntityFramework.xml"); f.CopyTo(path + "\\EntityFramework.xml", true); System.IO.File.Delete(TempPath + "\\EntityFramework.xml");
                backgroundWorker1.ReportProgress(7);
                f = new FileInfo(TempPath + "\\itextsharp.dll"); f.CopyTo(path + "\\itextsharp.dll", true); System.IO.File.Delete(TempPath + "\\itextsharp.dll");
                backgroundWorker1.ReportProgress(8);
                f = new FileInfo(TempPath + "\\itextsharp.xml"); f.CopyTo(path + "\\itextsharp.xml", true); System.IO.File.Delete(TempPath + "\\itextsharp.xml");
                backgroundWorker1.ReportProgress(9);
                f = new FileInfo(TempPath + "\\MySql.Data.dll"); f.CopyTo(path + "\\MySql.Data.dll", true); System.IO.File.Delete(TempPath + "\\MySql.Data.dll");
                backgroundWorker1.ReportProgress(10);
                f = new FileInfo(TempPath + "\\MySql.Data.xml"); f.CopyTo(path + "\\MySql.Data.xml", true); System.IO.File.Delete(TempPath + "\\MySql.Data.xml");
                backgroundWorker1.ReportProgress(11);
                f = new FileInfo(TempPath + "\\QRCoder.dll"); f.CopyTo(path + "\\QRCoder.dll", true); System.IO.File.Delete(TempPath + "\\QRCoder.dll");
                backgroundWorker1.ReportProgress(12);
                f = new FileInfo(TempPath + "\\Service Manager.exe"); f.CopyTo(path + "\\Service Manager.exe", true); System.IO.File.Delete(TempPath + "\\Service Manager.exe");
                backgroundWorker1.ReportProgress(13);
                f = new FileInfo(TempPath + "\\Service Manager.exe.config"); f.CopyTo(path + "\\Service Manager.exe.config", true); System.IO.File.Delete(TempPath + "\\Service Manager.exe.config");
                backgroundWorker1.ReportProgress(14);
                f = new FileInfo(TempPath + "\\Service Manager.pdb"); f.CopyTo(path + "\\Service Manager.pdb", true); System.IO.File.Delete(TempPath + "\\Service Manager.pdb");
                backgroundWorker1.ReportProgress(15);
                f = new FileInfo(TempPath + "\\System.Buffers.dll"); f.CopyTo(path + "\\System.Buffers.dll", true); System.IO.File.Delete(TempPath + "\\System.Buffers.dll");
                backgroundWorker1.ReportProgress(14);
                f = new FileInfo(TempPath + "\\System.Data.SQLite.dll"); f.CopyTo(path + "\\System.Data.SQLite.dll", true); System.IO.File.Delete(TempPath + "\\System.Data.SQLite.dll");
                f = new FileInfo(TempPath + "\\System.Data.SQLite.dll.config"); f.CopyTo(path + "\\System.Data.SQLite.dll.config", true); System.IO.File.Delete(TempPath + "\\System.Data.SQLite.dll.config");
                f = new FileInfo(TempPath + "\\System.Data.SQLite.EF6.dll"); f.CopyTo(path + "\\System.Data.SQLite.EF6.dll", true); System.IO.File.Delete(TempPath + "\\System.Data.SQLite.EF6.dll");
                f = new FileInfo(TempPath + "\\System.Data.SQLite.Linq.dll"); f.CopyTo(path + "\\System.Data.SQLite.Linq.dll", true); System.IO.File.Delete(TempPath + "\\System.Data.SQLite.Linq.dll");
                f = new FileInfo(TempPath + "\\System.Data.SQLite.xml"); f.CopyTo(path + "\\System.Data.SQLite.xml", true); System.IO.File.Delete(TempPath + "\\System.Data.SQLite.xml");
                f = new FileInfo(TempPath + "\\Ubiety.Dns.Core.dll"); f.CopyTo(path + "\\Ubiety.Dns.Core.dll", true); System.IO.File.Delete(TempPath + "\\Ubiety.Dns.Core.dll");
                f = new FileInfo(TempPath + "\\Zstandard.Net.dll"); f.CopyTo(path + "\\Zstandard.Net.dll", true); System.IO.File.Delete(TempPath + "\\Zstandard.Net.dll");

                // BRISANJE DATOTEKE AZURIRANJA
                System.IO.File.Delete(TempPath + "\\V1.zip");
                // File.Delete does nothing when the file is absent, so this line succeeds whether
                // or not the archive contained Izgled.pdf.
                System.IO.File.Delete(TempPath + "\\Izgled.pdf");
            }
            catch(Exception e2)
            {
                // Shows the exception message together with the stage name; because the exception
                // is handled here, DoWork itself returns normally.
                MessageBox.Show("Greška prilikom preuzimanja i instaliranja nove verzije programa. Molimo kontaktirajte distributera." + 
                    Environment.NewLine + Environment.NewLine + 
                    "Poruka greške : " + e2.Message + Environment.NewLine + Environment.NewLine + 
                    "Korak u kojem je došlo do problema : " + step);
                return;
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// Runs after DoWork returns and stores the current time in ticks through VersionDatabase.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            // SPREMANJE VERZIJE PROGRAMA
            VDB.SpremiInstaliranuVerziju(DateTime.Now.Ticks);

        }

        /// <summary>
        /// Uzima verziju programa iz datetime 
        /// </summary>
        private string Stvori_vrijednost_verzije_za_prikaz(long tickVerzije)
        {
            // Formats a tick count as year, month and day, with a two-digit month and day; for
            // example, month 3 and day 7 give the year followed by 0307.
            string resultString = "0";
            try
            {
                // Negative ticks, or ticks beyond DateTime.MaxValue, throw here and leave the
                // result at 0.
                DateTime sDT = new DateTime(tickVerzije);
                string day = sDT.Day.ToString(); if (day.Length == 1) { day = "0" + day; }
                string month = sDT.Month.ToString(); if (month.Length == 1) { month = "0" + month; }

                resultString = sDT.Year.ToString() + month + day;
            }
            catch (Exception)
            {

            }
            return resultString;
        }

        /// <summary>
        /// Shows the news window without blocking this one; each click opens a new Novosti
        /// instance.
        /// </summary>
        private void Kaj_je_novo_Click(object sender, EventArgs e)
        {           
            Novosti novosti = new Novosti();
            novosti.Show();
        }

        /// <summary>
        /// Releases the designer's component container only on explicit disposal, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires each icon and the label under it to the same handler (download, news or close). It
        /// adds panel1 before panel2, so panel1, docked to fill the form, sits in front of the
        /// progress panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NovaVerzijaPrograma));
            this.label39 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.pictureBox1 = new PictureBox();
            this.pictureBox26 = new PictureBox();
            this.panel1 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.label3 = new Label();
            this.panel2 = new Panel();
            this.lblStatus = new Label();
            this.lblPoruka = new Label();
            this.progressBar1 = new ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblInstaliranaVerzija = new Label();
            this.lblDostupnaVerzija = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Cursor = Cursors.Hand;
            this.label39.ForeColor = Color.White;
            this.label39.Location = new Point(32, 24);
            this.label39.Name = "label39";
            this.label39.Size = new Size(377, 100);
            this.label39.TabIndex = 25;
            this.label39.Text = "Poštovani,\r\n\r\ndostupna je nova verzija programa Service Manager \r\nu kojoj smo poboljšali performanse i uveli nove \r\nfunkcionalnosti. Molimo preuzmite nove verziju.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = Cursors.Hand;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(96, 217);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "Preuzmi";
            this.label1.Click += new EventHandler(this.Preuzmi_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = Cursors.Hand;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(262, 217);
            this.label2.Name = "label2";
            this.label2.Size = new Size(57, 20);
            this.label2.TabIndex = 28;
            this.label2.Text = "Zatvori";
            this.label2.Click += new EventHandler(this.Zatvori_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = Properties.Resources.Error;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Location = new Point(269, 160);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.Zatvori_Click);
            this.pictureBox1.MouseEnter += new EventHandler(this._MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(this._MouseLeave);
            // 
            // pictureBox26
            // 
            this.pictureBox26.BackgroundImage = Properties.Resources.cloud_computing;
            this.pictureBox26.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox26.Cursor = Cursors.Hand;
            this.pictureBox26.Location = new Point(110, 160);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new Size(40, 40);
            this.pictureBox26.TabIndex = 24;
            this.pictureBox26.TabStop = false;
            this.pictureBox26.Click += new EventHandler(this.Preuzmi_Click);
            this.pictureBox26.MouseEnter += new EventHandler(this._MouseEnter);
            this.pictureBox26.MouseLeave += new EventHandler(this._MouseLeave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblDostupnaVerzija);
            this.panel1.Controls.Add(this.lblInstaliranaVerzija);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureBox26);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(435, 345);
            this.panel1.TabIndex = 29;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = Properties.Resources.Information_icon;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Location = new Point(191, 160);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.TabIndex = 29;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.Kaj_je_novo_Click);
            this.pictureBox2.MouseEnter += new EventHandler(this._MouseEnter);
            this.pictureBox2.MouseLeave += new EventHandler(this._MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = Cursors.Hand;
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(184, 211);
            this.label3.Name = "label3";
            this.label3.Size = new Size(56, 40);
            this.label3.TabIndex = 30;
            this.label3.Text = "Što je\r\nnovo ?";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.label3.Click += new EventHandler(this.Kaj_je_novo_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblStatus);
            this.panel2.Controls.Add(this.lblPoruka);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Location = new Point(12, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(409, 248);
            this.panel2.TabIndex = 30;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Cursor = Cursors.Hand;
            this.lblStatus.ForeColor = Color.White;
            this.lblStatus.Location = new Point(45, 143);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(36, 20);
            this.lblStatus.TabIndex = 28;
            this.lblStatus.Text = "0 %";
            // 
            // lblPoruka
            // 
            this.lblPoruka.AutoSize = true;
            this.lblPoruka.Cursor = Cursors.Hand;
            this.lblPoruka.ForeColor = Color.White;
            this.lblPoruka.Location = new Point(45, 62);
            this.lblPoruka.Name = "lblPoruka";
            this.lblPoruka.Size = new Size(176, 20);
            this.lblPoruka.TabIndex = 27;
            this.lblPoruka.Text = "Preuzimanje i instalacija";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(49, 101);
            this.progressBar1.Maximum = 24;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(311, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // lblInstaliranaVerzija
            // 
            this.lblInstaliranaVerzija.AutoSize = true;
            this.lblInstaliranaVerzija.Cursor = Cursors.Hand;
            this.lblInstaliranaVerzija.ForeColor = Color.White;
            this.lblInstaliranaVerzija.Location = new Point(32, 272);
            this.lblInstaliranaVerzija.Name = "lblInstaliranaVerzija";
            this.lblInstaliranaVerzija.Size = new Size(139, 20);
            this.lblInstaliranaVerzija.TabIndex = 31;
            this.lblInstaliranaVerzija.Text = "Instalirana verzija :";
            // 
            // lblDostupnaVerzija
            // 
            this.lblDostupnaVerzija.AutoSize = true;
            this.lblDostupnaVerzija.Cursor = Cursors.Hand;
            this.lblDostupnaVerzija.ForeColor = Color.White;
            this.lblDostupnaVerzija.Location = new Point(32, 303);
            this.lblDostupnaVerzija.Name = "lblDostupnaVerzija";
            this.lblDostupnaVerzija.Size = new Size(135, 20);
            this.lblDostupnaVerzija.TabIndex = 32;
            this.lblDostupnaVerzija.Text = "Dostupna verzija :";
            // 
            // NovaVerzijaPrograma
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(435, 345);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Icon = (Icon)(resources.GetObject("$this.Icon"));
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NovaVerzijaPrograma";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Dostupna je nova verzija programa";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
