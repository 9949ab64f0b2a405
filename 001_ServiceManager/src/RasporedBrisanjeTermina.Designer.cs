namespace Service_Manager
{
    partial class RasporedBrisanjeTermina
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label25 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.SuspendLayout();
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(74, 117);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(244, 60);
            this.label25.TabIndex = 140;
            this.label25.Text = "Molimo potvrdite brisanje termina.\r\n\r\nOva radnja se ne može poništiti.";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(201, 268);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 20);
            this.label19.TabIndex = 139;
            this.label19.Text = "Zatvori";
            this.label19.Click += new System.EventHandler(this.Zatvori_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(125, 268);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 20);
            this.label23.TabIndex = 137;
            this.label23.Text = "Obriši";
            this.label23.Click += new System.EventHandler(this.PotvrdioBrisanje_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(97, 72);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(177, 24);
            this.label24.TabIndex = 135;
            this.label24.Text = "BISANJE TERMINA";
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Location = new System.Drawing.Point(207, 211);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(45, 45);
            this.pictureBox10.TabIndex = 138;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.Zatvori_Click);
            this.pictureBox10.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox10.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackgroundImage = global::Service_Manager.Properties.Resources.Recycle_Bin_Full;
            this.pictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Location = new System.Drawing.Point(128, 211);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(45, 45);
            this.pictureBox12.TabIndex = 136;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Click += new System.EventHandler(this.PotvrdioBrisanje_Click);
            this.pictureBox12.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox12.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // RasporedBrisanjeTermina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(32)))), ((int)(((byte)(40)))));
            this.ClientSize = new System.Drawing.Size(386, 350);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.label24);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(386, 350);
            this.MinimumSize = new System.Drawing.Size(386, 350);
            this.Name = "RasporedBrisanjeTermina";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RasporedBrisanjeTermina";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RasporedBrisanjeTermina_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label label24;
    }
}
