namespace Service_Manager.Servis_things
{
    partial class Rekapitulacija
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rekapitulacija));
            this.lblOdDo = new System.Windows.Forms.Panel();
            this.lblDjelatnik = new System.Windows.Forms.Label();
            this.lblGodina = new System.Windows.Forms.Label();
            this.lblMjesec = new System.Windows.Forms.Label();
            this.lblDan = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlDnevna = new System.Windows.Forms.Panel();
            this.dtpDatum = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pnlPodaci = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNNd = new System.Windows.Forms.Label();
            this.lblNNb = new System.Windows.Forms.Label();
            this.lblbNaloga = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pb1 = new System.Windows.Forms.ProgressBar();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblFiznos = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblNFd = new System.Windows.Forms.Label();
            this.lblNFb = new System.Windows.Forms.Label();
            this.lblbFracuna = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.pb3 = new System.Windows.Forms.ProgressBar();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblTiznos = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblNTd = new System.Windows.Forms.Label();
            this.lblNTb = new System.Windows.Forms.Label();
            this.lblbTracuna = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.pb4 = new System.Windows.Forms.ProgressBar();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblPIznos = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblNPd = new System.Windows.Forms.Label();
            this.lblNPb = new System.Windows.Forms.Label();
            this.lblbPonuda = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pb2 = new System.Windows.Forms.ProgressBar();
            this.label18 = new System.Windows.Forms.Label();
            this.pnlMjesecna = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblUkupno = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.faktFisk = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.napFisk = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.faktTrans = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.napTrans = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.najvisePonIzn = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.najvisePonDat = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.napPonuda = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblPrikaziZa = new System.Windows.Forms.Label();
            this.cbMjeseci = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.najviseNalIzn = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.najviseNalDat = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.napNaloga = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblOdDo.SuspendLayout();
            this.pnlDnevna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pnlPodaci.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlMjesecna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOdDo
            // 
            this.lblOdDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.lblOdDo.Controls.Add(this.lblDjelatnik);
            this.lblOdDo.Controls.Add(this.lblGodina);
            this.lblOdDo.Controls.Add(this.lblMjesec);
            this.lblOdDo.Controls.Add(this.lblDan);
            this.lblOdDo.Controls.Add(this.label1);
            this.lblOdDo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOdDo.Location = new System.Drawing.Point(0, 0);
            this.lblOdDo.Margin = new System.Windows.Forms.Padding(4);
            this.lblOdDo.Name = "lblOdDo";
            this.lblOdDo.Size = new System.Drawing.Size(1043, 103);
            this.lblOdDo.TabIndex = 0;
            // 
            // lblDjelatnik
            // 
            this.lblDjelatnik.AutoSize = true;
            this.lblDjelatnik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDjelatnik.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDjelatnik.ForeColor = System.Drawing.Color.White;
            this.lblDjelatnik.Location = new System.Drawing.Point(603, 65);
            this.lblDjelatnik.Name = "lblDjelatnik";
            this.lblDjelatnik.Size = new System.Drawing.Size(148, 20);
            this.lblDjelatnik.TabIndex = 44;
            this.lblDjelatnik.Text = "GRAFIČKI PRIKAZ";
            this.lblDjelatnik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDjelatnik.Click += new System.EventHandler(this.GrafickaStatistika_Click);
            // 
            // lblGodina
            // 
            this.lblGodina.AutoSize = true;
            this.lblGodina.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGodina.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGodina.ForeColor = System.Drawing.Color.White;
            this.lblGodina.Location = new System.Drawing.Point(485, 65);
            this.lblGodina.Name = "lblGodina";
            this.lblGodina.Size = new System.Drawing.Size(92, 20);
            this.lblGodina.TabIndex = 43;
            this.lblGodina.Text = "GODIŠNJA";
            this.lblGodina.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGodina.Click += new System.EventHandler(this.lblGodina_Click);
            this.lblGodina.MouseEnter += new System.EventHandler(this.AllLabels_MouseEnter);
            this.lblGodina.MouseLeave += new System.EventHandler(this.AllLabels_MouseLeave);
            // 
            // lblMjesec
            // 
            this.lblMjesec.AutoSize = true;
            this.lblMjesec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMjesec.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMjesec.ForeColor = System.Drawing.Color.White;
            this.lblMjesec.Location = new System.Drawing.Point(356, 65);
            this.lblMjesec.Name = "lblMjesec";
            this.lblMjesec.Size = new System.Drawing.Size(96, 20);
            this.lblMjesec.TabIndex = 43;
            this.lblMjesec.Text = "MJESEČNA";
            this.lblMjesec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMjesec.Click += new System.EventHandler(this.lblMjesec_Click);
            this.lblMjesec.MouseEnter += new System.EventHandler(this.AllLabels_MouseEnter);
            this.lblMjesec.MouseLeave += new System.EventHandler(this.AllLabels_MouseLeave);
            // 
            // lblDan
            // 
            this.lblDan.AutoSize = true;
            this.lblDan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDan.ForeColor = System.Drawing.Color.White;
            this.lblDan.Location = new System.Drawing.Point(247, 65);
            this.lblDan.Name = "lblDan";
            this.lblDan.Size = new System.Drawing.Size(76, 20);
            this.lblDan.TabIndex = 42;
            this.lblDan.Text = "DNEVNA";
            this.lblDan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDan.Click += new System.EventHandler(this.lblDnevna_Click);
            this.lblDan.MouseEnter += new System.EventHandler(this.AllLabels_MouseEnter);
            this.lblDan.MouseLeave += new System.EventHandler(this.AllLabels_MouseLeave);
            // 
            // label1
            // 
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(308, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(379, 25);
            this.label1.TabIndex = 41;
            this.label1.Text = "REKAPITULACIJA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDnevna
            // 
            this.pnlDnevna.Controls.Add(this.dtpDatum);
            this.pnlDnevna.Controls.Add(this.label3);
            this.pnlDnevna.Controls.Add(this.pictureBox5);
            this.pnlDnevna.Controls.Add(this.pnlPodaci);
            this.pnlDnevna.Location = new System.Drawing.Point(0, 110);
            this.pnlDnevna.Name = "pnlDnevna";
            this.pnlDnevna.Size = new System.Drawing.Size(687, 37);
            this.pnlDnevna.TabIndex = 41;
            this.pnlDnevna.Visible = false;
            // 
            // dtpDatum
            // 
            this.dtpDatum.CustomFormat = "dd.MM.yyyy.";
            this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDatum.Location = new System.Drawing.Point(404, 17);
            this.dtpDatum.Name = "dtpDatum";
            this.dtpDatum.Size = new System.Drawing.Size(200, 24);
            this.dtpDatum.TabIndex = 53;
            this.dtpDatum.ValueChanged += new System.EventHandler(this.dtpDatum_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 18);
            this.label3.TabIndex = 41;
            this.label3.Text = "DNEVNA";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox5.BackgroundImage")));
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Location = new System.Drawing.Point(918, 17);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.TabIndex = 39;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pbZatvori_Click);
            this.pictureBox5.MouseEnter += new System.EventHandler(this.AllPbs_MouseEnter);
            this.pictureBox5.MouseLeave += new System.EventHandler(this.AllPbs_MouseLeave);
            // 
            // pnlPodaci
            // 
            this.pnlPodaci.Controls.Add(this.groupBox2);
            this.pnlPodaci.Controls.Add(this.groupBox3);
            this.pnlPodaci.Controls.Add(this.groupBox4);
            this.pnlPodaci.Controls.Add(this.groupBox1);
            this.pnlPodaci.Location = new System.Drawing.Point(31, 62);
            this.pnlPodaci.Name = "pnlPodaci";
            this.pnlPodaci.Size = new System.Drawing.Size(876, 480);
            this.pnlPodaci.TabIndex = 52;
            this.pnlPodaci.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblNNd);
            this.groupBox2.Controls.Add(this.lblNNb);
            this.groupBox2.Controls.Add(this.lblbNaloga);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.pb1);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(99, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(341, 205);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "NALOZI";
            // 
            // lblNNd
            // 
            this.lblNNd.AutoSize = true;
            this.lblNNd.Location = new System.Drawing.Point(207, 149);
            this.lblNNd.Name = "lblNNd";
            this.lblNNd.Size = new System.Drawing.Size(106, 18);
            this.lblNNd.TabIndex = 46;
            this.lblNNd.Text = "( 19.07.1992. ) ";
            // 
            // lblNNb
            // 
            this.lblNNb.AutoSize = true;
            this.lblNNb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNNb.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNNb.ForeColor = System.Drawing.Color.White;
            this.lblNNb.Location = new System.Drawing.Point(151, 144);
            this.lblNNb.Name = "lblNNb";
            this.lblNNb.Size = new System.Drawing.Size(39, 29);
            this.lblNNb.TabIndex = 47;
            this.lblNNb.Text = "37";
            this.lblNNb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblbNaloga
            // 
            this.lblbNaloga.AutoSize = true;
            this.lblbNaloga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblbNaloga.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbNaloga.ForeColor = System.Drawing.Color.White;
            this.lblbNaloga.Location = new System.Drawing.Point(173, 41);
            this.lblbNaloga.Name = "lblbNaloga";
            this.lblbNaloga.Size = new System.Drawing.Size(39, 29);
            this.lblbNaloga.TabIndex = 46;
            this.lblbNaloga.Text = "37";
            this.lblbNaloga.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 149);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 18);
            this.label15.TabIndex = 2;
            this.label15.Text = "Najbolji dan :";
            // 
            // pb1
            // 
            this.pb1.Location = new System.Drawing.Point(29, 94);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(284, 23);
            this.pb1.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(26, 45);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(144, 18);
            this.label16.TabIndex = 0;
            this.label16.Text = "Napravljenih naloga :";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBox2);
            this.groupBox3.Controls.Add(this.lblFiznos);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.lblNFd);
            this.groupBox3.Controls.Add(this.lblNFb);
            this.groupBox3.Controls.Add(this.lblbFracuna);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.pb3);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(99, 253);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(341, 205);
            this.groupBox3.TabIndex = 50;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "FISKALNI RAČUNI";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::Service_Manager.Properties.Resources.Information_icon;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(283, 68);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 50;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.DnevnaStatistika_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.AllPbs_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.AllPbs_MouseLeave);
            // 
            // lblFiznos
            // 
            this.lblFiznos.AutoSize = true;
            this.lblFiznos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFiznos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiznos.ForeColor = System.Drawing.Color.White;
            this.lblFiznos.Location = new System.Drawing.Point(151, 76);
            this.lblFiznos.Name = "lblFiznos";
            this.lblFiznos.Size = new System.Drawing.Size(39, 29);
            this.lblFiznos.TabIndex = 49;
            this.lblFiznos.Text = "37";
            this.lblFiznos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(26, 80);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(111, 18);
            this.label20.TabIndex = 48;
            this.label20.Text = "Ukupan iznos : ";
            // 
            // lblNFd
            // 
            this.lblNFd.AutoSize = true;
            this.lblNFd.Location = new System.Drawing.Point(207, 162);
            this.lblNFd.Name = "lblNFd";
            this.lblNFd.Size = new System.Drawing.Size(106, 18);
            this.lblNFd.TabIndex = 46;
            this.lblNFd.Text = "( 19.07.1992. ) ";
            // 
            // lblNFb
            // 
            this.lblNFb.AutoSize = true;
            this.lblNFb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNFb.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFb.ForeColor = System.Drawing.Color.White;
            this.lblNFb.Location = new System.Drawing.Point(151, 157);
            this.lblNFb.Name = "lblNFb";
            this.lblNFb.Size = new System.Drawing.Size(39, 29);
            this.lblNFb.TabIndex = 47;
            this.lblNFb.Text = "37";
            this.lblNFb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblbFracuna
            // 
            this.lblbFracuna.AutoSize = true;
            this.lblbFracuna.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblbFracuna.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbFracuna.ForeColor = System.Drawing.Color.White;
            this.lblbFracuna.Location = new System.Drawing.Point(151, 41);
            this.lblbFracuna.Name = "lblbFracuna";
            this.lblbFracuna.Size = new System.Drawing.Size(39, 29);
            this.lblbFracuna.TabIndex = 46;
            this.lblbFracuna.Text = "37";
            this.lblbFracuna.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(26, 162);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(92, 18);
            this.label32.TabIndex = 2;
            this.label32.Text = "Najbolji dan :";
            // 
            // pb3
            // 
            this.pb3.Location = new System.Drawing.Point(29, 119);
            this.pb3.Name = "pb3";
            this.pb3.Size = new System.Drawing.Size(284, 23);
            this.pb3.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(26, 45);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(115, 18);
            this.label33.TabIndex = 0;
            this.label33.Text = "Izdanih računa : ";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblTiznos);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.lblNTd);
            this.groupBox4.Controls.Add(this.lblNTb);
            this.groupBox4.Controls.Add(this.lblbTracuna);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.pb4);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(495, 253);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(341, 205);
            this.groupBox4.TabIndex = 48;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "TRANSAKCIJSKI RAČUNI";
            // 
            // lblTiznos
            // 
            this.lblTiznos.AutoSize = true;
            this.lblTiznos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTiznos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTiznos.ForeColor = System.Drawing.Color.White;
            this.lblTiznos.Location = new System.Drawing.Point(151, 76);
            this.lblTiznos.Name = "lblTiznos";
            this.lblTiznos.Size = new System.Drawing.Size(39, 29);
            this.lblTiznos.TabIndex = 49;
            this.lblTiznos.Text = "37";
            this.lblTiznos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(26, 80);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(111, 18);
            this.label29.TabIndex = 48;
            this.label29.Text = "Ukupan iznos : ";
            // 
            // lblNTd
            // 
            this.lblNTd.AutoSize = true;
            this.lblNTd.Location = new System.Drawing.Point(207, 162);
            this.lblNTd.Name = "lblNTd";
            this.lblNTd.Size = new System.Drawing.Size(106, 18);
            this.lblNTd.TabIndex = 46;
            this.lblNTd.Text = "( 19.07.1992. ) ";
            // 
            // lblNTb
            // 
            this.lblNTb.AutoSize = true;
            this.lblNTb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNTb.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTb.ForeColor = System.Drawing.Color.White;
            this.lblNTb.Location = new System.Drawing.Point(151, 157);
            this.lblNTb.Name = "lblNTb";
            this.lblNTb.Size = new System.Drawing.Size(39, 29);
            this.lblNTb.TabIndex = 47;
            this.lblNTb.Text = "37";
            this.lblNTb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblbTracuna
            // 
            this.lblbTracuna.AutoSize = true;
            this.lblbTracuna.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblbTracuna.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbTracuna.ForeColor = System.Drawing.Color.White;
            this.lblbTracuna.Location = new System.Drawing.Point(151, 41);
            this.lblbTracuna.Name = "lblbTracuna";
            this.lblbTracuna.Size = new System.Drawing.Size(39, 29);
            this.lblbTracuna.TabIndex = 46;
            this.lblbTracuna.Text = "37";
            this.lblbTracuna.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(26, 162);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(92, 18);
            this.label26.TabIndex = 2;
            this.label26.Text = "Najbolji dan :";
            // 
            // pb4
            // 
            this.pb4.Location = new System.Drawing.Point(29, 119);
            this.pb4.Name = "pb4";
            this.pb4.Size = new System.Drawing.Size(284, 23);
            this.pb4.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(26, 45);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(115, 18);
            this.label27.TabIndex = 0;
            this.label27.Text = "Izdanih računa : ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblPIznos);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lblNPd);
            this.groupBox1.Controls.Add(this.lblNPb);
            this.groupBox1.Controls.Add(this.lblbPonuda);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.pb2);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(495, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(341, 205);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PONUDE";
            // 
            // lblPIznos
            // 
            this.lblPIznos.AutoSize = true;
            this.lblPIznos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPIznos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIznos.ForeColor = System.Drawing.Color.White;
            this.lblPIznos.Location = new System.Drawing.Point(151, 76);
            this.lblPIznos.Name = "lblPIznos";
            this.lblPIznos.Size = new System.Drawing.Size(39, 29);
            this.lblPIznos.TabIndex = 49;
            this.lblPIznos.Text = "37";
            this.lblPIznos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 18);
            this.label8.TabIndex = 48;
            this.label8.Text = "Ukupan iznos : ";
            // 
            // lblNPd
            // 
            this.lblNPd.AutoSize = true;
            this.lblNPd.Location = new System.Drawing.Point(207, 162);
            this.lblNPd.Name = "lblNPd";
            this.lblNPd.Size = new System.Drawing.Size(106, 18);
            this.lblNPd.TabIndex = 46;
            this.lblNPd.Text = "( 19.07.1992. ) ";
            // 
            // lblNPb
            // 
            this.lblNPb.AutoSize = true;
            this.lblNPb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNPb.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNPb.ForeColor = System.Drawing.Color.White;
            this.lblNPb.Location = new System.Drawing.Point(151, 157);
            this.lblNPb.Name = "lblNPb";
            this.lblNPb.Size = new System.Drawing.Size(39, 29);
            this.lblNPb.TabIndex = 47;
            this.lblNPb.Text = "37";
            this.lblNPb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblbPonuda
            // 
            this.lblbPonuda.AutoSize = true;
            this.lblbPonuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblbPonuda.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbPonuda.ForeColor = System.Drawing.Color.White;
            this.lblbPonuda.Location = new System.Drawing.Point(151, 41);
            this.lblbPonuda.Name = "lblbPonuda";
            this.lblbPonuda.Size = new System.Drawing.Size(39, 29);
            this.lblbPonuda.TabIndex = 46;
            this.lblbPonuda.Text = "37";
            this.lblbPonuda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(26, 162);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(92, 18);
            this.label17.TabIndex = 2;
            this.label17.Text = "Najbolji dan :";
            // 
            // pb2
            // 
            this.pb2.Location = new System.Drawing.Point(29, 119);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(284, 23);
            this.pb2.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(26, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(119, 18);
            this.label18.TabIndex = 0;
            this.label18.Text = "Izdanih ponuda : ";
            // 
            // pnlMjesecna
            // 
            this.pnlMjesecna.Controls.Add(this.pictureBox1);
            this.pnlMjesecna.Controls.Add(this.lblUkupno);
            this.pnlMjesecna.Controls.Add(this.groupBox8);
            this.pnlMjesecna.Controls.Add(this.groupBox7);
            this.pnlMjesecna.Controls.Add(this.groupBox6);
            this.pnlMjesecna.Controls.Add(this.panel2);
            this.pnlMjesecna.Controls.Add(this.label10);
            this.pnlMjesecna.Controls.Add(this.groupBox5);
            this.pnlMjesecna.Location = new System.Drawing.Point(60, 153);
            this.pnlMjesecna.Name = "pnlMjesecna";
            this.pnlMjesecna.Size = new System.Drawing.Size(943, 515);
            this.pnlMjesecna.TabIndex = 42;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(918, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 57;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.AllPbs_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.AllPbs_MouseLeave);
            // 
            // lblUkupno
            // 
            this.lblUkupno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUkupno.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUkupno.ForeColor = System.Drawing.Color.White;
            this.lblUkupno.Location = new System.Drawing.Point(253, 489);
            this.lblUkupno.Name = "lblUkupno";
            this.lblUkupno.Size = new System.Drawing.Size(418, 29);
            this.lblUkupno.TabIndex = 56;
            this.lblUkupno.Text = "0,00 €";
            this.lblUkupno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.pictureBox3);
            this.groupBox8.Controls.Add(this.faktFisk);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Controls.Add(this.napFisk);
            this.groupBox8.Controls.Add(this.label30);
            this.groupBox8.ForeColor = System.Drawing.Color.White;
            this.groupBox8.Location = new System.Drawing.Point(508, 345);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(432, 115);
            this.groupBox8.TabIndex = 54;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "FISKALNI RAČUNI";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::Service_Manager.Properties.Resources.Information_icon;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Location = new System.Drawing.Point(19, 28);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.TabIndex = 58;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.MjGod_Click);
            this.pictureBox3.MouseEnter += new System.EventHandler(this.AllPbs_MouseEnter);
            this.pictureBox3.MouseLeave += new System.EventHandler(this.AllPbs_MouseLeave);
            // 
            // faktFisk
            // 
            this.faktFisk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.faktFisk.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faktFisk.ForeColor = System.Drawing.Color.White;
            this.faktFisk.Location = new System.Drawing.Point(186, 63);
            this.faktFisk.Name = "faktFisk";
            this.faktFisk.Size = new System.Drawing.Size(204, 29);
            this.faktFisk.TabIndex = 52;
            this.faktFisk.Text = "0,00 €";
            this.faktFisk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(256, 34);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(134, 18);
            this.label25.TabIndex = 51;
            this.label25.Text = "Ukupno fakturirano";
            // 
            // napFisk
            // 
            this.napFisk.AutoSize = true;
            this.napFisk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.napFisk.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.napFisk.ForeColor = System.Drawing.Color.White;
            this.napFisk.Location = new System.Drawing.Point(111, 63);
            this.napFisk.Name = "napFisk";
            this.napFisk.Size = new System.Drawing.Size(26, 29);
            this.napFisk.TabIndex = 46;
            this.napFisk.Text = "0";
            this.napFisk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(68, 34);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(117, 18);
            this.label30.TabIndex = 0;
            this.label30.Text = "Ukupno fiskalnih";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.faktTrans);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.napTrans);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.ForeColor = System.Drawing.Color.White;
            this.groupBox7.Location = new System.Drawing.Point(53, 345);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(432, 115);
            this.groupBox7.TabIndex = 53;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "TRANSAKCIJSKI RAČUNI";
            // 
            // faktTrans
            // 
            this.faktTrans.Cursor = System.Windows.Forms.Cursors.Hand;
            this.faktTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faktTrans.ForeColor = System.Drawing.Color.White;
            this.faktTrans.Location = new System.Drawing.Point(213, 63);
            this.faktTrans.Name = "faktTrans";
            this.faktTrans.Size = new System.Drawing.Size(198, 29);
            this.faktTrans.TabIndex = 52;
            this.faktTrans.Text = "0,00 €";
            this.faktTrans.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(256, 34);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(134, 18);
            this.label36.TabIndex = 51;
            this.label36.Text = "Ukupno fakturirano";
            // 
            // napTrans
            // 
            this.napTrans.AutoSize = true;
            this.napTrans.Cursor = System.Windows.Forms.Cursors.Hand;
            this.napTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.napTrans.ForeColor = System.Drawing.Color.White;
            this.napTrans.Location = new System.Drawing.Point(111, 63);
            this.napTrans.Name = "napTrans";
            this.napTrans.Size = new System.Drawing.Size(26, 29);
            this.napTrans.TabIndex = 46;
            this.napTrans.Text = "0";
            this.napTrans.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(53, 34);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(154, 18);
            this.label34.TabIndex = 0;
            this.label34.Text = "Ukupno transakcijskih";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.najvisePonIzn);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.najvisePonDat);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.napPonuda);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Location = new System.Drawing.Point(53, 202);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(887, 115);
            this.groupBox6.TabIndex = 52;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "PONUDE";
            // 
            // najvisePonIzn
            // 
            this.najvisePonIzn.AutoSize = true;
            this.najvisePonIzn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.najvisePonIzn.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.najvisePonIzn.ForeColor = System.Drawing.Color.White;
            this.najvisePonIzn.Location = new System.Drawing.Point(724, 63);
            this.najvisePonIzn.Name = "najvisePonIzn";
            this.najvisePonIzn.Size = new System.Drawing.Size(26, 29);
            this.najvisePonIzn.TabIndex = 50;
            this.najvisePonIzn.Text = "0";
            this.najvisePonIzn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(660, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(164, 18);
            this.label14.TabIndex = 49;
            this.label14.Text = "Tog dana napravljeno je";
            // 
            // najvisePonDat
            // 
            this.najvisePonDat.AutoSize = true;
            this.najvisePonDat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.najvisePonDat.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.najvisePonDat.ForeColor = System.Drawing.Color.White;
            this.najvisePonDat.Location = new System.Drawing.Point(370, 63);
            this.najvisePonDat.Name = "najvisePonDat";
            this.najvisePonDat.Size = new System.Drawing.Size(167, 29);
            this.najvisePonDat.TabIndex = 48;
            this.najvisePonDat.Text = "XX.XX.XXXX.";
            this.najvisePonDat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(366, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(149, 18);
            this.label21.TabIndex = 47;
            this.label21.Text = "Dan s najviše ponuda";
            // 
            // napPonuda
            // 
            this.napPonuda.AutoSize = true;
            this.napPonuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.napPonuda.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.napPonuda.ForeColor = System.Drawing.Color.White;
            this.napPonuda.Location = new System.Drawing.Point(111, 63);
            this.napPonuda.Name = "napPonuda";
            this.napPonuda.Size = new System.Drawing.Size(26, 29);
            this.napPonuda.TabIndex = 46;
            this.napPonuda.Text = "0";
            this.napPonuda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(68, 34);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(113, 18);
            this.label23.TabIndex = 0;
            this.label23.Text = "Ukupno ponuda";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblPrikaziZa);
            this.panel2.Controls.Add(this.cbMjeseci);
            this.panel2.Location = new System.Drawing.Point(298, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(410, 42);
            this.panel2.TabIndex = 51;
            // 
            // lblPrikaziZa
            // 
            this.lblPrikaziZa.AutoSize = true;
            this.lblPrikaziZa.ForeColor = System.Drawing.Color.White;
            this.lblPrikaziZa.Location = new System.Drawing.Point(18, 11);
            this.lblPrikaziZa.Name = "lblPrikaziZa";
            this.lblPrikaziZa.Size = new System.Drawing.Size(195, 18);
            this.lblPrikaziZa.TabIndex = 52;
            this.lblPrikaziZa.Text = "Prikaži statistiku za mjesec :";
            // 
            // cbMjeseci
            // 
            this.cbMjeseci.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMjeseci.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMjeseci.FormattingEnabled = true;
            this.cbMjeseci.Items.AddRange(new object[] {
            "Siječanj",
            "Veljača",
            "Ožujak",
            "Travanj",
            "Svibanj",
            "Lipanj",
            "Srpanj",
            "Kolovoz",
            "Rujan",
            "Listopad",
            "Studeni",
            "Prosinac"});
            this.cbMjeseci.Location = new System.Drawing.Point(219, 8);
            this.cbMjeseci.Name = "cbMjeseci";
            this.cbMjeseci.Size = new System.Drawing.Size(174, 26);
            this.cbMjeseci.TabIndex = 51;
            this.cbMjeseci.SelectedIndexChanged += new System.EventHandler(this.cbMjeseci_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(3, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 18);
            this.label10.TabIndex = 48;
            this.label10.Text = "MJESEČNA";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.najviseNalIzn);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.najviseNalDat);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.napNaloga);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(53, 68);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(887, 115);
            this.groupBox5.TabIndex = 47;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "NALOZI";
            // 
            // najviseNalIzn
            // 
            this.najviseNalIzn.AutoSize = true;
            this.najviseNalIzn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.najviseNalIzn.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.najviseNalIzn.ForeColor = System.Drawing.Color.White;
            this.najviseNalIzn.Location = new System.Drawing.Point(724, 63);
            this.najviseNalIzn.Name = "najviseNalIzn";
            this.najviseNalIzn.Size = new System.Drawing.Size(26, 29);
            this.najviseNalIzn.TabIndex = 50;
            this.najviseNalIzn.Text = "0";
            this.najviseNalIzn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(660, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(164, 18);
            this.label11.TabIndex = 49;
            this.label11.Text = "Tog dana napravljeno je";
            // 
            // najviseNalDat
            // 
            this.najviseNalDat.AutoSize = true;
            this.najviseNalDat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.najviseNalDat.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.najviseNalDat.ForeColor = System.Drawing.Color.White;
            this.najviseNalDat.Location = new System.Drawing.Point(370, 63);
            this.najviseNalDat.Name = "najviseNalDat";
            this.najviseNalDat.Size = new System.Drawing.Size(167, 29);
            this.najviseNalDat.TabIndex = 48;
            this.najviseNalDat.Text = "XX.XX.XXXX.";
            this.najviseNalDat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(366, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 18);
            this.label4.TabIndex = 47;
            this.label4.Text = "Dan s najviše naloga";
            // 
            // napNaloga
            // 
            this.napNaloga.AutoSize = true;
            this.napNaloga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.napNaloga.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.napNaloga.ForeColor = System.Drawing.Color.White;
            this.napNaloga.Location = new System.Drawing.Point(111, 63);
            this.napNaloga.Name = "napNaloga";
            this.napNaloga.Size = new System.Drawing.Size(26, 29);
            this.napNaloga.TabIndex = 46;
            this.napNaloga.Text = "0";
            this.napNaloga.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(70, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 18);
            this.label9.TabIndex = 0;
            this.label9.Text = "Ukupno naloga";
            // 
            // Rekapitulacija
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(1043, 680);
            this.Controls.Add(this.pnlMjesecna);
            this.Controls.Add(this.pnlDnevna);
            this.Controls.Add(this.lblOdDo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Rekapitulacija";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rekapitulacija";
            this.lblOdDo.ResumeLayout(false);
            this.lblOdDo.PerformLayout();
            this.pnlDnevna.ResumeLayout(false);
            this.pnlDnevna.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.pnlPodaci.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlMjesecna.ResumeLayout(false);
            this.pnlMjesecna.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel lblOdDo;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDan;
        private System.Windows.Forms.Panel pnlDnevna;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblFiznos;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblNFd;
        private System.Windows.Forms.Label lblNFb;
        private System.Windows.Forms.Label lblbFracuna;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ProgressBar pb3;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblPIznos;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblNPd;
        private System.Windows.Forms.Label lblNPb;
        private System.Windows.Forms.Label lblbPonuda;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ProgressBar pb2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblTiznos;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblNTd;
        private System.Windows.Forms.Label lblNTb;
        private System.Windows.Forms.Label lblbTracuna;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ProgressBar pb4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblNNd;
        private System.Windows.Forms.Label lblNNb;
        private System.Windows.Forms.Label lblbNaloga;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ProgressBar pb1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pnlMjesecna;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label napNaloga;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblPrikaziZa;
        private System.Windows.Forms.ComboBox cbMjeseci;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label faktFisk;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label napFisk;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label faktTrans;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label napTrans;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label najvisePonIzn;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label najvisePonDat;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label napPonuda;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label najviseNalIzn;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label najviseNalDat;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblUkupno;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlPodaci;
        private System.Windows.Forms.Label lblGodina;
        private System.Windows.Forms.Label lblMjesec;
        private System.Windows.Forms.DateTimePicker dtpDatum;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblDjelatnik;
    }
}
