namespace Service_Manager
{
    partial class PonudaRacun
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PonudaRacun));
            this.label1 = new System.Windows.Forms.Label();
            this.lblNapomena = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.cbStranke = new System.Windows.Forms.ComboBox();
            this.tbAdresa = new System.Windows.Forms.TextBox();
            this.tbPostanski = new System.Windows.Forms.TextBox();
            this.tbGrad = new System.Windows.Forms.TextBox();
            this.tbOIB = new System.Windows.Forms.TextBox();
            this.cbStavkaRacuna = new System.Windows.Forms.ComboBox();
            this.cbJmj = new System.Windows.Forms.ComboBox();
            this.tbKol = new System.Windows.Forms.TextBox();
            this.tbCij = new System.Windows.Forms.TextBox();
            this.tbUk = new System.Windows.Forms.TextBox();
            this.tbRab = new System.Windows.Forms.TextBox();
            this.dtpIzdavanje = new System.Windows.Forms.DateTimePicker();
            this.dtpIsporuka = new System.Windows.Forms.DateTimePicker();
            this.dtpValuta = new System.Windows.Forms.DateTimePicker();
            this.cbOperater = new System.Windows.Forms.ComboBox();
            this.tbVrijeme = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlKomande = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUkupno = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.lblNapomenaOslobodenja = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pbDetaljiRacuna = new System.Windows.Forms.PictureBox();
            this.pbNapomena = new System.Windows.Forms.PictureBox();
            this.lblPDV = new System.Windows.Forms.Label();
            this.lblUkRab = new System.Windows.Forms.Label();
            this.lblRab = new System.Windows.Forms.Label();
            this.lblIznos = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.lblIspis = new System.Windows.Forms.Label();
            this.lblPDF = new System.Windows.Forms.Label();
            this.lblSpremi = new System.Windows.Forms.Label();
            this.pnlDetaljiRacuna = new System.Windows.Forms.Panel();
            this.pnlNapomena = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblAuti = new System.Windows.Forms.Label();
            this.pbAuti = new System.Windows.Forms.PictureBox();
            this.pnlVozilo = new System.Windows.Forms.Panel();
            this.pbDodajVozilo = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cbVozila = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.tbNapomena = new System.Windows.Forms.RichTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.cbKataloski = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.pnlDatVrijeme = new System.Windows.Forms.Panel();
            this.pnlNacinPlacanja = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.cbNacinPlacanja = new System.Windows.Forms.ComboBox();
            this.pnlOdabirDijela = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.dgvDijelovi = new System.Windows.Forms.DataGridView();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label32 = new System.Windows.Forms.Label();
            this.pnlPopust = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.label38 = new System.Windows.Forms.Label();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.tbPopust = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.chbOslobodenoPDVa = new System.Windows.Forms.CheckBox();
            this.tbNapomenaOslobodenja = new System.Windows.Forms.TextBox();
            this.pnlVrstaKartice = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.cbVrstaKartice = new System.Windows.Forms.ComboBox();
            this.pbSpremi = new System.Windows.Forms.PictureBox();
            this.pbPDF = new System.Windows.Forms.PictureBox();
            this.pbIspis = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbMail = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlKomande.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetaljiRacuna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNapomena)).BeginInit();
            this.pnlDetaljiRacuna.SuspendLayout();
            this.pnlNapomena.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAuti)).BeginInit();
            this.pnlVozilo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDodajVozilo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.pnlDatVrijeme.SuspendLayout();
            this.pnlNacinPlacanja.SuspendLayout();
            this.pnlOdabirDijela.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDijelovi)).BeginInit();
            this.pnlPopust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.pnlVrstaKartice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpremi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIspis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMail)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(747, 646);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 18);
            this.label1.TabIndex = 94;
            this.label1.Text = "Zatvori";
            this.label1.Click += new System.EventHandler(this.Zatvori_Click);
            // 
            // lblNapomena
            // 
            this.lblNapomena.AutoSize = true;
            this.lblNapomena.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNapomena.ForeColor = System.Drawing.Color.White;
            this.lblNapomena.Location = new System.Drawing.Point(409, 646);
            this.lblNapomena.Name = "lblNapomena";
            this.lblNapomena.Size = new System.Drawing.Size(81, 18);
            this.lblNapomena.TabIndex = 92;
            this.lblNapomena.Text = "Napomena";
            this.toolTip1.SetToolTip(this.lblNapomena, "Dodaj napomenu na dokument");
            this.lblNapomena.Click += new System.EventHandler(this.DodajNapomenuDokumentu_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column8,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7});
            this.dgv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgv.Location = new System.Drawing.Point(30, 343);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 30;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1171, 175);
            this.dgv.TabIndex = 95;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 10F;
            this.Column1.HeaderText = "R.br";
            this.Column1.Name = "Column1";
            // 
            // Column8
            // 
            this.Column8.FillWeight = 45F;
            this.Column8.HeaderText = "Kat.";
            this.Column8.Name = "Column8";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Naziv usluge / proizvoda";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column3.FillWeight = 15F;
            this.Column3.HeaderText = "J.mj.";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column4.FillWeight = 20F;
            this.Column4.HeaderText = "Količina";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column5.FillWeight = 20F;
            this.Column5.HeaderText = "Jed. cij.";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column6.FillWeight = 20F;
            this.Column6.HeaderText = "Rabat";
            this.Column6.Name = "Column6";
            // 
            // Column7
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column7.FillWeight = 25F;
            this.Column7.HeaderText = "Ukupno";
            this.Column7.Name = "Column7";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(18, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 18);
            this.label2.TabIndex = 96;
            this.label2.Text = "Ukupno bez rabata :";
            // 
            // cbStranke
            // 
            this.cbStranke.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStranke.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStranke.FormattingEnabled = true;
            this.cbStranke.Location = new System.Drawing.Point(30, 188);
            this.cbStranke.Name = "cbStranke";
            this.cbStranke.Size = new System.Drawing.Size(387, 26);
            this.cbStranke.TabIndex = 505;
            this.cbStranke.Text = "Odaberite stranku";
            this.cbStranke.SelectedIndexChanged += new System.EventHandler(this.cbStranke_SelectedIndexChanged);
            this.cbStranke.Click += new System.EventHandler(this.cbStranke_Click);
            this.cbStranke.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // tbAdresa
            // 
            this.tbAdresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbAdresa.Location = new System.Drawing.Point(473, 187);
            this.tbAdresa.Name = "tbAdresa";
            this.tbAdresa.Size = new System.Drawing.Size(200, 26);
            this.tbAdresa.TabIndex = 506;
            this.tbAdresa.Text = "Adresa";
            this.tbAdresa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAdresa.Click += new System.EventHandler(this.tbAdresa_Click);
            this.tbAdresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // tbPostanski
            // 
            this.tbPostanski.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbPostanski.Location = new System.Drawing.Point(729, 187);
            this.tbPostanski.Name = "tbPostanski";
            this.tbPostanski.Size = new System.Drawing.Size(67, 26);
            this.tbPostanski.TabIndex = 507;
            this.tbPostanski.Text = "Pošt.";
            this.tbPostanski.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPostanski.Click += new System.EventHandler(this.tbPostanski_Click);
            this.tbPostanski.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // tbGrad
            // 
            this.tbGrad.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbGrad.Location = new System.Drawing.Point(811, 188);
            this.tbGrad.Name = "tbGrad";
            this.tbGrad.Size = new System.Drawing.Size(118, 26);
            this.tbGrad.TabIndex = 508;
            this.tbGrad.Text = "Grad";
            this.tbGrad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGrad.Click += new System.EventHandler(this.tbGrad_Click);
            this.tbGrad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // tbOIB
            // 
            this.tbOIB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbOIB.Location = new System.Drawing.Point(985, 187);
            this.tbOIB.Name = "tbOIB";
            this.tbOIB.Size = new System.Drawing.Size(215, 26);
            this.tbOIB.TabIndex = 509;
            this.tbOIB.Text = "Oib";
            this.tbOIB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbOIB.Click += new System.EventHandler(this.tbOIB_Click);
            this.tbOIB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // cbStavkaRacuna
            // 
            this.cbStavkaRacuna.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStavkaRacuna.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStavkaRacuna.FormattingEnabled = true;
            this.cbStavkaRacuna.Location = new System.Drawing.Point(250, 302);
            this.cbStavkaRacuna.Name = "cbStavkaRacuna";
            this.cbStavkaRacuna.Size = new System.Drawing.Size(471, 26);
            this.cbStavkaRacuna.TabIndex = 511;
            this.cbStavkaRacuna.Text = "Odaberite uslugu / proizvod";
            this.cbStavkaRacuna.SelectedIndexChanged += new System.EventHandler(this.cbUsluge_SelectedIndexChanged);
            this.cbStavkaRacuna.Click += new System.EventHandler(this.cbUsluge_Click);
            this.cbStavkaRacuna.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // cbJmj
            // 
            this.cbJmj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJmj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJmj.FormattingEnabled = true;
            this.cbJmj.Items.AddRange(new object[] {
            "Kom",
            "Sat",
            "Lit",
            "Set",
            "Grt",
            "Met"});
            this.cbJmj.Location = new System.Drawing.Point(741, 302);
            this.cbJmj.Name = "cbJmj";
            this.cbJmj.Size = new System.Drawing.Size(70, 26);
            this.cbJmj.TabIndex = 512;
            this.cbJmj.Text = "J.mj.";
            this.cbJmj.Click += new System.EventHandler(this.cbJmj_Click);
            this.cbJmj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // tbKol
            // 
            this.tbKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbKol.Location = new System.Drawing.Point(831, 302);
            this.tbKol.Name = "tbKol";
            this.tbKol.Size = new System.Drawing.Size(70, 26);
            this.tbKol.TabIndex = 513;
            this.tbKol.Text = "Količina";
            this.tbKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbKol.Click += new System.EventHandler(this.tbKol_Click);
            this.tbKol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // tbCij
            // 
            this.tbCij.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbCij.Location = new System.Drawing.Point(921, 302);
            this.tbCij.Name = "tbCij";
            this.tbCij.Size = new System.Drawing.Size(70, 26);
            this.tbCij.TabIndex = 514;
            this.tbCij.Text = "Cijena";
            this.tbCij.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCij.Click += new System.EventHandler(this.tbCij_Click);
            this.tbCij.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // tbUk
            // 
            this.tbUk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbUk.Location = new System.Drawing.Point(1101, 303);
            this.tbUk.Name = "tbUk";
            this.tbUk.Size = new System.Drawing.Size(100, 26);
            this.tbUk.TabIndex = 516;
            this.tbUk.Text = "Ukupno";
            this.tbUk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbUk.Click += new System.EventHandler(this.tbUk_Click);
            this.tbUk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // tbRab
            // 
            this.tbRab.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbRab.Location = new System.Drawing.Point(1011, 302);
            this.tbRab.Name = "tbRab";
            this.tbRab.Size = new System.Drawing.Size(70, 26);
            this.tbRab.TabIndex = 515;
            this.tbRab.Text = "Rabat";
            this.tbRab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbRab.Click += new System.EventHandler(this.tbRab_Click);
            this.tbRab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // dtpIzdavanje
            // 
            this.dtpIzdavanje.CustomFormat = "dd.MM.yyyy.";
            this.dtpIzdavanje.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIzdavanje.Location = new System.Drawing.Point(18, 39);
            this.dtpIzdavanje.Name = "dtpIzdavanje";
            this.dtpIzdavanje.Size = new System.Drawing.Size(200, 24);
            this.dtpIzdavanje.TabIndex = 500;
            // 
            // dtpIsporuka
            // 
            this.dtpIsporuka.CustomFormat = "dd.MM.yyyy.";
            this.dtpIsporuka.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIsporuka.Location = new System.Drawing.Point(461, 39);
            this.dtpIsporuka.Name = "dtpIsporuka";
            this.dtpIsporuka.Size = new System.Drawing.Size(200, 24);
            this.dtpIsporuka.TabIndex = 502;
            // 
            // dtpValuta
            // 
            this.dtpValuta.CustomFormat = "dd.MM.yyyy.";
            this.dtpValuta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpValuta.Location = new System.Drawing.Point(717, 39);
            this.dtpValuta.Name = "dtpValuta";
            this.dtpValuta.Size = new System.Drawing.Size(200, 24);
            this.dtpValuta.TabIndex = 503;
            // 
            // cbOperater
            // 
            this.cbOperater.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOperater.FormattingEnabled = true;
            this.cbOperater.Location = new System.Drawing.Point(985, 91);
            this.cbOperater.Name = "cbOperater";
            this.cbOperater.Size = new System.Drawing.Size(215, 24);
            this.cbOperater.TabIndex = 504;
            this.cbOperater.Text = "Odaberite operatera";
            this.cbOperater.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // tbVrijeme
            // 
            this.tbVrijeme.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVrijeme.Location = new System.Drawing.Point(274, 39);
            this.tbVrijeme.Name = "tbVrijeme";
            this.tbVrijeme.Size = new System.Drawing.Size(131, 24);
            this.tbVrijeme.TabIndex = 501;
            this.tbVrijeme.Text = "Vrijeme izdavanja";
            this.tbVrijeme.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(46, 129);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1132, 3);
            this.panel1.TabIndex = 119;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(46, 230);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1132, 3);
            this.panel2.TabIndex = 120;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(58, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 18);
            this.label4.TabIndex = 121;
            this.label4.Text = "Datum izdavanja";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(276, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 18);
            this.label5.TabIndex = 122;
            this.label5.Text = "Vrijeme izdavanja";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(505, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 18);
            this.label6.TabIndex = 123;
            this.label6.Text = "Datum isporuke ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(771, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 18);
            this.label7.TabIndex = 124;
            this.label7.Text = "Datum valute ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(1034, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(127, 18);
            this.label8.TabIndex = 125;
            this.label8.Text = "Oznaka operatera";
            // 
            // pnlKomande
            // 
            this.pnlKomande.Controls.Add(this.pictureBox3);
            this.pnlKomande.Controls.Add(this.pictureBox4);
            this.pnlKomande.Location = new System.Drawing.Point(545, 521);
            this.pnlKomande.Name = "pnlKomande";
            this.pnlKomande.Size = new System.Drawing.Size(89, 41);
            this.pnlKomande.TabIndex = 128;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::Service_Manager.Properties.Resources.Edit_file;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Location = new System.Drawing.Point(3, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.TabIndex = 126;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "Uredi stavku dokumenta");
            this.pictureBox3.Click += new System.EventHandler(this.PromjeniStavku_Click);
            this.pictureBox3.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox3.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::Service_Manager.Properties.Resources.Actions_list_remove_icon;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(50, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(30, 30);
            this.pictureBox4.TabIndex = 127;
            this.pictureBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox4, "Obriši stavku dokumenta");
            this.pictureBox4.Click += new System.EventHandler(this.ObrisiStavku_Click);
            this.pictureBox4.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox4.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(18, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(97, 18);
            this.label9.TabIndex = 129;
            this.label9.Text = "Iznos rabata :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(18, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 18);
            this.label10.TabIndex = 130;
            this.label10.Text = "Ukupno - rabat :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(18, 122);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 18);
            this.label11.TabIndex = 131;
            this.label11.Text = "PDV :";
            // 
            // lblUkupno
            // 
            this.lblUkupno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUkupno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUkupno.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUkupno.ForeColor = System.Drawing.Color.White;
            this.lblUkupno.Location = new System.Drawing.Point(1097, 528);
            this.lblUkupno.Name = "lblUkupno";
            this.lblUkupno.Size = new System.Drawing.Size(104, 18);
            this.lblUkupno.TabIndex = 137;
            this.lblUkupno.Text = "0,00 €";
            this.lblUkupno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(967, 528);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 18);
            this.label17.TabIndex = 136;
            this.label17.Text = "Iznos računa  :";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(76, 544);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(189, 18);
            this.label24.TabIndex = 530;
            this.label24.Text = "Dodaj popust na cijeli račun";
            this.toolTip1.SetToolTip(this.label24, "Dodaj napomenu na dokument");
            this.label24.Click += new System.EventHandler(this.DodajPopust_Click);
            // 
            // lblNapomenaOslobodenja
            // 
            this.lblNapomenaOslobodenja.AutoSize = true;
            this.lblNapomenaOslobodenja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNapomenaOslobodenja.ForeColor = System.Drawing.Color.White;
            this.lblNapomenaOslobodenja.Location = new System.Drawing.Point(27, 614);
            this.lblNapomenaOslobodenja.Name = "lblNapomenaOslobodenja";
            this.lblNapomenaOslobodenja.Size = new System.Drawing.Size(233, 18);
            this.lblNapomenaOslobodenja.TabIndex = 535;
            this.lblNapomenaOslobodenja.Text = "Napomena za oslobođenje PDV-a";
            this.toolTip1.SetToolTip(this.lblNapomenaOslobodenja, "Napomena za oslobođenje PDV-a");
            this.lblNapomenaOslobodenja.Visible = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackgroundImage = global::Service_Manager.Properties.Resources.tag;
            this.pictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Location = new System.Drawing.Point(30, 533);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.TabIndex = 531;
            this.pictureBox10.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox10, "Dodaj napomenu na dokument");
            this.pictureBox10.Click += new System.EventHandler(this.DodajPopust_Click);
            this.pictureBox10.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox10.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbDetaljiRacuna
            // 
            this.pbDetaljiRacuna.BackgroundImage = global::Service_Manager.Properties.Resources.Search;
            this.pbDetaljiRacuna.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDetaljiRacuna.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetaljiRacuna.Location = new System.Drawing.Point(912, 524);
            this.pbDetaljiRacuna.Name = "pbDetaljiRacuna";
            this.pbDetaljiRacuna.Size = new System.Drawing.Size(30, 30);
            this.pbDetaljiRacuna.TabIndex = 165;
            this.pbDetaljiRacuna.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDetaljiRacuna, "Pogledaj detalje");
            this.pbDetaljiRacuna.Click += new System.EventHandler(this.pbDetaljiRacuna_Click);
            this.pbDetaljiRacuna.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbDetaljiRacuna.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbNapomena
            // 
            this.pbNapomena.BackgroundImage = global::Service_Manager.Properties.Resources.Edit_file;
            this.pbNapomena.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbNapomena.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNapomena.Location = new System.Drawing.Point(433, 598);
            this.pbNapomena.Name = "pbNapomena";
            this.pbNapomena.Size = new System.Drawing.Size(40, 40);
            this.pbNapomena.TabIndex = 162;
            this.pbNapomena.TabStop = false;
            this.toolTip1.SetToolTip(this.pbNapomena, "Dodaj napomenu na dokument");
            this.pbNapomena.Click += new System.EventHandler(this.DodajNapomenuDokumentu_Click);
            this.pbNapomena.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbNapomena.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // lblPDV
            // 
            this.lblPDV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPDV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPDV.ForeColor = System.Drawing.Color.White;
            this.lblPDV.Location = new System.Drawing.Point(146, 122);
            this.lblPDV.Name = "lblPDV";
            this.lblPDV.Size = new System.Drawing.Size(104, 18);
            this.lblPDV.TabIndex = 139;
            this.lblPDV.Text = "0,00 €";
            this.lblPDV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUkRab
            // 
            this.lblUkRab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUkRab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUkRab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUkRab.ForeColor = System.Drawing.Color.White;
            this.lblUkRab.Location = new System.Drawing.Point(147, 88);
            this.lblUkRab.Name = "lblUkRab";
            this.lblUkRab.Size = new System.Drawing.Size(104, 18);
            this.lblUkRab.TabIndex = 140;
            this.lblUkRab.Text = "0,00 €";
            this.lblUkRab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRab
            // 
            this.lblRab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRab.ForeColor = System.Drawing.Color.White;
            this.lblRab.Location = new System.Drawing.Point(147, 65);
            this.lblRab.Name = "lblRab";
            this.lblRab.Size = new System.Drawing.Size(104, 18);
            this.lblRab.TabIndex = 141;
            this.lblRab.Text = "0,00 €";
            this.lblRab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIznos
            // 
            this.lblIznos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIznos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblIznos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIznos.ForeColor = System.Drawing.Color.White;
            this.lblIznos.Location = new System.Drawing.Point(147, 31);
            this.lblIznos.Name = "lblIznos";
            this.lblIznos.Size = new System.Drawing.Size(104, 18);
            this.lblIznos.TabIndex = 142;
            this.lblIznos.Text = "0,00 €";
            this.lblIznos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(585, 145);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 18);
            this.label18.TabIndex = 145;
            this.label18.Text = "STRANKA ";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Location = new System.Drawing.Point(586, 169);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(75, 1);
            this.panel6.TabIndex = 146;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Location = new System.Drawing.Point(586, 266);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(75, 1);
            this.panel7.TabIndex = 151;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(589, 242);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 18);
            this.label19.TabIndex = 150;
            this.label19.Text = "STAVKE";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Location = new System.Drawing.Point(586, 45);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(75, 1);
            this.panel8.TabIndex = 154;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(586, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 18);
            this.label20.TabIndex = 153;
            this.label20.Text = "VRIJEME";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMail.ForeColor = System.Drawing.Color.White;
            this.lblMail.Location = new System.Drawing.Point(681, 646);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(58, 18);
            this.lblMail.TabIndex = 157;
            this.lblMail.Text = "E - mail";
            this.lblMail.Click += new System.EventHandler(this.PosaljiMailom_Click);
            // 
            // lblIspis
            // 
            this.lblIspis.AutoSize = true;
            this.lblIspis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblIspis.ForeColor = System.Drawing.Color.White;
            this.lblIspis.Location = new System.Drawing.Point(626, 646);
            this.lblIspis.Name = "lblIspis";
            this.lblIspis.Size = new System.Drawing.Size(38, 18);
            this.lblIspis.TabIndex = 159;
            this.lblIspis.Text = "Ispis";
            this.lblIspis.Click += new System.EventHandler(this.Print_Click);
            // 
            // lblPDF
            // 
            this.lblPDF.AutoSize = true;
            this.lblPDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPDF.ForeColor = System.Drawing.Color.White;
            this.lblPDF.Location = new System.Drawing.Point(563, 646);
            this.lblPDF.Name = "lblPDF";
            this.lblPDF.Size = new System.Drawing.Size(38, 18);
            this.lblPDF.TabIndex = 161;
            this.lblPDF.Text = "PDF";
            this.lblPDF.Click += new System.EventHandler(this.PDF_Click);
            // 
            // lblSpremi
            // 
            this.lblSpremi.AutoSize = true;
            this.lblSpremi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSpremi.ForeColor = System.Drawing.Color.White;
            this.lblSpremi.Location = new System.Drawing.Point(491, 646);
            this.lblSpremi.Name = "lblSpremi";
            this.lblSpremi.Size = new System.Drawing.Size(55, 18);
            this.lblSpremi.TabIndex = 163;
            this.lblSpremi.Text = "Spremi";
            this.lblSpremi.Click += new System.EventHandler(this.SpremiRacun_Click);
            // 
            // pnlDetaljiRacuna
            // 
            this.pnlDetaljiRacuna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDetaljiRacuna.Controls.Add(this.label2);
            this.pnlDetaljiRacuna.Controls.Add(this.label9);
            this.pnlDetaljiRacuna.Controls.Add(this.label10);
            this.pnlDetaljiRacuna.Controls.Add(this.label11);
            this.pnlDetaljiRacuna.Controls.Add(this.lblPDV);
            this.pnlDetaljiRacuna.Controls.Add(this.lblUkRab);
            this.pnlDetaljiRacuna.Controls.Add(this.lblRab);
            this.pnlDetaljiRacuna.Controls.Add(this.lblIznos);
            this.pnlDetaljiRacuna.Location = new System.Drawing.Point(637, 381);
            this.pnlDetaljiRacuna.Name = "pnlDetaljiRacuna";
            this.pnlDetaljiRacuna.Size = new System.Drawing.Size(269, 173);
            this.pnlDetaljiRacuna.TabIndex = 164;
            this.pnlDetaljiRacuna.Visible = false;
            // 
            // pnlNapomena
            // 
            this.pnlNapomena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNapomena.Controls.Add(this.label42);
            this.pnlNapomena.Controls.Add(this.panel3);
            this.pnlNapomena.Controls.Add(this.pnlVozilo);
            this.pnlNapomena.Controls.Add(this.label14);
            this.pnlNapomena.Controls.Add(this.label13);
            this.pnlNapomena.Controls.Add(this.pictureBox12);
            this.pnlNapomena.Controls.Add(this.tbNapomena);
            this.pnlNapomena.Controls.Add(this.label12);
            this.pnlNapomena.Location = new System.Drawing.Point(79, 142);
            this.pnlNapomena.Name = "pnlNapomena";
            this.pnlNapomena.Size = new System.Drawing.Size(1073, 365);
            this.pnlNapomena.TabIndex = 516;
            this.pnlNapomena.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(3, 12);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(193, 18);
            this.label42.TabIndex = 522;
            this.label42.Text = "NAPOMENA DOKUMENTA";
            this.label42.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblAuti);
            this.panel3.Controls.Add(this.pbAuti);
            this.panel3.Location = new System.Drawing.Point(901, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(95, 85);
            this.panel3.TabIndex = 152;
            // 
            // lblAuti
            // 
            this.lblAuti.AutoSize = true;
            this.lblAuti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAuti.ForeColor = System.Drawing.Color.White;
            this.lblAuti.Location = new System.Drawing.Point(18, 49);
            this.lblAuti.Name = "lblAuti";
            this.lblAuti.Size = new System.Drawing.Size(60, 36);
            this.lblAuti.TabIndex = 151;
            this.lblAuti.Text = "Odaberi\r\nvozilo";
            this.lblAuti.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAuti.Click += new System.EventHandler(this.pbAuti_Click);
            // 
            // pbAuti
            // 
            this.pbAuti.BackgroundImage = global::Service_Manager.Properties.Resources.vw_beetle_icon;
            this.pbAuti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbAuti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAuti.Location = new System.Drawing.Point(27, 5);
            this.pbAuti.Name = "pbAuti";
            this.pbAuti.Size = new System.Drawing.Size(40, 40);
            this.pbAuti.TabIndex = 150;
            this.pbAuti.TabStop = false;
            this.pbAuti.Click += new System.EventHandler(this.pbAuti_Click);
            this.pbAuti.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbAuti.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pnlVozilo
            // 
            this.pnlVozilo.Controls.Add(this.pbDodajVozilo);
            this.pnlVozilo.Controls.Add(this.label31);
            this.pnlVozilo.Controls.Add(this.cbVozila);
            this.pnlVozilo.Location = new System.Drawing.Point(124, 38);
            this.pnlVozilo.Name = "pnlVozilo";
            this.pnlVozilo.Size = new System.Drawing.Size(812, 50);
            this.pnlVozilo.TabIndex = 151;
            this.pnlVozilo.Visible = false;
            // 
            // pbDodajVozilo
            // 
            this.pbDodajVozilo.BackgroundImage = global::Service_Manager.Properties.Resources._1;
            this.pbDodajVozilo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDodajVozilo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDodajVozilo.Location = new System.Drawing.Point(667, 8);
            this.pbDodajVozilo.Name = "pbDodajVozilo";
            this.pbDodajVozilo.Size = new System.Drawing.Size(30, 30);
            this.pbDodajVozilo.TabIndex = 152;
            this.pbDodajVozilo.TabStop = false;
            this.pbDodajVozilo.Click += new System.EventHandler(this.pbDodajVozilo_Click);
            this.pbDodajVozilo.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbDodajVozilo.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(16, 13);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(129, 18);
            this.label31.TabIndex = 147;
            this.label31.Text = "Vezano uz vozilo :";
            // 
            // cbVozila
            // 
            this.cbVozila.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVozila.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVozila.FormattingEnabled = true;
            this.cbVozila.Location = new System.Drawing.Point(153, 10);
            this.cbVozila.Name = "cbVozila";
            this.cbVozila.Size = new System.Drawing.Size(498, 26);
            this.cbVozila.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(290, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(317, 24);
            this.label14.TabIndex = 150;
            this.label14.Text = "Dodavanje napomene na dokument.";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label13.AutoSize = true;
            this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(463, 308);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 18);
            this.label13.TabIndex = 149;
            this.label13.Text = "Zatvori";
            this.label13.Click += new System.EventHandler(this.ZatvoriNapomenu_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox12.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Location = new System.Drawing.Point(469, 260);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.TabIndex = 148;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Click += new System.EventHandler(this.ZatvoriNapomenu_Click);
            this.pictureBox12.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox12.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // tbNapomena
            // 
            this.tbNapomena.Location = new System.Drawing.Point(24, 92);
            this.tbNapomena.Name = "tbNapomena";
            this.tbNapomena.Size = new System.Drawing.Size(957, 142);
            this.tbNapomena.TabIndex = 147;
            this.tbNapomena.Text = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(21, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 18);
            this.label12.TabIndex = 146;
            this.label12.Text = "Napomena :";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // cbKataloski
            // 
            this.cbKataloski.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKataloski.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKataloski.FormattingEnabled = true;
            this.cbKataloski.Location = new System.Drawing.Point(30, 302);
            this.cbKataloski.Name = "cbKataloski";
            this.cbKataloski.Size = new System.Drawing.Size(200, 26);
            this.cbKataloski.TabIndex = 510;
            this.cbKataloski.Text = "Kat.br.";
            this.cbKataloski.Click += new System.EventHandler(this.cbKataloski_Click);
            this.cbKataloski.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Alltbs_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(29, 276);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 18);
            this.label15.TabIndex = 518;
            this.label15.Text = "Kataloški br.";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(247, 276);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(169, 18);
            this.label16.TabIndex = 519;
            this.label16.Text = "Naziv usluge / proizvoda";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(738, 276);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 18);
            this.label25.TabIndex = 520;
            this.label25.Text = "J.mj.";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(828, 276);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 18);
            this.label26.TabIndex = 521;
            this.label26.Text = "Količina";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(918, 276);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 18);
            this.label27.TabIndex = 522;
            this.label27.Text = "Cijena";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(1008, 276);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(47, 18);
            this.label28.TabIndex = 523;
            this.label28.Text = "Rabat";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(1097, 276);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(60, 18);
            this.label29.TabIndex = 524;
            this.label29.Text = "Ukupno";
            // 
            // pnlDatVrijeme
            // 
            this.pnlDatVrijeme.Controls.Add(this.label4);
            this.pnlDatVrijeme.Controls.Add(this.dtpIzdavanje);
            this.pnlDatVrijeme.Controls.Add(this.dtpIsporuka);
            this.pnlDatVrijeme.Controls.Add(this.dtpValuta);
            this.pnlDatVrijeme.Controls.Add(this.tbVrijeme);
            this.pnlDatVrijeme.Controls.Add(this.label5);
            this.pnlDatVrijeme.Controls.Add(this.label6);
            this.pnlDatVrijeme.Controls.Add(this.label7);
            this.pnlDatVrijeme.Location = new System.Drawing.Point(12, 52);
            this.pnlDatVrijeme.Name = "pnlDatVrijeme";
            this.pnlDatVrijeme.Size = new System.Drawing.Size(946, 73);
            this.pnlDatVrijeme.TabIndex = 525;
            // 
            // pnlNacinPlacanja
            // 
            this.pnlNacinPlacanja.Controls.Add(this.label30);
            this.pnlNacinPlacanja.Controls.Add(this.cbNacinPlacanja);
            this.pnlNacinPlacanja.Location = new System.Drawing.Point(834, 584);
            this.pnlNacinPlacanja.Name = "pnlNacinPlacanja";
            this.pnlNacinPlacanja.Size = new System.Drawing.Size(367, 44);
            this.pnlNacinPlacanja.TabIndex = 526;
            this.pnlNacinPlacanja.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(3, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(123, 18);
            this.label30.TabIndex = 137;
            this.label30.Text = "Način plaćanja:";
            // 
            // cbNacinPlacanja
            // 
            this.cbNacinPlacanja.FormattingEnabled = true;
            this.cbNacinPlacanja.Items.AddRange(new object[] {
            "GOTOVINSKO PLAĆANJE",
            "KARTIČNO PLAĆANJE"});
            this.cbNacinPlacanja.Location = new System.Drawing.Point(128, 6);
            this.cbNacinPlacanja.Name = "cbNacinPlacanja";
            this.cbNacinPlacanja.Size = new System.Drawing.Size(239, 26);
            this.cbNacinPlacanja.TabIndex = 1;
            this.cbNacinPlacanja.SelectedIndexChanged += new System.EventHandler(this.cbNacinPlacanja_SelectedIndexChanged);
            // 
            // pnlOdabirDijela
            // 
            this.pnlOdabirDijela.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOdabirDijela.Controls.Add(this.label41);
            this.pnlOdabirDijela.Controls.Add(this.label34);
            this.pnlOdabirDijela.Controls.Add(this.pictureBox14);
            this.pnlOdabirDijela.Controls.Add(this.label33);
            this.pnlOdabirDijela.Controls.Add(this.pictureBox13);
            this.pnlOdabirDijela.Controls.Add(this.dgvDijelovi);
            this.pnlOdabirDijela.Controls.Add(this.label32);
            this.pnlOdabirDijela.Location = new System.Drawing.Point(12, 138);
            this.pnlOdabirDijela.Name = "pnlOdabirDijela";
            this.pnlOdabirDijela.Size = new System.Drawing.Size(560, 430);
            this.pnlOdabirDijela.TabIndex = 527;
            this.pnlOdabirDijela.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(3, 11);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(261, 18);
            this.label41.TabIndex = 522;
            this.label41.Text = "VIŠE KATALOŠKIH S ISTIM NAZIVOM";
            this.label41.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(200, 374);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 18);
            this.label34.TabIndex = 156;
            this.label34.Text = "Odaberi";
            this.label34.Click += new System.EventHandler(this.OdabranJeDio_Click);
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackgroundImage = global::Service_Manager.Properties.Resources.Tick;
            this.pictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox14.Location = new System.Drawing.Point(211, 326);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.TabIndex = 155;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Click += new System.EventHandler(this.OdabranJeDio_Click);
            this.pictureBox14.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox14.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(271, 374);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 18);
            this.label33.TabIndex = 154;
            this.label33.Text = "Zatvori";
            this.label33.Click += new System.EventHandler(this.ZatvoriOdabirDijela_Click);
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.Location = new System.Drawing.Point(277, 326);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.TabIndex = 153;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Click += new System.EventHandler(this.ZatvoriOdabirDijela_Click);
            this.pictureBox13.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox13.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // dgvDijelovi
            // 
            this.dgvDijelovi.AllowUserToAddRows = false;
            this.dgvDijelovi.AllowUserToDeleteRows = false;
            this.dgvDijelovi.AllowUserToResizeColumns = false;
            this.dgvDijelovi.AllowUserToResizeRows = false;
            this.dgvDijelovi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDijelovi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.dgvDijelovi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDijelovi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column9,
            this.Column10,
            this.Column11});
            this.dgvDijelovi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvDijelovi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDijelovi.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvDijelovi.Location = new System.Drawing.Point(20, 121);
            this.dgvDijelovi.Name = "dgvDijelovi";
            this.dgvDijelovi.RowHeadersVisible = false;
            this.dgvDijelovi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDijelovi.Size = new System.Drawing.Size(508, 175);
            this.dgvDijelovi.TabIndex = 152;
            this.dgvDijelovi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvOdabirDijela_KeyDown);
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Kataloški";
            this.Column9.Name = "Column9";
            // 
            // Column10
            // 
            this.Column10.FillWeight = 30F;
            this.Column10.HeaderText = "Količina";
            this.Column10.Name = "Column10";
            // 
            // Column11
            // 
            this.Column11.FillWeight = 30F;
            this.Column11.HeaderText = "Cijena";
            this.Column11.Name = "Column11";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(121, 29);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(315, 48);
            this.label32.TabIndex = 151;
            this.label32.Text = "Po nazivu postoji više dijelova,\r\nodaberite koji dodajete na dokument\r\n";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPopust
            // 
            this.pnlPopust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPopust.Controls.Add(this.label40);
            this.pnlPopust.Controls.Add(this.label39);
            this.pnlPopust.Controls.Add(this.pictureBox15);
            this.pnlPopust.Controls.Add(this.label38);
            this.pnlPopust.Controls.Add(this.pictureBox16);
            this.pnlPopust.Controls.Add(this.tbPopust);
            this.pnlPopust.Controls.Add(this.label37);
            this.pnlPopust.Controls.Add(this.label36);
            this.pnlPopust.Location = new System.Drawing.Point(12, 238);
            this.pnlPopust.Name = "pnlPopust";
            this.pnlPopust.Size = new System.Drawing.Size(391, 289);
            this.pnlPopust.TabIndex = 532;
            this.pnlPopust.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(3, 5);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(125, 18);
            this.label40.TabIndex = 521;
            this.label40.Text = "DODAJ POPUST";
            this.label40.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(193, 230);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 18);
            this.label39.TabIndex = 520;
            this.label39.Text = "Zatvori";
            this.label39.Click += new System.EventHandler(this.ZatvoriPopust_Click);
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pictureBox15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox15.Location = new System.Drawing.Point(198, 184);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(40, 40);
            this.pictureBox15.TabIndex = 519;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Click += new System.EventHandler(this.ZatvoriPopust_Click);
            this.pictureBox15.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox15.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(127, 230);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(61, 18);
            this.label38.TabIndex = 518;
            this.label38.Text = "Primjeni";
            this.label38.Click += new System.EventHandler(this.DodajPopustPotvrdeno_Click);
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackgroundImage = global::Service_Manager.Properties.Resources.Tick;
            this.pictureBox16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox16.Location = new System.Drawing.Point(136, 184);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(40, 40);
            this.pictureBox16.TabIndex = 517;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Click += new System.EventHandler(this.DodajPopustPotvrdeno_Click);
            this.pictureBox16.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox16.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // tbPopust
            // 
            this.tbPopust.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbPopust.Location = new System.Drawing.Point(201, 116);
            this.tbPopust.Name = "tbPopust";
            this.tbPopust.Size = new System.Drawing.Size(80, 26);
            this.tbPopust.TabIndex = 516;
            this.tbPopust.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPopust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPopust_KeyDown);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(55, 44);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(271, 36);
            this.label37.TabIndex = 98;
            this.label37.Text = "Uneseni postotak rabata biti \r\nće primjenjen na sve stavke dokumenta.\r\n";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(92, 120);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(105, 18);
            this.label36.TabIndex = 97;
            this.label36.Text = "Iznos popusta ";
            // 
            // chbOslobodenoPDVa
            // 
            this.chbOslobodenoPDVa.AutoSize = true;
            this.chbOslobodenoPDVa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chbOslobodenoPDVa.ForeColor = System.Drawing.Color.White;
            this.chbOslobodenoPDVa.Location = new System.Drawing.Point(79, 587);
            this.chbOslobodenoPDVa.Name = "chbOslobodenoPDVa";
            this.chbOslobodenoPDVa.Size = new System.Drawing.Size(195, 22);
            this.chbOslobodenoPDVa.TabIndex = 533;
            this.chbOslobodenoPDVa.Text = "Izvozni račun, ukloni PDV";
            this.chbOslobodenoPDVa.UseVisualStyleBackColor = true;
            this.chbOslobodenoPDVa.CheckedChanged += new System.EventHandler(this.chbOslobodenoPDVa_CheckedChanged);
            // 
            // tbNapomenaOslobodenja
            // 
            this.tbNapomenaOslobodenja.Location = new System.Drawing.Point(30, 640);
            this.tbNapomenaOslobodenja.Name = "tbNapomenaOslobodenja";
            this.tbNapomenaOslobodenja.Size = new System.Drawing.Size(373, 24);
            this.tbNapomenaOslobodenja.TabIndex = 534;
            this.tbNapomenaOslobodenja.Visible = false;
            // 
            // pnlVrstaKartice
            // 
            this.pnlVrstaKartice.Controls.Add(this.label43);
            this.pnlVrstaKartice.Controls.Add(this.cbVrstaKartice);
            this.pnlVrstaKartice.Location = new System.Drawing.Point(834, 633);
            this.pnlVrstaKartice.Name = "pnlVrstaKartice";
            this.pnlVrstaKartice.Size = new System.Drawing.Size(367, 44);
            this.pnlVrstaKartice.TabIndex = 536;
            this.pnlVrstaKartice.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(3, 10);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(118, 18);
            this.label43.TabIndex = 137;
            this.label43.Text = "Vrsta kartice : ";
            // 
            // cbVrstaKartice
            // 
            this.cbVrstaKartice.FormattingEnabled = true;
            this.cbVrstaKartice.Items.AddRange(new object[] {
            "MAESTRO",
            "MASTERCARD",
            "VISA",
            "DINERS",
            "OSTALO"});
            this.cbVrstaKartice.Location = new System.Drawing.Point(128, 6);
            this.cbVrstaKartice.Name = "cbVrstaKartice";
            this.cbVrstaKartice.Size = new System.Drawing.Size(239, 26);
            this.cbVrstaKartice.TabIndex = 1;
            this.cbVrstaKartice.Text = "MAESTRO";
            // 
            // pbSpremi
            // 
            this.pbSpremi.BackgroundImage = global::Service_Manager.Properties.Resources.Floppy_Small_icon;
            this.pbSpremi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbSpremi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSpremi.Location = new System.Drawing.Point(497, 598);
            this.pbSpremi.Name = "pbSpremi";
            this.pbSpremi.Size = new System.Drawing.Size(40, 40);
            this.pbSpremi.TabIndex = 160;
            this.pbSpremi.TabStop = false;
            this.pbSpremi.Click += new System.EventHandler(this.SpremiRacun_Click);
            this.pbSpremi.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbSpremi.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbPDF
            // 
            this.pbPDF.BackgroundImage = global::Service_Manager.Properties.Resources.Adobe_PDF_Document_icon;
            this.pbPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPDF.Location = new System.Drawing.Point(561, 598);
            this.pbPDF.Name = "pbPDF";
            this.pbPDF.Size = new System.Drawing.Size(40, 40);
            this.pbPDF.TabIndex = 158;
            this.pbPDF.TabStop = false;
            this.pbPDF.Click += new System.EventHandler(this.PDF_Click);
            this.pbPDF.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbPDF.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbIspis
            // 
            this.pbIspis.BackgroundImage = global::Service_Manager.Properties.Resources.print3;
            this.pbIspis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbIspis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIspis.Location = new System.Drawing.Point(625, 598);
            this.pbIspis.Name = "pbIspis";
            this.pbIspis.Size = new System.Drawing.Size(40, 40);
            this.pbIspis.TabIndex = 156;
            this.pbIspis.TabStop = false;
            this.pbIspis.Click += new System.EventHandler(this.Print_Click);
            this.pbIspis.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbIspis.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = global::Service_Manager.Properties.Resources.clock;
            this.pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Location = new System.Drawing.Point(541, 16);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(35, 35);
            this.pictureBox7.TabIndex = 155;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = global::Service_Manager.Properties.Resources.unnamed;
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Location = new System.Drawing.Point(541, 238);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(35, 35);
            this.pictureBox6.TabIndex = 152;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::Service_Manager.Properties.Resources.unnamed__1_;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Location = new System.Drawing.Point(541, 142);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(35, 35);
            this.pictureBox5.TabIndex = 149;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(753, 598);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 93;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.Zatvori_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbMail
            // 
            this.pbMail.BackgroundImage = global::Service_Manager.Properties.Resources.email;
            this.pbMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMail.Location = new System.Drawing.Point(689, 598);
            this.pbMail.Name = "pbMail";
            this.pbMail.Size = new System.Drawing.Size(40, 40);
            this.pbMail.TabIndex = 91;
            this.pbMail.TabStop = false;
            this.pbMail.Click += new System.EventHandler(this.PosaljiMailom_Click);
            this.pbMail.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbMail.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // PonudaRacun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(27)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(1229, 683);
            this.Controls.Add(this.pnlPopust);
            this.Controls.Add(this.pnlNapomena);
            this.Controls.Add(this.pnlDetaljiRacuna);
            this.Controls.Add(this.pnlVrstaKartice);
            this.Controls.Add(this.lblNapomenaOslobodenja);
            this.Controls.Add(this.tbNapomenaOslobodenja);
            this.Controls.Add(this.chbOslobodenoPDVa);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.pnlOdabirDijela);
            this.Controls.Add(this.pnlNacinPlacanja);
            this.Controls.Add(this.pnlDatVrijeme);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbKataloski);
            this.Controls.Add(this.pbDetaljiRacuna);
            this.Controls.Add(this.lblSpremi);
            this.Controls.Add(this.pbNapomena);
            this.Controls.Add(this.lblPDF);
            this.Controls.Add(this.pbSpremi);
            this.Controls.Add(this.lblIspis);
            this.Controls.Add(this.pbPDF);
            this.Controls.Add(this.lblMail);
            this.Controls.Add(this.pbIspis);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lblUkupno);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.pnlKomande);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cbOperater);
            this.Controls.Add(this.tbUk);
            this.Controls.Add(this.tbRab);
            this.Controls.Add(this.tbCij);
            this.Controls.Add(this.tbKol);
            this.Controls.Add(this.cbJmj);
            this.Controls.Add(this.cbStavkaRacuna);
            this.Controls.Add(this.tbOIB);
            this.Controls.Add(this.tbGrad);
            this.Controls.Add(this.tbPostanski);
            this.Controls.Add(this.tbAdresa);
            this.Controls.Add(this.cbStranke);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblNapomena);
            this.Controls.Add(this.pbMail);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1245, 722);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1245, 722);
            this.Name = "PonudaRacun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ")";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PonudaRacun_FormClosing);
            this.Shown += new System.EventHandler(this.PonudaRacun_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlKomande.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetaljiRacuna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNapomena)).EndInit();
            this.pnlDetaljiRacuna.ResumeLayout(false);
            this.pnlDetaljiRacuna.PerformLayout();
            this.pnlNapomena.ResumeLayout(false);
            this.pnlNapomena.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAuti)).EndInit();
            this.pnlVozilo.ResumeLayout(false);
            this.pnlVozilo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDodajVozilo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.pnlDatVrijeme.ResumeLayout(false);
            this.pnlDatVrijeme.PerformLayout();
            this.pnlNacinPlacanja.ResumeLayout(false);
            this.pnlNacinPlacanja.PerformLayout();
            this.pnlOdabirDijela.ResumeLayout(false);
            this.pnlOdabirDijela.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDijelovi)).EndInit();
            this.pnlPopust.ResumeLayout(false);
            this.pnlPopust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.pnlVrstaKartice.ResumeLayout(false);
            this.pnlVrstaKartice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpremi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIspis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblNapomena;
        private System.Windows.Forms.PictureBox pbMail;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbStranke;
        private System.Windows.Forms.TextBox tbAdresa;
        private System.Windows.Forms.TextBox tbPostanski;
        private System.Windows.Forms.TextBox tbGrad;
        private System.Windows.Forms.TextBox tbOIB;
        private System.Windows.Forms.ComboBox cbStavkaRacuna;
        private System.Windows.Forms.ComboBox cbJmj;
        private System.Windows.Forms.TextBox tbKol;
        private System.Windows.Forms.TextBox tbCij;
        private System.Windows.Forms.TextBox tbUk;
        private System.Windows.Forms.TextBox tbRab;
        private System.Windows.Forms.DateTimePicker dtpIzdavanje;
        private System.Windows.Forms.DateTimePicker dtpIsporuka;
        private System.Windows.Forms.DateTimePicker dtpValuta;
        private System.Windows.Forms.ComboBox cbOperater;
        private System.Windows.Forms.TextBox tbVrijeme;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel pnlKomande;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblUkupno;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblPDV;
        private System.Windows.Forms.Label lblUkRab;
        private System.Windows.Forms.Label lblRab;
        private System.Windows.Forms.Label lblIznos;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.PictureBox pbIspis;
        private System.Windows.Forms.Label lblIspis;
        private System.Windows.Forms.PictureBox pbPDF;
        private System.Windows.Forms.Label lblPDF;
        private System.Windows.Forms.PictureBox pbSpremi;
        private System.Windows.Forms.Label lblSpremi;
        private System.Windows.Forms.PictureBox pbNapomena;
        private System.Windows.Forms.Panel pnlDetaljiRacuna;
        private System.Windows.Forms.PictureBox pbDetaljiRacuna;
        private System.Windows.Forms.Panel pnlNapomena;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.RichTextBox tbNapomena;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ComboBox cbKataloski;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel pnlDatVrijeme;
        private System.Windows.Forms.Panel pnlNacinPlacanja;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cbNacinPlacanja;
        private System.Windows.Forms.Panel pnlVozilo;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cbVozila;
        private System.Windows.Forms.PictureBox pbDodajVozilo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblAuti;
        private System.Windows.Forms.PictureBox pbAuti;
        private System.Windows.Forms.Panel pnlOdabirDijela;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.DataGridView dgvDijelovi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel pnlPopust;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.TextBox tbPopust;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.CheckBox chbOslobodenoPDVa;
        private System.Windows.Forms.TextBox tbNapomenaOslobodenja;
        private System.Windows.Forms.Label lblNapomenaOslobodenja;
        private System.Windows.Forms.Panel pnlVrstaKartice;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cbVrstaKartice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
    }
}
