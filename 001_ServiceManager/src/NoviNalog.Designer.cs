namespace Service_Manager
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
            this.tbRn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.pnlPodsj = new System.Windows.Forms.Panel();
            this.lblPNalog = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblPDatum = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tbTekstPodsjetnika = new System.Windows.Forms.RichTextBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pnlPodsjetnik = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.pnlZavrsiNalog = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.p6 = new System.Windows.Forms.Panel();
            this.pb6 = new System.Windows.Forms.PictureBox();
            this.l6 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.p5 = new System.Windows.Forms.Panel();
            this.pb5 = new System.Windows.Forms.PictureBox();
            this.l5 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.p4 = new System.Windows.Forms.Panel();
            this.pb4 = new System.Windows.Forms.PictureBox();
            this.l4 = new System.Windows.Forms.Label();
            this.p1 = new System.Windows.Forms.Panel();
            this.pb1 = new System.Windows.Forms.PictureBox();
            this.l1 = new System.Windows.Forms.Label();
            this.p3 = new System.Windows.Forms.Panel();
            this.pb3 = new System.Windows.Forms.PictureBox();
            this.l3 = new System.Windows.Forms.Label();
            this.p2 = new System.Windows.Forms.Panel();
            this.pb2 = new System.Windows.Forms.PictureBox();
            this.l2 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pnlZatvori = new System.Windows.Forms.Panel();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.label55 = new System.Windows.Forms.Label();
            this.l8 = new System.Windows.Forms.Label();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.l7 = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.l9 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDialog2 = new System.Windows.Forms.PrintDialog();
            this.tbServiser = new System.Windows.Forms.ComboBox();
            this.pnlObavijestiStranku = new System.Windows.Forms.Panel();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.label68 = new System.Windows.Forms.Label();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.label71 = new System.Windows.Forms.Label();
            this.tbKilometri = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.tbPredao = new System.Windows.Forms.TextBox();
            this.cbTrazilica = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pbPromjeniVozilo = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pbDodajNarucitelja = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pbZavrsi = new System.Windows.Forms.PictureBox();
            this.pbIspisi = new System.Windows.Forms.PictureBox();
            this.pbPDF = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblBrojSlika = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOkvirni = new System.Windows.Forms.Label();
            this.pnlPodsj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.pnlZavrsiNalog.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.p6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb6)).BeginInit();
            this.p5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb5)).BeginInit();
            this.p4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb4)).BeginInit();
            this.p1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb1)).BeginInit();
            this.p3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb3)).BeginInit();
            this.p2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb2)).BeginInit();
            this.pnlZatvori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.pnlObavijestiStranku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPromjeniVozilo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDodajNarucitelja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZavrsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIspisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPDF)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(59, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "RADNI NALOG BR. :";
            // 
            // tbRn
            // 
            this.tbRn.Location = new System.Drawing.Point(211, 27);
            this.tbRn.Name = "tbRn";
            this.tbRn.Size = new System.Drawing.Size(234, 24);
            this.tbRn.TabIndex = 100;
            this.tbRn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(59, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Naručitelj radova :";
            // 
            // cbNarucitelj
            // 
            this.cbNarucitelj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbNarucitelj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbNarucitelj.FormattingEnabled = true;
            this.cbNarucitelj.Location = new System.Drawing.Point(211, 95);
            this.cbNarucitelj.Name = "cbNarucitelj";
            this.cbNarucitelj.Size = new System.Drawing.Size(572, 26);
            this.cbNarucitelj.TabIndex = 102;
            this.cbNarucitelj.SelectedIndexChanged += new System.EventHandler(this.cbNarucitelj_SelectedIndexChanged);
            this.cbNarucitelj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // dtp
            // 
            this.dtp.CustomFormat = "dd.MM.yyyy.";
            this.dtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp.Location = new System.Drawing.Point(628, 27);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(200, 24);
            this.dtp.TabIndex = 101;
            this.dtp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(486, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 18);
            this.label6.TabIndex = 4;
            this.label6.Text = "Datum prijema : ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(59, 261);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 18);
            this.label7.TabIndex = 5;
            this.label7.Text = "Registracija : ";
            // 
            // tbModel
            // 
            this.tbModel.Location = new System.Drawing.Point(211, 213);
            this.tbModel.Name = "tbModel";
            this.tbModel.Size = new System.Drawing.Size(234, 24);
            this.tbModel.TabIndex = 105;
            this.tbModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // tbSasija
            // 
            this.tbSasija.Location = new System.Drawing.Point(585, 166);
            this.tbSasija.Name = "tbSasija";
            this.tbSasija.Size = new System.Drawing.Size(243, 24);
            this.tbSasija.TabIndex = 104;
            this.tbSasija.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(482, 169);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 18);
            this.label8.TabIndex = 7;
            this.label8.Text = "Broj šasije : ";
            // 
            // lblProizvodac
            // 
            this.lblProizvodac.AutoSize = true;
            this.lblProizvodac.ForeColor = System.Drawing.Color.White;
            this.lblProizvodac.Location = new System.Drawing.Point(59, 169);
            this.lblProizvodac.Name = "lblProizvodac";
            this.lblProizvodac.Size = new System.Drawing.Size(91, 18);
            this.lblProizvodac.TabIndex = 9;
            this.lblProizvodac.Text = "Proizvođač :";
            // 
            // tbTip
            // 
            this.tbTip.Location = new System.Drawing.Point(585, 213);
            this.tbTip.Name = "tbTip";
            this.tbTip.Size = new System.Drawing.Size(243, 24);
            this.tbTip.TabIndex = 106;
            this.tbTip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(482, 216);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 18);
            this.label10.TabIndex = 11;
            this.label10.Text = "Motor : ";
            // 
            // tbSnaga
            // 
            this.tbSnaga.Location = new System.Drawing.Point(585, 258);
            this.tbSnaga.Name = "tbSnaga";
            this.tbSnaga.Size = new System.Drawing.Size(243, 24);
            this.tbSnaga.TabIndex = 108;
            this.tbSnaga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(59, 216);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 18);
            this.label11.TabIndex = 13;
            this.label11.Text = "Model : ";
            // 
            // tbRega
            // 
            this.tbRega.Location = new System.Drawing.Point(211, 258);
            this.tbRega.Name = "tbRega";
            this.tbRega.Size = new System.Drawing.Size(234, 24);
            this.tbRega.TabIndex = 107;
            this.tbRega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(482, 261);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 18);
            this.label12.TabIndex = 15;
            this.label12.Text = "Snaga u kW:";
            // 
            // tbGodiste
            // 
            this.tbGodiste.Location = new System.Drawing.Point(211, 301);
            this.tbGodiste.Name = "tbGodiste";
            this.tbGodiste.Size = new System.Drawing.Size(234, 24);
            this.tbGodiste.TabIndex = 109;
            this.tbGodiste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(59, 304);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 18);
            this.label13.TabIndex = 17;
            this.label13.Text = "Godište :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(482, 335);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 36);
            this.label14.TabIndex = 19;
            this.label14.Text = "Vozilo \r\npredao :";
            // 
            // tbPreuzeto
            // 
            this.tbPreuzeto.Location = new System.Drawing.Point(210, 573);
            this.tbPreuzeto.Name = "tbPreuzeto";
            this.tbPreuzeto.Size = new System.Drawing.Size(614, 32);
            this.tbPreuzeto.TabIndex = 115;
            this.tbPreuzeto.Text = "";
            this.tbPreuzeto.Enter += new System.EventHandler(this.OstalaPolja_Entered);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(58, 449);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(123, 18);
            this.label18.TabIndex = 28;
            this.label18.Text = "Naručeni radovi : ";
            // 
            // tbNaruceno
            // 
            this.tbNaruceno.Location = new System.Drawing.Point(210, 452);
            this.tbNaruceno.Name = "tbNaruceno";
            this.tbNaruceno.Size = new System.Drawing.Size(614, 98);
            this.tbNaruceno.TabIndex = 114;
            this.tbNaruceno.Text = "";
            this.tbNaruceno.Enter += new System.EventHandler(this.OstalaPolja_Entered);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(470, 675);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 36);
            this.label19.TabIndex = 32;
            this.label19.Text = "Izradi\r\nPDF";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label19.Click += new System.EventHandler(this.IzradiPDF_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(540, 675);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 36);
            this.label20.TabIndex = 34;
            this.label20.Text = "Ispiši\r\nnalog";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Click += new System.EventHandler(this.PrintNaloga_Click);
            // 
            // lblZavrsiNalog
            // 
            this.lblZavrsiNalog.AutoSize = true;
            this.lblZavrsiNalog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblZavrsiNalog.ForeColor = System.Drawing.Color.White;
            this.lblZavrsiNalog.Location = new System.Drawing.Point(708, 675);
            this.lblZavrsiNalog.Name = "lblZavrsiNalog";
            this.lblZavrsiNalog.Size = new System.Drawing.Size(48, 36);
            this.lblZavrsiNalog.TabIndex = 36;
            this.lblZavrsiNalog.Text = "Završi\r\nnalog";
            this.lblZavrsiNalog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZavrsiNalog.Click += new System.EventHandler(this.ZavrsiNalog_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(774, 675);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 36);
            this.label22.TabIndex = 38;
            this.label22.Text = "Zatvori\r\nnalog";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label22.Click += new System.EventHandler(this.Zatvori_Click);
            // 
            // cbProizvodac
            // 
            this.cbProizvodac.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbProizvodac.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProizvodac.FormattingEnabled = true;
            this.cbProizvodac.Location = new System.Drawing.Point(211, 166);
            this.cbProizvodac.Name = "cbProizvodac";
            this.cbProizvodac.Size = new System.Drawing.Size(234, 26);
            this.cbProizvodac.TabIndex = 103;
            this.cbProizvodac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(37, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(816, 3);
            this.panel1.TabIndex = 40;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(37, 144);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(816, 3);
            this.panel2.TabIndex = 41;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(37, 385);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(816, 3);
            this.panel3.TabIndex = 43;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.OrangeRed;
            this.label16.Location = new System.Drawing.Point(450, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 25);
            this.label16.TabIndex = 68;
            this.label16.Text = "*";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.OrangeRed;
            this.label23.Location = new System.Drawing.Point(450, 246);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(20, 25);
            this.label23.TabIndex = 69;
            this.label23.Text = "*";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.OrangeRed;
            this.label24.Location = new System.Drawing.Point(785, 76);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 25);
            this.label24.TabIndex = 70;
            this.label24.Text = "*";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.OrangeRed;
            this.label25.Location = new System.Drawing.Point(454, 153);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 25);
            this.label25.TabIndex = 71;
            this.label25.Text = "*";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.OrangeRed;
            this.label26.Location = new System.Drawing.Point(833, 151);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 25);
            this.label26.TabIndex = 72;
            this.label26.Text = "*";
            // 
            // pnlPodsj
            // 
            this.pnlPodsj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(79)))), ((int)(((byte)(58)))));
            this.pnlPodsj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPodsj.Controls.Add(this.lblPNalog);
            this.pnlPodsj.Controls.Add(this.label33);
            this.pnlPodsj.Controls.Add(this.lblPDatum);
            this.pnlPodsj.Controls.Add(this.label30);
            this.pnlPodsj.Controls.Add(this.label27);
            this.pnlPodsj.Controls.Add(this.tbTekstPodsjetnika);
            this.pnlPodsj.Controls.Add(this.pictureBox10);
            this.pnlPodsj.Controls.Add(this.label28);
            this.pnlPodsj.Controls.Add(this.pictureBox6);
            this.pnlPodsj.Controls.Add(this.label29);
            this.pnlPodsj.Controls.Add(this.pictureBox8);
            this.pnlPodsj.Controls.Add(this.pnlPodsjetnik);
            this.pnlPodsj.Location = new System.Drawing.Point(865, 70);
            this.pnlPodsj.Name = "pnlPodsj";
            this.pnlPodsj.Size = new System.Drawing.Size(99, 59);
            this.pnlPodsj.TabIndex = 78;
            this.pnlPodsj.Visible = false;
            // 
            // lblPNalog
            // 
            this.lblPNalog.AutoSize = true;
            this.lblPNalog.ForeColor = System.Drawing.Color.White;
            this.lblPNalog.Location = new System.Drawing.Point(192, 253);
            this.lblPNalog.Name = "lblPNalog";
            this.lblPNalog.Size = new System.Drawing.Size(68, 18);
            this.lblPNalog.TabIndex = 88;
            this.lblPNalog.Text = "169/2010";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(32, 252);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(163, 18);
            this.label33.TabIndex = 87;
            this.label33.Text = "Vezano uz nalog br :";
            // 
            // lblPDatum
            // 
            this.lblPDatum.AutoSize = true;
            this.lblPDatum.ForeColor = System.Drawing.Color.White;
            this.lblPDatum.Location = new System.Drawing.Point(192, 224);
            this.lblPDatum.Name = "lblPDatum";
            this.lblPDatum.Size = new System.Drawing.Size(84, 18);
            this.lblPDatum.TabIndex = 86;
            this.lblPDatum.Text = "03.07.1988.";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(32, 223);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(161, 18);
            this.label30.TabIndex = 85;
            this.label30.Text = "Datum postavljanja :";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(219, 76);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(102, 18);
            this.label27.TabIndex = 84;
            this.label27.Text = "PODSJETNIK";
            // 
            // tbTekstPodsjetnika
            // 
            this.tbTekstPodsjetnika.Location = new System.Drawing.Point(21, 117);
            this.tbTekstPodsjetnika.Name = "tbTekstPodsjetnika";
            this.tbTekstPodsjetnika.Size = new System.Drawing.Size(526, 96);
            this.tbTekstPodsjetnika.TabIndex = 83;
            this.tbTekstPodsjetnika.Text = "";
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.App_reminders_icon));
            this.pictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Location = new System.Drawing.Point(243, 17);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(50, 50);
            this.pictureBox10.TabIndex = 82;
            this.pictureBox10.TabStop = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(281, 340);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 18);
            this.label28.TabIndex = 81;
            this.label28.Text = "Zatvori";
            this.label28.Click += new System.EventHandler(this.ZatvoriPodsjetnik_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Error));
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Location = new System.Drawing.Point(288, 292);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.TabIndex = 80;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.ZatvoriPodsjetnik_Click);
            this.pictureBox6.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox6.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(212, 340);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(55, 18);
            this.label29.TabIndex = 79;
            this.label29.Text = "Odbaci";
            this.label29.Click += new System.EventHandler(this.OdbaciPodsjetnik_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Recycle_Bin_Full));
            this.pictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Location = new System.Drawing.Point(218, 292);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.TabIndex = 78;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.OdbaciPodsjetnik_Click);
            this.pictureBox8.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox8.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pnlPodsjetnik
            // 
            this.pnlPodsjetnik.AutoSize = true;
            this.pnlPodsjetnik.ForeColor = System.Drawing.Color.White;
            this.pnlPodsjetnik.Location = new System.Drawing.Point(3, 8);
            this.pnlPodsjetnik.Name = "pnlPodsjetnik";
            this.pnlPodsjetnik.Size = new System.Drawing.Size(102, 18);
            this.pnlPodsjetnik.TabIndex = 77;
            this.pnlPodsjetnik.Text = "PODSJETNIK";
            this.pnlPodsjetnik.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(397, 675);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(55, 36);
            this.label31.TabIndex = 80;
            this.label31.Text = "Spremi\r\nnalog";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label31.Click += new System.EventHandler(this.SpremiNalog_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(204, 675);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 36);
            this.label32.TabIndex = 82;
            this.label32.Text = "Izvršeni\r\nradovi";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label32.Click += new System.EventHandler(this.IzvrseniRadovi_Click);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.OrangeRed;
            this.label54.Location = new System.Drawing.Point(833, 289);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(20, 25);
            this.label54.TabIndex = 84;
            this.label54.Text = "*";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(265, 675);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(75, 36);
            this.label34.TabIndex = 86;
            this.label34.Text = "Postavi\r\npodsjetnik\r\n";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label34.Click += new System.EventHandler(this.PostaviPodsjetnik_Click);
            // 
            // pnlZavrsiNalog
            // 
            this.pnlZavrsiNalog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZavrsiNalog.Controls.Add(this.tableLayoutPanel1);
            this.pnlZavrsiNalog.Location = new System.Drawing.Point(711, 233);
            this.pnlZavrsiNalog.MinimumSize = new System.Drawing.Size(255, 383);
            this.pnlZavrsiNalog.Name = "pnlZavrsiNalog";
            this.pnlZavrsiNalog.Size = new System.Drawing.Size(260, 383);
            this.pnlZavrsiNalog.TabIndex = 87;
            this.pnlZavrsiNalog.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.p6, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.panel12, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.p5, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label35, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.p4, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.p1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.p3, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.p2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel14, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel15, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel16, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.panel17, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.panel18, 0, 11);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(258, 381);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // p6
            // 
            this.p6.Controls.Add(this.pb6);
            this.p6.Controls.Add(this.l6);
            this.p6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p6.Location = new System.Drawing.Point(3, 325);
            this.p6.Name = "p6";
            this.p6.Size = new System.Drawing.Size(252, 53);
            this.p6.TabIndex = 94;
            this.p6.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // pb6
            // 
            this.pb6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb6.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Actions_list_remove_icon));
            this.pb6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb6.Location = new System.Drawing.Point(9, 5);
            this.pb6.Name = "pb6";
            this.pb6.Size = new System.Drawing.Size(40, 40);
            this.pb6.TabIndex = 87;
            this.pb6.TabStop = false;
            this.pb6.Click += new System.EventHandler(this.ZatvoriZavrsi_Click);
            this.pb6.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            this.pb6.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l6
            // 
            this.l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l6.AutoSize = true;
            this.l6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l6.ForeColor = System.Drawing.Color.White;
            this.l6.Location = new System.Drawing.Point(63, 15);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(109, 18);
            this.l6.TabIndex = 88;
            this.l6.Text = "Zatvori izbornik";
            this.l6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l6.Click += new System.EventHandler(this.ZatvoriZavrsi_Click);
            this.l6.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 33);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(252, 1);
            this.panel12.TabIndex = 0;
            // 
            // p5
            // 
            this.p5.Controls.Add(this.pb5);
            this.p5.Controls.Add(this.l5);
            this.p5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p5.Location = new System.Drawing.Point(3, 267);
            this.p5.Name = "p5";
            this.p5.Size = new System.Drawing.Size(252, 50);
            this.p5.TabIndex = 93;
            this.p5.Click += new System.EventHandler(this.ObavijestiStranku_Click);
            this.p5.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // pb5
            // 
            this.pb5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb5.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.email));
            this.pb5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb5.Location = new System.Drawing.Point(9, 5);
            this.pb5.Name = "pb5";
            this.pb5.Size = new System.Drawing.Size(40, 40);
            this.pb5.TabIndex = 87;
            this.pb5.TabStop = false;
            this.pb5.Click += new System.EventHandler(this.ObavijestiStranku_Click);
            this.pb5.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            this.pb5.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l5
            // 
            this.l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l5.AutoSize = true;
            this.l5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l5.ForeColor = System.Drawing.Color.White;
            this.l5.Location = new System.Drawing.Point(63, 15);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(125, 18);
            this.l5.TabIndex = 88;
            this.l5.Text = "Obavijesti stranku";
            this.l5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l5.Click += new System.EventHandler(this.ObavijestiStranku_Click);
            this.l5.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(3, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(115, 18);
            this.label35.TabIndex = 78;
            this.label35.Text = "ZAVRŠI NALOG";
            // 
            // p4
            // 
            this.p4.Controls.Add(this.pb4);
            this.p4.Controls.Add(this.l4);
            this.p4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p4.Location = new System.Drawing.Point(3, 209);
            this.p4.Name = "p4";
            this.p4.Size = new System.Drawing.Size(252, 50);
            this.p4.TabIndex = 92;
            this.p4.Click += new System.EventHandler(this.FiskalniRacun_Click);
            this.p4.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // pb4
            // 
            this.pb4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb4.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Edit_file));
            this.pb4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb4.Location = new System.Drawing.Point(9, 5);
            this.pb4.Name = "pb4";
            this.pb4.Size = new System.Drawing.Size(40, 40);
            this.pb4.TabIndex = 87;
            this.pb4.TabStop = false;
            this.pb4.Click += new System.EventHandler(this.FiskalniRacun_Click);
            this.pb4.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            this.pb4.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l4
            // 
            this.l4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l4.AutoSize = true;
            this.l4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l4.ForeColor = System.Drawing.Color.White;
            this.l4.Location = new System.Drawing.Point(63, 15);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(133, 18);
            this.l4.TabIndex = 88;
            this.l4.Text = "Izradi fiskalni račun";
            this.l4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l4.Click += new System.EventHandler(this.FiskalniRacun_Click);
            this.l4.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // p1
            // 
            this.p1.Controls.Add(this.pb1);
            this.p1.Controls.Add(this.l1);
            this.p1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1.Location = new System.Drawing.Point(3, 35);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(252, 50);
            this.p1.TabIndex = 89;
            this.p1.Click += new System.EventHandler(this.SamoSpremi_Click);
            this.p1.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // pb1
            // 
            this.pb1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb1.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Floppy_Small_icon));
            this.pb1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb1.Location = new System.Drawing.Point(9, 5);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(40, 40);
            this.pb1.TabIndex = 87;
            this.pb1.TabStop = false;
            this.pb1.Click += new System.EventHandler(this.SamoSpremi_Click);
            this.pb1.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            this.pb1.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l1
            // 
            this.l1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l1.AutoSize = true;
            this.l1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l1.ForeColor = System.Drawing.Color.White;
            this.l1.Location = new System.Drawing.Point(63, 15);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(97, 18);
            this.l1.TabIndex = 88;
            this.l1.Text = "Samo spremi\r\n";
            this.l1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l1.Click += new System.EventHandler(this.SamoSpremi_Click);
            this.l1.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // p3
            // 
            this.p3.Controls.Add(this.pb3);
            this.p3.Controls.Add(this.l3);
            this.p3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p3.Location = new System.Drawing.Point(3, 151);
            this.p3.Name = "p3";
            this.p3.Size = new System.Drawing.Size(252, 50);
            this.p3.TabIndex = 91;
            this.p3.Click += new System.EventHandler(this.TransakcijskiRacun_Click);
            this.p3.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // pb3
            // 
            this.pb3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb3.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Edit_file));
            this.pb3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb3.Location = new System.Drawing.Point(9, 5);
            this.pb3.Name = "pb3";
            this.pb3.Size = new System.Drawing.Size(40, 40);
            this.pb3.TabIndex = 87;
            this.pb3.TabStop = false;
            this.pb3.Click += new System.EventHandler(this.TransakcijskiRacun_Click);
            this.pb3.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            this.pb3.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l3
            // 
            this.l3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l3.AutoSize = true;
            this.l3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l3.ForeColor = System.Drawing.Color.White;
            this.l3.Location = new System.Drawing.Point(63, 15);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(170, 18);
            this.l3.TabIndex = 88;
            this.l3.Text = "Izradi transakcijski račun";
            this.l3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l3.Click += new System.EventHandler(this.TransakcijskiRacun_Click);
            this.l3.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // p2
            // 
            this.p2.Controls.Add(this.pb2);
            this.p2.Controls.Add(this.l2);
            this.p2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2.Location = new System.Drawing.Point(3, 93);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(252, 50);
            this.p2.TabIndex = 90;
            this.p2.Click += new System.EventHandler(this.Ponuda_Click);
            this.p2.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // pb2
            // 
            this.pb2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb2.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Edit_file));
            this.pb2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb2.Location = new System.Drawing.Point(9, 5);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(40, 40);
            this.pb2.TabIndex = 87;
            this.pb2.TabStop = false;
            this.pb2.Click += new System.EventHandler(this.Ponuda_Click);
            this.pb2.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            this.pb2.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l2
            // 
            this.l2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l2.AutoSize = true;
            this.l2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l2.ForeColor = System.Drawing.Color.White;
            this.l2.Location = new System.Drawing.Point(63, 15);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(124, 18);
            this.l2.TabIndex = 88;
            this.l2.Text = "Pretvori u ponudu";
            this.l2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l2.Click += new System.EventHandler(this.Ponuda_Click);
            this.l2.MouseEnter += new System.EventHandler(this.Meni_items_MouseEnter);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(3, 91);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(252, 1);
            this.panel14.TabIndex = 1;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(3, 149);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(252, 1);
            this.panel15.TabIndex = 2;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.White;
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(3, 207);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(252, 1);
            this.panel16.TabIndex = 3;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.White;
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(3, 265);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(252, 1);
            this.panel17.TabIndex = 4;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.White;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(3, 323);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(252, 1);
            this.panel18.TabIndex = 5;
            // 
            // pnlZatvori
            // 
            this.pnlZatvori.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(79)))), ((int)(((byte)(58)))));
            this.pnlZatvori.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZatvori.Controls.Add(this.pictureBox17);
            this.pnlZatvori.Controls.Add(this.label55);
            this.pnlZatvori.Controls.Add(this.l8);
            this.pnlZatvori.Controls.Add(this.pictureBox16);
            this.pnlZatvori.Controls.Add(this.l7);
            this.pnlZatvori.Controls.Add(this.pictureBox14);
            this.pnlZatvori.Controls.Add(this.l9);
            this.pnlZatvori.Controls.Add(this.pictureBox4);
            this.pnlZatvori.Location = new System.Drawing.Point(255, 128);
            this.pnlZatvori.Name = "pnlZatvori";
            this.pnlZatvori.Size = new System.Drawing.Size(495, 328);
            this.pnlZatvori.TabIndex = 88;
            this.pnlZatvori.Visible = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Error));
            this.pictureBox17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox17.Location = new System.Drawing.Point(368, 12);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(25, 25);
            this.pictureBox17.TabIndex = 86;
            this.pictureBox17.TabStop = false;
            this.pictureBox17.Click += new System.EventHandler(this.zatvoriObavijest_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.White;
            this.label55.Location = new System.Drawing.Point(3, 3);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(134, 18);
            this.label55.TabIndex = 85;
            this.label55.Text = "POTVRDI IZLAZAK";
            this.label55.Visible = false;
            // 
            // l8
            // 
            this.l8.AutoSize = true;
            this.l8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l8.ForeColor = System.Drawing.Color.White;
            this.l8.Location = new System.Drawing.Point(219, 195);
            this.l8.Name = "l8";
            this.l8.Size = new System.Drawing.Size(52, 36);
            this.l8.TabIndex = 84;
            this.l8.Text = "Samo\r\nzatvori";
            this.l8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l8.Click += new System.EventHandler(this.ZatvoriFormuNakonUpozorenja_Click);
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.exit_small));
            this.pictureBox16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox16.Location = new System.Drawing.Point(225, 147);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(40, 40);
            this.pictureBox16.TabIndex = 83;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Click += new System.EventHandler(this.ZatvoriFormuNakonUpozorenja_Click);
            this.pictureBox16.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox16.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l7
            // 
            this.l7.AutoSize = true;
            this.l7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l7.ForeColor = System.Drawing.Color.White;
            this.l7.Location = new System.Drawing.Point(133, 195);
            this.l7.Name = "l7";
            this.l7.Size = new System.Drawing.Size(62, 36);
            this.l7.TabIndex = 82;
            this.l7.Text = "Spremi i\r\nzatvori";
            this.l7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l7.Click += new System.EventHandler(this.Spremi_i_zatvori_Click);
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Floppy_Small_icon));
            this.pictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox14.Location = new System.Drawing.Point(144, 147);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.TabIndex = 81;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Click += new System.EventHandler(this.Spremi_i_zatvori_Click);
            this.pictureBox14.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox14.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l9
            // 
            this.l9.AutoSize = true;
            this.l9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l9.ForeColor = System.Drawing.Color.White;
            this.l9.Location = new System.Drawing.Point(95, 94);
            this.l9.Name = "l9";
            this.l9.Size = new System.Drawing.Size(217, 18);
            this.l9.TabIndex = 37;
            this.l9.Text = "Zatvoriti nalog bez spremanja ? ";
            this.l9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.caution));
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(171, 22);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(50, 50);
            this.pictureBox4.TabIndex = 36;
            this.pictureBox4.TabStop = false;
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
            this.tbServiser.FormattingEnabled = true;
            this.tbServiser.ItemHeight = 18;
            this.tbServiser.Location = new System.Drawing.Point(585, 299);
            this.tbServiser.Name = "tbServiser";
            this.tbServiser.Size = new System.Drawing.Size(243, 26);
            this.tbServiser.TabIndex = 110;
            this.tbServiser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // pnlObavijestiStranku
            // 
            this.pnlObavijestiStranku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlObavijestiStranku.Controls.Add(this.pictureBox31);
            this.pnlObavijestiStranku.Controls.Add(this.panel13);
            this.pnlObavijestiStranku.Controls.Add(this.label70);
            this.pnlObavijestiStranku.Controls.Add(this.label69);
            this.pnlObavijestiStranku.Controls.Add(this.pictureBox28);
            this.pnlObavijestiStranku.Controls.Add(this.label68);
            this.pnlObavijestiStranku.Controls.Add(this.pictureBox30);
            this.pnlObavijestiStranku.Controls.Add(this.label66);
            this.pnlObavijestiStranku.Controls.Add(this.label67);
            this.pnlObavijestiStranku.Controls.Add(this.pictureBox29);
            this.pnlObavijestiStranku.Location = new System.Drawing.Point(858, 19);
            this.pnlObavijestiStranku.Name = "pnlObavijestiStranku";
            this.pnlObavijestiStranku.Size = new System.Drawing.Size(172, 35);
            this.pnlObavijestiStranku.TabIndex = 91;
            this.pnlObavijestiStranku.Visible = false;
            // 
            // pictureBox31
            // 
            this.pictureBox31.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Error));
            this.pictureBox31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox31.Location = new System.Drawing.Point(407, 9);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(25, 25);
            this.pictureBox31.TabIndex = 94;
            this.pictureBox31.TabStop = false;
            this.pictureBox31.Click += new System.EventHandler(this.pictureBox31_Click);
            this.pictureBox31.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox31.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.Location = new System.Drawing.Point(107, 108);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(205, 3);
            this.panel13.TabIndex = 93;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.Color.White;
            this.label70.Location = new System.Drawing.Point(126, 79);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(166, 18);
            this.label70.TabIndex = 92;
            this.label70.Text = "OBAVIJESTI STRANKU";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.White;
            this.label69.Location = new System.Drawing.Point(3, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(166, 18);
            this.label69.TabIndex = 91;
            this.label69.Text = "OBAVIJESTI STRANKU";
            this.label69.Visible = false;
            // 
            // pictureBox28
            // 
            this.pictureBox28.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.email));
            this.pictureBox28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox28.Location = new System.Drawing.Point(227, 230);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(40, 40);
            this.pictureBox28.TabIndex = 90;
            this.pictureBox28.TabStop = false;
            this.pictureBox28.Click += new System.EventHandler(this.ObavijestiSMSom_Click);
            this.pictureBox28.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox28.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label68.ForeColor = System.Drawing.Color.White;
            this.label68.Location = new System.Drawing.Point(16, 139);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(408, 54);
            this.label68.TabIndex = 89;
            this.label68.Text = "Odaberite način kako želite obavijestiti stranku. \r\n\r\nNakon odabira načina, otvoriti će se prozor za slanje poruke.";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox30
            // 
            this.pictureBox30.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.unnamed__1_));
            this.pictureBox30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox30.Location = new System.Drawing.Point(194, 19);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(50, 50);
            this.pictureBox30.TabIndex = 43;
            this.pictureBox30.TabStop = false;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label66.ForeColor = System.Drawing.Color.White;
            this.label66.Location = new System.Drawing.Point(226, 278);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(41, 18);
            this.label66.TabIndex = 42;
            this.label66.Text = "SMS";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label66.Click += new System.EventHandler(this.ObavijestiSMSom_Click);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label67.ForeColor = System.Drawing.Color.White;
            this.label67.Location = new System.Drawing.Point(152, 278);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(58, 18);
            this.label67.TabIndex = 40;
            this.label67.Text = "E - mail";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label67.Click += new System.EventHandler(this.ObavijestiMailom_Click);
            // 
            // pictureBox29
            // 
            this.pictureBox29.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.email));
            this.pictureBox29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox29.Location = new System.Drawing.Point(161, 230);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(40, 40);
            this.pictureBox29.TabIndex = 39;
            this.pictureBox29.TabStop = false;
            this.pictureBox29.Click += new System.EventHandler(this.ObavijestiMailom_Click);
            this.pictureBox29.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox29.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.Color.White;
            this.label71.Location = new System.Drawing.Point(482, 302);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(70, 18);
            this.label71.TabIndex = 94;
            this.label71.Text = "Serviser :";
            // 
            // tbKilometri
            // 
            this.tbKilometri.Location = new System.Drawing.Point(211, 342);
            this.tbKilometri.Name = "tbKilometri";
            this.tbKilometri.Size = new System.Drawing.Size(234, 24);
            this.tbKilometri.TabIndex = 111;
            this.tbKilometri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.ForeColor = System.Drawing.Color.White;
            this.label72.Location = new System.Drawing.Point(59, 345);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(134, 18);
            this.label72.TabIndex = 92;
            this.label72.Text = "Stanje kilometara : ";
            // 
            // tbPredao
            // 
            this.tbPredao.Location = new System.Drawing.Point(585, 342);
            this.tbPredao.Name = "tbPredao";
            this.tbPredao.Size = new System.Drawing.Size(243, 24);
            this.tbPredao.TabIndex = 112;
            this.tbPredao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // cbTrazilica
            // 
            this.cbTrazilica.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbTrazilica.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTrazilica.FormattingEnabled = true;
            this.cbTrazilica.Location = new System.Drawing.Point(210, 407);
            this.cbTrazilica.Name = "cbTrazilica";
            this.cbTrazilica.Size = new System.Drawing.Size(617, 26);
            this.cbTrazilica.TabIndex = 113;
            this.cbTrazilica.Enter += new System.EventHandler(this.OstalaPolja_Entered);
            this.cbTrazilica.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTbs_KeyDown);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.White;
            this.label62.Location = new System.Drawing.Point(58, 408);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(149, 18);
            this.label62.TabIndex = 97;
            this.label62.Text = "Tražilica nar. radova :";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label63.ForeColor = System.Drawing.Color.White;
            this.label63.Location = new System.Drawing.Point(604, 675);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(50, 36);
            this.label63.TabIndex = 118;
            this.label63.Text = "Prazni\r\nnalog";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label63.Click += new System.EventHandler(this.PrazanNalog_Click);
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.print3));
            this.pictureBox18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox18.Location = new System.Drawing.Point(607, 627);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(40, 40);
            this.pictureBox18.TabIndex = 117;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Click += new System.EventHandler(this.PrazanNalog_Click);
            this.pictureBox18.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox18.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbPromjeniVozilo
            // 
            this.pbPromjeniVozilo.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.vw_beetle_icon));
            this.pbPromjeniVozilo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPromjeniVozilo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPromjeniVozilo.Location = new System.Drawing.Point(838, 94);
            this.pbPromjeniVozilo.Name = "pbPromjeniVozilo";
            this.pbPromjeniVozilo.Size = new System.Drawing.Size(30, 30);
            this.pbPromjeniVozilo.TabIndex = 116;
            this.pbPromjeniVozilo.TabStop = false;
            this.pbPromjeniVozilo.Click += new System.EventHandler(this.pbPromjeniVozilo_Click);
            this.pbPromjeniVozilo.MouseEnter += new System.EventHandler(this.pbPromjeniVozilo_MouseEnter);
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.To_do));
            this.pictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.Location = new System.Drawing.Point(283, 627);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.TabIndex = 85;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Click += new System.EventHandler(this.PostaviPodsjetnik_Click);
            this.pictureBox13.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox13.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Car_Repair_Blue_icon));
            this.pictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Location = new System.Drawing.Point(212, 627);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.TabIndex = 81;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Click += new System.EventHandler(this.IzvrseniRadovi_Click);
            this.pictureBox12.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox12.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Floppy_Small_icon));
            this.pictureBox11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Location = new System.Drawing.Point(403, 627);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.TabIndex = 79;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.SpremiNalog_Click);
            this.pictureBox11.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox11.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Car_Repair_Blue_icon));
            this.pictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox9.Location = new System.Drawing.Point(7, 389);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.TabIndex = 45;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.vw_beetle_icon));
            this.pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox7.Location = new System.Drawing.Point(7, 153);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.TabIndex = 42;
            this.pictureBox7.TabStop = false;
            // 
            // pbDodajNarucitelja
            // 
            this.pbDodajNarucitelja.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Actions_list_add_icon));
            this.pbDodajNarucitelja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDodajNarucitelja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDodajNarucitelja.Location = new System.Drawing.Point(798, 94);
            this.pbDodajNarucitelja.Name = "pbDodajNarucitelja";
            this.pbDodajNarucitelja.Size = new System.Drawing.Size(30, 30);
            this.pbDodajNarucitelja.TabIndex = 38;
            this.pbDodajNarucitelja.TabStop = false;
            this.pbDodajNarucitelja.Click += new System.EventHandler(this.pbDodajNarucitelja_Click);
            this.pbDodajNarucitelja.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbDodajNarucitelja.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Error));
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Location = new System.Drawing.Point(780, 627);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.TabIndex = 37;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.Zatvori_Click);
            this.pictureBox5.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox5.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbZavrsi
            // 
            this.pbZavrsi.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Tick));
            this.pbZavrsi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbZavrsi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbZavrsi.Location = new System.Drawing.Point(710, 627);
            this.pbZavrsi.Name = "pbZavrsi";
            this.pbZavrsi.Size = new System.Drawing.Size(40, 40);
            this.pbZavrsi.TabIndex = 35;
            this.pbZavrsi.TabStop = false;
            this.pbZavrsi.Click += new System.EventHandler(this.ZavrsiNalog_Click);
            this.pbZavrsi.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbZavrsi.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbIspisi
            // 
            this.pbIspisi.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.print3));
            this.pbIspisi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbIspisi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIspisi.Location = new System.Drawing.Point(540, 627);
            this.pbIspisi.Name = "pbIspisi";
            this.pbIspisi.Size = new System.Drawing.Size(40, 40);
            this.pbIspisi.TabIndex = 33;
            this.pbIspisi.TabStop = false;
            this.pbIspisi.Click += new System.EventHandler(this.PrintNaloga_Click);
            this.pbIspisi.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbIspisi.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbPDF
            // 
            this.pbPDF.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.pdf));
            this.pbPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPDF.Location = new System.Drawing.Point(472, 627);
            this.pbPDF.Name = "pbPDF";
            this.pbPDF.Size = new System.Drawing.Size(40, 40);
            this.pbPDF.TabIndex = 31;
            this.pbPDF.TabStop = false;
            this.pbPDF.Click += new System.EventHandler(this.IzradiPDF_Click);
            this.pbPDF.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbPDF.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.lblBrojSlika);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Location = new System.Drawing.Point(-13, 475);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(206, 244);
            this.panel4.TabIndex = 119;
            this.panel4.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(78, 162);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 36);
            this.label5.TabIndex = 88;
            this.label5.Text = "Dodaj /\r\nPregledaj";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(global::Service_Manager.Properties.Resources.Actions_list_add_icon));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(92, 114);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 87;
            this.pictureBox1.TabStop = false;
            // 
            // lblBrojSlika
            // 
            this.lblBrojSlika.AutoSize = true;
            this.lblBrojSlika.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBrojSlika.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrojSlika.ForeColor = System.Drawing.Color.White;
            this.lblBrojSlika.Location = new System.Drawing.Point(98, 60);
            this.lblBrojSlika.Name = "lblBrojSlika";
            this.lblBrojSlika.Size = new System.Drawing.Size(30, 31);
            this.lblBrojSlika.TabIndex = 83;
            this.lblBrojSlika.Text = "0";
            this.lblBrojSlika.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(70, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 18);
            this.label3.TabIndex = 10;
            this.label3.Text = "Slike vozila :";
            // 
            // lblOkvirni
            // 
            this.lblOkvirni.AutoSize = true;
            this.lblOkvirni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOkvirni.Enabled = false;
            this.lblOkvirni.ForeColor = System.Drawing.Color.White;
            this.lblOkvirni.Location = new System.Drawing.Point(12, 9);
            this.lblOkvirni.Name = "lblOkvirni";
            this.lblOkvirni.Size = new System.Drawing.Size(58, 36);
            this.lblOkvirni.TabIndex = 120;
            this.lblOkvirni.Text = "Izvršeni\r\nradovi";
            this.lblOkvirni.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOkvirni.Visible = false;
            // 
            // NoviNalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(987, 718);
            this.Controls.Add(this.lblOkvirni);
            this.Controls.Add(this.pnlZavrsiNalog);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.pictureBox18);
            this.Controls.Add(this.pbPromjeniVozilo);
            this.Controls.Add(this.pnlZatvori);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.cbTrazilica);
            this.Controls.Add(this.tbPredao);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.tbKilometri);
            this.Controls.Add(this.label72);
            this.Controls.Add(this.pnlObavijestiStranku);
            this.Controls.Add(this.tbServiser);
            this.Controls.Add(this.pnlPodsj);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.pictureBox13);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbDodajNarucitelja);
            this.Controls.Add(this.cbProizvodac);
            this.Controls.Add(this.cbNarucitelj);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.lblZavrsiNalog);
            this.Controls.Add(this.pbZavrsi);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.pbIspisi);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.pbPDF);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.tbNaruceno);
            this.Controls.Add(this.tbPreuzeto);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbGodiste);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbRega);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbSnaga);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbTip);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblProizvodac);
            this.Controls.Add(this.tbSasija);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbModel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtp);
            this.Controls.Add(this.tbRn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label54);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1003, 757);
            this.Name = "NoviNalog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Novi nalog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NoviNalog_FormClosing);
            this.Load += new System.EventHandler(this.NoviNalog_Load);
            this.Shown += new System.EventHandler(this.NoviNalog_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.NoviNalog_Paint);
            this.pnlPodsj.ResumeLayout(false);
            this.pnlPodsj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.pnlZavrsiNalog.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.p6.ResumeLayout(false);
            this.p6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb6)).EndInit();
            this.p5.ResumeLayout(false);
            this.p5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb5)).EndInit();
            this.p4.ResumeLayout(false);
            this.p4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb4)).EndInit();
            this.p1.ResumeLayout(false);
            this.p1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb1)).EndInit();
            this.p3.ResumeLayout(false);
            this.p3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb3)).EndInit();
            this.p2.ResumeLayout(false);
            this.p2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb2)).EndInit();
            this.pnlZatvori.ResumeLayout(false);
            this.pnlZatvori.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.pnlObavijestiStranku.ResumeLayout(false);
            this.pnlObavijestiStranku.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPromjeniVozilo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDodajNarucitelja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZavrsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIspisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPDF)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbRn;
        private System.Windows.Forms.ComboBox cbNarucitelj;
        private System.Windows.Forms.Label label2;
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
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel pnlPodsj;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label pnlPodsjetnik;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.RichTextBox tbTekstPodsjetnika;
        private System.Windows.Forms.Label lblPDatum;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblPNalog;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Panel pnlZavrsiNalog;
        private System.Windows.Forms.Panel p6;
        private System.Windows.Forms.PictureBox pb6;
        private System.Windows.Forms.Label l6;
        private System.Windows.Forms.Panel p5;
        private System.Windows.Forms.PictureBox pb5;
        private System.Windows.Forms.Label l5;
        private System.Windows.Forms.Panel p4;
        private System.Windows.Forms.PictureBox pb4;
        private System.Windows.Forms.Label l4;
        private System.Windows.Forms.Panel p3;
        private System.Windows.Forms.PictureBox pb3;
        private System.Windows.Forms.Label l3;
        private System.Windows.Forms.Panel p2;
        private System.Windows.Forms.PictureBox pb2;
        private System.Windows.Forms.Label l2;
        private System.Windows.Forms.Panel p1;
        private System.Windows.Forms.PictureBox pb1;
        private System.Windows.Forms.Label l1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel pnlZatvori;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label l9;
        private System.Windows.Forms.Label l8;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Label l7;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintDialog printDialog2;
        private System.Windows.Forms.ComboBox tbServiser;
        private System.Windows.Forms.Panel pnlObavijestiStranku;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox tbKilometri;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox tbPredao;
        private System.Windows.Forms.ComboBox cbTrazilica;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pbPromjeniVozilo;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblBrojSlika;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label lblOkvirni;
    }
}
