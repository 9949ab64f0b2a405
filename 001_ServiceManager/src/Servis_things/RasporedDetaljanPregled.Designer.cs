namespace Service_Manager.Servis_things
{
    partial class RasporedDetaljanPregled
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RasporedDetaljanPregled));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlStrelice = new System.Windows.Forms.Panel();
            this.lblDan = new System.Windows.Forms.Label();
            this.lblDatum = new System.Windows.Forms.Label();
            this.pbPrethodni = new System.Windows.Forms.PictureBox();
            this.pbSljedeci = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlPopunjenost = new System.Windows.Forms.Panel();
            this.lblPostotak = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlStrelice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrethodni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSljedeci)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlPopunjenost.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pnlStrelice);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1310, 100);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(1245, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.Zatvori_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pnlStrelice
            // 
            this.pnlStrelice.Controls.Add(this.lblDan);
            this.pnlStrelice.Controls.Add(this.lblDatum);
            this.pnlStrelice.Controls.Add(this.pbPrethodni);
            this.pnlStrelice.Controls.Add(this.pbSljedeci);
            this.pnlStrelice.Location = new System.Drawing.Point(464, 0);
            this.pnlStrelice.MaximumSize = new System.Drawing.Size(348, 100);
            this.pnlStrelice.Name = "pnlStrelice";
            this.pnlStrelice.Size = new System.Drawing.Size(348, 100);
            this.pnlStrelice.TabIndex = 2;
            // 
            // lblDan
            // 
            this.lblDan.AutoSize = true;
            this.lblDan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblDan.ForeColor = System.Drawing.Color.White;
            this.lblDan.Location = new System.Drawing.Point(100, 71);
            this.lblDan.Name = "lblDan";
            this.lblDan.Size = new System.Drawing.Size(90, 20);
            this.lblDan.TabIndex = 8;
            this.lblDan.Text = "Ponedjeljak";
            // 
            // lblDatum
            // 
            this.lblDatum.AutoSize = true;
            this.lblDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatum.ForeColor = System.Drawing.Color.White;
            this.lblDatum.Location = new System.Drawing.Point(98, 26);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(158, 31);
            this.lblDatum.TabIndex = 7;
            this.lblDatum.Text = "05.12.2022.";
            this.lblDatum.TextChanged += new System.EventHandler(this.lblDatum_TextChanged);
            // 
            // pbPrethodni
            // 
            this.pbPrethodni.BackgroundImage = global::Service_Manager.Properties.Resources.Strelica_lijevo;
            this.pbPrethodni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPrethodni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrethodni.Location = new System.Drawing.Point(36, 22);
            this.pbPrethodni.Name = "pbPrethodni";
            this.pbPrethodni.Size = new System.Drawing.Size(40, 40);
            this.pbPrethodni.TabIndex = 6;
            this.pbPrethodni.TabStop = false;
            this.pbPrethodni.Click += new System.EventHandler(this.pbSljedeci_prethodni_dan_Click);
            this.pbPrethodni.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbPrethodni.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pbSljedeci
            // 
            this.pbSljedeci.BackgroundImage = global::Service_Manager.Properties.Resources.Strelica_desno;
            this.pbSljedeci.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbSljedeci.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSljedeci.Location = new System.Drawing.Point(272, 22);
            this.pbSljedeci.Name = "pbSljedeci";
            this.pbSljedeci.Size = new System.Drawing.Size(40, 40);
            this.pbSljedeci.TabIndex = 5;
            this.pbSljedeci.TabStop = false;
            this.pbSljedeci.Click += new System.EventHandler(this.pbSljedeci_prethodni_dan_Click);
            this.pbSljedeci.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pbSljedeci.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(46)))), ((int)(((byte)(59)))));
            this.panel2.Controls.Add(this.DGV);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1310, 588);
            this.panel2.TabIndex = 1;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeColumns = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4});
            this.DGV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DGV.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.DGV.Location = new System.Drawing.Point(0, 0);
            this.DGV.Name = "DGV";
            this.DGV.RowHeadersVisible = false;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV.Size = new System.Drawing.Size(1310, 588);
            this.DGV.TabIndex = 97;
            this.DGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellClick);
            // 
            // Column4
            // 
            this.Column4.FillWeight = 50F;
            this.Column4.HeaderText = "Sat";
            this.Column4.Name = "Column4";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.panel3.Controls.Add(this.pnlPopunjenost);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 645);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1310, 43);
            this.panel3.TabIndex = 2;
            // 
            // pnlPopunjenost
            // 
            this.pnlPopunjenost.Controls.Add(this.lblPostotak);
            this.pnlPopunjenost.Controls.Add(this.pb);
            this.pnlPopunjenost.Location = new System.Drawing.Point(464, 3);
            this.pnlPopunjenost.MaximumSize = new System.Drawing.Size(348, 40);
            this.pnlPopunjenost.Name = "pnlPopunjenost";
            this.pnlPopunjenost.Size = new System.Drawing.Size(348, 40);
            this.pnlPopunjenost.TabIndex = 0;
            // 
            // lblPostotak
            // 
            this.lblPostotak.AutoSize = true;
            this.lblPostotak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostotak.ForeColor = System.Drawing.Color.White;
            this.lblPostotak.Location = new System.Drawing.Point(267, 12);
            this.lblPostotak.Name = "lblPostotak";
            this.lblPostotak.Size = new System.Drawing.Size(37, 16);
            this.lblPostotak.TabIndex = 150;
            this.lblPostotak.Text = "80 %";
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(65, 9);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(190, 23);
            this.pb.TabIndex = 149;
            // 
            // RasporedDetaljanPregled
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1310, 688);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RasporedDetaljanPregled";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detaljan pregled rasporeda";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RasporedDetaljanPregled_FormClosing);
            this.Resize += new System.EventHandler(this.RasporedDetaljanPregled_Resize);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlStrelice.ResumeLayout(false);
            this.pnlStrelice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrethodni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSljedeci)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.panel3.ResumeLayout(false);
            this.pnlPopunjenost.ResumeLayout(false);
            this.pnlPopunjenost.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlStrelice;
        private System.Windows.Forms.Label lblDatum;
        private System.Windows.Forms.PictureBox pbPrethodni;
        private System.Windows.Forms.PictureBox pbSljedeci;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Panel pnlPopunjenost;
        private System.Windows.Forms.Label lblPostotak;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Label lblDan;
    }
}
