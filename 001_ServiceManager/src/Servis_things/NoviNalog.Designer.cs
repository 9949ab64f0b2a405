namespace Service_Manager.Servis_things
{
    partial class NoviNalog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoviNalog));
            this.label1 = new System.Windows.Forms.Label();
            this.tbBrojRadnogNaloga = new System.Windows.Forms.TextBox();
            this.cbNarucitelj = new System.Windows.Forms.ComboBox();
            this.dtp = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbModel = new System.Windows.Forms.TextBox();
            this.tbSasija = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblProizvodac = new System.Windows.Forms.Label();
            this.tbTip = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbSnaga = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbRega = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbGodiste = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbPreuzeto = new System.Windows.Forms.RichTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbNaruceno = new System.Windows.Forms.RichTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblZavrsiNalog = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cbProizvodac = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDialog2 = new System.Windows.Forms.PrintDialog();
            this.tbServiser = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.tbKilometri = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.tbPredao = new System.Windows.Forms.TextBox();
            this.cbTrazilica = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.pnlPozadina = new System.Windows.Forms.Panel();
            this.tlpPozadina = new System.Windows.Forms.TableLayoutPanel();
            this.tlpNalog = new System.Windows.Forms.TableLayoutPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.tlpPodaciNaloga = new System.Windows.Forms.TableLayoutPanel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tlpVozilo = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tlpPodaciVozila = new System.Windows.Forms.TableLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tlpRadovi = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pbo4 = new System.Windows.Forms.PictureBox();
            this.pbPDF = new System.Windows.Forms.PictureBox();
            this.pbIspisi = new System.Windows.Forms.PictureBox();
            this.pbZavrsi = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tlpNarucitelj = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblOpis = new System.Windows.Forms.Label();
            this.pbNadiStranku = new System.Windows.Forms.PictureBox();
            this.pbPromjeniVozilo = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pbDodajNarucitelja = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pnlPozadina.SuspendLayout();
            this.tlpPozadina.SuspendLayout();
            this.tlpNalog.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel11.SuspendLayout();
            this.tlpPodaciNaloga.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tlpVozilo.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel7.SuspendLayout();
            this.tlpPodaciVozila.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tlpRadovi.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIspisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZavrsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tlpNarucitelj.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNadiStranku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPromjeniVozilo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDodajNarucitelja)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(60, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Radni nalog broj :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBrojRadnogNaloga
            // 
            this.tbBrojRadnogNaloga.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tbBrojRadnogNaloga.Location = new System.Drawing.Point(94, 49);
            this.tbBrojRadnogNaloga.Name = "tbBrojRadnogNaloga";
            this.tbBrojRadnogNaloga.Size = new System.Drawing.Size(234, 24);
            this.tbBrojRadnogNaloga.TabIndex = 100;
            this.tbBrojRadnogNaloga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // cbNarucitelj
            // 
            this.cbNarucitelj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbNarucitelj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbNarucitelj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbNarucitelj.FormattingEnabled = true;
            this.cbNarucitelj.Location = new System.Drawing.Point(97, 54);
            this.cbNarucitelj.Name = "cbNarucitelj";
            this.cbNarucitelj.Size = new System.Drawing.Size(946, 26);
            this.cbNarucitelj.TabIndex = 103;
            this.cbNarucitelj.SelectedIndexChanged += new System.EventHandler(this.cbNarucitelj_SelectedIndexChanged);
            this.cbNarucitelj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // dtp
            // 
            this.dtp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.dtp.CustomFormat = "dd.MM.yyyy.";
            this.dtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp.Location = new System.Drawing.Point(80, 49);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(234, 24);
            this.dtp.TabIndex = 101;
            this.dtp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(45, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 18);
            this.label6.TabIndex = 4;
            this.label6.Text = "Datum prijema :\r\n";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(43, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 18);
            this.label7.TabIndex = 5;
            this.label7.Text = "Registracija : ";
            // 
            // tbModel
            // 
            this.tbModel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.tbModel.Location = new System.Drawing.Point(80, 47);
            this.tbModel.Name = "tbModel";
            this.tbModel.Size = new System.Drawing.Size(234, 24);
            this.tbModel.TabIndex = 105;
            this.tbModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // tbSasija
            // 
            this.tbSasija.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tbSasija.Location = new System.Drawing.Point(94, 46);
            this.tbSasija.Name = "tbSasija";
            this.tbSasija.Size = new System.Drawing.Size(234, 24);
            this.tbSasija.TabIndex = 110;
            this.tbSasija.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(57, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 18);
            this.label8.TabIndex = 7;
            this.label8.Text = "Broj šasije : ";
            // 
            // lblProizvodac
            // 
            this.lblProizvodac.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblProizvodac.AutoSize = true;
            this.lblProizvodac.ForeColor = System.Drawing.Color.White;
            this.lblProizvodac.Location = new System.Drawing.Point(60, 12);
            this.lblProizvodac.Name = "lblProizvodac";
            this.lblProizvodac.Size = new System.Drawing.Size(91, 18);
            this.lblProizvodac.TabIndex = 9;
            this.lblProizvodac.Text = "Proizvođač :";
            // 
            // tbTip
            // 
            this.tbTip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tbTip.Location = new System.Drawing.Point(68, 47);
            this.tbTip.Name = "tbTip";
            this.tbTip.Size = new System.Drawing.Size(234, 24);
            this.tbTip.TabIndex = 106;
            this.tbTip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbTip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(43, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 18);
            this.label10.TabIndex = 11;
            this.label10.Text = "Motor : ";
            // 
            // tbSnaga
            // 
            this.tbSnaga.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.tbSnaga.Location = new System.Drawing.Point(80, 45);
            this.tbSnaga.Name = "tbSnaga";
            this.tbSnaga.Size = new System.Drawing.Size(234, 24);
            this.tbSnaga.TabIndex = 108;
            this.tbSnaga.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSnaga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(57, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 18);
            this.label11.TabIndex = 13;
            this.label11.Text = "Model : ";
            // 
            // tbRega
            // 
            this.tbRega.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tbRega.Location = new System.Drawing.Point(68, 47);
            this.tbRega.Name = "tbRega";
            this.tbRega.Size = new System.Drawing.Size(234, 24);
            this.tbRega.TabIndex = 109;
            this.tbRega.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbRega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(57, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(97, 18);
            this.label12.TabIndex = 15;
            this.label12.Text = "Snaga u kW :";
            // 
            // tbGodiste
            // 
            this.tbGodiste.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tbGodiste.Location = new System.Drawing.Point(94, 45);
            this.tbGodiste.Name = "tbGodiste";
            this.tbGodiste.Size = new System.Drawing.Size(234, 24);
            this.tbGodiste.TabIndex = 107;
            this.tbGodiste.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGodiste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(60, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 18);
            this.label13.TabIndex = 17;
            this.label13.Text = "Godište :";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(43, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 18);
            this.label14.TabIndex = 19;
            this.label14.Text = "Vozilo predao :";
            // 
            // tbPreuzeto
            // 
            this.tbPreuzeto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbPreuzeto.Location = new System.Drawing.Point(22, 111);
            this.tbPreuzeto.Name = "tbPreuzeto";
            this.tbPreuzeto.Size = new System.Drawing.Size(12, 32);
            this.tbPreuzeto.TabIndex = 115;
            this.tbPreuzeto.Text = "";
            this.tbPreuzeto.Visible = false;
            this.tbPreuzeto.Enter += new System.EventHandler(this.OstalaPolja_Entered);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(63, 96);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(123, 18);
            this.label18.TabIndex = 28;
            this.label18.Text = "Naručeni radovi : ";
            // 
            // tbNaruceno
            // 
            this.tbNaruceno.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbNaruceno.Location = new System.Drawing.Point(97, 122);
            this.tbNaruceno.Name = "tbNaruceno";
            this.tbNaruceno.Size = new System.Drawing.Size(946, 48);
            this.tbNaruceno.TabIndex = 114;
            this.tbNaruceno.Text = "";
            this.tbNaruceno.Enter += new System.EventHandler(this.OstalaPolja_Entered);
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label19.AutoSize = true;
            this.label19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(591, 58);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 36);
            this.label19.TabIndex = 32;
            this.label19.Text = "Izradi\r\nPDF";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label19.Click += new System.EventHandler(this.IzradiPDF_Click);
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label20.AutoSize = true;
            this.label20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(669, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 36);
            this.label20.TabIndex = 34;
            this.label20.Text = "Ispis\r\nnaloga";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Click += new System.EventHandler(this.PrintNaloga_Click);
            // 
            // lblZavrsiNalog
            // 
            this.lblZavrsiNalog.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblZavrsiNalog.AutoSize = true;
            this.lblZavrsiNalog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblZavrsiNalog.ForeColor = System.Drawing.Color.White;
            this.lblZavrsiNalog.Location = new System.Drawing.Point(498, 58);
            this.lblZavrsiNalog.Name = "lblZavrsiNalog";
            this.lblZavrsiNalog.Size = new System.Drawing.Size(64, 36);
            this.lblZavrsiNalog.TabIndex = 36;
            this.lblZavrsiNalog.Text = "Dodatne\r\nopcije";
            this.lblZavrsiNalog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZavrsiNalog.Click += new System.EventHandler(this.ZavrsiNalog_Click);
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label22.AutoSize = true;
            this.label22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(831, 58);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 36);
            this.label22.TabIndex = 38;
            this.label22.Text = "Zatvori\r\npregled";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label22.Click += new System.EventHandler(this.Zatvori_Click);
            // 
            // cbProizvodac
            // 
            this.cbProizvodac.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cbProizvodac.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbProizvodac.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProizvodac.FormattingEnabled = true;
            this.cbProizvodac.Location = new System.Drawing.Point(94, 47);
            this.cbProizvodac.Name = "cbProizvodac";
            this.cbProizvodac.Size = new System.Drawing.Size(234, 26);
            this.cbProizvodac.TabIndex = 104;
            this.cbProizvodac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.OrangeRed;
            this.label16.Location = new System.Drawing.Point(316, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 25);
            this.label16.TabIndex = 68;
            this.label16.Text = "*";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.OrangeRed;
            this.label24.Location = new System.Drawing.Point(819, 101);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 25);
            this.label24.TabIndex = 70;
            this.label24.Text = "*";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printDialog2
            // 
            this.printDialog2.UseEXDialog = true;
            // 
            // tbServiser
            // 
            this.tbServiser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tbServiser.FormattingEnabled = true;
            this.tbServiser.ItemHeight = 18;
            this.tbServiser.Location = new System.Drawing.Point(68, 47);
            this.tbServiser.Name = "tbServiser";
            this.tbServiser.Size = new System.Drawing.Size(234, 26);
            this.tbServiser.TabIndex = 102;
            this.tbServiser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label71
            // 
            this.label71.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.Color.White;
            this.label71.Location = new System.Drawing.Point(43, 14);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(70, 18);
            this.label71.TabIndex = 94;
            this.label71.Text = "Serviser :";
            // 
            // tbKilometri
            // 
            this.tbKilometri.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.tbKilometri.Location = new System.Drawing.Point(80, 46);
            this.tbKilometri.Name = "tbKilometri";
            this.tbKilometri.Size = new System.Drawing.Size(234, 24);
            this.tbKilometri.TabIndex = 111;
            this.tbKilometri.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbKilometri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label72
            // 
            this.label72.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.label72.AutoSize = true;
            this.label72.ForeColor = System.Drawing.Color.White;
            this.label72.Location = new System.Drawing.Point(57, 15);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(134, 18);
            this.label72.TabIndex = 92;
            this.label72.Text = "Stanje kilometara : ";
            // 
            // tbPredao
            // 
            this.tbPredao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tbPredao.Location = new System.Drawing.Point(68, 46);
            this.tbPredao.Name = "tbPredao";
            this.tbPredao.Size = new System.Drawing.Size(234, 24);
            this.tbPredao.TabIndex = 112;
            this.tbPredao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // cbTrazilica
            // 
            this.cbTrazilica.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbTrazilica.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbTrazilica.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTrazilica.FormattingEnabled = true;
            this.cbTrazilica.Location = new System.Drawing.Point(97, 55);
            this.cbTrazilica.Name = "cbTrazilica";
            this.cbTrazilica.Size = new System.Drawing.Size(946, 26);
            this.cbTrazilica.TabIndex = 113;
            this.cbTrazilica.Enter += new System.EventHandler(this.OstalaPolja_Entered);
            this.cbTrazilica.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label62
            // 
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.White;
            this.label62.Location = new System.Drawing.Point(63, 16);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(149, 18);
            this.label62.TabIndex = 97;
            this.label62.Text = "Tražilica nar. radova :";
            // 
            // pnlPozadina
            // 
            this.pnlPozadina.BackColor = System.Drawing.Color.White;
            this.pnlPozadina.Controls.Add(this.tlpPozadina);
            this.pnlPozadina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPozadina.Location = new System.Drawing.Point(0, 0);
            this.pnlPozadina.Name = "pnlPozadina";
            this.pnlPozadina.Size = new System.Drawing.Size(1229, 794);
            this.pnlPozadina.TabIndex = 124;
            // 
            // tlpPozadina
            // 
            this.tlpPozadina.ColumnCount = 1;
            this.tlpPozadina.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPozadina.Controls.Add(this.tlpNalog, 0, 0);
            this.tlpPozadina.Controls.Add(this.panel2, 0, 2);
            this.tlpPozadina.Controls.Add(this.panel3, 0, 3);
            this.tlpPozadina.Controls.Add(this.panel5, 0, 4);
            this.tlpPozadina.Controls.Add(this.tlpNarucitelj, 0, 1);
            this.tlpPozadina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPozadina.Location = new System.Drawing.Point(0, 0);
            this.tlpPozadina.Name = "tlpPozadina";
            this.tlpPozadina.RowCount = 5;
            this.tlpPozadina.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPozadina.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPozadina.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61.09422F));
            this.tlpPozadina.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.90577F));
            this.tlpPozadina.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPozadina.Size = new System.Drawing.Size(1229, 794);
            this.tlpPozadina.TabIndex = 0;
            // 
            // tlpNalog
            // 
            this.tlpNalog.BackColor = System.Drawing.Color.White;
            this.tlpNalog.ColumnCount = 2;
            this.tlpNalog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpNalog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNalog.Controls.Add(this.panel10, 0, 0);
            this.tlpNalog.Controls.Add(this.panel11, 1, 0);
            this.tlpNalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNalog.Location = new System.Drawing.Point(0, 0);
            this.tlpNalog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.tlpNalog.Name = "tlpNalog";
            this.tlpNalog.RowCount = 1;
            this.tlpNalog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNalog.Size = new System.Drawing.Size(1229, 97);
            this.tlpNalog.TabIndex = 113;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(2, 21, 38);
            this.panel10.Controls.Add(this.label9);
            this.panel10.Controls.Add(this.pictureBox1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(117, 97);
            this.panel10.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(27, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 20);
            this.label9.TabIndex = 127;
            this.label9.Text = "NALOG";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackgroundImage = global::Service_Manager.Properties.Resources.Car_Repair_Blue_icon;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(40, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 43;
            this.pictureBox1.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.panel11.Controls.Add(this.tlpPodaciNaloga);
            this.panel11.Controls.Add(this.label24);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(120, 0);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1109, 97);
            this.panel11.TabIndex = 1;
            // 
            // tlpPodaciNaloga
            // 
            this.tlpPodaciNaloga.ColumnCount = 3;
            this.tlpPodaciNaloga.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPodaciNaloga.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPodaciNaloga.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPodaciNaloga.Controls.Add(this.panel21, 0, 0);
            this.tlpPodaciNaloga.Controls.Add(this.panel22, 1, 0);
            this.tlpPodaciNaloga.Controls.Add(this.panel23, 2, 0);
            this.tlpPodaciNaloga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPodaciNaloga.Location = new System.Drawing.Point(0, 0);
            this.tlpPodaciNaloga.Name = "tlpPodaciNaloga";
            this.tlpPodaciNaloga.RowCount = 1;
            this.tlpPodaciNaloga.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPodaciNaloga.Size = new System.Drawing.Size(1109, 97);
            this.tlpPodaciNaloga.TabIndex = 71;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.tbBrojRadnogNaloga);
            this.panel21.Controls.Add(this.label16);
            this.panel21.Controls.Add(this.label1);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(3, 3);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(363, 91);
            this.panel21.TabIndex = 0;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.dtp);
            this.panel22.Controls.Add(this.label6);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(372, 3);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(363, 91);
            this.panel22.TabIndex = 1;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.tbServiser);
            this.panel23.Controls.Add(this.label71);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(741, 3);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(365, 91);
            this.panel23.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.panel2.Controls.Add(this.tlpVozilo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 200);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1229, 298);
            this.panel2.TabIndex = 2;
            // 
            // tlpVozilo
            // 
            this.tlpVozilo.BackColor = System.Drawing.Color.White;
            this.tlpVozilo.ColumnCount = 2;
            this.tlpVozilo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpVozilo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVozilo.Controls.Add(this.panel6, 0, 0);
            this.tlpVozilo.Controls.Add(this.panel7, 1, 0);
            this.tlpVozilo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVozilo.Location = new System.Drawing.Point(0, 0);
            this.tlpVozilo.Name = "tlpVozilo";
            this.tlpVozilo.RowCount = 1;
            this.tlpVozilo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVozilo.Size = new System.Drawing.Size(1229, 298);
            this.tlpVozilo.TabIndex = 113;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(2, 21, 38);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.pictureBox7);
            this.panel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(117, 298);
            this.panel6.TabIndex = 0;
            this.panel6.Click += new System.EventHandler(this.pbPromjeniVozilo_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(25, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 20);
            this.label3.TabIndex = 125;
            this.label3.Text = "VOZILO";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Click += new System.EventHandler(this.pbPromjeniVozilo_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox7.BackgroundImage = global::Service_Manager.Properties.Resources.vw_beetle_icon;
            this.pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Location = new System.Drawing.Point(40, 96);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.TabIndex = 42;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pbPromjeniVozilo_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.panel7.Controls.Add(this.tlpPodaciVozila);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(120, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1109, 298);
            this.panel7.TabIndex = 1;
            // 
            // tlpPodaciVozila
            // 
            this.tlpPodaciVozila.ColumnCount = 3;
            this.tlpPodaciVozila.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPodaciVozila.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPodaciVozila.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPodaciVozila.Controls.Add(this.panel12, 0, 0);
            this.tlpPodaciVozila.Controls.Add(this.panel13, 1, 0);
            this.tlpPodaciVozila.Controls.Add(this.panel14, 2, 0);
            this.tlpPodaciVozila.Controls.Add(this.panel15, 0, 1);
            this.tlpPodaciVozila.Controls.Add(this.panel16, 1, 1);
            this.tlpPodaciVozila.Controls.Add(this.panel17, 2, 1);
            this.tlpPodaciVozila.Controls.Add(this.panel18, 0, 2);
            this.tlpPodaciVozila.Controls.Add(this.panel19, 1, 2);
            this.tlpPodaciVozila.Controls.Add(this.panel20, 2, 2);
            this.tlpPodaciVozila.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPodaciVozila.Location = new System.Drawing.Point(0, 0);
            this.tlpPodaciVozila.Name = "tlpPodaciVozila";
            this.tlpPodaciVozila.RowCount = 3;
            this.tlpPodaciVozila.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPodaciVozila.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPodaciVozila.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPodaciVozila.Size = new System.Drawing.Size(1109, 298);
            this.tlpPodaciVozila.TabIndex = 113;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.cbProizvodac);
            this.panel12.Controls.Add(this.lblProizvodac);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(363, 93);
            this.panel12.TabIndex = 0;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.tbModel);
            this.panel13.Controls.Add(this.label11);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(372, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(363, 93);
            this.panel13.TabIndex = 1;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label10);
            this.panel14.Controls.Add(this.tbTip);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(741, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(365, 93);
            this.panel14.TabIndex = 2;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.tbGodiste);
            this.panel15.Controls.Add(this.label13);
            this.panel15.Location = new System.Drawing.Point(3, 102);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(363, 93);
            this.panel15.TabIndex = 3;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.tbSnaga);
            this.panel16.Controls.Add(this.label12);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(372, 102);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(363, 93);
            this.panel16.TabIndex = 4;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label7);
            this.panel17.Controls.Add(this.tbRega);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(741, 102);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(365, 93);
            this.panel17.TabIndex = 5;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.tbSasija);
            this.panel18.Controls.Add(this.label8);
            this.panel18.Location = new System.Drawing.Point(3, 201);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(363, 94);
            this.panel18.TabIndex = 6;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.tbKilometri);
            this.panel19.Controls.Add(this.label72);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(372, 201);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(363, 94);
            this.panel19.TabIndex = 7;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label14);
            this.panel20.Controls.Add(this.tbPredao);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(741, 201);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(365, 94);
            this.panel20.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.panel3.Controls.Add(this.tlpRadovi);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 501);
            this.panel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1229, 189);
            this.panel3.TabIndex = 3;
            // 
            // tlpRadovi
            // 
            this.tlpRadovi.BackColor = System.Drawing.Color.White;
            this.tlpRadovi.ColumnCount = 2;
            this.tlpRadovi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpRadovi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRadovi.Controls.Add(this.panel8, 0, 0);
            this.tlpRadovi.Controls.Add(this.panel9, 1, 0);
            this.tlpRadovi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRadovi.Location = new System.Drawing.Point(0, 0);
            this.tlpRadovi.Name = "tlpRadovi";
            this.tlpRadovi.RowCount = 1;
            this.tlpRadovi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRadovi.Size = new System.Drawing.Size(1229, 189);
            this.tlpRadovi.TabIndex = 116;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(2, 21, 38);
            this.panel8.Controls.Add(this.label5);
            this.panel8.Controls.Add(this.pictureBox9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(117, 189);
            this.panel8.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(24, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 20);
            this.label5.TabIndex = 126;
            this.label5.Text = "RADOVI";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox9.BackgroundImage = global::Service_Manager.Properties.Resources.Car_Repair_Blue_icon;
            this.pictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox9.Location = new System.Drawing.Point(40, 50);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.TabIndex = 45;
            this.pictureBox9.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.panel9.Controls.Add(this.cbTrazilica);
            this.panel9.Controls.Add(this.tbNaruceno);
            this.panel9.Controls.Add(this.label62);
            this.panel9.Controls.Add(this.tbPreuzeto);
            this.panel9.Controls.Add(this.label18);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(120, 0);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1109, 189);
            this.panel9.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.panel5.Controls.Add(this.pictureBox4);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.pbo4);
            this.panel5.Controls.Add(this.pbPDF);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.pbIspisi);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.pbZavrsi);
            this.panel5.Controls.Add(this.lblZavrsiNalog);
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.label22);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 693);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1229, 101);
            this.panel5.TabIndex = 4;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox4.BackgroundImage = global::Service_Manager.Properties.Resources.Tick;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(756, 10);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.TabIndex = 185;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.Nalog_Zavrsen_Click);
            this.pictureBox4.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox4.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label21.AutoSize = true;
            this.label21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(746, 58);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 36);
            this.label21.TabIndex = 186;
            this.label21.Text = "Nalog\r\nzavršen";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label21.Click += new System.EventHandler(this.Nalog_Zavrsen_Click);
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label17.AutoSize = true;
            this.label17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(418, 58);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 36);
            this.label17.TabIndex = 184;
            this.label17.Text = "Izvršeni\r\nradovi";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label17.Click += new System.EventHandler(this.IzvrseniRadovi_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.BackgroundImage = global::Service_Manager.Properties.Resources.Actions_list_add_icon;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(428, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.TabIndex = 183;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.IzvrseniRadovi_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label15.AutoSize = true;
            this.label15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(338, 58);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 36);
            this.label15.TabIndex = 182;
            this.label15.Text = "Spremi\r\nnalog";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.Click += new System.EventHandler(this.SpremiNalog_Click);
            // 
            // pbo4
            // 
            this.pbo4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbo4.BackgroundImage = global::Service_Manager.Properties.Resources.Floppy_Small_icon;
            this.pbo4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbo4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbo4.Location = new System.Drawing.Point(346, 10);
            this.pbo4.Name = "pbo4";
            this.pbo4.Size = new System.Drawing.Size(40, 40);
            this.pbo4.TabIndex = 181;
            this.pbo4.TabStop = false;
            this.pbo4.Click += new System.EventHandler(this.SpremiNalog_Click);
            this.pbo4.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbo4.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbPDF
            // 
            this.pbPDF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbPDF.BackgroundImage = global::Service_Manager.Properties.Resources.pdf;
            this.pbPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPDF.Location = new System.Drawing.Point(592, 10);
            this.pbPDF.Name = "pbPDF";
            this.pbPDF.Size = new System.Drawing.Size(40, 40);
            this.pbPDF.TabIndex = 31;
            this.pbPDF.TabStop = false;
            this.pbPDF.Click += new System.EventHandler(this.IzradiPDF_Click);
            this.pbPDF.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbPDF.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbIspisi
            // 
            this.pbIspisi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbIspisi.BackgroundImage = global::Service_Manager.Properties.Resources.print3;
            this.pbIspisi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbIspisi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIspisi.Location = new System.Drawing.Point(674, 10);
            this.pbIspisi.Name = "pbIspisi";
            this.pbIspisi.Size = new System.Drawing.Size(40, 40);
            this.pbIspisi.TabIndex = 33;
            this.pbIspisi.TabStop = false;
            this.pbIspisi.Click += new System.EventHandler(this.PrintNaloga_Click);
            this.pbIspisi.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbIspisi.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbZavrsi
            // 
            this.pbZavrsi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbZavrsi.BackgroundImage = global::Service_Manager.Properties.Resources.serp;
            this.pbZavrsi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbZavrsi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbZavrsi.Location = new System.Drawing.Point(510, 10);
            this.pbZavrsi.Name = "pbZavrsi";
            this.pbZavrsi.Size = new System.Drawing.Size(40, 40);
            this.pbZavrsi.TabIndex = 35;
            this.pbZavrsi.TabStop = false;
            this.pbZavrsi.Click += new System.EventHandler(this.ZavrsiNalog_Click);
            this.pbZavrsi.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbZavrsi.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox5.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Location = new System.Drawing.Point(838, 10);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.TabIndex = 37;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.Zatvori_Click);
            this.pictureBox5.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox5.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // tlpNarucitelj
            // 
            this.tlpNarucitelj.ColumnCount = 2;
            this.tlpNarucitelj.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpNarucitelj.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNarucitelj.Controls.Add(this.panel1, 1, 0);
            this.tlpNarucitelj.Controls.Add(this.panel4, 0, 0);
            this.tlpNarucitelj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNarucitelj.Location = new System.Drawing.Point(0, 100);
            this.tlpNarucitelj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.tlpNarucitelj.Name = "tlpNarucitelj";
            this.tlpNarucitelj.RowCount = 1;
            this.tlpNarucitelj.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNarucitelj.Size = new System.Drawing.Size(1229, 97);
            this.tlpNarucitelj.TabIndex = 114;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.panel1.Controls.Add(this.lblOpis);
            this.panel1.Controls.Add(this.cbNarucitelj);
            this.panel1.Controls.Add(this.pbNadiStranku);
            this.panel1.Controls.Add(this.pbPromjeniVozilo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pbDodajNarucitelja);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(120, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1109, 97);
            this.panel1.TabIndex = 0;
            // 
            // lblOpis
            // 
            this.lblOpis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblOpis.ForeColor = System.Drawing.Color.White;
            this.lblOpis.Location = new System.Drawing.Point(668, 18);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(223, 18);
            this.lblOpis.TabIndex = 125;
            this.lblOpis.Text = "Opcije naručitelja";
            this.lblOpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOpis.Visible = false;
            // 
            // pbNadiStranku
            // 
            this.pbNadiStranku.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pbNadiStranku.BackgroundImage = global::Service_Manager.Properties.Resources.NoviSearch;
            this.pbNadiStranku.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbNadiStranku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNadiStranku.Location = new System.Drawing.Point(913, 14);
            this.pbNadiStranku.Name = "pbNadiStranku";
            this.pbNadiStranku.Size = new System.Drawing.Size(30, 30);
            this.pbNadiStranku.TabIndex = 123;
            this.pbNadiStranku.TabStop = false;
            this.pbNadiStranku.Click += new System.EventHandler(this.Pronadi_stranku_Click);
            this.pbNadiStranku.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbNadiStranku.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbPromjeniVozilo
            // 
            this.pbPromjeniVozilo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pbPromjeniVozilo.BackgroundImage = global::Service_Manager.Properties.Resources.vw_beetle_icon;
            this.pbPromjeniVozilo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPromjeniVozilo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPromjeniVozilo.Location = new System.Drawing.Point(1013, 14);
            this.pbPromjeniVozilo.Name = "pbPromjeniVozilo";
            this.pbPromjeniVozilo.Size = new System.Drawing.Size(30, 30);
            this.pbPromjeniVozilo.TabIndex = 116;
            this.pbPromjeniVozilo.TabStop = false;
            this.pbPromjeniVozilo.Click += new System.EventHandler(this.pbPromjeniVozilo_Click);
            this.pbPromjeniVozilo.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbPromjeniVozilo.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(63, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 18);
            this.label2.TabIndex = 124;
            this.label2.Text = "Naručitelj :";
            // 
            // pbDodajNarucitelja
            // 
            this.pbDodajNarucitelja.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pbDodajNarucitelja.BackgroundImage = global::Service_Manager.Properties.Resources.Actions_list_add_icon;
            this.pbDodajNarucitelja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDodajNarucitelja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDodajNarucitelja.Location = new System.Drawing.Point(963, 14);
            this.pbDodajNarucitelja.Name = "pbDodajNarucitelja";
            this.pbDodajNarucitelja.Size = new System.Drawing.Size(30, 30);
            this.pbDodajNarucitelja.TabIndex = 38;
            this.pbDodajNarucitelja.TabStop = false;
            this.pbDodajNarucitelja.Click += new System.EventHandler(this.pbDodajNarucitelja_Click);
            this.pbDodajNarucitelja.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbDodajNarucitelja.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(2, 21, 38);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(117, 97);
            this.panel4.TabIndex = 1;
            this.panel4.Click += new System.EventHandler(this.Pronadi_stranku_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(19, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 20);
            this.label4.TabIndex = 126;
            this.label4.Text = "STRANKA";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Click += new System.EventHandler(this.Pronadi_stranku_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox3.BackgroundImage = global::Service_Manager.Properties.Resources.Traži_stranku;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Location = new System.Drawing.Point(40, 18);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.TabIndex = 44;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.Pronadi_stranku_Click);
            // 
            // NoviNalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.ClientSize = new System.Drawing.Size(1229, 794);
            this.Controls.Add(this.pnlPozadina);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1245, 722);
            this.Name = "NoviNalog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Novi nalog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NoviNalog_FormClosing);
            this.Load += new System.EventHandler(this.NoviNalog_Load);
            this.Shown += new System.EventHandler(this.NoviNalog_Shown);
            this.pnlPozadina.ResumeLayout(false);
            this.tlpPozadina.ResumeLayout(false);
            this.tlpNalog.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tlpPodaciNaloga.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tlpVozilo.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel7.ResumeLayout(false);
            this.tlpPodaciVozila.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tlpRadovi.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIspisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZavrsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tlpNarucitelj.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNadiStranku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPromjeniVozilo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDodajNarucitelja)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbBrojRadnogNaloga;
        private System.Windows.Forms.ComboBox cbNarucitelj;
        private System.Windows.Forms.DateTimePicker dtp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbModel;
        private System.Windows.Forms.TextBox tbSasija;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblProizvodac;
        private System.Windows.Forms.TextBox tbTip;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbSnaga;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbRega;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbGodiste;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RichTextBox tbPreuzeto;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RichTextBox tbNaruceno;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pbPDF;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pbIspisi;
        private System.Windows.Forms.Label lblZavrsiNalog;
        private System.Windows.Forms.PictureBox pbZavrsi;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pbDodajNarucitelja;
        private System.Windows.Forms.ComboBox cbProizvodac;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintDialog printDialog2;
        private System.Windows.Forms.ComboBox tbServiser;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox tbKilometri;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox tbPredao;
        private System.Windows.Forms.ComboBox cbTrazilica;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.PictureBox pbPromjeniVozilo;
        private System.Windows.Forms.PictureBox pbNadiStranku;
        private System.Windows.Forms.Panel pnlPozadina;
        private System.Windows.Forms.TableLayoutPanel tlpPozadina;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tlpVozilo;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tlpRadovi;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tlpNalog;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tlpNarucitelj;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblOpis;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel tlpPodaciVozila;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.TableLayoutPanel tlpPodaciNaloga;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pbo4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label21;
    }
}
