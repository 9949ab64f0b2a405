using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    partial class NovaUslugaCheckliste
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPozadina;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Label lblServiceManagerNatpis;
        private PictureBox pictureBox2;
        private Label label5;
        private PictureBox pictureBox3;
        private Label label6;
        private TextBox tbNaziv;
        private Label label1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NovaUslugaCheckliste));
            tableLayoutPozadina = new TableLayoutPanel();
            panel1 = new Panel();
            lblServiceManagerNatpis = new Label();
            panel2 = new Panel();
            panel3 = new Panel();
            label1 = new Label();
            tbNaziv = new TextBox();
            panel4 = new Panel();
            panel5 = new Panel();
            pictureBox2 = new PictureBox();
            label5 = new Label();
            pictureBox3 = new PictureBox();
            label6 = new Label();
            tableLayoutPozadina.SuspendLayout();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPozadina
            // 
            tableLayoutPozadina.ColumnCount = 1;
            tableLayoutPozadina.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPozadina.Controls.Add(panel1, 0, 0);
            tableLayoutPozadina.Controls.Add(panel2, 0, 1);
            tableLayoutPozadina.Controls.Add(panel3, 0, 2);
            tableLayoutPozadina.Controls.Add(panel4, 0, 3);
            tableLayoutPozadina.Controls.Add(panel5, 0, 4);
            tableLayoutPozadina.Dock = DockStyle.Fill;
            tableLayoutPozadina.Location = new Point(0, 0);
            tableLayoutPozadina.Name = "tableLayoutPozadina";
            tableLayoutPozadina.RowCount = 5;
            tableLayoutPozadina.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            tableLayoutPozadina.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPozadina.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
            tableLayoutPozadina.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPozadina.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
            tableLayoutPozadina.Size = new Size(611, 348);
            tableLayoutPozadina.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Controls.Add(lblServiceManagerNatpis);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(605, 64);
            panel1.TabIndex = 0;
            // 
            // lblServiceManagerNatpis
            // 
            lblServiceManagerNatpis.Anchor = AnchorStyles.None;
            lblServiceManagerNatpis.AutoSize = true;
            lblServiceManagerNatpis.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblServiceManagerNatpis.ForeColor = Color.White;
            lblServiceManagerNatpis.Location = new Point(163, 23);
            lblServiceManagerNatpis.Name = "lblServiceManagerNatpis";
            lblServiceManagerNatpis.Size = new Size(297, 24);
            lblServiceManagerNatpis.TabIndex = 11;
            lblServiceManagerNatpis.Text = "Dodavanje nove stavke check liste";
            lblServiceManagerNatpis.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            panel2.BackColor = Color.White;
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 73);
            panel2.Name = "panel2";
            panel2.Size = new Size(605, 1);
            panel2.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.Controls.Add(label1);
            panel3.Controls.Add(tbNaziv);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(3, 75);
            panel3.Name = "panel3";
            panel3.Size = new Size(605, 144);
            panel3.TabIndex = 2;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.None;
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(38, 43);
            label1.Name = "label1";
            label1.Size = new Size(105, 20);
            label1.TabIndex = 14;
            label1.Text = "Naziv usluge";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbNaziv
            // 
            tbNaziv.Anchor = AnchorStyles.None;
            tbNaziv.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbNaziv.Location = new Point(42, 72);
            tbNaziv.Name = "tbNaziv";
            tbNaziv.Size = new Size(523, 26);
            tbNaziv.TabIndex = 13;
            tbNaziv.TextAlign = HorizontalAlignment.Center;
            // 
            // panel4
            // 
            panel4.BackColor = Color.White;
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 225);
            panel4.Name = "panel4";
            panel4.Size = new Size(605, 1);
            panel4.TabIndex = 3;
            // 
            // panel5
            // 
            panel5.Controls.Add(pictureBox2);
            panel5.Controls.Add(label5);
            panel5.Controls.Add(pictureBox3);
            panel5.Controls.Add(label6);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(3, 227);
            panel5.Name = "panel5";
            panel5.Size = new Size(605, 144);
            panel5.TabIndex = 4;
            // 
            // pictureBox2
            // 
            pictureBox2.Anchor = AnchorStyles.None;
            pictureBox2.BackgroundImage = Properties.Resources.Floppy_Small_icon;
            pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox2.Cursor = Cursors.Hand;
            pictureBox2.Location = new Point(236, 30);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(40, 40);
            pictureBox2.TabIndex = 425;
            pictureBox2.TabStop = false;
            pictureBox2.Click += Spremi_Click;
            pictureBox2.MouseEnter += _MouseEnter;
            pictureBox2.MouseLeave += _MouseLeave;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.None;
            label5.AutoSize = true;
            label5.Cursor = Cursors.Hand;
            label5.ForeColor = Color.White;
            label5.Location = new Point(226, 80);
            label5.Name = "label5";
            label5.Size = new Size(63, 20);
            label5.TabIndex = 426;
            label5.Text = "Spremi ";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            label5.Click += Spremi_Click;
            // 
            // pictureBox3
            // 
            pictureBox3.Anchor = AnchorStyles.None;
            pictureBox3.BackgroundImage = Properties.Resources.Error;
            pictureBox3.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox3.Cursor = Cursors.Hand;
            pictureBox3.Location = new Point(306, 30);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(40, 40);
            pictureBox3.TabIndex = 423;
            pictureBox3.TabStop = false;
            pictureBox3.Click += Zatvori_Click;
            pictureBox3.MouseEnter += _MouseEnter;
            pictureBox3.MouseLeave += _MouseLeave;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.None;
            label6.AutoSize = true;
            label6.Cursor = Cursors.Hand;
            label6.ForeColor = Color.White;
            label6.Location = new Point(297, 80);
            label6.Name = "label6";
            label6.Size = new Size(57, 20);
            label6.TabIndex = 424;
            label6.Text = "Zatvori";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            label6.Click += Zatvori_Click;
            // 
            // NovaUslugaCheckliste
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(3, 28, 51);
            ClientSize = new Size(611, 348);
            Controls.Add(tableLayoutPozadina);
            Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "NovaUslugaCheckliste";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Spremi novu uslugu check liste";
            Shown += NovaUslugaCheckliste_Shown;
            tableLayoutPozadina.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ResumeLayout(false);
        }
    }
}
