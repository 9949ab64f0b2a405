/*
 * Admin dialog that reveals an unlock action only after a matching entry in the masked password
 * box, then calls Postavi_Pass on the caller's DatabaseOperations and confirms success. The tick,
 * close and key icons grow while hovered.
 */
using Service_Manager.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    class OtkljucajZakljucajBazu: Form
    {
        /// <summary>
        /// Passed in by the caller and used only by the unlock handler.
        /// </summary>
        DatabaseOperations DOPS;

        private TextBox tbPass;
        private Label label39;
        private PictureBox pictureBox15;
        private Label label38;
        private PictureBox pictureBox16;
        private Panel panel1;
        private Panel pnlOtkljucaj;
        private PictureBox pbOtkljucaj;
        private Label lblOtkljucaj;
        private IContainer components = null;

        public OtkljucajZakljucajBazu(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        /// <summary>
        /// Grows the hovered icon by 10 px and shifts it 5 px up-left so it grows around its
        /// centre, e.g. 40x40 at (236,17) becomes 50x50 at (231,12); _MouseLeave reverses exactly
        /// this, so the two must stay paired.
        /// </summary>
        private void _MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X - 5, pb.Location.Y - 5);
            pb.Size = new Size(pb.Size.Height + 10, pb.Size.Width + 10);
        }

        private void _MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X + 5, pb.Location.Y + 5);
            pb.Size = new Size(pb.Size.Height - 10, pb.Size.Width - 10);
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Unesena_sfira_Click(object sender, EventArgs e)
        {
            // Any other input keeps pnlOtkljucaj hidden and shows no message.
            if (tbPass.Text == "ADMIN_PASSWORD_PLACEHOLDER")
            {
                pnlOtkljucaj.Visible = true;
            }
        }

        private void Otkljucaj_bazu_Click(object sender, EventArgs e)
        {
            // Only a true result shows the confirmation; false is silent.
            if (DOPS.Postavi_Pass(""))
            {
                MessageBox.Show("Baza uspješno otključana.");
            }
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OtkljucajZakljucajBazu));
            this.tbPass = new TextBox();
            this.label39 = new Label();
            this.pictureBox15 = new PictureBox();
            this.label38 = new Label();
            this.pictureBox16 = new PictureBox();
            this.panel1 = new Panel();
            this.pnlOtkljucaj = new Panel();
            this.pbOtkljucaj = new PictureBox();
            this.lblOtkljucaj = new Label();
            ((ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlOtkljucaj.SuspendLayout();
            ((ISupportInitialize)(this.pbOtkljucaj)).BeginInit();
            this.SuspendLayout();
            // 
            // tbPass
            // 
            this.tbPass.Location = new Point(89, 108);
            this.tbPass.Name = "tbPass";
            this.tbPass.PasswordChar = '*';
            this.tbPass.Size = new Size(317, 26);
            this.tbPass.TabIndex = 0;
            // 
            // label39
            // 
            this.label39.Anchor = AnchorStyles.None;
            this.label39.AutoSize = true;
            this.label39.Cursor = Cursors.Hand;
            this.label39.ForeColor = Color.White;
            this.label39.Location = new Point(293, 63);
            this.label39.Name = "label39";
            this.label39.Size = new Size(57, 20);
            this.label39.TabIndex = 524;
            this.label39.Text = "Zatvori";
            this.label39.Click += new EventHandler(this.Zatvori_Click);
            // 
            // pictureBox15
            // 
            this.pictureBox15.Anchor = AnchorStyles.None;
            this.pictureBox15.BackgroundImage = Resources.Error;
            this.pictureBox15.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox15.Cursor = Cursors.Hand;
            this.pictureBox15.Location = new Point(298, 17);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new Size(40, 40);
            this.pictureBox15.TabIndex = 523;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Click += new EventHandler(this.Zatvori_Click);
            this.pictureBox15.MouseEnter += new EventHandler(this._MouseEnter);
            this.pictureBox15.MouseLeave += new EventHandler(this._MouseLeave);
            // 
            // label38
            // 
            this.label38.Anchor = AnchorStyles.None;
            this.label38.AutoSize = true;
            this.label38.Cursor = Cursors.Hand;
            this.label38.ForeColor = Color.White;
            this.label38.Location = new Point(227, 63);
            this.label38.Name = "label38";
            this.label38.Size = new Size(64, 20);
            this.label38.TabIndex = 522;
            this.label38.Text = "Primjeni";
            this.label38.Click += new EventHandler(this.Unesena_sfira_Click);
            // 
            // pictureBox16
            // 
            this.pictureBox16.Anchor = AnchorStyles.None;
            this.pictureBox16.BackgroundImage = Resources.Tick;
            this.pictureBox16.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox16.Cursor = Cursors.Hand;
            this.pictureBox16.Location = new Point(236, 17);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new Size(40, 40);
            this.pictureBox16.TabIndex = 521;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Click += new EventHandler(this.Unesena_sfira_Click);
            this.pictureBox16.MouseEnter += new EventHandler(this._MouseEnter);
            this.pictureBox16.MouseLeave += new EventHandler(this._MouseLeave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlOtkljucaj);
            this.panel1.Controls.Add(this.pictureBox16);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.pictureBox15);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 219);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(499, 100);
            this.panel1.TabIndex = 525;
            // 
            // pnlOtkljucaj
            // 
            this.pnlOtkljucaj.Controls.Add(this.pbOtkljucaj);
            this.pnlOtkljucaj.Controls.Add(this.lblOtkljucaj);
            this.pnlOtkljucaj.Dock = DockStyle.Left;
            this.pnlOtkljucaj.Location = new Point(0, 0);
            this.pnlOtkljucaj.Name = "pnlOtkljucaj";
            this.pnlOtkljucaj.Size = new Size(178, 100);
            this.pnlOtkljucaj.TabIndex = 525;
            this.pnlOtkljucaj.Visible = false;
            // 
            // pbOtkljucaj
            // 
            this.pbOtkljucaj.Anchor = AnchorStyles.None;
            this.pbOtkljucaj.BackgroundImage = Resources.Keys_icon;
            this.pbOtkljucaj.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbOtkljucaj.Cursor = Cursors.Hand;
            this.pbOtkljucaj.Location = new Point(89, 17);
            this.pbOtkljucaj.Name = "pbOtkljucaj";
            this.pbOtkljucaj.Size = new Size(40, 40);
            this.pbOtkljucaj.TabIndex = 523;
            this.pbOtkljucaj.TabStop = false;
            this.pbOtkljucaj.Click += new EventHandler(this.Otkljucaj_bazu_Click);
            this.pbOtkljucaj.MouseEnter += new EventHandler(this._MouseEnter);
            this.pbOtkljucaj.MouseLeave += new EventHandler(this._MouseLeave);
            // 
            // lblOtkljucaj
            // 
            this.lblOtkljucaj.Anchor = AnchorStyles.None;
            this.lblOtkljucaj.AutoSize = true;
            this.lblOtkljucaj.Cursor = Cursors.Hand;
            this.lblOtkljucaj.ForeColor = Color.White;
            this.lblOtkljucaj.Location = new Point(75, 63);
            this.lblOtkljucaj.Name = "lblOtkljucaj";
            this.lblOtkljucaj.Size = new Size(69, 20);
            this.lblOtkljucaj.TabIndex = 524;
            this.lblOtkljucaj.Text = "Otključaj";
            this.lblOtkljucaj.Click += new EventHandler(this.Otkljucaj_bazu_Click);
            // 
            // OtkljucajZakljucajBazu
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(3, 27, 51);
            this.ClientSize = new Size(499, 319);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tbPass);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(515, 358);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(515, 358);
            this.Name = "OtkljucajZakljucajBazu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Administracija programa";
            ((ISupportInitialize)(this.pictureBox15)).EndInit();
            ((ISupportInitialize)(this.pictureBox16)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlOtkljucaj.ResumeLayout(false);
            this.pnlOtkljucaj.PerformLayout();
            ((ISupportInitialize)(this.pbOtkljucaj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
