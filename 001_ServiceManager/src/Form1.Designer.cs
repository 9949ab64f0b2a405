namespace Service_Manager
{
    partial class Form1
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label67.Click += new System.EventHandler(this.PDFNaloga_Click);
            this.pictureBox49.BackgroundImage = global::Service_Manager.Properties.Resources.pdf;
            this.pictureBox49.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox49.Location = new System.Drawing.Point(510, 495);
            this.pictureBox49.Name = "pictureBox49";
            this.pictureBox49.Size = new System.Drawing.Size(40, 40);
            this.pictureBox49.TabIndex = 348;
            this.pictureBox49.TabStop = false;
            this.pictureBox49.Click += new System.EventHandler(this.PDFNaloga_Click);
            this.pictureBox49.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox49.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label68.ForeColor = System.Drawing.Color.White;
            this.label68.Location = new System.Drawing.Point(439, 543);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(47, 18);
            this.label68.TabIndex = 349;
            this.label68.Text = "Obriši";
            this.label68.Click += new System.EventHandler(this.ObrisiNalog_Click);
            // 
            // pictureBox50
            // 
            this.pictureBox50.BackgroundImage = global::Service_Manager.Properties.Resources.Recycle_Bin_Full;
            this.pictureBox50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox50.Location = new System.Drawing.Point(442, 495);
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.Size = new System.Drawing.Size(40, 40);
            this.pictureBox50.TabIndex = 347;
            this.pictureBox50.TabStop = false;
            this.pictureBox50.Click += new System.EventHandler(this.ObrisiNalog_Click);
            this.pictureBox50.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox50.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label69.ForeColor = System.Drawing.Color.White;
            this.label69.Location = new System.Drawing.Point(293, 543);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(65, 18);
            this.label69.TabIndex = 346;
            this.label69.Text = "Pogledaj";
            this.label69.Click += new System.EventHandler(this.PogledajIzmjeniNalog_Click);
            // 
            // pictureBox51
            // 
            this.pictureBox51.BackgroundImage = global::Service_Manager.Properties.Resources.Search;
            this.pictureBox51.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox51.Location = new System.Drawing.Point(306, 495);
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.Size = new System.Drawing.Size(40, 40);
            this.pictureBox51.TabIndex = 344;
            this.pictureBox51.TabStop = false;
            this.pictureBox51.Click += new System.EventHandler(this.PogledajIzmjeniNalog_Click);
            this.pictureBox51.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox51.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // dgvNalozi
            // 
            this.dgvNalozi.AllowUserToAddRows = false;
            this.dgvNalozi.AllowUserToDeleteRows = false;
            this.dgvNalozi.AllowUserToResizeColumns = false;
            this.dgvNalozi.AllowUserToResizeRows = false;
            this.dgvNalozi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNalozi.BackgroundColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.dgvNalozi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNalozi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14});
            this.dgvNalozi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvNalozi.Location = new System.Drawing.Point(96, 136);
            this.dgvNalozi.Name = "dgvNalozi";
            this.dgvNalozi.RowHeadersVisible = false;
            this.dgvNalozi.RowTemplate.Height = 30;
            this.dgvNalozi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNalozi.Size = new System.Drawing.Size(1117, 342);
            this.dgvNalozi.TabIndex = 342;
            this.dgvNalozi.DoubleClick += new System.EventHandler(this.dgvNalozi_DoubleClick);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.FillWeight = 25F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Br.naloga";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.FillWeight = 50F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Stranka";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.FillWeight = 25F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Datum";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.FillWeight = 30F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Vozilo";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.FillWeight = 30F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Šasija";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.FillWeight = 30F;
            this.dataGridViewTextBoxColumn12.HeaderText = "Registracija";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.FillWeight = 30F;
            this.dataGridViewTextBoxColumn13.HeaderText = "Kilometraža";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.FillWeight = 15F;
            this.dataGridViewTextBoxColumn14.HeaderText = "Završen";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(3, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(192, 18);
            this.label15.TabIndex = 25;
            this.label15.Text = "PRETRAŽIVANJE NALOGA";
            this.label15.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // pnlAktivacija
            // 
            this.pnlAktivacija.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAktivacija.Controls.Add(this.label89);
            this.pnlAktivacija.Controls.Add(this.pictureBox60);
            this.pnlAktivacija.Controls.Add(this.label88);
            this.pnlAktivacija.Controls.Add(this.label87);
            this.pnlAktivacija.Location = new System.Drawing.Point(10, 538);
            this.pnlAktivacija.Name = "pnlAktivacija";
            this.pnlAktivacija.Size = new System.Drawing.Size(112, 47);
            this.pnlAktivacija.TabIndex = 15;
            this.pnlAktivacija.Visible = false;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label89.ForeColor = System.Drawing.Color.White;
            this.label89.Location = new System.Drawing.Point(169, 139);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(594, 144);
            this.label89.TabIndex = 29;
            this.label89.Text = resources.GetString("label89.Text");
            // 
            // pictureBox60
            // 
            this.pictureBox60.BackgroundImage = global::Service_Manager.Properties.Resources.Arrow_Right;
            this.pictureBox60.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox60.Location = new System.Drawing.Point(407, 320);
            this.pictureBox60.Name = "pictureBox60";
            this.pictureBox60.Size = new System.Drawing.Size(40, 40);
            this.pictureBox60.TabIndex = 28;
            this.pictureBox60.TabStop = false;
            this.pictureBox60.Click += new System.EventHandler(this.ZapočniInstalaciju_Click);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label88.ForeColor = System.Drawing.Color.White;
            this.label88.Location = new System.Drawing.Point(169, 96);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(82, 18);
            this.label88.TabIndex = 27;
            this.label88.Text = "Poštovani, ";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label87.ForeColor = System.Drawing.Color.White;
            this.label87.Location = new System.Drawing.Point(3, 10);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(88, 18);
            this.label87.TabIndex = 26;
            this.label87.Text = "AKTIVACIJA";
            this.label87.Visible = false;
            // 
            // pnlAktivacijaDema
            // 
            this.pnlAktivacijaDema.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAktivacijaDema.Controls.Add(this.label96);
            this.pnlAktivacijaDema.Controls.Add(this.pictureBox72);
            this.pnlAktivacijaDema.Controls.Add(this.tbNovaLicenca);
            this.pnlAktivacijaDema.Controls.Add(this.label95);
            this.pnlAktivacijaDema.Controls.Add(this.pictureBox71);
            this.pnlAktivacijaDema.Location = new System.Drawing.Point(16, 730);
            this.pnlAktivacijaDema.Name = "pnlAktivacijaDema";
            this.pnlAktivacijaDema.Size = new System.Drawing.Size(143, 46);
            this.pnlAktivacijaDema.TabIndex = 17;
            this.pnlAktivacijaDema.Visible = false;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label96.ForeColor = System.Drawing.Color.White;
            this.label96.Location = new System.Drawing.Point(7, 10);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(121, 18);
            this.label96.TabIndex = 27;
            this.label96.Text = "DEMO ISTEKAO";
            this.label96.Visible = false;
            // 
            // pictureBox72
            // 
            this.pictureBox72.BackgroundImage = global::Service_Manager.Properties.Resources._1;
            this.pictureBox72.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox72.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox72.Location = new System.Drawing.Point(197, 278);
            this.pictureBox72.Name = "pictureBox72";
            this.pictureBox72.Size = new System.Drawing.Size(40, 40);
            this.pictureBox72.TabIndex = 26;
            this.pictureBox72.TabStop = false;
            this.pictureBox72.Click += new System.EventHandler(this.ProduziLicencu_Click);
            this.pictureBox72.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox72.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // tbNovaLicenca
            // 
            this.tbNovaLicenca.Location = new System.Drawing.Point(81, 224);
            this.tbNovaLicenca.Name = "tbNovaLicenca";
            this.tbNovaLicenca.Size = new System.Drawing.Size(274, 24);
            this.tbNovaLicenca.TabIndex = 25;
            this.tbNovaLicenca.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbNovaLicenca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNovaLicenca_KeyDown);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label95.ForeColor = System.Drawing.Color.White;
            this.label95.Location = new System.Drawing.Point(35, 120);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(369, 72);
            this.label95.TabIndex = 24;
            this.label95.Text = "Poštovani, \r\n\r\nprobni rad programa je završio. Za nastavak korištenja \r\nprograma" +
    ", molimo Vas unesite broj licence. \r\n";
            // 
            // pictureBox71
            // 
            this.pictureBox71.BackgroundImage = global::Service_Manager.Properties.Resources.Button_Reminder_icon;
            this.pictureBox71.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox71.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox71.Location = new System.Drawing.Point(193, 27);
            this.pictureBox71.Name = "pictureBox71";
            this.pictureBox71.Size = new System.Drawing.Size(50, 50);
            this.pictureBox71.TabIndex = 20;
            this.pictureBox71.TabStop = false;
            // 
            // pnlLogin
            // 
            this.pnlLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLogin.Controls.Add(this.label100);
            this.pnlLogin.Controls.Add(this.pictureBox74);
            this.pnlLogin.Controls.Add(this.label99);
            this.pnlLogin.Controls.Add(this.tbLozinka);
            this.pnlLogin.Controls.Add(this.pictureBox73);
            this.pnlLogin.Controls.Add(this.cbOperateri);
            this.pnlLogin.Controls.Add(this.label98);
            this.pnlLogin.Controls.Add(this.label97);
            this.pnlLogin.Location = new System.Drawing.Point(664, 739);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Size = new System.Drawing.Size(178, 57);
            this.pnlLogin.TabIndex = 18;
            this.pnlLogin.Visible = false;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label100.ForeColor = System.Drawing.Color.White;
            this.label100.Location = new System.Drawing.Point(162, 86);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(150, 18);
            this.label100.TabIndex = 32;
            this.label100.Text = "PRIJAVA KORISNIKA";
            // 
            // pictureBox74
            // 
            this.pictureBox74.BackgroundImage = global::Service_Manager.Properties.Resources._1;
            this.pictureBox74.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox74.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox74.Location = new System.Drawing.Point(210, 243);
            this.pictureBox74.Name = "pictureBox74";
            this.pictureBox74.Size = new System.Drawing.Size(50, 50);
            this.pictureBox74.TabIndex = 31;
            this.pictureBox74.TabStop = false;
            this.pictureBox74.Click += new System.EventHandler(this.Login_ikona_Click);
            this.pictureBox74.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox74.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label99.ForeColor = System.Drawing.Color.White;
            this.label99.Location = new System.Drawing.Point(50, 184);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(72, 18);
            this.label99.TabIndex = 30;
            this.label99.Text = "Lozinka : ";
            // 
            // tbLozinka
            // 
            this.tbLozinka.Location = new System.Drawing.Point(143, 181);
            this.tbLozinka.Name = "tbLozinka";
            this.tbLozinka.PasswordChar = '*';
            this.tbLozinka.Size = new System.Drawing.Size(263, 24);
            this.tbLozinka.TabIndex = 29;
            this.tbLozinka.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Login_KeyDown);
            // 
            // pictureBox73
            // 
            this.pictureBox73.BackgroundImage = global::Service_Manager.Properties.Resources.unnamed__1_;
            this.pictureBox73.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox73.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox73.Location = new System.Drawing.Point(211, 27);
            this.pictureBox73.Name = "pictureBox73";
            this.pictureBox73.Size = new System.Drawing.Size(50, 50);
            this.pictureBox73.TabIndex = 28;
            this.pictureBox73.TabStop = false;
            // 
            // cbOperateri
            // 
            this.cbOperateri.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOperateri.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOperateri.FormattingEnabled = true;
            this.cbOperateri.Location = new System.Drawing.Point(143, 132);
            this.cbOperateri.Name = "cbOperateri";
            this.cbOperateri.Size = new System.Drawing.Size(263, 26);
            this.cbOperateri.TabIndex = 27;
            this.cbOperateri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Login_KeyDown);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label98.ForeColor = System.Drawing.Color.White;
            this.label98.Location = new System.Drawing.Point(50, 135);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(78, 18);
            this.label98.TabIndex = 26;
            this.label98.Text = "Operater : ";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label97.ForeColor = System.Drawing.Color.White;
            this.label97.Location = new System.Drawing.Point(21, 17);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(150, 18);
            this.label97.TabIndex = 25;
            this.label97.Text = "PRIJAVA KORISNIKA";
            this.label97.Visible = false;
            // 
            // pnlNeFiskalizirani
            // 
            this.pnlNeFiskalizirani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNeFiskalizirani.Controls.Add(this.label104);
            this.pnlNeFiskalizirani.Controls.Add(this.label103);
            this.pnlNeFiskalizirani.Controls.Add(this.label102);
            this.pnlNeFiskalizirani.Controls.Add(this.pictureBox76);
            this.pnlNeFiskalizirani.Controls.Add(this.pictureBox75);
            this.pnlNeFiskalizirani.Controls.Add(this.l54);
            this.pnlNeFiskalizirani.Controls.Add(this.l53);
            this.pnlNeFiskalizirani.Controls.Add(this.pictureBox13);
            this.pnlNeFiskalizirani.Location = new System.Drawing.Point(988, 461);
            this.pnlNeFiskalizirani.Name = "pnlNeFiskalizirani";
            this.pnlNeFiskalizirani.Size = new System.Drawing.Size(281, 208);
            this.pnlNeFiskalizirani.TabIndex = 19;
            this.pnlNeFiskalizirani.Visible = false;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label104.ForeColor = System.Drawing.Color.White;
            this.label104.Location = new System.Drawing.Point(3, 6);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(210, 18);
            this.label104.TabIndex = 30;
            this.label104.Text = "Postoje ne fiskalizirani računi ! ";
            this.label104.Visible = false;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label103.ForeColor = System.Drawing.Color.White;
            this.label103.Location = new System.Drawing.Point(236, 249);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(27, 18);
            this.label103.TabIndex = 29;
            this.label103.Text = "Ne";
            this.label103.Click += new System.EventHandler(this.label103_Click);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label102.ForeColor = System.Drawing.Color.White;
            this.label102.Location = new System.Drawing.Point(175, 249);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(27, 18);
            this.label102.TabIndex = 28;
            this.label102.Text = "Da";
            this.label102.Click += new System.EventHandler(this.NaknadnoFiskalizirajNeFiskaliziraneRacune_Click);
            // 
            // pictureBox76
            // 
            this.pictureBox76.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox76.BackgroundImage")));
            this.pictureBox76.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox76.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox76.Location = new System.Drawing.Point(230, 201);
            this.pictureBox76.Name = "pictureBox76";
            this.pictureBox76.Size = new System.Drawing.Size(40, 40);
            this.pictureBox76.TabIndex = 27;
            this.pictureBox76.TabStop = false;
            this.pictureBox76.Click += new System.EventHandler(this.label103_Click);
            this.pictureBox76.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox76.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pictureBox75
            // 
            this.pictureBox75.BackgroundImage = global::Service_Manager.Properties.Resources._1;
            this.pictureBox75.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox75.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox75.Location = new System.Drawing.Point(170, 201);
            this.pictureBox75.Name = "pictureBox75";
            this.pictureBox75.Size = new System.Drawing.Size(40, 40);
            this.pictureBox75.TabIndex = 26;
            this.pictureBox75.TabStop = false;
            this.pictureBox75.Click += new System.EventHandler(this.NaknadnoFiskalizirajNeFiskaliziraneRacune_Click);
            this.pictureBox75.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox75.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l54
            // 
            this.l54.AutoSize = true;
            this.l54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l54.ForeColor = System.Drawing.Color.White;
            this.l54.Location = new System.Drawing.Point(71, 153);
            this.l54.Name = "l54";
            this.l54.Size = new System.Drawing.Size(286, 18);
            this.l54.TabIndex = 25;
            this.l54.Text = "Želite li pokušati fiskalizirati račune sada ? ";
            // 
            // l53
            // 
            this.l53.AutoSize = true;
            this.l53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l53.ForeColor = System.Drawing.Color.White;
            this.l53.Location = new System.Drawing.Point(111, 114);
            this.l53.Name = "l53";
            this.l53.Size = new System.Drawing.Size(210, 18);
            this.l53.TabIndex = 24;
            this.l53.Text = "Postoje ne fiskalizirani računi ! ";
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackgroundImage = global::Service_Manager.Properties.Resources.Button_Reminder_icon;
            this.pictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.Location = new System.Drawing.Point(197, 21);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(50, 50);
            this.pictureBox13.TabIndex = 20;
            this.pictureBox13.TabStop = false;
            // 
            // pnlStatistika_Inner
            // 
            this.pnlStatistika_Inner.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatistika_Inner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlStatistika_Inner.Controls.Add(this.tableLayoutPanel17);
            this.pnlStatistika_Inner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlStatistika_Inner.Location = new System.Drawing.Point(1553, 197);
            this.pnlStatistika_Inner.Name = "pnlStatistika_Inner";
            this.pnlStatistika_Inner.Size = new System.Drawing.Size(322, 322);
            this.pnlStatistika_Inner.TabIndex = 20;
            this.pnlStatistika_Inner.Visible = false;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.panel97, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.p27, 0, 10);
            this.tableLayoutPanel17.Controls.Add(this.panel98, 0, 3);
            this.tableLayoutPanel17.Controls.Add(this.p30, 0, 6);
            this.tableLayoutPanel17.Controls.Add(this.panel99, 0, 5);
            this.tableLayoutPanel17.Controls.Add(this.panel100, 0, 7);
            this.tableLayoutPanel17.Controls.Add(this.p29, 0, 4);
            this.tableLayoutPanel17.Controls.Add(this.panel101, 0, 9);
            this.tableLayoutPanel17.Controls.Add(this.p25, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.p28, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.p26, 0, 8);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 11;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(318, 318);
            this.tableLayoutPanel17.TabIndex = 0;
            // 
            // panel97
            // 
            this.panel97.BackColor = System.Drawing.Color.White;
            this.panel97.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel97.Location = new System.Drawing.Point(3, 54);
            this.panel97.Name = "panel97";
            this.panel97.Size = new System.Drawing.Size(312, 1);
            this.panel97.TabIndex = 0;
            // 
            // p27
            // 
            this.p27.Controls.Add(this.pb27);
            this.p27.Controls.Add(this.l27);
            this.p27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p27.Location = new System.Drawing.Point(3, 268);
            this.p27.Name = "p27";
            this.p27.Size = new System.Drawing.Size(312, 47);
            this.p27.TabIndex = 31;
            this.p27.Click += new System.EventHandler(this.Statistika_usluga_Click);
            this.p27.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb27
            // 
            this.pb27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb27.BackgroundImage = global::Service_Manager.Properties.Resources.serp;
            this.pb27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb27.Location = new System.Drawing.Point(12, 4);
            this.pb27.Name = "pb27";
            this.pb27.Size = new System.Drawing.Size(40, 40);
            this.pb27.TabIndex = 19;
            this.pb27.TabStop = false;
            this.pb27.Click += new System.EventHandler(this.Statistika_usluga_Click);
            // 
            // l27
            // 
            this.l27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l27.AutoSize = true;
            this.l27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l27.ForeColor = System.Drawing.Color.White;
            this.l27.Location = new System.Drawing.Point(63, 14);
            this.l27.Name = "l27";
            this.l27.Size = new System.Drawing.Size(119, 18);
            this.l27.TabIndex = 23;
            this.l27.Text = "Statistika usluga ";
            this.l27.Click += new System.EventHandler(this.Statistika_usluga_Click);
            this.l27.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // panel98
            // 
            this.panel98.BackColor = System.Drawing.Color.White;
            this.panel98.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel98.Location = new System.Drawing.Point(3, 107);
            this.panel98.Name = "panel98";
            this.panel98.Size = new System.Drawing.Size(312, 1);
            this.panel98.TabIndex = 1;
            // 
            // p30
            // 
            this.p30.Controls.Add(this.pb30);
            this.p30.Controls.Add(this.l30);
            this.p30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p30.Location = new System.Drawing.Point(3, 162);
            this.p30.Name = "p30";
            this.p30.Size = new System.Drawing.Size(312, 45);
            this.p30.TabIndex = 28;
            this.p30.Click += new System.EventHandler(this.PrometPoKvartalima_Click);
            this.p30.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb30
            // 
            this.pb30.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb30.BackgroundImage = global::Service_Manager.Properties.Resources.pie_chart;
            this.pb30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb30.Location = new System.Drawing.Point(12, 2);
            this.pb30.Name = "pb30";
            this.pb30.Size = new System.Drawing.Size(40, 40);
            this.pb30.TabIndex = 19;
            this.pb30.TabStop = false;
            this.pb30.Click += new System.EventHandler(this.PrometPoKvartalima_Click);
            this.pb30.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb30.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l30
            // 
            this.l30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l30.AutoSize = true;
            this.l30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l30.ForeColor = System.Drawing.Color.White;
            this.l30.Location = new System.Drawing.Point(63, 14);
            this.l30.Name = "l30";
            this.l30.Size = new System.Drawing.Size(173, 18);
            this.l30.TabIndex = 23;
            this.l30.Text = "Usporedba po kvartalima";
            this.l30.Click += new System.EventHandler(this.PrometPoKvartalima_Click);
            this.l30.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // panel99
            // 
            this.panel99.BackColor = System.Drawing.Color.White;
            this.panel99.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel99.Location = new System.Drawing.Point(3, 160);
            this.panel99.Name = "panel99";
            this.panel99.Size = new System.Drawing.Size(312, 1);
            this.panel99.TabIndex = 2;
            // 
            // panel100
            // 
            this.panel100.BackColor = System.Drawing.Color.White;
            this.panel100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel100.Location = new System.Drawing.Point(3, 213);
            this.panel100.Name = "panel100";
            this.panel100.Size = new System.Drawing.Size(312, 1);
            this.panel100.TabIndex = 3;
            // 
            // p29
            // 
            this.p29.Controls.Add(this.pb29);
            this.p29.Controls.Add(this.l29);
            this.p29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p29.Location = new System.Drawing.Point(3, 109);
            this.p29.Name = "p29";
            this.p29.Size = new System.Drawing.Size(312, 45);
            this.p29.TabIndex = 27;
            this.p29.Click += new System.EventHandler(this.PrometPoMjesecima_Click);
            this.p29.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb29
            // 
            this.pb29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb29.BackgroundImage = global::Service_Manager.Properties.Resources.Statistika;
            this.pb29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb29.Location = new System.Drawing.Point(12, 3);
            this.pb29.Name = "pb29";
            this.pb29.Size = new System.Drawing.Size(40, 40);
            this.pb29.TabIndex = 19;
            this.pb29.TabStop = false;
            this.pb29.Click += new System.EventHandler(this.PrometPoMjesecima_Click);
            this.pb29.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb29.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l29
            // 
            this.l29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l29.AutoSize = true;
            this.l29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l29.ForeColor = System.Drawing.Color.White;
            this.l29.Location = new System.Drawing.Point(63, 14);
            this.l29.Name = "l29";
            this.l29.Size = new System.Drawing.Size(154, 18);
            this.l29.TabIndex = 23;
            this.l29.Text = "Promet po mjesecima";
            this.l29.Click += new System.EventHandler(this.PrometPoMjesecima_Click);
            this.l29.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // panel101
            // 
            this.panel101.BackColor = System.Drawing.Color.White;
            this.panel101.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel101.Location = new System.Drawing.Point(3, 266);
            this.panel101.Name = "panel101";
            this.panel101.Size = new System.Drawing.Size(312, 1);
            this.panel101.TabIndex = 4;
            // 
            // p25
            // 
            this.p25.Controls.Add(this.pb25);
            this.p25.Controls.Add(this.l25);
            this.p25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p25.Location = new System.Drawing.Point(3, 3);
            this.p25.Name = "p25";
            this.p25.Size = new System.Drawing.Size(312, 45);
            this.p25.TabIndex = 29;
            this.p25.Click += new System.EventHandler(this.PrikaziRekapitulaciju_Click);
            this.p25.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb25
            // 
            this.pb25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb25.BackgroundImage = global::Service_Manager.Properties.Resources.Promet_dana;
            this.pb25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb25.Location = new System.Drawing.Point(12, 3);
            this.pb25.Name = "pb25";
            this.pb25.Size = new System.Drawing.Size(40, 40);
            this.pb25.TabIndex = 19;
            this.pb25.TabStop = false;
            this.pb25.Click += new System.EventHandler(this.PrikaziRekapitulaciju_Click);
            this.pb25.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb25.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l25
            // 
            this.l25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l25.AutoSize = true;
            this.l25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l25.ForeColor = System.Drawing.Color.White;
            this.l25.Location = new System.Drawing.Point(63, 14);
            this.l25.Name = "l25";
            this.l25.Size = new System.Drawing.Size(213, 18);
            this.l25.TabIndex = 23;
            this.l25.Text = "Rekapitulacija naloga i prometa";
            this.l25.Click += new System.EventHandler(this.PrikaziRekapitulaciju_Click);
            this.l25.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p28
            // 
            this.p28.Controls.Add(this.pb28);
            this.p28.Controls.Add(this.l28);
            this.p28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p28.Location = new System.Drawing.Point(3, 56);
            this.p28.Name = "p28";
            this.p28.Size = new System.Drawing.Size(312, 45);
            this.p28.TabIndex = 26;
            this.p28.Click += new System.EventHandler(this.Statistika_Click);
            this.p28.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb28
            // 
            this.pb28.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb28.BackgroundImage = global::Service_Manager.Properties.Resources.analytics;
            this.pb28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb28.Location = new System.Drawing.Point(12, 3);
            this.pb28.Name = "pb28";
            this.pb28.Size = new System.Drawing.Size(40, 40);
            this.pb28.TabIndex = 19;
            this.pb28.TabStop = false;
            this.pb28.Click += new System.EventHandler(this.Statistika_Click);
            this.pb28.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb28.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l28
            // 
            this.l28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l28.AutoSize = true;
            this.l28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l28.ForeColor = System.Drawing.Color.White;
            this.l28.Location = new System.Drawing.Point(63, 14);
            this.l28.Name = "l28";
            this.l28.Size = new System.Drawing.Size(127, 18);
            this.l28.TabIndex = 23;
            this.l28.Text = "Statistika prometa";
            this.l28.Click += new System.EventHandler(this.Statistika_Click);
            this.l28.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p26
            // 
            this.p26.Controls.Add(this.pb26);
            this.p26.Controls.Add(this.l26);
            this.p26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p26.Location = new System.Drawing.Point(3, 215);
            this.p26.Name = "p26";
            this.p26.Size = new System.Drawing.Size(312, 45);
            this.p26.TabIndex = 30;
            this.p26.Click += new System.EventHandler(this.Statistika_radnika_Click);
            this.p26.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb26
            // 
            this.pb26.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb26.BackgroundImage = global::Service_Manager.Properties.Resources.career_promotion_8872261;
            this.pb26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb26.Location = new System.Drawing.Point(12, 3);
            this.pb26.Name = "pb26";
            this.pb26.Size = new System.Drawing.Size(40, 40);
            this.pb26.TabIndex = 19;
            this.pb26.TabStop = false;
            this.pb26.Click += new System.EventHandler(this.Statistika_radnika_Click);
            // 
            // l26
            // 
            this.l26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l26.AutoSize = true;
            this.l26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l26.ForeColor = System.Drawing.Color.White;
            this.l26.Location = new System.Drawing.Point(63, 14);
            this.l26.Name = "l26";
            this.l26.Size = new System.Drawing.Size(120, 18);
            this.l26.TabIndex = 23;
            this.l26.Text = "Statistika radnika";
            this.l26.Click += new System.EventHandler(this.Statistika_radnika_Click);
            this.l26.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p33
            // 
            this.p33.Controls.Add(this.pb33);
            this.p33.Controls.Add(this.l33);
            this.p33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p33.Location = new System.Drawing.Point(3, 107);
            this.p33.Name = "p33";
            this.p33.Size = new System.Drawing.Size(255, 46);
            this.p33.TabIndex = 33;
            this.p33.Click += new System.EventHandler(this.StanjeSkladistaNaDan_Click);
            this.p33.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb33
            // 
            this.pb33.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb33.BackgroundImage = global::Service_Manager.Properties.Resources.warehouse;
            this.pb33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb33.Location = new System.Drawing.Point(12, 3);
            this.pb33.Name = "pb33";
            this.pb33.Size = new System.Drawing.Size(40, 40);
            this.pb33.TabIndex = 19;
            this.pb33.TabStop = false;
            this.pb33.Click += new System.EventHandler(this.StanjeSkladistaNaDan_Click);
            this.pb33.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb33.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l33
            // 
            this.l33.AutoSize = true;
            this.l33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l33.ForeColor = System.Drawing.Color.White;
            this.l33.Location = new System.Drawing.Point(63, 14);
            this.l33.Name = "l33";
            this.l33.Size = new System.Drawing.Size(159, 18);
            this.l33.TabIndex = 23;
            this.l33.Text = "Stanje skladišta na dan";
            this.l33.Click += new System.EventHandler(this.StanjeSkladistaNaDan_Click);
            this.l33.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p31
            // 
            this.p31.Controls.Add(this.pb31);
            this.p31.Controls.Add(this.l31);
            this.p31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p31.Location = new System.Drawing.Point(3, 3);
            this.p31.Name = "p31";
            this.p31.Size = new System.Drawing.Size(255, 44);
            this.p31.TabIndex = 32;
            this.p31.Click += new System.EventHandler(this.PlaceniNePlaceni_Click);
            this.p31.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb31
            // 
            this.pb31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb31.BackgroundImage = global::Service_Manager.Properties.Resources.icons8_tasklist_64;
            this.pb31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb31.Location = new System.Drawing.Point(12, 3);
            this.pb31.Name = "pb31";
            this.pb31.Size = new System.Drawing.Size(40, 40);
            this.pb31.TabIndex = 19;
            this.pb31.TabStop = false;
            this.pb31.Click += new System.EventHandler(this.PlaceniNePlaceni_Click);
            this.pb31.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb31.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l31
            // 
            this.l31.AutoSize = true;
            this.l31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l31.ForeColor = System.Drawing.Color.White;
            this.l31.Location = new System.Drawing.Point(63, 14);
            this.l31.Name = "l31";
            this.l31.Size = new System.Drawing.Size(185, 18);
            this.l31.TabIndex = 23;
            this.l31.Text = "Pregled ne plaćenih računa";
            this.l31.Click += new System.EventHandler(this.PlaceniNePlaceni_Click);
            this.l31.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p32
            // 
            this.p32.Controls.Add(this.pb32);
            this.p32.Controls.Add(this.l32);
            this.p32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p32.Location = new System.Drawing.Point(3, 55);
            this.p32.Name = "p32";
            this.p32.Size = new System.Drawing.Size(255, 44);
            this.p32.TabIndex = 31;
            this.p32.Click += new System.EventHandler(this.IzvjestajiFiskaliziranih_Click);
            this.p32.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb32
            // 
            this.pb32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb32.BackgroundImage = global::Service_Manager.Properties.Resources.pdf;
            this.pb32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb32.Location = new System.Drawing.Point(12, 3);
            this.pb32.Name = "pb32";
            this.pb32.Size = new System.Drawing.Size(40, 40);
            this.pb32.TabIndex = 19;
            this.pb32.TabStop = false;
            this.pb32.Click += new System.EventHandler(this.IzvjestajiFiskaliziranih_Click);
            this.pb32.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb32.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l32
            // 
            this.l32.AutoSize = true;
            this.l32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l32.ForeColor = System.Drawing.Color.White;
            this.l32.Location = new System.Drawing.Point(63, 14);
            this.l32.Name = "l32";
            this.l32.Size = new System.Drawing.Size(175, 18);
            this.l32.TabIndex = 23;
            this.l32.Text = "Izvještaj za knjigovodstvo";
            this.l32.Click += new System.EventHandler(this.IzvjestajiFiskaliziranih_Click);
            this.l32.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p22
            // 
            this.p22.Controls.Add(this.pb22);
            this.p22.Controls.Add(this.l22);
            this.p22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p22.Location = new System.Drawing.Point(3, 56);
            this.p22.Name = "p22";
            this.p22.Size = new System.Drawing.Size(241, 45);
            this.p22.TabIndex = 30;
            this.p22.Click += new System.EventHandler(this.PrikaziBlagajnu_Click);
            this.p22.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb22
            // 
            this.pb22.BackgroundImage = global::Service_Manager.Properties.Resources.cash_register;
            this.pb22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb22.Location = new System.Drawing.Point(12, 3);
            this.pb22.Name = "pb22";
            this.pb22.Size = new System.Drawing.Size(40, 40);
            this.pb22.TabIndex = 19;
            this.pb22.TabStop = false;
            this.pb22.Click += new System.EventHandler(this.PrikaziBlagajnu_Click);
            this.pb22.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb22.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l22
            // 
            this.l22.AutoSize = true;
            this.l22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l22.ForeColor = System.Drawing.Color.White;
            this.l22.Location = new System.Drawing.Point(63, 14);
            this.l22.Name = "l22";
            this.l22.Size = new System.Drawing.Size(172, 18);
            this.l22.TabIndex = 23;
            this.l22.Text = "Blagajna i stanje blagajne";
            this.l22.Click += new System.EventHandler(this.PrikaziBlagajnu_Click);
            this.l22.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p21
            // 
            this.p21.Controls.Add(this.pb21);
            this.p21.Controls.Add(this.l21);
            this.p21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p21.Location = new System.Drawing.Point(3, 3);
            this.p21.Name = "p21";
            this.p21.Size = new System.Drawing.Size(241, 45);
            this.p21.TabIndex = 22;
            this.p21.Click += new System.EventHandler(this.PrikaziPrometDana_Click);
            this.p21.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb21
            // 
            this.pb21.BackgroundImage = global::Service_Manager.Properties.Resources.earning;
            this.pb21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb21.Location = new System.Drawing.Point(12, 3);
            this.pb21.Name = "pb21";
            this.pb21.Size = new System.Drawing.Size(40, 40);
            this.pb21.TabIndex = 19;
            this.pb21.TabStop = false;
            this.pb21.Click += new System.EventHandler(this.PrikaziPrometDana_Click);
            this.pb21.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb21.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l21
            // 
            this.l21.AutoSize = true;
            this.l21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l21.ForeColor = System.Drawing.Color.White;
            this.l21.Location = new System.Drawing.Point(63, 14);
            this.l21.Name = "l21";
            this.l21.Size = new System.Drawing.Size(140, 18);
            this.l21.TabIndex = 23;
            this.l21.Text = "Prikaži promet dana";
            this.l21.Click += new System.EventHandler(this.PrikaziPrometDana_Click);
            this.l21.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p37
            // 
            this.p37.Controls.Add(this.pb37);
            this.p37.Controls.Add(this.l37);
            this.p37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p37.Location = new System.Drawing.Point(3, 162);
            this.p37.Name = "p37";
            this.p37.Size = new System.Drawing.Size(216, 45);
            this.p37.TabIndex = 3;
            this.p37.Click += new System.EventHandler(this.DetaljanUnosRasporeda_Click);
            this.p37.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb37
            // 
            this.pb37.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb37.BackgroundImage = global::Service_Manager.Properties.Resources.Actions_list_add_icon;
            this.pb37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb37.Location = new System.Drawing.Point(12, 3);
            this.pb37.Name = "pb37";
            this.pb37.Size = new System.Drawing.Size(40, 40);
            this.pb37.TabIndex = 19;
            this.pb37.TabStop = false;
            this.pb37.Click += new System.EventHandler(this.DetaljanUnosRasporeda_Click);
            this.pb37.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb37.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l37
            // 
            this.l37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l37.AutoSize = true;
            this.l37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l37.ForeColor = System.Drawing.Color.White;
            this.l37.Location = new System.Drawing.Point(63, 14);
            this.l37.Name = "l37";
            this.l37.Size = new System.Drawing.Size(98, 18);
            this.l37.TabIndex = 23;
            this.l37.Text = "Detaljan unos";
            this.l37.Click += new System.EventHandler(this.DetaljanUnosRasporeda_Click);
            this.l37.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p36
            // 
            this.p36.Controls.Add(this.pb36);
            this.p36.Controls.Add(this.l36);
            this.p36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p36.Location = new System.Drawing.Point(3, 109);
            this.p36.Name = "p36";
            this.p36.Size = new System.Drawing.Size(216, 45);
            this.p36.TabIndex = 2;
            this.p36.Click += new System.EventHandler(this.BrziUnosRasporeda_Click);
            this.p36.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb36
            // 
            this.pb36.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb36.BackgroundImage = global::Service_Manager.Properties.Resources.Actions_list_add_icon;
            this.pb36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb36.Location = new System.Drawing.Point(12, 3);
            this.pb36.Name = "pb36";
            this.pb36.Size = new System.Drawing.Size(40, 40);
            this.pb36.TabIndex = 19;
            this.pb36.TabStop = false;
            this.pb36.Click += new System.EventHandler(this.BrziUnosRasporeda_Click);
            this.pb36.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb36.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l36
            // 
            this.l36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l36.AutoSize = true;
            this.l36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l36.ForeColor = System.Drawing.Color.White;
            this.l36.Location = new System.Drawing.Point(63, 14);
            this.l36.Name = "l36";
            this.l36.Size = new System.Drawing.Size(71, 18);
            this.l36.TabIndex = 23;
            this.l36.Text = "Brzi unos";
            this.l36.Click += new System.EventHandler(this.BrziUnosRasporeda_Click);
            this.l36.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p35
            // 
            this.p35.Controls.Add(this.pb35);
            this.p35.Controls.Add(this.l35);
            this.p35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p35.Location = new System.Drawing.Point(3, 56);
            this.p35.Name = "p35";
            this.p35.Size = new System.Drawing.Size(216, 45);
            this.p35.TabIndex = 1;
            this.p35.Click += new System.EventHandler(this.Pregled_rasporeda_po_danima_Click);
            this.p35.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb35
            // 
            this.pb35.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb35.BackgroundImage = global::Service_Manager.Properties.Resources.NoviSearch;
            this.pb35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb35.Location = new System.Drawing.Point(12, 3);
            this.pb35.Name = "pb35";
            this.pb35.Size = new System.Drawing.Size(40, 40);
            this.pb35.TabIndex = 19;
            this.pb35.TabStop = false;
            this.pb35.Click += new System.EventHandler(this.Pregled_rasporeda_po_danima_Click);
            this.pb35.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb35.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l35
            // 
            this.l35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l35.AutoSize = true;
            this.l35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l35.ForeColor = System.Drawing.Color.White;
            this.l35.Location = new System.Drawing.Point(63, 14);
            this.l35.Name = "l35";
            this.l35.Size = new System.Drawing.Size(131, 18);
            this.l35.TabIndex = 23;
            this.l35.Text = "Pregled po danima";
            this.l35.Click += new System.EventHandler(this.Pregled_rasporeda_po_danima_Click);
            this.l35.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p34
            // 
            this.p34.Controls.Add(this.pb34);
            this.p34.Controls.Add(this.l34);
            this.p34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p34.Location = new System.Drawing.Point(3, 3);
            this.p34.Name = "p34";
            this.p34.Size = new System.Drawing.Size(216, 45);
            this.p34.TabIndex = 0;
            this.p34.Click += new System.EventHandler(this.Pregled_rasporeda_po_tjednima_Click);
            this.p34.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb34
            // 
            this.pb34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb34.BackgroundImage = global::Service_Manager.Properties.Resources.NoviSearch;
            this.pb34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb34.Location = new System.Drawing.Point(12, 3);
            this.pb34.Name = "pb34";
            this.pb34.Size = new System.Drawing.Size(40, 40);
            this.pb34.TabIndex = 19;
            this.pb34.TabStop = false;
            this.pb34.Click += new System.EventHandler(this.Pregled_rasporeda_po_tjednima_Click);
            this.pb34.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb34.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l34
            // 
            this.l34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.l34.AutoSize = true;
            this.l34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l34.ForeColor = System.Drawing.Color.White;
            this.l34.Location = new System.Drawing.Point(63, 14);
            this.l34.Name = "l34";
            this.l34.Size = new System.Drawing.Size(101, 18);
            this.l34.TabIndex = 23;
            this.l34.Text = "Pregled tjedna";
            this.l34.Click += new System.EventHandler(this.Pregled_rasporeda_po_tjednima_Click);
            this.l34.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(37, 46, 59);
            this.pnlMenu.Controls.Add(this.tableLayoutPanel3);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1260, 109);
            this.pnlMenu.TabIndex = 28;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.tableLayoutPanel3.ColumnCount = 12;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.Controls.Add(this.pnlMPostavke, 10, 0);
            this.tableLayoutPanel3.Controls.Add(this.pnlMStranke, 9, 0);
            this.tableLayoutPanel3.Controls.Add(this.pnlMPodsjetnik, 8, 0);
            this.tableLayoutPanel3.Controls.Add(this.pnlMRaspored, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.pnlMStatistika, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.pnlMSkladiste, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.pnlMKnjiga, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel83, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.pnlMNalog, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel85, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.pnlMRacun, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel87, 11, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1260, 109);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // pnlMPostavke
            // 
            this.pnlMPostavke.BackColor = System.Drawing.Color.FromArgb(2, 21, 38);
            this.pnlMPostavke.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMPostavke.Controls.Add(this.pbMPostavke);
            this.pnlMPostavke.Controls.Add(this.lblMPostavke);
            this.pnlMPostavke.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMPostavke.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMPostavke.Location = new System.Drawing.Point(1063, 3);
            this.pnlMPostavke.Name = "pnlMPostavke";
            this.pnlMPostavke.Size = new System.Drawing.Size(84, 103);
            this.pnlMPostavke.TabIndex = 10;
            this.pnlMPostavke.MouseEnter += new System.EventHandler(this.MeniElements_MouseEnter);
            // 
            // pbMPostavke
            // 
            this.pbMPostavke.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbMPostavke.BackgroundImage = global::Service_Manager.Properties.Resources.Settings3;
            this.pbMPostavke.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbMPostavke.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMPostavke.Location = new System.Drawing.Point(16, 14);
            this.pbMPostavke.MaximumSize = new System.Drawing.Size(50, 50);
            this.pbMPostavke.MinimumSize = new System.Drawing.Size(50, 50);
            this.pbMPostavke.Name = "pbMPostavke";
            this.pbMPostavke.Size = new System.Drawing.Size(50, 50);
            this.pbMPostavke.TabIndex = 18;
            this.pbMPostavke.TabStop = false;
            // 
            // lblMPostavke
            // 
            this.lblMPostavke.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMPostavke.AutoSize = true;
            this.lblMPostavke.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMPostavke.ForeColor = System.Drawing.Color.White;
            this.lblMPostavke.Location = new System.Drawing.Point(7, 72);
            this.lblMPostavke.Name = "lblMPostavke";
            this.lblMPostavke.Size = new System.Drawing.Size(70, 18);
            this.lblMPostavke.TabIndex = 19;
            this.lblMPostavke.Text = "Postavke";
            // 
            // pnlMStranke
            // 
            this.pnlMStranke.BackColor = System.Drawing.Color.FromArgb(2, 21, 38);
            this.pnlMStranke.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMStranke.Controls.Add(this.pbMStranke);
            this.pnlMStranke.Controls.Add(this.lblMStranke);
            this.pnlMStranke.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMStranke.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMStranke.Location = new System.Drawing.Point(973, 3);
            this.pnlMStranke.Name = "pnlMStranke";
            this.pnlMStranke.Size = new System.Drawing.Size(84, 103);
            this.pnlMStranke.TabIndex = 9;
        }
    }
}
