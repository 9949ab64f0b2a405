namespace Service_Manager.Servis_things
{
    partial class PopisRacuna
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopisRacuna));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.dtpOd = new System.Windows.Forms.DateTimePicker();
            this.dtpDo = new System.Windows.Forms.DateTimePicker();
            this.cbStranke = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pbTrazi = new System.Windows.Forms.PictureBox();
            this.lblTrazi = new System.Windows.Forms.Label();
            this.lblUcitajSve = new System.Windows.Forms.Label();
            this.pbUcitajSve = new System.Windows.Forms.PictureBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Otfg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblUkupno = new System.Windows.Forms.Label();
            this.pbDodaj = new System.Windows.Forms.PictureBox();
            this.pbZatvori = new System.Windows.Forms.PictureBox();
            this.pbOznaci = new System.Windows.Forms.PictureBox();
            this.lblZatvori = new System.Windows.Forms.Label();
            this.lblDodaj = new System.Windows.Forms.Label();
            this.lblPlacen = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTrazi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUcitajSve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDodaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZatvori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOznaci)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.panel1.Controls.Add(this.label20);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1200, 79);
            this.panel1.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(399, 29);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(324, 25);
            this.label20.TabIndex = 154;
            this.label20.Text = "POPIS NE PLAĆENIH FAKTURA";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpOd
            // 
            this.dtpOd.CustomFormat = "dd.MM.yyyy.";
            this.dtpOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOd.Location = new System.Drawing.Point(542, 145);
            this.dtpOd.Name = "dtpOd";
            this.dtpOd.Size = new System.Drawing.Size(200, 24);
            this.dtpOd.TabIndex = 1;
            // 
            // dtpDo
            // 
            this.dtpDo.CustomFormat = "dd.MM.yyyy.";
            this.dtpDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDo.Location = new System.Drawing.Point(793, 145);
            this.dtpDo.Name = "dtpDo";
            this.dtpDo.Size = new System.Drawing.Size(200, 24);
            this.dtpDo.TabIndex = 2;
            // 
            // cbStranke
            // 
            this.cbStranke.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStranke.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStranke.FormattingEnabled = true;
            this.cbStranke.Location = new System.Drawing.Point(43, 143);
            this.cbStranke.Name = "cbStranke";
            this.cbStranke.Size = new System.Drawing.Size(448, 26);
            this.cbStranke.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(40, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "Stranka";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(539, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 18);
            this.label2.TabIndex = 5;
            this.label2.Text = "Od datuma :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(790, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 18);
            this.label3.TabIndex = 6;
            this.label3.Text = "Do datuma :";
            // 
            // pbTrazi
            // 
            this.pbTrazi.BackgroundImage = global::Service_Manager.Properties.Resources.Search;
            this.pbTrazi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTrazi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTrazi.Location = new System.Drawing.Point(1045, 140);
            this.pbTrazi.Name = "pbTrazi";
            this.pbTrazi.Size = new System.Drawing.Size(37, 37);
            this.pbTrazi.TabIndex = 7;
            this.pbTrazi.TabStop = false;
            this.pbTrazi.Click += new System.EventHandler(this.pbTrazi_Click);
            this.pbTrazi.MouseEnter += new System.EventHandler(this.SviPbovi_MouseEnter);
            this.pbTrazi.MouseLeave += new System.EventHandler(this.pbUcitajSve_MouseLeave);
            // 
            // lblTrazi
            // 
            this.lblTrazi.AutoSize = true;
            this.lblTrazi.ForeColor = System.Drawing.Color.White;
            this.lblTrazi.Location = new System.Drawing.Point(1041, 104);
            this.lblTrazi.Name = "lblTrazi";
            this.lblTrazi.Size = new System.Drawing.Size(41, 18);
            this.lblTrazi.TabIndex = 8;
            this.lblTrazi.Text = "Traži";
            this.lblTrazi.Visible = false;
            // 
            // lblUcitajSve
            // 
            this.lblUcitajSve.AutoSize = true;
            this.lblUcitajSve.ForeColor = System.Drawing.Color.White;
            this.lblUcitajSve.Location = new System.Drawing.Point(1101, 104);
            this.lblUcitajSve.Name = "lblUcitajSve";
            this.lblUcitajSve.Size = new System.Drawing.Size(72, 18);
            this.lblUcitajSve.TabIndex = 10;
            this.lblUcitajSve.Text = "Učitaj sve";
            this.lblUcitajSve.Visible = false;
            // 
            // pbUcitajSve
            // 
            this.pbUcitajSve.BackgroundImage = global::Service_Manager.Properties.Resources.Synchonize;
            this.pbUcitajSve.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbUcitajSve.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUcitajSve.Location = new System.Drawing.Point(1118, 140);
            this.pbUcitajSve.Name = "pbUcitajSve";
            this.pbUcitajSve.Size = new System.Drawing.Size(37, 37);
            this.pbUcitajSve.TabIndex = 9;
            this.pbUcitajSve.TabStop = false;
            this.pbUcitajSve.Click += new System.EventHandler(this.pbUcitajSve_Click);
            this.pbUcitajSve.MouseEnter += new System.EventHandler(this.SviPbovi_MouseEnter);
            this.pbUcitajSve.MouseLeave += new System.EventHandler(this.pbUcitajSve_MouseLeave);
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
            this.Column2,
            this.Otfg,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgv.Location = new System.Drawing.Point(43, 224);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1112, 272);
            this.dgv.TabIndex = 96;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 10F;
            this.Column1.HeaderText = "R.br";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.FillWeight = 30F;
            this.Column2.HeaderText = "Datum";
            this.Column2.Name = "Column2";
            // 
            // Otfg
            // 
            this.Otfg.FillWeight = 30F;
            this.Otfg.HeaderText = "Oznaka";
            this.Otfg.Name = "Otfg";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Stranka";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.FillWeight = 30F;
            this.Column4.HeaderText = "Iznos";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.FillWeight = 40F;
            this.Column5.HeaderText = "Status";
            this.Column5.Name = "Column5";
            // 
            // lblUkupno
            // 
            this.lblUkupno.AutoSize = true;
            this.lblUkupno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUkupno.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUkupno.ForeColor = System.Drawing.Color.White;
            this.lblUkupno.Location = new System.Drawing.Point(996, 514);
            this.lblUkupno.Name = "lblUkupno";
            this.lblUkupno.Size = new System.Drawing.Size(72, 25);
            this.lblUkupno.TabIndex = 156;
            this.lblUkupno.Text = "0,00 €";
            this.lblUkupno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbDodaj
            // 
            this.pbDodaj.BackgroundImage = global::Service_Manager.Properties.Resources.Actions_list_add_icon;
            this.pbDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDodaj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDodaj.Location = new System.Drawing.Point(514, 531);
            this.pbDodaj.Name = "pbDodaj";
            this.pbDodaj.Size = new System.Drawing.Size(40, 40);
            this.pbDodaj.TabIndex = 157;
            this.pbDodaj.TabStop = false;
            this.pbDodaj.Click += new System.EventHandler(this.pbDodaj_Click);
            this.pbDodaj.MouseEnter += new System.EventHandler(this.SviPbovi_MouseEnter);
            this.pbDodaj.MouseLeave += new System.EventHandler(this.pbUcitajSve_MouseLeave);
            // 
            // pbZatvori
            // 
            this.pbZatvori.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pbZatvori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbZatvori.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbZatvori.Location = new System.Drawing.Point(577, 531);
            this.pbZatvori.Name = "pbZatvori";
            this.pbZatvori.Size = new System.Drawing.Size(40, 40);
            this.pbZatvori.TabIndex = 158;
            this.pbZatvori.TabStop = false;
            this.pbZatvori.Click += new System.EventHandler(this.pbZatvori_Click);
            this.pbZatvori.MouseEnter += new System.EventHandler(this.SviPbovi_MouseEnter);
            this.pbZatvori.MouseLeave += new System.EventHandler(this.pbUcitajSve_MouseLeave);
            // 
            // pbOznaci
            // 
            this.pbOznaci.BackgroundImage = global::Service_Manager.Properties.Resources._1;
            this.pbOznaci.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbOznaci.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbOznaci.Location = new System.Drawing.Point(451, 531);
            this.pbOznaci.Name = "pbOznaci";
            this.pbOznaci.Size = new System.Drawing.Size(40, 40);
            this.pbOznaci.TabIndex = 159;
            this.pbOznaci.TabStop = false;
            this.pbOznaci.Click += new System.EventHandler(this.pbOznaci_Click);
            this.pbOznaci.MouseEnter += new System.EventHandler(this.SviPbovi_MouseEnter);
            this.pbOznaci.MouseLeave += new System.EventHandler(this.pbUcitajSve_MouseLeave);
            // 
            // lblZatvori
            // 
            this.lblZatvori.AutoSize = true;
            this.lblZatvori.ForeColor = System.Drawing.Color.White;
            this.lblZatvori.Location = new System.Drawing.Point(573, 580);
            this.lblZatvori.Name = "lblZatvori";
            this.lblZatvori.Size = new System.Drawing.Size(53, 18);
            this.lblZatvori.TabIndex = 160;
            this.lblZatvori.Text = "Zatvori";
            this.lblZatvori.Visible = false;
            // 
            // lblDodaj
            // 
            this.lblDodaj.AutoSize = true;
            this.lblDodaj.ForeColor = System.Drawing.Color.White;
            this.lblDodaj.Location = new System.Drawing.Point(461, 580);
            this.lblDodaj.Name = "lblDodaj";
            this.lblDodaj.Size = new System.Drawing.Size(158, 18);
            this.lblDodaj.TabIndex = 161;
            this.lblDodaj.Text = "Dodaj ne plaćeni račun";
            this.lblDodaj.Visible = false;
            // 
            // lblPlacen
            // 
            this.lblPlacen.AutoSize = true;
            this.lblPlacen.ForeColor = System.Drawing.Color.White;
            this.lblPlacen.Location = new System.Drawing.Point(416, 580);
            this.lblPlacen.Name = "lblPlacen";
            this.lblPlacen.Size = new System.Drawing.Size(118, 18);
            this.lblPlacen.TabIndex = 162;
            this.lblPlacen.Text = "Označi plaćenim";
            this.lblPlacen.Visible = false;
            // 
            // PopisRacuna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(1200, 623);
            this.Controls.Add(this.lblPlacen);
            this.Controls.Add(this.lblDodaj);
            this.Controls.Add(this.lblZatvori);
            this.Controls.Add(this.pbOznaci);
            this.Controls.Add(this.pbZatvori);
            this.Controls.Add(this.pbDodaj);
            this.Controls.Add(this.lblUkupno);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.lblUcitajSve);
            this.Controls.Add(this.pbUcitajSve);
            this.Controls.Add(this.lblTrazi);
            this.Controls.Add(this.pbTrazi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbStranke);
            this.Controls.Add(this.dtpDo);
            this.Controls.Add(this.dtpOd);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1216, 662);
            this.Name = "PopisRacuna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NE PLAĆENE FAKTURE";
            this.Shown += new System.EventHandler(this.PopisRacuna_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTrazi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUcitajSve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDodaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZatvori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOznaci)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker dtpOd;
        private System.Windows.Forms.DateTimePicker dtpDo;
        private System.Windows.Forms.ComboBox cbStranke;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbTrazi;
        private System.Windows.Forms.Label lblTrazi;
        private System.Windows.Forms.Label lblUcitajSve;
        private System.Windows.Forms.PictureBox pbUcitajSve;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label lblUkupno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Otfg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.PictureBox pbDodaj;
        private System.Windows.Forms.PictureBox pbZatvori;
        private System.Windows.Forms.PictureBox pbOznaci;
        private System.Windows.Forms.Label lblZatvori;
        private System.Windows.Forms.Label lblDodaj;
        private System.Windows.Forms.Label lblPlacen;
    }
}
