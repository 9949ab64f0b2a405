/*
 * Dialog that offers a client's stored goods and services discounts before they are applied to a
 * PonudaRacun. The constructor fills the message and both combo boxes from the Stranka. Primjeni
 * writes the combo texts back into that Stranka, hands it to PostaviPopustKupca and closes.
 * Pressing Enter moves from the goods combo to the services combo, and pressing it again applies.
 */
using Service_Manager.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public class PopustKupca: Form
    {

        PonudaRacun pr;
        Stranka s;

        private Label label21;
        private Label label1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Label lblPoruka;
        private Label label2;
        private Label label3;
        private ComboBox cbPopustRoba;
        private ComboBox cbPopustUsluge;
        private IContainer components = null;

        public PopustKupca(PonudaRacun pr, Stranka s)
        {
            InitializeComponent();
            this.pr = pr;
            this.s = s;

            lblPoruka.Text = "Kupac " + s.Naziv + " ima sljedeće popuste na robu i usluge." + Environment.NewLine + Environment.NewLine + "Želite li ih primjeniti ?";
            // Setting Text rather than SelectedItem keeps any stored value, even one that is not
            // among the 0–70 % items.
            cbPopustRoba.Text = s.PopustRoba;
            cbPopustUsluge.Text = s.PopustUsluge;
        }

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

        private void Primjeni_Click(object sender, EventArgs e)
        {
            // The combos accept free text, so whatever is typed is taken as it is.
            s.PopustRoba = cbPopustRoba.Text;
            s.PopustUsluge = cbPopustUsluge.Text;

            pr.PostaviPopustKupca(s);

            this.Close();
        }

        /// <summary>
        /// Both combos use this handler, and focus decides the step: Enter in the goods box moves
        /// on, and Enter in the services box applies.
        /// </summary>
        private void cbPopustRoba_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyData == Keys.Return)
            {
                // Suppressing the key keeps Enter from reaching the combo as ordinary input.
                e.SuppressKeyPress = e.Handled = true;

                if (cbPopustRoba.Focused)
                {
                    cbPopustUsluge.Focus();
                }
                else if (cbPopustUsluge.Focused)
                {
                    // Primjeni_Click ignores its arguments, so a null sender is fine here.
                    Primjeni_Click(null, new EventArgs());
                }
                    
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PopustKupca));
            this.label21 = new Label();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.lblPoruka = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cbPopustRoba = new ComboBox();
            this.cbPopustUsluge = new ComboBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Cursor = Cursors.Hand;
            this.label21.ForeColor = Color.White;
            this.label21.Location = new Point(199, 378);
            this.label21.Name = "label21";
            this.label21.Size = new Size(64, 20);
            this.label21.TabIndex = 161;
            this.label21.Text = "Primjeni";
            this.label21.Click += new EventHandler(this.Primjeni_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = Cursors.Hand;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(269, 378);
            this.label1.Name = "label1";
            this.label1.Size = new Size(57, 20);
            this.label1.TabIndex = 160;
            this.label1.Text = "Zatvori";
            this.label1.Click += new EventHandler(this.Zatvori_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = Resources.Error;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Location = new Point(275, 330);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.TabIndex = 159;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.Zatvori_Click);
            this.pictureBox1.MouseEnter += new EventHandler(this._MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(this._MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = Resources.Tick;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Location = new Point(211, 330);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.TabIndex = 158;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.Primjeni_Click);
            this.pictureBox2.MouseEnter += new EventHandler(this._MouseEnter);
            this.pictureBox2.MouseLeave += new EventHandler(this._MouseLeave);
            // 
            // lblPoruka
            // 
            this.lblPoruka.AutoSize = true;
            this.lblPoruka.Cursor = Cursors.Hand;
            this.lblPoruka.ForeColor = Color.White;
            this.lblPoruka.Location = new Point(42, 61);
            this.lblPoruka.Name = "lblPoruka";
            this.lblPoruka.Size = new Size(360, 60);
            this.lblPoruka.TabIndex = 162;
            this.lblPoruka.Text = "Kupac xyz ima slijedeće popuste na robu i usluge. \r\n\r\nŽelite li ih primjeniti ? ";
            this.lblPoruka.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = Cursors.Hand;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(122, 187);
            this.label2.Name = "label2";
            this.label2.Size = new Size(129, 20);
            this.label2.TabIndex = 163;
            this.label2.Text = "Popust na robu : ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = Cursors.Hand;
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(122, 231);
            this.label3.Name = "label3";
            this.label3.Size = new Size(144, 20);
            this.label3.TabIndex = 164;
            this.label3.Text = "Popust na usluge : ";
            // 
            // cbPopustRoba
            // 
            this.cbPopustRoba.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbPopustRoba.FormattingEnabled = true;
            this.cbPopustRoba.Items.AddRange(new object[] {
            "0 %",
            "5 %",
            "10 %",
            "15 %",
            "20 %",
            "25 %",
            "30 %",
            "35 %",
            "40 %",
            "45 %",
            "50 %",
            "55 %",
            "60 %",
            "65 %",
            "70 %"});
            this.cbPopustRoba.Location = new Point(285, 184);
            this.cbPopustRoba.Name = "cbPopustRoba";
            this.cbPopustRoba.Size = new Size(121, 28);
            this.cbPopustRoba.TabIndex = 165;
            this.cbPopustRoba.KeyDown += new KeyEventHandler(this.cbPopustRoba_KeyDown);
            // 
            // cbPopustUsluge
            // 
            this.cbPopustUsluge.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbPopustUsluge.FormattingEnabled = true;
            this.cbPopustUsluge.Items.AddRange(new object[] {
            "0 %",
            "5 %",
            "10 %",
            "15 %",
            "20 %",
            "25 %",
            "30 %",
            "35 %",
            "40 %",
            "45 %",
            "50 %",
            "55 %",
            "60 %",
            "65 %",
            "70 %"});
            this.cbPopustUsluge.Location = new Point(285, 228);
            this.cbPopustUsluge.Name = "cbPopustUsluge";
            this.cbPopustUsluge.Size = new Size(121, 28);
            this.cbPopustUsluge.TabIndex = 166;
            this.cbPopustUsluge.KeyDown += new KeyEventHandler(this.cbPopustRoba_KeyDown);
            // 
            // PopustKupca
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(538, 439);
            this.Controls.Add(this.cbPopustUsluge);
            this.Controls.Add(this.cbPopustRoba);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblPoruka);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopustKupca";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Popusti kupca";
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
