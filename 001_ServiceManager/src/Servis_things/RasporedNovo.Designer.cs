namespace Service_Manager.Servis_things
{
    partial class RasporedNovo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RasporedNovo));
            this.panel8 = new System.Windows.Forms.Panel();
            this.prikazRasporeda = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.dgvPon = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel22 = new System.Windows.Forms.Panel();
            this.lblPonStat = new System.Windows.Forms.Label();
            this.pbPon = new System.Windows.Forms.ProgressBar();
            this.panel23 = new System.Windows.Forms.Panel();
            this.pbDet1 = new System.Windows.Forms.PictureBox();
            this.lblPon = new System.Windows.Forms.Label();
            this.lblNazivPon = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.dgvSri = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel16 = new System.Windows.Forms.Panel();
            this.lblSriStat = new System.Windows.Forms.Label();
            this.pbSri = new System.Windows.Forms.ProgressBar();
            this.panel17 = new System.Windows.Forms.Panel();
            this.pbDet3 = new System.Windows.Forms.PictureBox();
            this.lblSri = new System.Windows.Forms.Label();
            this.lblNazivSri = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.dgvCet = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblCetStat = new System.Windows.Forms.Label();
            this.pbCet = new System.Windows.Forms.ProgressBar();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pbDet4 = new System.Windows.Forms.PictureBox();
            this.lblCet = new System.Windows.Forms.Label();
            this.lblNazivCet = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.dgvPet = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblPetStat = new System.Windows.Forms.Label();
            this.pbPet = new System.Windows.Forms.ProgressBar();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pbDet5 = new System.Windows.Forms.PictureBox();
            this.lblPet = new System.Windows.Forms.Label();
            this.lblNazivPet = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.dgvUto = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel19 = new System.Windows.Forms.Panel();
            this.lblUtoStat = new System.Windows.Forms.Label();
            this.pbUto = new System.Windows.Forms.ProgressBar();
            this.panel20 = new System.Windows.Forms.Panel();
            this.pbDet2 = new System.Windows.Forms.PictureBox();
            this.lblUto = new System.Windows.Forms.Label();
            this.lblNazivUto = new System.Windows.Forms.Label();
            this.pnlStrelice = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDoDatuma = new System.Windows.Forms.Label();
            this.lblOdDatuma = new System.Windows.Forms.Label();
            this.pbPrethodni = new System.Windows.Forms.PictureBox();
            this.pbSljedeci = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_komande = new System.Windows.Forms.TableLayoutPanel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dgvSub = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel25 = new System.Windows.Forms.Panel();
            this.lblSubStat = new System.Windows.Forms.Label();
            this.pbSub = new System.Windows.Forms.ProgressBar();
            this.panel24 = new System.Windows.Forms.Panel();
            this.pbDet6 = new System.Windows.Forms.PictureBox();
            this.lblSub = new System.Windows.Forms.Label();
            this.lblNazivSub = new System.Windows.Forms.Label();
            this.panel8.SuspendLayout();
            this.prikazRasporeda.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPon)).BeginInit();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSri)).BeginInit();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet3)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCet)).BeginInit();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet4)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPet)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet5)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUto)).BeginInit();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet2)).BeginInit();
            this.pnlStrelice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrethodni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSljedeci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel31.SuspendLayout();
            this.tableLayoutPanel_komande.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSub)).BeginInit();
            this.panel25.SuspendLayout();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet6)).BeginInit();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.prikazRasporeda);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 100);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1321, 592);
            this.panel8.TabIndex = 2;
            // 
            // prikazRasporeda
            // 
            this.prikazRasporeda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.prikazRasporeda.ColumnCount = 6;
            this.prikazRasporeda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.prikazRasporeda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.prikazRasporeda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.prikazRasporeda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.prikazRasporeda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.prikazRasporeda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.prikazRasporeda.Controls.Add(this.panel1, 0, 0);
            this.prikazRasporeda.Controls.Add(this.panel3, 2, 0);
            this.prikazRasporeda.Controls.Add(this.panel4, 3, 0);
            this.prikazRasporeda.Controls.Add(this.panel5, 4, 0);
            this.prikazRasporeda.Controls.Add(this.panel2, 1, 0);
            this.prikazRasporeda.Controls.Add(this.panel9, 5, 0);
            this.prikazRasporeda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prikazRasporeda.Location = new System.Drawing.Point(0, 0);
            this.prikazRasporeda.Name = "prikazRasporeda";
            this.prikazRasporeda.RowCount = 1;
            this.prikazRasporeda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.prikazRasporeda.Size = new System.Drawing.Size(1321, 592);
            this.prikazRasporeda.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panel21);
            this.panel1.Controls.Add(this.panel22);
            this.panel1.Controls.Add(this.panel23);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(214, 586);
            this.panel1.TabIndex = 0;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.dgvPon);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(0, 51);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(214, 485);
            this.panel21.TabIndex = 5;
            // 
            // dgvPon
            // 
            this.dgvPon.AllowUserToAddRows = false;
            this.dgvPon.AllowUserToDeleteRows = false;
            this.dgvPon.AllowUserToResizeColumns = false;
            this.dgvPon.AllowUserToResizeRows = false;
            this.dgvPon.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPon.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.dgvPon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4});
            this.dgvPon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvPon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPon.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPon.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvPon.Location = new System.Drawing.Point(0, 0);
            this.dgvPon.Name = "dgvPon";
            this.dgvPon.RowHeadersVisible = false;
            this.dgvPon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPon.Size = new System.Drawing.Size(214, 485);
            this.dgvPon.TabIndex = 97;
            this.dgvPon.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SviDGVovi_CellClick);
            // 
            // Column4
            // 
            this.Column4.FillWeight = 50F;
            this.Column4.HeaderText = "Sat";
            this.Column4.Name = "Column4";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.lblPonStat);
            this.panel22.Controls.Add(this.pbPon);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel22.Location = new System.Drawing.Point(0, 536);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(214, 50);
            this.panel22.TabIndex = 4;
            // 
            // lblPonStat
            // 
            this.lblPonStat.AutoSize = true;
            this.lblPonStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblPonStat.ForeColor = System.Drawing.Color.White;
            this.lblPonStat.Location = new System.Drawing.Point(167, 17);
            this.lblPonStat.Name = "lblPonStat";
            this.lblPonStat.Size = new System.Drawing.Size(45, 20);
            this.lblPonStat.TabIndex = 146;
            this.lblPonStat.Text = "80 %";
            // 
            // pbPon
            // 
            this.pbPon.Location = new System.Drawing.Point(0, 15);
            this.pbPon.Name = "pbPon";
            this.pbPon.Size = new System.Drawing.Size(164, 23);
            this.pbPon.TabIndex = 145;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.pbDet1);
            this.panel23.Controls.Add(this.lblPon);
            this.panel23.Controls.Add(this.lblNazivPon);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(0, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(214, 51);
            this.panel23.TabIndex = 3;
            // 
            // pbDet1
            // 
            this.pbDet1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDet1.BackgroundImage = global::Service_Manager.Properties.Resources.Search;
            this.pbDet1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDet1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDet1.Location = new System.Drawing.Point(116, 12);
            this.pbDet1.Name = "pbDet1";
            this.pbDet1.Size = new System.Drawing.Size(30, 30);
            this.pbDet1.TabIndex = 140;
            this.pbDet1.TabStop = false;
            this.pbDet1.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            this.pbDet1.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbDet1.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // lblPon
            // 
            this.lblPon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPon.AutoSize = true;
            this.lblPon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblPon.ForeColor = System.Drawing.Color.White;
            this.lblPon.Location = new System.Drawing.Point(153, 15);
            this.lblPon.Name = "lblPon";
            this.lblPon.Size = new System.Drawing.Size(53, 20);
            this.lblPon.TabIndex = 139;
            this.lblPon.Text = "05.12.";
            this.lblPon.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // lblNazivPon
            // 
            this.lblNazivPon.AutoSize = true;
            this.lblNazivPon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNazivPon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblNazivPon.ForeColor = System.Drawing.Color.White;
            this.lblNazivPon.Location = new System.Drawing.Point(1, 15);
            this.lblNazivPon.Name = "lblNazivPon";
            this.lblNazivPon.Size = new System.Drawing.Size(130, 20);
            this.lblNazivPon.TabIndex = 138;
            this.lblNazivPon.Text = "PONEDJELJAK";
            this.lblNazivPon.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.panel15);
            this.panel3.Controls.Add(this.panel16);
            this.panel3.Controls.Add(this.panel17);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(443, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(214, 586);
            this.panel3.TabIndex = 2;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.dgvSri);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 51);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(214, 485);
            this.panel15.TabIndex = 5;
            // 
            // dgvSri
            // 
            this.dgvSri.AllowUserToAddRows = false;
            this.dgvSri.AllowUserToDeleteRows = false;
            this.dgvSri.AllowUserToResizeColumns = false;
            this.dgvSri.AllowUserToResizeRows = false;
            this.dgvSri.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSri.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.dgvSri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6});
            this.dgvSri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvSri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSri.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSri.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvSri.Location = new System.Drawing.Point(0, 0);
            this.dgvSri.Name = "dgvSri";
            this.dgvSri.RowHeadersVisible = false;
            this.dgvSri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSri.Size = new System.Drawing.Size(214, 485);
            this.dgvSri.TabIndex = 103;
            this.dgvSri.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SviDGVovi_CellClick);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.FillWeight = 50F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Sat";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.lblSriStat);
            this.panel16.Controls.Add(this.pbSri);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel16.Location = new System.Drawing.Point(0, 536);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(214, 50);
            this.panel16.TabIndex = 4;
            // 
            // lblSriStat
            // 
            this.lblSriStat.AutoSize = true;
            this.lblSriStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblSriStat.ForeColor = System.Drawing.Color.White;
            this.lblSriStat.Location = new System.Drawing.Point(167, 17);
            this.lblSriStat.Name = "lblSriStat";
            this.lblSriStat.Size = new System.Drawing.Size(45, 20);
            this.lblSriStat.TabIndex = 150;
            this.lblSriStat.Text = "80 %";
            // 
            // pbSri
            // 
            this.pbSri.Location = new System.Drawing.Point(0, 15);
            this.pbSri.Name = "pbSri";
            this.pbSri.Size = new System.Drawing.Size(164, 23);
            this.pbSri.TabIndex = 149;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.pbDet3);
            this.panel17.Controls.Add(this.lblSri);
            this.panel17.Controls.Add(this.lblNazivSri);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(214, 51);
            this.panel17.TabIndex = 3;
            // 
            // pbDet3
            // 
            this.pbDet3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDet3.BackgroundImage = global::Service_Manager.Properties.Resources.Search;
            this.pbDet3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDet3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDet3.Location = new System.Drawing.Point(116, 12);
            this.pbDet3.Name = "pbDet3";
            this.pbDet3.Size = new System.Drawing.Size(30, 30);
            this.pbDet3.TabIndex = 138;
            this.pbDet3.TabStop = false;
            this.pbDet3.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            this.pbDet3.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbDet3.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // lblSri
            // 
            this.lblSri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSri.AutoSize = true;
            this.lblSri.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblSri.ForeColor = System.Drawing.Color.White;
            this.lblSri.Location = new System.Drawing.Point(153, 15);
            this.lblSri.Name = "lblSri";
            this.lblSri.Size = new System.Drawing.Size(53, 20);
            this.lblSri.TabIndex = 137;
            this.lblSri.Text = "05.12.";
            this.lblSri.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // lblNazivSri
            // 
            this.lblNazivSri.AutoSize = true;
            this.lblNazivSri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNazivSri.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblNazivSri.ForeColor = System.Drawing.Color.White;
            this.lblNazivSri.Location = new System.Drawing.Point(1, 15);
            this.lblNazivSri.Name = "lblNazivSri";
            this.lblNazivSri.Size = new System.Drawing.Size(80, 20);
            this.lblNazivSri.TabIndex = 136;
            this.lblNazivSri.Text = "SRIJEDA";
            this.lblNazivSri.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.panel12);
            this.panel4.Controls.Add(this.panel13);
            this.panel4.Controls.Add(this.panel14);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(663, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(214, 586);
            this.panel4.TabIndex = 3;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.dgvCet);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 51);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(214, 485);
            this.panel12.TabIndex = 5;
            // 
            // dgvCet
            // 
            this.dgvCet.AllowUserToAddRows = false;
            this.dgvCet.AllowUserToDeleteRows = false;
            this.dgvCet.AllowUserToResizeColumns = false;
            this.dgvCet.AllowUserToResizeRows = false;
            this.dgvCet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCet.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.dgvCet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11});
            this.dgvCet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvCet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCet.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvCet.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvCet.Location = new System.Drawing.Point(0, 0);
            this.dgvCet.Name = "dgvCet";
            this.dgvCet.RowHeadersVisible = false;
            this.dgvCet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCet.Size = new System.Drawing.Size(214, 485);
            this.dgvCet.TabIndex = 106;
            this.dgvCet.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SviDGVovi_CellClick);
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.FillWeight = 50F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Sat";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lblCetStat);
            this.panel13.Controls.Add(this.pbCet);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Location = new System.Drawing.Point(0, 536);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(214, 50);
            this.panel13.TabIndex = 4;
            // 
            // lblCetStat
            // 
            this.lblCetStat.AutoSize = true;
            this.lblCetStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblCetStat.ForeColor = System.Drawing.Color.White;
            this.lblCetStat.Location = new System.Drawing.Point(167, 17);
            this.lblCetStat.Name = "lblCetStat";
            this.lblCetStat.Size = new System.Drawing.Size(45, 20);
            this.lblCetStat.TabIndex = 152;
            this.lblCetStat.Text = "80 %";
            // 
            // pbCet
            // 
            this.pbCet.Location = new System.Drawing.Point(0, 15);
            this.pbCet.Name = "pbCet";
            this.pbCet.Size = new System.Drawing.Size(164, 23);
            this.pbCet.TabIndex = 151;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.pbDet4);
            this.panel14.Controls.Add(this.lblCet);
            this.panel14.Controls.Add(this.lblNazivCet);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(214, 51);
            this.panel14.TabIndex = 3;
            // 
            // pbDet4
            // 
            this.pbDet4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDet4.BackgroundImage = global::Service_Manager.Properties.Resources.Search;
            this.pbDet4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDet4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDet4.Location = new System.Drawing.Point(116, 12);
            this.pbDet4.Name = "pbDet4";
            this.pbDet4.Size = new System.Drawing.Size(30, 30);
            this.pbDet4.TabIndex = 137;
            this.pbDet4.TabStop = false;
            this.pbDet4.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            this.pbDet4.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbDet4.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // lblCet
            // 
            this.lblCet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCet.AutoSize = true;
            this.lblCet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblCet.ForeColor = System.Drawing.Color.White;
            this.lblCet.Location = new System.Drawing.Point(153, 15);
            this.lblCet.Name = "lblCet";
            this.lblCet.Size = new System.Drawing.Size(53, 20);
            this.lblCet.TabIndex = 136;
            this.lblCet.Text = "05.12.";
            this.lblCet.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // lblNazivCet
            // 
            this.lblNazivCet.AutoSize = true;
            this.lblNazivCet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNazivCet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblNazivCet.ForeColor = System.Drawing.Color.White;
            this.lblNazivCet.Location = new System.Drawing.Point(1, 15);
            this.lblNazivCet.Name = "lblNazivCet";
            this.lblNazivCet.Size = new System.Drawing.Size(97, 20);
            this.lblNazivCet.TabIndex = 135;
            this.lblNazivCet.Text = "ČETVRTAK";
            this.lblNazivCet.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.panel11);
            this.panel5.Controls.Add(this.panel10);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(883, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(214, 586);
            this.panel5.TabIndex = 4;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.dgvPet);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 51);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(214, 485);
            this.panel11.TabIndex = 2;
            // 
            // dgvPet
            // 
            this.dgvPet.AllowUserToAddRows = false;
            this.dgvPet.AllowUserToDeleteRows = false;
            this.dgvPet.AllowUserToResizeColumns = false;
            this.dgvPet.AllowUserToResizeRows = false;
            this.dgvPet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPet.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.dgvPet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16});
            this.dgvPet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvPet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPet.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPet.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvPet.Location = new System.Drawing.Point(0, 0);
            this.dgvPet.Name = "dgvPet";
            this.dgvPet.RowHeadersVisible = false;
            this.dgvPet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPet.Size = new System.Drawing.Size(214, 485);
            this.dgvPet.TabIndex = 109;
            this.dgvPet.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SviDGVovi_CellClick);
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.FillWeight = 50F;
            this.dataGridViewTextBoxColumn16.HeaderText = "Sat";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lblPetStat);
            this.panel10.Controls.Add(this.pbPet);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 536);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(214, 50);
            this.panel10.TabIndex = 1;
            // 
            // lblPetStat
            // 
            this.lblPetStat.AutoSize = true;
            this.lblPetStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblPetStat.ForeColor = System.Drawing.Color.White;
            this.lblPetStat.Location = new System.Drawing.Point(167, 17);
            this.lblPetStat.Name = "lblPetStat";
            this.lblPetStat.Size = new System.Drawing.Size(45, 20);
            this.lblPetStat.TabIndex = 154;
            this.lblPetStat.Text = "80 %";
            // 
            // pbPet
            // 
            this.pbPet.Location = new System.Drawing.Point(0, 15);
            this.pbPet.Name = "pbPet";
            this.pbPet.Size = new System.Drawing.Size(164, 23);
            this.pbPet.TabIndex = 153;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pbDet5);
            this.panel6.Controls.Add(this.lblPet);
            this.panel6.Controls.Add(this.lblNazivPet);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(214, 51);
            this.panel6.TabIndex = 0;
            // 
            // pbDet5
            // 
            this.pbDet5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDet5.BackgroundImage = global::Service_Manager.Properties.Resources.Search;
            this.pbDet5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDet5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDet5.Location = new System.Drawing.Point(116, 12);
            this.pbDet5.Name = "pbDet5";
            this.pbDet5.Size = new System.Drawing.Size(30, 30);
            this.pbDet5.TabIndex = 136;
            this.pbDet5.TabStop = false;
            this.pbDet5.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            this.pbDet5.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbDet5.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // lblPet
            // 
            this.lblPet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPet.AutoSize = true;
            this.lblPet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblPet.ForeColor = System.Drawing.Color.White;
            this.lblPet.Location = new System.Drawing.Point(152, 15);
            this.lblPet.Name = "lblPet";
            this.lblPet.Size = new System.Drawing.Size(53, 20);
            this.lblPet.TabIndex = 135;
            this.lblPet.Text = "05.12.";
            this.lblPet.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // lblNazivPet
            // 
            this.lblNazivPet.AutoSize = true;
            this.lblNazivPet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNazivPet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblNazivPet.ForeColor = System.Drawing.Color.White;
            this.lblNazivPet.Location = new System.Drawing.Point(1, 15);
            this.lblNazivPet.Name = "lblNazivPet";
            this.lblNazivPet.Size = new System.Drawing.Size(63, 20);
            this.lblNazivPet.TabIndex = 134;
            this.lblNazivPet.Text = "PETAK";
            this.lblNazivPet.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel18);
            this.panel2.Controls.Add(this.panel19);
            this.panel2.Controls.Add(this.panel20);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(223, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(214, 586);
            this.panel2.TabIndex = 5;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.dgvUto);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(0, 51);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(214, 485);
            this.panel18.TabIndex = 5;
            // 
            // dgvUto
            // 
            this.dgvUto.AllowUserToAddRows = false;
            this.dgvUto.AllowUserToDeleteRows = false;
            this.dgvUto.AllowUserToResizeColumns = false;
            this.dgvUto.AllowUserToResizeRows = false;
            this.dgvUto.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUto.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.dgvUto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgvUto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvUto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUto.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvUto.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvUto.Location = new System.Drawing.Point(0, 0);
            this.dgvUto.Name = "dgvUto";
            this.dgvUto.RowHeadersVisible = false;
            this.dgvUto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvUto.Size = new System.Drawing.Size(214, 485);
            this.dgvUto.TabIndex = 100;
            this.dgvUto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SviDGVovi_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Sat";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.lblUtoStat);
            this.panel19.Controls.Add(this.pbUto);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel19.Location = new System.Drawing.Point(0, 536);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(214, 50);
            this.panel19.TabIndex = 4;
            // 
            // lblUtoStat
            // 
            this.lblUtoStat.AutoSize = true;
            this.lblUtoStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblUtoStat.ForeColor = System.Drawing.Color.White;
            this.lblUtoStat.Location = new System.Drawing.Point(167, 17);
            this.lblUtoStat.Name = "lblUtoStat";
            this.lblUtoStat.Size = new System.Drawing.Size(45, 20);
            this.lblUtoStat.TabIndex = 148;
            this.lblUtoStat.Text = "80 %";
            // 
            // pbUto
            // 
            this.pbUto.Location = new System.Drawing.Point(0, 15);
            this.pbUto.Name = "pbUto";
            this.pbUto.Size = new System.Drawing.Size(164, 23);
            this.pbUto.TabIndex = 147;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.pbDet2);
            this.panel20.Controls.Add(this.lblUto);
            this.panel20.Controls.Add(this.lblNazivUto);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(214, 51);
            this.panel20.TabIndex = 3;
            // 
            // pbDet2
            // 
            this.pbDet2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDet2.BackgroundImage = global::Service_Manager.Properties.Resources.Search;
            this.pbDet2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDet2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDet2.Location = new System.Drawing.Point(116, 12);
            this.pbDet2.Name = "pbDet2";
            this.pbDet2.Size = new System.Drawing.Size(30, 30);
            this.pbDet2.TabIndex = 139;
            this.pbDet2.TabStop = false;
            this.pbDet2.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            this.pbDet2.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbDet2.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // lblUto
            // 
            this.lblUto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUto.AutoSize = true;
            this.lblUto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblUto.ForeColor = System.Drawing.Color.White;
            this.lblUto.Location = new System.Drawing.Point(153, 15);
            this.lblUto.Name = "lblUto";
            this.lblUto.Size = new System.Drawing.Size(53, 20);
            this.lblUto.TabIndex = 138;
            this.lblUto.Text = "05.12.";
            this.lblUto.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // lblNazivUto
            // 
            this.lblNazivUto.AutoSize = true;
            this.lblNazivUto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNazivUto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblNazivUto.ForeColor = System.Drawing.Color.White;
            this.lblNazivUto.Location = new System.Drawing.Point(1, 15);
            this.lblNazivUto.Name = "lblNazivUto";
            this.lblNazivUto.Size = new System.Drawing.Size(78, 20);
            this.lblNazivUto.TabIndex = 137;
            this.lblNazivUto.Text = "UTORAK";
            this.lblNazivUto.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // pnlStrelice
            // 
            this.pnlStrelice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.pnlStrelice.Controls.Add(this.tableLayoutPanel_komande);
            this.pnlStrelice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStrelice.Location = new System.Drawing.Point(0, 0);
            this.pnlStrelice.Name = "pnlStrelice";
            this.pnlStrelice.Size = new System.Drawing.Size(573, 94);
            this.pnlStrelice.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(260, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 94);
            this.label1.TabIndex = 8;
            this.label1.Text = " - ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDoDatuma
            // 
            this.lblDoDatuma.AutoSize = true;
            this.lblDoDatuma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDoDatuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.lblDoDatuma.ForeColor = System.Drawing.Color.White;
            this.lblDoDatuma.Location = new System.Drawing.Point(317, 0);
            this.lblDoDatuma.Name = "lblDoDatuma";
            this.lblDoDatuma.Size = new System.Drawing.Size(183, 94);
            this.lblDoDatuma.TabIndex = 9;
            this.lblDoDatuma.Text = "11.12.2022.";
            this.lblDoDatuma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOdDatuma
            // 
            this.lblOdDatuma.AutoSize = true;
            this.lblOdDatuma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOdDatuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOdDatuma.ForeColor = System.Drawing.Color.White;
            this.lblOdDatuma.Location = new System.Drawing.Point(71, 0);
            this.lblOdDatuma.Name = "lblOdDatuma";
            this.lblOdDatuma.Size = new System.Drawing.Size(183, 94);
            this.lblOdDatuma.TabIndex = 7;
            this.lblOdDatuma.Text = "05.12.2022.";
            this.lblOdDatuma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbPrethodni
            // 
            this.pbPrethodni.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbPrethodni.BackgroundImage = global::Service_Manager.Properties.Resources.Strelica_lijevo;
            this.pbPrethodni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPrethodni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrethodni.Location = new System.Drawing.Point(7, 25);
            this.pbPrethodni.Name = "pbPrethodni";
            this.pbPrethodni.Size = new System.Drawing.Size(45, 45);
            this.pbPrethodni.TabIndex = 6;
            this.pbPrethodni.TabStop = false;
            this.pbPrethodni.Click += new System.EventHandler(this.SljedeciPrethodniTjedan_Click);
            this.pbPrethodni.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbPrethodni.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbSljedeci
            // 
            this.pbSljedeci.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbSljedeci.BackgroundImage = global::Service_Manager.Properties.Resources.Strelica_desno;
            this.pbSljedeci.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbSljedeci.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSljedeci.Location = new System.Drawing.Point(9, 25);
            this.pbSljedeci.Name = "pbSljedeci";
            this.pbSljedeci.Size = new System.Drawing.Size(45, 45);
            this.pbSljedeci.TabIndex = 5;
            this.pbSljedeci.TabStop = false;
            this.pbSljedeci.Click += new System.EventHandler(this.SljedeciPrethodniTjedan_Click);
            this.pbSljedeci.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbSljedeci.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = global::Service_Manager.Properties.Resources.Settings3;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(304, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 45);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pbPostavke_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.panel7.Controls.Add(this.tableLayoutPanel1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1321, 100);
            this.panel7.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel1.Controls.Add(this.panel26, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel27, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel28, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel30, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel31, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1321, 100);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // panel26
            // 
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Location = new System.Drawing.Point(3, 3);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(362, 94);
            this.panel26.TabIndex = 0;
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.White;
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Location = new System.Drawing.Point(371, 3);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(1, 94);
            this.panel27.TabIndex = 1;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.pnlStrelice);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(373, 3);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(573, 94);
            this.panel28.TabIndex = 2;
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.White;
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(952, 3);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(1, 94);
            this.panel30.TabIndex = 3;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.pictureBox1);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel31.Location = new System.Drawing.Point(954, 3);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(364, 94);
            this.panel31.TabIndex = 4;
            // 
            // tableLayoutPanel_komande
            // 
            this.tableLayoutPanel_komande.ColumnCount = 5;
            this.tableLayoutPanel_komande.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel_komande.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel_komande.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel_komande.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel_komande.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel_komande.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel_komande.Controls.Add(this.lblOdDatuma, 1, 0);
            this.tableLayoutPanel_komande.Controls.Add(this.panel29, 0, 0);
            this.tableLayoutPanel_komande.Controls.Add(this.lblDoDatuma, 3, 0);
            this.tableLayoutPanel_komande.Controls.Add(this.panel32, 4, 0);
            this.tableLayoutPanel_komande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_komande.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_komande.Name = "tableLayoutPanel_komande";
            this.tableLayoutPanel_komande.RowCount = 1;
            this.tableLayoutPanel_komande.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_komande.Size = new System.Drawing.Size(573, 94);
            this.tableLayoutPanel_komande.TabIndex = 0;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.pbPrethodni);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel29.Location = new System.Drawing.Point(3, 3);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(62, 88);
            this.panel29.TabIndex = 0;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.pbSljedeci);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel32.Location = new System.Drawing.Point(506, 3);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(64, 88);
            this.panel32.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.dgvSub);
            this.panel9.Controls.Add(this.panel25);
            this.panel9.Controls.Add(this.panel24);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(1103, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(215, 586);
            this.panel9.TabIndex = 6;
            // 
            // dgvSub
            // 
            this.dgvSub.AllowUserToAddRows = false;
            this.dgvSub.AllowUserToDeleteRows = false;
            this.dgvSub.AllowUserToResizeColumns = false;
            this.dgvSub.AllowUserToResizeRows = false;
            this.dgvSub.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSub.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.dgvSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSub.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.dgvSub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSub.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSub.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvSub.Location = new System.Drawing.Point(0, 51);
            this.dgvSub.Name = "dgvSub";
            this.dgvSub.RowHeadersVisible = false;
            this.dgvSub.RowTemplate.Height = 40;
            this.dgvSub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSub.Size = new System.Drawing.Size(215, 485);
            this.dgvSub.TabIndex = 110;
            this.dgvSub.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SviDGVovi_CellClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Sat";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.lblSubStat);
            this.panel25.Controls.Add(this.pbSub);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel25.Location = new System.Drawing.Point(0, 536);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(215, 50);
            this.panel25.TabIndex = 2;
            // 
            // lblSubStat
            // 
            this.lblSubStat.AutoSize = true;
            this.lblSubStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblSubStat.ForeColor = System.Drawing.Color.White;
            this.lblSubStat.Location = new System.Drawing.Point(167, 17);
            this.lblSubStat.Name = "lblSubStat";
            this.lblSubStat.Size = new System.Drawing.Size(45, 20);
            this.lblSubStat.TabIndex = 154;
            this.lblSubStat.Text = "80 %";
            // 
            // pbSub
            // 
            this.pbSub.Location = new System.Drawing.Point(0, 15);
            this.pbSub.Name = "pbSub";
            this.pbSub.Size = new System.Drawing.Size(164, 23);
            this.pbSub.TabIndex = 153;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.pbDet6);
            this.panel24.Controls.Add(this.lblSub);
            this.panel24.Controls.Add(this.lblNazivSub);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(0, 0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(215, 51);
            this.panel24.TabIndex = 1;
            // 
            // pbDet6
            // 
            this.pbDet6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDet6.BackgroundImage = global::Service_Manager.Properties.Resources.Search;
            this.pbDet6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDet6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDet6.Location = new System.Drawing.Point(117, 12);
            this.pbDet6.Name = "pbDet6";
            this.pbDet6.Size = new System.Drawing.Size(30, 30);
            this.pbDet6.TabIndex = 136;
            this.pbDet6.TabStop = false;
            this.pbDet6.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            this.pbDet6.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbDet6.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // lblSub
            // 
            this.lblSub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSub.AutoSize = true;
            this.lblSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblSub.ForeColor = System.Drawing.Color.White;
            this.lblSub.Location = new System.Drawing.Point(153, 15);
            this.lblSub.Name = "lblSub";
            this.lblSub.Size = new System.Drawing.Size(53, 20);
            this.lblSub.TabIndex = 135;
            this.lblSub.Text = "05.12.";
            this.lblSub.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // lblNazivSub
            // 
            this.lblNazivSub.AutoSize = true;
            this.lblNazivSub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNazivSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.lblNazivSub.ForeColor = System.Drawing.Color.White;
            this.lblNazivSub.Location = new System.Drawing.Point(1, 15);
            this.lblNazivSub.Name = "lblNazivSub";
            this.lblNazivSub.Size = new System.Drawing.Size(78, 20);
            this.lblNazivSub.TabIndex = 134;
            this.lblNazivSub.Text = "SUBOTA";
            this.lblNazivSub.Click += new System.EventHandler(this.Pogledaj_detaljno_Click);
            // 
            // RasporedNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(46)))), ((int)(((byte)(59)))));
            this.ClientSize = new System.Drawing.Size(1321, 692);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RasporedNovo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raspored";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RasporedNovo_FormClosing);
            this.Shown += new System.EventHandler(this.RasporedNovo_Shown);
            this.Resize += new System.EventHandler(this.RasporedNovo_Resize);
            this.panel8.ResumeLayout(false);
            this.prikazRasporeda.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPon)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSri)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet3)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCet)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet4)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPet)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet5)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUto)).EndInit();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet2)).EndInit();
            this.pnlStrelice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPrethodni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSljedeci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.tableLayoutPanel_komande.ResumeLayout(false);
            this.tableLayoutPanel_komande.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSub)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDet6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TableLayoutPanel prikazRasporeda;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.DataGridView dgvPon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label lblPonStat;
        private System.Windows.Forms.ProgressBar pbPon;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.PictureBox pbDet1;
        private System.Windows.Forms.Label lblPon;
        private System.Windows.Forms.Label lblNazivPon;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.DataGridView dgvSri;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label lblSriStat;
        private System.Windows.Forms.ProgressBar pbSri;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.PictureBox pbDet3;
        private System.Windows.Forms.Label lblSri;
        private System.Windows.Forms.Label lblNazivSri;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.DataGridView dgvCet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lblCetStat;
        private System.Windows.Forms.ProgressBar pbCet;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox pbDet4;
        private System.Windows.Forms.Label lblCet;
        private System.Windows.Forms.Label lblNazivCet;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.DataGridView dgvPet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lblPetStat;
        private System.Windows.Forms.ProgressBar pbPet;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pbDet5;
        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.Label lblNazivPet;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.DataGridView dgvUto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label lblUtoStat;
        private System.Windows.Forms.ProgressBar pbUto;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.PictureBox pbDet2;
        private System.Windows.Forms.Label lblUto;
        private System.Windows.Forms.Label lblNazivUto;
        private System.Windows.Forms.Panel pnlStrelice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDoDatuma;
        private System.Windows.Forms.Label lblOdDatuma;
        private System.Windows.Forms.PictureBox pbPrethodni;
        private System.Windows.Forms.PictureBox pbSljedeci;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.DataGridView dgvSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label lblSubStat;
        private System.Windows.Forms.ProgressBar pbSub;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.PictureBox pbDet6;
        private System.Windows.Forms.Label lblSub;
        private System.Windows.Forms.Label lblNazivSub;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_komande;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel31;
    }
}
