namespace Service_Manager.Fiskalizacija_2._0.KDP
{
    partial class PretragaKPDUsluge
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PretragaKPDUsluge));
            this.tlpPozadina = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlpSredina = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSredinaLijevo = new System.Windows.Forms.Panel();
            this.pnlSredinaDesno = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTrazilicaKPD = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvKPD = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeViewPrikaz = new System.Windows.Forms.TreeView();
            this.pnlDolje = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tlpPozadina.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlpSredina.SuspendLayout();
            this.pnlSredinaLijevo.SuspendLayout();
            this.pnlSredinaDesno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKPD)).BeginInit();
            this.pnlDolje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();

            // Pozadina
            this.tlpPozadina.ColumnCount = 1;
            this.tlpPozadina.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPozadina.Controls.Add(this.panel1, 0, 0);
            this.tlpPozadina.Controls.Add(this.tlpSredina, 0, 1);
            this.tlpPozadina.Controls.Add(this.pnlDolje, 0, 2);
            this.tlpPozadina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPozadina.Location = new System.Drawing.Point(0, 0);
            this.tlpPozadina.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPozadina.Name = "tlpPozadina";
            this.tlpPozadina.RowCount = 3;
            this.tlpPozadina.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpPozadina.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPozadina.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPozadina.Size = new System.Drawing.Size(1184, 692);
            this.tlpPozadina.TabIndex = 0;

            // panel1 (gornji)
            this.panel1.BackColor = System.Drawing.Color.FromArgb(2, 21, 38);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbTrazilicaKPD);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1184, 147);
            this.panel1.TabIndex = 0;

            // tlpSredina
            this.tlpSredina.ColumnCount = 2;
            this.tlpSredina.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSredina.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSredina.Controls.Add(this.pnlSredinaLijevo, 0, 0);
            this.tlpSredina.Controls.Add(this.pnlSredinaDesno, 1, 0);
            this.tlpSredina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSredina.Location = new System.Drawing.Point(0, 150);
            this.tlpSredina.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSredina.Name = "tlpSredina";
            this.tlpSredina.RowCount = 1;
            this.tlpSredina.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSredina.Size = new System.Drawing.Size(1184, 442);
            this.tlpSredina.TabIndex = 1;

            // pnlSredinaLijevo (KPD grid)
            this.pnlSredinaLijevo.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.pnlSredinaLijevo.Controls.Add(this.dgvKPD);
            this.pnlSredinaLijevo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSredinaLijevo.Location = new System.Drawing.Point(0, 0);
            this.pnlSredinaLijevo.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.pnlSredinaLijevo.Name = "pnlSredinaLijevo";
            this.pnlSredinaLijevo.Padding = new System.Windows.Forms.Padding(25);
            this.pnlSredinaLijevo.Size = new System.Drawing.Size(591, 439);
            this.pnlSredinaLijevo.TabIndex = 0;

            // pnlSredinaDesno (Tree)
            this.pnlSredinaDesno.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.pnlSredinaDesno.Controls.Add(this.treeViewPrikaz);
            this.pnlSredinaDesno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSredinaDesno.Location = new System.Drawing.Point(593, 0);
            this.pnlSredinaDesno.Margin = new System.Windows.Forms.Padding(1, 0, 0, 3);
            this.pnlSredinaDesno.Name = "pnlSredinaDesno";
            this.pnlSredinaDesno.Padding = new System.Windows.Forms.Padding(25);
            this.pnlSredinaDesno.Size = new System.Drawing.Size(591, 439);
            this.pnlSredinaDesno.TabIndex = 1;

            // label2 (naslov)
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(25, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(305, 24);
            this.label2.TabIndex = 20;
            this.label2.Text = "KLASIFIKACIJA PO DJELATNOSTI";

            // tbTrazilicaKPD
            this.tbTrazilicaKPD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTrazilicaKPD.Location = new System.Drawing.Point(30, 71);
            this.tbTrazilicaKPD.Name = "tbTrazilicaKPD";
            this.tbTrazilicaKPD.Size = new System.Drawing.Size(1121, 26);
            this.tbTrazilicaKPD.TabIndex = 21;

            // label1
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(388, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(435, 20);
            this.label1.TabIndex = 22;
            this.label1.Text = "* Za početak pretraživanja, unesite dio KPD šifre ili dio naziva";

            // dgvKPD
            this.dgvKPD.AllowUserToAddRows = false;
            this.dgvKPD.AllowUserToDeleteRows = false;
            this.dgvKPD.AllowUserToResizeColumns = false;
            this.dgvKPD.AllowUserToResizeRows = false;
            this.dgvKPD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKPD.BackgroundColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.dgvKPD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKPD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3});
            this.dgvKPD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvKPD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKPD.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvKPD.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvKPD.Location = new System.Drawing.Point(25, 25);
            this.dgvKPD.Margin = new System.Windows.Forms.Padding(0);
            this.dgvKPD.Name = "dgvKPD";
            this.dgvKPD.RowHeadersVisible = false;
            this.dgvKPD.RowTemplate.Height = 30;
            this.dgvKPD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKPD.Size = new System.Drawing.Size(541, 389);
            this.dgvKPD.TabIndex = 98;

            // dgvKPD kolone
            this.dataGridViewTextBoxColumn1.FillWeight = 30F;
            this.dataGridViewTextBoxColumn1.HeaderText = "KPD";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn3.HeaderText = "Naziv";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";

            // treeViewPrikaz
            this.treeViewPrikaz.BackColor = System.Drawing.Color.White;
            this.treeViewPrikaz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeViewPrikaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewPrikaz.Location = new System.Drawing.Point(25, 25);
            this.treeViewPrikaz.Margin = new System.Windows.Forms.Padding(0);
            this.treeViewPrikaz.Name = "treeViewPrikaz";
            this.treeViewPrikaz.Size = new System.Drawing.Size(541, 389);
            this.treeViewPrikaz.TabIndex = 2;

            // pnlDolje
            this.pnlDolje.BackColor = System.Drawing.Color.FromArgb(3, 28, 51);
            this.pnlDolje.Controls.Add(this.label6);
            this.pnlDolje.Controls.Add(this.pictureBox1);
            this.pnlDolje.Controls.Add(this.label7);
            this.pnlDolje.Controls.Add(this.pictureBox2);
            this.pnlDolje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDolje.Location = new System.Drawing.Point(0, 592);
            this.pnlDolje.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDolje.Name = "pnlDolje";
            this.pnlDolje.Size = new System.Drawing.Size(1184, 100);
            this.pnlDolje.TabIndex = 2;

            // label6 (Zatvori)
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(602, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 20);
            this.label6.TabIndex = 31;
            this.label6.Text = "Zatvori";

            // pictureBox1 (X)
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(610, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;

            // label7 (Odaberi)
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(522, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 20);
            this.label7.TabIndex = 29;
            this.label7.Text = "Odaberi";

            // pictureBox2 (tick)
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.BackgroundImage = global::Service_Manager.Properties.Resources.Tick;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(535, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.TabIndex = 28;
            this.pictureBox2.TabStop = false;

            // Form
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1184, 692);
            this.Controls.Add(this.tlpPozadina);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PretragaKPDUsluge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PretragaKPD";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PretragaKPDUsluge_FormClosing);
            this.tlpPozadina.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tlpSredina.ResumeLayout(false);
            this.pnlSredinaLijevo.ResumeLayout(false);
            this.pnlSredinaDesno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKPD)).EndInit();
            this.pnlDolje.ResumeLayout(false);
            this.pnlDolje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPozadina;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tlpSredina;
        private System.Windows.Forms.Panel pnlSredinaLijevo;
        private System.Windows.Forms.Panel pnlSredinaDesno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTrazilicaKPD;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvKPD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.TreeView treeViewPrikaz;
        private System.Windows.Forms.Panel pnlDolje;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
