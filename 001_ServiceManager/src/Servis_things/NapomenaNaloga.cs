/*
 * A dialog for editing a stored note in a rich text box. The pozivatelj string picks one of two
 * modes. With "NALOG" or "PONUDA", the constructor sets the title and description and loads the
 * matching stored note from DatabaseOperations. Spremi_Click then saves the text through the
 * matching method and closes on success. Any other pozivatelj value keeps the designer texts,
 * shows an empty box, and makes saving do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public class NapomenaNaloga : Form
    {
        private DatabaseOperations DOPS;
        /// <summary>
        /// Mode key, matched exactly and case-sensitively against "NALOG" and "PONUDA" in both the
        /// constructor and Spremi_Click.
        /// </summary>
        private string pozivatelj;
        private RichTextBox richTextBox1;
        private PictureBox pictureBox4;
        private Label label33;
        private Label label1;
        private PictureBox pictureBox1;
        private Label lblOpis;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public NapomenaNaloga(DatabaseOperations DOPS,string pozivatelj)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.pozivatelj = pozivatelj;
            if(pozivatelj=="NALOG")
            {
                this.Text = "Postavljanje napomene naloga";
                lblOpis.Text = "Ako na svakom radnom nalogu želite ispisivati unaprijed postavljenu poruku, kao što je npr. odricanje od odgovornosti, postavite je ovdje.";
                string napomena = DOPS.DohvatiNapomenuNaloga();
                // A null or empty stored note leaves the box empty rather than setting it.
                if (napomena != null && napomena != "")
                {
                    richTextBox1.Text = napomena;
                }
            }
            else if(pozivatelj == "PONUDA")
            {
                this.Text = "Postavljanje napomene ponuda";
                lblOpis.Text = "Ako na svim ponudama želite ispisivati unaprijed postavljenu poruku, kao što je npr. odricanje od odgovornosti ili obaveze, postavite je ovdje.";
                string napomena = DOPS.DohvatiNapomenuPonude();
                if(napomena!=null && napomena!="")
                {
                    richTextBox1.Text = napomena;
                }
            }
        }


        /// <summary>
        /// Hover effect shared by both icons: each moves up-left by 5 and grows by 10 so it stays
        /// centred. It must pair with AllPbs_MouseLeave.
        /// </summary>
        private void AllPBs_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X - 5, pb.Location.Y - 5);
            pb.Size = new Size(pb.Size.Width + 10, pb.Size.Height + 10);
        }

        /// <summary>
        /// Undoes AllPBs_MouseEnter, so a 40x40 icon returns to its designer bounds.
        /// </summary>
        private void AllPbs_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X + 5, pb.Location.Y + 5);
            pb.Size = new Size(pb.Size.Width - 10, pb.Size.Height - 10);
        }

        /// <summary>
        /// Closes without saving; unsaved edits are lost.
        /// </summary>
        private void Zatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            // The text is saved as is, so an empty box stores an empty note.
            if(pozivatelj=="NALOG")
            {
                // If the save returns false, no message is shown and the form stays open with the
                // text still in the box.
                if(DOPS.Spremi_Napomenu_Naloga(richTextBox1.Text))
                {
                    MessageBox.Show("Napomena uspješno spremljena.");
                    Close();
                }
            }
            else if(pozivatelj == "PONUDA")
            {
                if (DOPS.Spremi_Napomenu_Ponude(richTextBox1.Text))
                {
                    MessageBox.Show("Napomena uspješno spremljena.");
                    Close();
                }
            }
            
          
        }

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
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblOpis = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(71, 93);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(960, 296);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::Service_Manager.Properties.Resources._1;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(483, 413);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.TabIndex = 20;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.Spremi_Click);
            this.pictureBox4.MouseEnter += new System.EventHandler(this.AllPBs_MouseEnter);
            this.pictureBox4.MouseLeave += new System.EventHandler(this.AllPbs_MouseLeave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(474, 460);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 20);
            this.label33.TabIndex = 24;
            this.label33.Text = "Spremi";
            this.label33.Click += new System.EventHandler(this.Spremi_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(546, 460);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "Zatvori";
            this.label1.Click += new System.EventHandler(this.Zatvori_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(552, 413);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.Zatvori_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.AllPBs_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.AllPbs_MouseLeave);
            // 
            // lblOpis
            // 
            this.lblOpis.AutoSize = true;
            this.lblOpis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOpis.ForeColor = System.Drawing.Color.White;
            this.lblOpis.Location = new System.Drawing.Point(70, 42);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(961, 20);
            this.lblOpis.TabIndex = 27;
            this.lblOpis.Text = "Ako na svakom radnom nalogu želite ispisivati unaprijed postavljenu poruku, kao š" +
    "to je npr. odricanje od odgovornosti, postavite je ovdje.";
            // 
            // NapomenaNaloga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(28)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(1099, 514);
            this.Controls.Add(this.lblOpis);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.richTextBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "NapomenaNaloga";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Napomena naloga";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
