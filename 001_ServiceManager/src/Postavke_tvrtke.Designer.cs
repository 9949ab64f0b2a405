using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager
{
    partial class Postavke_tvrtke
    {
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.PictureBox pictureBox59;
        private System.Windows.Forms.TextBox tbNaziv;
        private System.Windows.Forms.TextBox tbGrad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbOIB;
        private System.Windows.Forms.TextBox tbAdresa;
        private System.Windows.Forms.TextBox tbTel;
        private System.Windows.Forms.TextBox tbIBAN;
        private System.Windows.Forms.TextBox tbMob;
        private System.Windows.Forms.TextBox tbMail;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chbPDV;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbPDV;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton chbSA;
        private System.Windows.Forms.RadioButton chbBEZ;
        private Panel pnlPDV;
        private Panel pnlSpremi;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Postavke_tvrtke));
            this.label85 = new System.Windows.Forms.Label();
            this.pictureBox59 = new System.Windows.Forms.PictureBox();
            this.tbNaziv = new System.Windows.Forms.TextBox();
            this.tbGrad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbOIB = new System.Windows.Forms.TextBox();
            this.tbAdresa = new System.Windows.Forms.TextBox();
            this.tbTel = new System.Windows.Forms.TextBox();
            this.tbIBAN = new System.Windows.Forms.TextBox();
            this.tbMob = new System.Windows.Forms.TextBox();
            this.tbMail = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chbPDV = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbPDV = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chbSA = new System.Windows.Forms.RadioButton();
            this.chbBEZ = new System.Windows.Forms.RadioButton();
            this.pnlPDV = new System.Windows.Forms.Panel();
            this.pnlSpremi = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlPDV.SuspendLayout();
            this.pnlSpremi.SuspendLayout();
            this.SuspendLayout();
            // 
            // label85
            // 
            this.label85.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label85.AutoSize = true;
            this.label85.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label85.ForeColor = System.Drawing.Color.White;
            this.label85.Location = new System.Drawing.Point(265, 56);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(55, 18);
            this.label85.TabIndex = 413;
            this.label85.Text = "Spremi";
            this.label85.Click += new System.EventHandler(this.Spremi_Click);
            // 
            // pictureBox59
            // 
            this.pictureBox59.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox59.BackgroundImage = global::Service_Manager.Properties.Resources.Floppy_Small_icon;
            this.pictureBox59.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox59.Location = new System.Drawing.Point(273, 8);
            this.pictureBox59.Name = "pictureBox59";
            this.pictureBox59.Size = new System.Drawing.Size(40, 40);
            this.pictureBox59.TabIndex = 412;
            this.pictureBox59.TabStop = false;
            this.pictureBox59.Click += new System.EventHandler(this.Spremi_Click);
            this.pictureBox59.MouseEnter += new System.EventHandler(this.pictureBox59_MouseEnter);
            this.pictureBox59.MouseLeave += new System.EventHandler(this.pictureBox59_MouseLeave);
            // 
            // tbNaziv
            // 
            this.tbNaziv.Location = new System.Drawing.Point(35, 52);
            this.tbNaziv.Name = "tbNaziv";
            this.tbNaziv.Size = new System.Drawing.Size(278, 24);
            this.tbNaziv.TabIndex = 450;
            this.tbNaziv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlTbs_KeyDown);
            // 
            // tbGrad
            // 
            this.tbGrad.Location = new System.Drawing.Point(35, 166);
            this.tbGrad.Name = "tbGrad";
            this.tbGrad.Size = new System.Drawing.Size(115, 24);
            this.tbGrad.TabIndex = 452;
            this.tbGrad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlTbs_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(185, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 18);
            this.label4.TabIndex = 422;
            this.label4.Text = "OIB";
            // 
            // tbOIB
            // 
            this.tbOIB.Location = new System.Drawing.Point(198, 166);
            this.tbOIB.MaxLength = 11;
            this.tbOIB.Name = "tbOIB";
            this.tbOIB.Size = new System.Drawing.Size(115, 24);
            this.tbOIB.TabIndex = 453;
            this.tbOIB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlTbs_KeyDown);
            // 
            // tbAdresa
            // 
            this.tbAdresa.Location = new System.Drawing.Point(35, 109);
            this.tbAdresa.Name = "tbAdresa";
            this.tbAdresa.Size = new System.Drawing.Size(278, 24);
            this.tbAdresa.TabIndex = 451;
            this.tbAdresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlTbs_KeyDown);
            // 
            // tbTel
            // 
            this.tbTel.Location = new System.Drawing.Point(379, 52);
            this.tbTel.Name = "tbTel";
            this.tbTel.Size = new System.Drawing.Size(188, 24);
            this.tbTel.TabIndex = 455;
            this.tbTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlTbs_KeyDown);
            // 
            // tbIBAN
            // 
            this.tbIBAN.Location = new System.Drawing.Point(35, 223);
            this.tbIBAN.MaxLength = 25;
            this.tbIBAN.Name = "tbIBAN";
            this.tbIBAN.Size = new System.Drawing.Size(278, 24);
            this.tbIBAN.TabIndex = 454;
            this.tbIBAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlTbs_KeyDown);
            // 
            // tbMob
            // 
            this.tbMob.Location = new System.Drawing.Point(379, 109);
            this.tbMob.Name = "tbMob";
            this.tbMob.Size = new System.Drawing.Size(188, 24);
            this.tbMob.TabIndex = 456;
            this.tbMob.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlTbs_KeyDown);
            // 
            // tbMail
            // 
            this.tbMail.Location = new System.Drawing.Point(379, 166);
            this.tbMail.Name = "tbMail";
            this.tbMail.Size = new System.Drawing.Size(188, 24);
            this.tbMail.TabIndex = 457;
            this.tbMail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlTbs_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(366, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 18);
            this.label5.TabIndex = 434;
            this.label5.Text = "Telefon";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(366, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 18);
            this.label6.TabIndex = 435;
            this.label6.Text = "Mobitel";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(366, 143);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 18);
            this.label7.TabIndex = 436;
            this.label7.Text = "E - mail";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(9, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(145, 18);
            this.label8.TabIndex = 437;
            this.label8.Text = "Način pisanja računa";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(21, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 18);
            this.label1.TabIndex = 449;
            this.label1.Text = "IBAN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(21, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 18);
            this.label2.TabIndex = 448;
            this.label2.Text = "Grad";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(21, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 18);
            this.label3.TabIndex = 447;
            this.label3.Text = "Adresa";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(21, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(219, 18);
            this.label9.TabIndex = 446;
            this.label9.Text = "Naziv tvrtke / obrta / autoservisa";
            // 
            // chbPDV
            // 
            this.chbPDV.AutoSize = true;
            this.chbPDV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chbPDV.ForeColor = System.Drawing.Color.White;
            this.chbPDV.Location = new System.Drawing.Point(379, 225);
            this.chbPDV.Name = "chbPDV";
            this.chbPDV.Size = new System.Drawing.Size(148, 22);
            this.chbPDV.TabIndex = 459;
            this.chbPDV.Text = "U sustavu PDV-a. ";
            this.chbPDV.UseVisualStyleBackColor = true;
            this.chbPDV.CheckedChanged += new System.EventHandler(this.chbPDV_CheckedChanged);
            this.chbPDV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlTbs_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(366, 200);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 18);
            this.label10.TabIndex = 460;
            this.label10.Text = "PDV";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(354, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 18);
            this.label11.TabIndex = 461;
            this.label11.Text = "PDV  stopa";
            // 
            // tbPDV
            // 
            this.tbPDV.Location = new System.Drawing.Point(367, 50);
            this.tbPDV.MaxLength = 3;
            this.tbPDV.Name = "tbPDV";
            this.tbPDV.Size = new System.Drawing.Size(115, 24);
            this.tbPDV.TabIndex = 462;
            this.tbPDV.Text = "25";
            this.tbPDV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPDV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlTbs_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Service_Manager.Properties.Resources.Information_icon;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(176, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 465;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pbHelp_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox59_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox59_MouseLeave);
            // 
            // chbSA
            // 
            this.chbSA.AutoSize = true;
            this.chbSA.Checked = true;
            this.chbSA.ForeColor = System.Drawing.Color.White;
            this.chbSA.Location = new System.Drawing.Point(23, 39);
            this.chbSA.Name = "chbSA";
            this.chbSA.Size = new System.Drawing.Size(205, 22);
            this.chbSA.TabIndex = 466;
            this.chbSA.TabStop = true;
            this.chbSA.Text = "Pisati ću cijene sa PDV-om";
            this.chbSA.UseVisualStyleBackColor = true;
            // 
            // chbBEZ
            // 
            this.chbBEZ.AutoSize = true;
            this.chbBEZ.ForeColor = System.Drawing.Color.White;
            this.chbBEZ.Location = new System.Drawing.Point(23, 67);
            this.chbBEZ.Name = "chbBEZ";
            this.chbBEZ.Size = new System.Drawing.Size(199, 22);
            this.chbBEZ.TabIndex = 467;
            this.chbBEZ.Text = "Pisati ću cijene bez PDV-a";
            this.chbBEZ.UseVisualStyleBackColor = true;
            // 
            // pnlPDV
            // 
            this.pnlPDV.Controls.Add(this.pictureBox1);
            this.pnlPDV.Controls.Add(this.label11);
            this.pnlPDV.Controls.Add(this.tbPDV);
            this.pnlPDV.Controls.Add(this.chbBEZ);
            this.pnlPDV.Controls.Add(this.label8);
            this.pnlPDV.Controls.Add(this.chbSA);
            this.pnlPDV.Location = new System.Drawing.Point(24, 270);
            this.pnlPDV.Name = "pnlPDV";
            this.pnlPDV.Size = new System.Drawing.Size(557, 121);
            this.pnlPDV.TabIndex = 468;
            // 
            // pnlSpremi
            // 
            this.pnlSpremi.Controls.Add(this.pictureBox59);
            this.pnlSpremi.Controls.Add(this.label85);
            this.pnlSpremi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSpremi.Location = new System.Drawing.Point(0, 398);
            this.pnlSpremi.Name = "pnlSpremi";
            this.pnlSpremi.Size = new System.Drawing.Size(610, 81);
            this.pnlSpremi.TabIndex = 469;
            // 
            // Postavke_tvrtke
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(610, 479);
            this.Controls.Add(this.pnlSpremi);
            this.Controls.Add(this.pnlPDV);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chbPDV);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbMail);
            this.Controls.Add(this.tbMob);
            this.Controls.Add(this.tbIBAN);
            this.Controls.Add(this.tbTel);
            this.Controls.Add(this.tbAdresa);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbOIB);
            this.Controls.Add(this.tbGrad);
            this.Controls.Add(this.tbNaziv);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(626, 518);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(626, 400);
            this.Name = "Postavke_tvrtke";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Postavke tvrtke";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Postavke_tvrtke_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlPDV.ResumeLayout(false);
            this.pnlPDV.PerformLayout();
            this.pnlSpremi.ResumeLayout(false);
            this.pnlSpremi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
