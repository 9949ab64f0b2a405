/*
 * Lays out the menu tiles, the document search panel and the hidden submenus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using MySql.Data.MySqlClient;
using System.Web;

namespace Service_Manager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The control fields must already be constructed, since this method only sets their
        /// properties and handlers.
        /// </summary>
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();

            // izbornik
            this.pnlMStranke.MouseEnter += new System.EventHandler(this.MeniElements_MouseEnter);
            this.pbMStranke.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbMStranke.BackgroundImage = global::Service_Manager.Properties.Resources.unnamed__1_;
            this.pbMStranke.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbMStranke.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMStranke.Location = new System.Drawing.Point(15, 14);
            this.pbMStranke.MaximumSize = new System.Drawing.Size(50, 50);
            this.pbMStranke.MinimumSize = new System.Drawing.Size(50, 50);
            this.pbMStranke.Name = "pbMStranke";
            this.pbMStranke.Size = new System.Drawing.Size(50, 50);
            this.pbMStranke.TabIndex = 17;
            this.pbMStranke.TabStop = false;

            this.lblMStranke.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMStranke.AutoSize = true;
            this.lblMStranke.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMStranke.ForeColor = System.Drawing.Color.White;
            this.lblMStranke.Location = new System.Drawing.Point(12, 72);
            this.lblMStranke.Name = "lblMStranke";
            this.lblMStranke.Size = new System.Drawing.Size(59, 18);
            this.lblMStranke.TabIndex = 18;
            this.lblMStranke.Text = "Stranke";

            this.pnlMPodsjetnik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.pnlMPodsjetnik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMPodsjetnik.Controls.Add(this.lblBrojRegistracija);
            this.pnlMPodsjetnik.Controls.Add(this.lblMPodsjetnik);
            this.pnlMPodsjetnik.Controls.Add(this.pbMPodsjetnik);
            this.pnlMPodsjetnik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMPodsjetnik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMPodsjetnik.Location = new System.Drawing.Point(883, 3);
            this.pnlMPodsjetnik.Name = "pnlMPodsjetnik";
            this.pnlMPodsjetnik.Size = new System.Drawing.Size(84, 103);
            this.pnlMPodsjetnik.TabIndex = 8;
            this.pnlMPodsjetnik.MouseEnter += new System.EventHandler(this.MeniElements_MouseEnter);

            this.lblMPodsjetnik.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMPodsjetnik.AutoSize = true;
            this.lblMPodsjetnik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMPodsjetnik.ForeColor = System.Drawing.Color.White;
            this.lblMPodsjetnik.Location = new System.Drawing.Point(0, 71);
            this.lblMPodsjetnik.Name = "lblMPodsjetnik";
            this.lblMPodsjetnik.Size = new System.Drawing.Size(80, 18);
            this.lblMPodsjetnik.TabIndex = 23;
            this.lblMPodsjetnik.Text = "Podsjetnici";

            this.pbMPodsjetnik.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbMPodsjetnik.BackgroundImage = global::Service_Manager.Properties.Resources.sticky_note;
            this.pbMPodsjetnik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbMPodsjetnik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMPodsjetnik.Location = new System.Drawing.Point(14, 13);
            this.pbMPodsjetnik.MaximumSize = new System.Drawing.Size(50, 50);
            this.pbMPodsjetnik.MinimumSize = new System.Drawing.Size(50, 50);
            this.pbMPodsjetnik.Name = "pbMPodsjetnik";
            this.pbMPodsjetnik.Size = new System.Drawing.Size(50, 50);
            this.pbMPodsjetnik.TabIndex = 22;
            this.pbMPodsjetnik.TabStop = false;

            this.pnlMRaspored.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.pnlMRaspored.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMRaspored.Controls.Add(this.pbRaspored);
            this.pnlMRaspored.Controls.Add(this.lblRaspored);
            this.pnlMRaspored.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMRaspored.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMRaspored.Location = new System.Drawing.Point(793, 3);
            this.pnlMRaspored.Name = "pnlMRaspored";
            this.pnlMRaspored.Size = new System.Drawing.Size(84, 103);
            this.pnlMRaspored.TabIndex = 7;
            this.pnlMRaspored.MouseEnter += new System.EventHandler(this.MeniElements_MouseEnter);

            this.pbRaspored.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbRaspored.BackgroundImage = global::Service_Manager.Properties.Resources.Raspored;
            this.pbRaspored.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbRaspored.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRaspored.Location = new System.Drawing.Point(14, 14);
            this.pbRaspored.MaximumSize = new System.Drawing.Size(50, 50);
            this.pbRaspored.MinimumSize = new System.Drawing.Size(50, 50);
            this.pbRaspored.Name = "pbRaspored";
            this.pbRaspored.Size = new System.Drawing.Size(50, 50);
            this.pbRaspored.TabIndex = 23;
            this.pbRaspored.TabStop = false;

            this.lblRaspored.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRaspored.AutoSize = true;
            this.lblRaspored.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRaspored.ForeColor = System.Drawing.Color.White;
            this.lblRaspored.Location = new System.Drawing.Point(8, 72);
            this.lblRaspored.Name = "lblRaspored";
            this.lblRaspored.Size = new System.Drawing.Size(73, 18);
            this.lblRaspored.TabIndex = 24;
            this.lblRaspored.Text = "Raspored";

            this.pnlMStatistika.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.pnlMStatistika.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMStatistika.Controls.Add(this.pbMStatistika);
            this.pnlMStatistika.Controls.Add(this.lblMStatistika);
            this.pnlMStatistika.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMStatistika.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMStatistika.Location = new System.Drawing.Point(703, 3);
            this.pnlMStatistika.Name = "pnlMStatistika";
            this.pnlMStatistika.Size = new System.Drawing.Size(84, 103);
            this.pnlMStatistika.TabIndex = 6;
            this.pnlMStatistika.MouseEnter += new System.EventHandler(this.MeniElements_MouseEnter);

            this.pbMStatistika.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbMStatistika.BackgroundImage = global::Service_Manager.Properties.Resources.Statistika;
            this.pbMStatistika.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbMStatistika.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMStatistika.Location = new System.Drawing.Point(17, 14);
            this.pbMStatistika.MaximumSize = new System.Drawing.Size(50, 50);
            this.pbMStatistika.MinimumSize = new System.Drawing.Size(50, 50);
            this.pbMStatistika.Name = "pbMStatistika";
            this.pbMStatistika.Size = new System.Drawing.Size(50, 50);
            this.pbMStatistika.TabIndex = 15;
            this.pbMStatistika.TabStop = false;

            this.lblMStatistika.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMStatistika.AutoSize = true;
            this.lblMStatistika.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMStatistika.ForeColor = System.Drawing.Color.White;
            this.lblMStatistika.Location = new System.Drawing.Point(7, 72);
            this.lblMStatistika.Name = "lblMStatistika";
            this.lblMStatistika.Size = new System.Drawing.Size(68, 18);
            this.lblMStatistika.TabIndex = 16;
            this.lblMStatistika.Text = "Statistika";

            this.pnlMSkladiste.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.pnlMSkladiste.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMSkladiste.Controls.Add(this.pbMSkladiste);
            this.pnlMSkladiste.Controls.Add(this.lblMSkladiste);
            this.pnlMSkladiste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMSkladiste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMSkladiste.Location = new System.Drawing.Point(613, 3);
            this.pnlMSkladiste.Name = "pnlMSkladiste";
            this.pnlMSkladiste.Size = new System.Drawing.Size(84, 103);
            this.pnlMSkladiste.TabIndex = 5;
            this.pnlMSkladiste.MouseEnter += new System.EventHandler(this.MeniElements_MouseEnter);

            this.pbMSkladiste.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbMSkladiste.BackgroundImage = global::Service_Manager.Properties.Resources.box;
            this.pbMSkladiste.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbMSkladiste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMSkladiste.Location = new System.Drawing.Point(14, 14);
            this.pbMSkladiste.MaximumSize = new System.Drawing.Size(50, 50);
            this.pbMSkladiste.MinimumSize = new System.Drawing.Size(50, 50);
            this.pbMSkladiste.Name = "pbMSkladiste";
            this.pbMSkladiste.Size = new System.Drawing.Size(50, 50);
            this.pbMSkladiste.TabIndex = 16;
            this.pbMSkladiste.TabStop = false;

            this.lblMSkladiste.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMSkladiste.AutoSize = true;
            this.lblMSkladiste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMSkladiste.ForeColor = System.Drawing.Color.White;
            this.lblMSkladiste.Location = new System.Drawing.Point(7, 72);
            this.lblMSkladiste.Name = "lblMSkladiste";
            this.lblMSkladiste.Size = new System.Drawing.Size(68, 18);
            this.lblMSkladiste.TabIndex = 17;
            this.lblMSkladiste.Text = "Skladište";

            this.pnlMKnjiga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.pnlMKnjiga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMKnjiga.Controls.Add(this.pbMKnjiga);
            this.pnlMKnjiga.Controls.Add(this.lblMKnjiga);
            this.pnlMKnjiga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMKnjiga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMKnjiga.Location = new System.Drawing.Point(523, 3);
            this.pnlMKnjiga.Name = "pnlMKnjiga";
            this.pnlMKnjiga.Size = new System.Drawing.Size(84, 103);
            this.pnlMKnjiga.TabIndex = 4;
            this.pnlMKnjiga.MouseEnter += new System.EventHandler(this.MeniElements_MouseEnter);

            this.pbMKnjiga.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbMKnjiga.BackgroundImage = global::Service_Manager.Properties.Resources.NoviSearch;
            this.pbMKnjiga.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbMKnjiga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMKnjiga.Location = new System.Drawing.Point(16, 14);
            this.pbMKnjiga.MaximumSize = new System.Drawing.Size(50, 50);
            this.pbMKnjiga.MinimumSize = new System.Drawing.Size(50, 50);
            this.pbMKnjiga.Name = "pbMKnjiga";
            this.pbMKnjiga.Size = new System.Drawing.Size(50, 50);
            this.pbMKnjiga.TabIndex = 10;
            this.pbMKnjiga.TabStop = false;

            this.lblMKnjiga.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMKnjiga.AutoSize = true;
            this.lblMKnjiga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMKnjiga.ForeColor = System.Drawing.Color.White;
            this.lblMKnjiga.Location = new System.Drawing.Point(20, 72);
            this.lblMKnjiga.Name = "lblMKnjiga";
            this.lblMKnjiga.Size = new System.Drawing.Size(41, 18);
            this.lblMKnjiga.TabIndex = 11;
            this.lblMKnjiga.Text = "Traži";

            this.panel83.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.panel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel83.Controls.Add(this.label121);
            this.panel83.Controls.Add(this.label172);
            this.panel83.Controls.Add(this.label120);
            this.panel83.Controls.Add(this.lblDatum);
            this.panel83.Controls.Add(this.label174);
            this.panel83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel83.Location = new System.Drawing.Point(3, 3);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(244, 103);
            this.panel83.TabIndex = 0;

            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Italic);
            this.label121.ForeColor = System.Drawing.Color.White;
            this.label121.Location = new System.Drawing.Point(129, 71);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(105, 18);
            this.label121.TabIndex = 13;
            this.label121.Text = "000 / 000 - 000";

            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Italic);
            this.label172.ForeColor = System.Drawing.Color.White;
            this.label172.Location = new System.Drawing.Point(3, 71);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(89, 18);
            this.label172.TabIndex = 11;
            this.label172.Text = "PRIMJER";
            this.label172.Click += new System.EventHandler(this.label172_Click);

            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Italic);
            this.label120.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(79)))), ((int)(((byte)(4)))));
            this.label120.Location = new System.Drawing.Point(88, 71);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(34, 18);
            this.label120.TabIndex = 12;
            this.label120.Text = ".EXAMPLE";

            this.lblDatum.AutoSize = true;
            this.lblDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatum.ForeColor = System.Drawing.Color.White;
            this.lblDatum.Location = new System.Drawing.Point(73, 43);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(93, 20);
            this.lblDatum.TabIndex = 10;
            this.lblDatum.Text = "03.07.1988.";

            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label174.ForeColor = System.Drawing.Color.White;
            this.label174.Location = new System.Drawing.Point(43, 11);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(153, 24);
            this.label174.TabIndex = 9;
            this.label174.Text = "Service manager";
            this.label174.DoubleClick += new System.EventHandler(this.BELNOVIO_DoubleClick);

            this.pnlMNalog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.pnlMNalog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMNalog.Controls.Add(this.pbMNalog);
            this.pnlMNalog.Controls.Add(this.lblMNalog);
            this.pnlMNalog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMNalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMNalog.Location = new System.Drawing.Point(253, 3);
            this.pnlMNalog.Name = "pnlMNalog";
            this.pnlMNalog.Size = new System.Drawing.Size(84, 103);
            this.pnlMNalog.TabIndex = 1;
            this.pnlMNalog.Click += new System.EventHandler(this.Nalog_Click);
            this.pnlMNalog.MouseEnter += new System.EventHandler(this.MeniElements_MouseEnter);

            this.pbMNalog.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbMNalog.BackgroundImage = global::Service_Manager.Properties.Resources.Car_Repair_Blue_icon;
            this.pbMNalog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbMNalog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMNalog.Location = new System.Drawing.Point(17, 14);
            this.pbMNalog.MaximumSize = new System.Drawing.Size(50, 50);
            this.pbMNalog.MinimumSize = new System.Drawing.Size(50, 50);
            this.pbMNalog.Name = "pbMNalog";
            this.pbMNalog.Size = new System.Drawing.Size(50, 50);
            this.pbMNalog.TabIndex = 6;
            this.pbMNalog.TabStop = false;
            this.pbMNalog.Click += new System.EventHandler(this.Nalog_Click);

            this.lblMNalog.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMNalog.AutoSize = true;
            this.lblMNalog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMNalog.ForeColor = System.Drawing.Color.White;
            this.lblMNalog.Location = new System.Drawing.Point(18, 70);
            this.lblMNalog.Name = "lblMNalog";
            this.lblMNalog.Size = new System.Drawing.Size(47, 18);
            this.lblMNalog.TabIndex = 7;
            this.lblMNalog.Text = "Nalog";
            this.lblMNalog.Click += new System.EventHandler(this.Nalog_Click);

            this.panel85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.panel85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel85.Controls.Add(this.pbPonuda);
            this.panel85.Controls.Add(this.lblPonuda);
            this.panel85.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel85.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel85.Location = new System.Drawing.Point(343, 3);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(84, 103);
            this.panel85.TabIndex = 2;
            this.panel85.Click += new System.EventHandler(this.Ponuda_Click);
            this.panel85.MouseEnter += new System.EventHandler(this.MeniElements_MouseEnter);

            this.pbPonuda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbPonuda.BackgroundImage = global::Service_Manager.Properties.Resources.App_reminders_icon;
            this.pbPonuda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPonuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPonuda.Location = new System.Drawing.Point(15, 14);
            this.pbPonuda.MaximumSize = new System.Drawing.Size(50, 50);
            this.pbPonuda.MinimumSize = new System.Drawing.Size(50, 50);
            this.pbPonuda.Name = "pbPonuda";
            this.pbPonuda.Size = new System.Drawing.Size(50, 50);
            this.pbPonuda.TabIndex = 4;
            this.pbPonuda.TabStop = false;
            this.pbPonuda.Click += new System.EventHandler(this.Ponuda_Click);

            this.lblPonuda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPonuda.AutoSize = true;
            this.lblPonuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPonuda.ForeColor = System.Drawing.Color.White;
            this.lblPonuda.Location = new System.Drawing.Point(12, 72);
            this.lblPonuda.Name = "lblPonuda";
            this.lblPonuda.Size = new System.Drawing.Size(59, 18);
            this.lblPonuda.TabIndex = 5;
            this.lblPonuda.Text = "Ponuda";
            this.lblPonuda.Click += new System.EventHandler(this.Ponuda_Click);

            this.pnlMRacun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.pnlMRacun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMRacun.Controls.Add(this.pbMRacun);
            this.pnlMRacun.Controls.Add(this.lblMRacun);
            this.pnlMRacun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMRacun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMRacun.Location = new System.Drawing.Point(433, 3);
            this.pnlMRacun.Name = "pnlMRacun";
            this.pnlMRacun.Size = new System.Drawing.Size(84, 103);
            this.pnlMRacun.TabIndex = 3;
            this.pnlMRacun.MouseEnter += new System.EventHandler(this.MeniElements_MouseEnter);

            this.pbMRacun.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbMRacun.BackgroundImage = global::Service_Manager.Properties.Resources.unnamed;
            this.pbMRacun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbMRacun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMRacun.Location = new System.Drawing.Point(15, 14);
            this.pbMRacun.MaximumSize = new System.Drawing.Size(50, 50);
            this.pbMRacun.MinimumSize = new System.Drawing.Size(50, 50);
            this.pbMRacun.Name = "pbMRacun";
            this.pbMRacun.Size = new System.Drawing.Size(50, 50);
            this.pbMRacun.TabIndex = 8;
            this.pbMRacun.TabStop = false;

            this.lblMRacun.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMRacun.AutoSize = true;
            this.lblMRacun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMRacun.ForeColor = System.Drawing.Color.White;
            this.lblMRacun.Location = new System.Drawing.Point(16, 72);
            this.lblMRacun.Name = "lblMRacun";
            this.lblMRacun.Size = new System.Drawing.Size(51, 18);
            this.lblMRacun.TabIndex = 9;
            this.lblMRacun.Text = "Račun";

            this.panel87.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(21)))), ((int)(((byte)(38)))));
            this.panel87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel87.Controls.Add(this.label178);
            this.panel87.Controls.Add(this.pictureBox135);
            this.panel87.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel87.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel87.Location = new System.Drawing.Point(1153, 3);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(104, 103);
            this.panel87.TabIndex = 11;
            this.panel87.MouseEnter += new System.EventHandler(this.MeniElements_MouseEnter);

            this.label178.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label178.AutoSize = true;
            this.label178.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label178.ForeColor = System.Drawing.Color.White;
            this.label178.Location = new System.Drawing.Point(34, 72);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(38, 18);
            this.label178.TabIndex = 25;
            this.label178.Text = "Izlaz";
            this.label178.Click += new System.EventHandler(this.Izlaz_Click);

            this.pictureBox135.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox135.BackgroundImage = global::Service_Manager.Properties.Resources.exit_small;
            this.pictureBox135.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox135.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox135.Location = new System.Drawing.Point(28, 14);
            this.pictureBox135.MaximumSize = new System.Drawing.Size(50, 50);
            this.pictureBox135.MinimumSize = new System.Drawing.Size(50, 50);
            this.pictureBox135.Name = "pictureBox135";
            this.pictureBox135.Size = new System.Drawing.Size(50, 50);
            this.pictureBox135.TabIndex = 24;
            this.pictureBox135.TabStop = false;
            this.pictureBox135.Click += new System.EventHandler(this.Izlaz_Click);

            // izbornik - kraj
            
            // Računi
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1339, 734);
            this.panel2.TabIndex = 418;

            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel38, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel40, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel51, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1339, 734);
            this.tableLayoutPanel1.TabIndex = 0;

            this.panel38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))),
                                                ((int)(((byte)(28)))),
                                                ((int)(((byte)(51)))));
            this.panel38.Controls.Add(this.panel37);
            this.panel38.Controls.Add(this.panel52);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel38.Location = new System.Drawing.Point(3, 537);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(1333, 194);
            this.panel38.TabIndex = 0;

            this.panel37.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel37.Controls.Add(this.pictureBox85);
            this.panel37.Controls.Add(this.label115);
            this.panel37.Controls.Add(this.label116);
            this.panel37.Controls.Add(this.pictureBox86);
            this.panel37.Location = new System.Drawing.Point(16, 25);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(198, 123);
            this.panel37.TabIndex = 417;
            
            this.pictureBox85.BackgroundImage = global::Service_Manager.Properties.Resources.unnamed;
            this.pictureBox85.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox85.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox85.Location = new System.Drawing.Point(119, 9);
            this.pictureBox85.Name = "pictureBox85";
            this.pictureBox85.Size = new System.Drawing.Size(40, 40);
            this.pictureBox85.TabIndex = 421;
            this.pictureBox85.TabStop = false;
            this.pictureBox85.Click += new System.EventHandler(this.PretvoriUTransakcijski_Click);
            this.pictureBox85.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox85.MouseLeave += new System.EventHandler(this._MouseLeave);

            this.label115.AutoSize = true;
            this.label115.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label115.ForeColor = System.Drawing.Color.White;
            this.label115.Location = new System.Drawing.Point(99, 57);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(90, 36);
            this.label115.TabIndex = 422;
            this.label115.Text = "Pretvori  u \r\ntransak. rčn.";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label115.Click += new System.EventHandler(this.PretvoriUTransakcijski_Click);

            this.label116.AutoSize = true;
            this.label116.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label116.ForeColor = System.Drawing.Color.White;
            this.label116.Location = new System.Drawing.Point(15, 57);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(82, 36);
            this.label116.TabIndex = 420;
            this.label116.Text = "Pretvori  u \r\nfiskalni rčn.";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label116.Click += new System.EventHandler(this.PretvoriUFiskalni_Click);

            this.pictureBox86.BackgroundImage = global::Service_Manager.Properties.Resources.unnamed;
            this.pictureBox86.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox86.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox86.Location = new System.Drawing.Point(35, 9);
            this.pictureBox86.Name = "pictureBox86";
            this.pictureBox86.Size = new System.Drawing.Size(40, 40);
            this.pictureBox86.TabIndex = 419;
            this.pictureBox86.TabStop = false;
            this.pictureBox86.Click += new System.EventHandler(this.PretvoriUFiskalni_Click);
            this.pictureBox86.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox86.MouseLeave += new System.EventHandler(this._MouseLeave);

            this.panel52.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel52.BackColor = System.Drawing.Color.Transparent;
            this.panel52.Controls.Add(this.pictureBox27);
            this.panel52.Controls.Add(this.label24);
            this.panel52.Controls.Add(this.label72);
            this.panel52.Controls.Add(this.pictureBox58);
            this.panel52.Controls.Add(this.pictureBox67);
            this.panel52.Controls.Add(this.label86);
            this.panel52.Controls.Add(this.label73);
            this.panel52.Controls.Add(this.pictureBox94);
            this.panel52.Controls.Add(this.label75);
            this.panel52.Controls.Add(this.label127);
            this.panel52.Controls.Add(this.pictureBox87);
            this.panel52.Controls.Add(this.label80);
            this.panel52.Controls.Add(this.label117);
            this.panel52.Controls.Add(this.pictureBox59);
            this.panel52.Controls.Add(this.label85);
            this.panel52.Controls.Add(this.pictureBox65);
            this.panel52.Controls.Add(this.pictureBox57);
            this.panel52.Controls.Add(this.pictureBox61);
            this.panel52.Location = new System.Drawing.Point(271, 30);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(707, 90);
            this.panel52.TabIndex = 416;
            
            this.pictureBox27.BackgroundImage = global::Service_Manager.Properties.Resources.cash_register;
            this.pictureBox27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox27.Location = new System.Drawing.Point(254, 7);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(40, 40);
            this.pictureBox27.TabIndex = 415;
            this.pictureBox27.TabStop = false;
            this.pictureBox27.Click += new System.EventHandler(this.Naknadno_fiskaliziraj_odabrani_racun_Click);
            this.pictureBox27.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox27.MouseLeave += new System.EventHandler(this._MouseLeave);

            this.label24.AutoSize = true;
            this.label24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(239, 62);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 18);
            this.label24.TabIndex = 416;
            this.label24.Text = "Fiskaliziraj";
            this.label24.Click += new System.EventHandler(this.Naknadno_fiskaliziraj_odabrani_racun_Click);

            this.label72.AutoSize = true;
            this.label72.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label72.ForeColor = System.Drawing.Color.White;
            this.label72.Location = new System.Drawing.Point(23, 62);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(65, 18);
            this.label72.TabIndex = 405;
            this.label72.Text = "Pogledaj";
            this.label72.Click += new System.EventHandler(this.PogledajIzmjeniDokument_Click);
            
            this.pictureBox58.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox58.BackgroundImage")));
            this.pictureBox58.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox58.Location = new System.Drawing.Point(624, 7);
            this.pictureBox58.Name = "pictureBox58";
            this.pictureBox58.Size = new System.Drawing.Size(40, 40);
            this.pictureBox58.TabIndex = 393;
            this.pictureBox58.TabStop = false;
            this.pictureBox58.Click += new System.EventHandler(this.Zatvori_Click);
            this.pictureBox58.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox58.MouseLeave += new System.EventHandler(this._MouseLeave);
            
            this.pictureBox67.BackgroundImage = global::Service_Manager.Properties.Resources.Search;
            this.pictureBox67.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox67.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox67.Location = new System.Drawing.Point(35, 7);
            this.pictureBox67.Name = "pictureBox67";
            this.pictureBox67.Size = new System.Drawing.Size(40, 40);
            this.pictureBox67.TabIndex = 379;
            this.pictureBox67.TabStop = false;
            this.pictureBox67.Click += new System.EventHandler(this.PogledajIzmjeniDokument_Click);
            this.pictureBox67.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox67.MouseLeave += new System.EventHandler(this._MouseLeave);

            this.label86.AutoSize = true;
            this.label86.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label86.ForeColor = System.Drawing.Color.White;
            this.label86.Location = new System.Drawing.Point(620, 62);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(53, 18);
            this.label86.TabIndex = 410;
            this.label86.Text = "Zatvori";
            this.label86.Click += new System.EventHandler(this.Zatvori_Click);

            this.label73.AutoSize = true;
            this.label73.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label73.ForeColor = System.Drawing.Color.White;
            this.label73.Location = new System.Drawing.Point(105, 62);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(54, 18);
            this.label73.TabIndex = 406;
            this.label73.Text = "Izmjeni";
            this.label73.Click += new System.EventHandler(this.PogledajIzmjeniDokument_Click);
            
            this.pictureBox94.BackgroundImage = global::Service_Manager.Properties.Resources.Recycle_Bin_Full;
            this.pictureBox94.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox94.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox94.Location = new System.Drawing.Point(326, 7);
            this.pictureBox94.Name = "pictureBox94";
            this.pictureBox94.Size = new System.Drawing.Size(40, 40);
            this.pictureBox94.TabIndex = 413;
            this.pictureBox94.TabStop = false;
            this.pictureBox94.Click += new System.EventHandler(this.ObrisiRacun_Click);
            this.pictureBox94.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox94.MouseLeave += new System.EventHandler(this._MouseLeave);

            this.label75.AutoSize = true;
            this.label75.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label75.ForeColor = System.Drawing.Color.White;
            this.label75.Location = new System.Drawing.Point(402, 62);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(38, 18);
            this.label75.TabIndex = 407;
            this.label75.Text = "PDF";
            this.label75.Click += new System.EventHandler(this.PDFDokumenta_Click);
            
            this.label127.AutoSize = true;
            this.label127.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label127.ForeColor = System.Drawing.Color.White;
            this.label127.Location = new System.Drawing.Point(326, 62);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(47, 18);
            this.label127.TabIndex = 414;
            this.label127.Text = "Obriši";
            this.label127.Click += new System.EventHandler(this.ObrisiRacun_Click);
            
            this.pictureBox87.BackgroundImage = global::Service_Manager.Properties.Resources.undo;
            this.pictureBox87.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox87.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox87.Location = new System.Drawing.Point(178, 7);
            this.pictureBox87.Name = "pictureBox87";
            this.pictureBox87.Size = new System.Drawing.Size(40, 40);
            this.pictureBox87.TabIndex = 411;
            this.pictureBox87.TabStop = false;
            this.pictureBox87.Click += new System.EventHandler(this.Storniraj_Click);
            this.pictureBox87.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox87.MouseLeave += new System.EventHandler(this._MouseLeave);
            
            this.label80.AutoSize = true;
            this.label80.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label80.ForeColor = System.Drawing.Color.White;
            this.label80.Location = new System.Drawing.Point(474, 62);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(41, 18);
            this.label80.TabIndex = 408;
            this.label80.Text = "Ispiši";
            this.label80.Click += new System.EventHandler(this.IspisiDokument_Click);

            this.label117.AutoSize = true;
            this.label117.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label117.ForeColor = System.Drawing.Color.White;
            this.label117.Location = new System.Drawing.Point(169, 62);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(63, 18);
            this.label117.TabIndex = 412;
            this.label117.Text = "Storniraj";
            this.label117.Click += new System.EventHandler(this.Storniraj_Click);

            this.pictureBox59.BackgroundImage = global::Service_Manager.Properties.Resources.email;
            this.pictureBox59.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox59.Location = new System.Drawing.Point(545, 7);
            this.pictureBox59.Name = "pictureBox59";
            this.pictureBox59.Size = new System.Drawing.Size(40, 40);
            this.pictureBox59.TabIndex = 404;
            this.pictureBox59.TabStop = false;
            this.pictureBox59.Click += new System.EventHandler(this.EMailDokument_Click);
            this.pictureBox59.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox59.MouseLeave += new System.EventHandler(this._MouseLeave);

            this.label85.AutoSize = true;
            this.label85.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label85.ForeColor = System.Drawing.Color.White;
            this.label85.Location = new System.Drawing.Point(539, 62);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(58, 18);
            this.label85.TabIndex = 409;
            this.label85.Text = "E - mail";
            this.label85.Click += new System.EventHandler(this.EMailDokument_Click);

            this.pictureBox65.BackgroundImage = global::Service_Manager.Properties.Resources.pdf;
            this.pictureBox65.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox65.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox65.Location = new System.Drawing.Point(397, 7);
            this.pictureBox65.Name = "pictureBox65";
            this.pictureBox65.Size = new System.Drawing.Size(40, 40);
            this.pictureBox65.TabIndex = 381;
            this.pictureBox65.TabStop = false;
            this.pictureBox65.Click += new System.EventHandler(this.PDFDokumenta_Click);
            this.pictureBox65.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox65.MouseLeave += new System.EventHandler(this._MouseLeave);

            this.pictureBox57.BackgroundImage = global::Service_Manager.Properties.Resources.Edit_file;
            this.pictureBox57.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox57.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox57.Location = new System.Drawing.Point(108, 7);
            this.pictureBox57.Name = "pictureBox57";
            this.pictureBox57.Size = new System.Drawing.Size(40, 40);
            this.pictureBox57.TabIndex = 394;
            this.pictureBox57.TabStop = false;
            this.pictureBox57.Click += new System.EventHandler(this.PogledajIzmjeniDokument_Click);
            this.pictureBox57.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox57.MouseLeave += new System.EventHandler(this._MouseLeave);

            this.pictureBox61.BackgroundImage = global::Service_Manager.Properties.Resources.print3;
            this.pictureBox61.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox61.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox61.Location = new System.Drawing.Point(471, 7);
            this.pictureBox61.Name = "pictureBox61";
            this.pictureBox61.Size = new System.Drawing.Size(40, 40);
            this.pictureBox61.TabIndex = 390;
            this.pictureBox61.TabStop = false;
            this.pictureBox61.Click += new System.EventHandler(this.IspisiDokument_Click);
            this.pictureBox61.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox61.MouseLeave += new System.EventHandler(this._MouseLeave);

            this.panel40.Controls.Add(this.dgvDoks);
            this.panel40.Controls.Add(this.pnlBrisanjeRacuna);
            this.panel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel40.Location = new System.Drawing.Point(3, 203);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(1333, 328);
            this.panel40.TabIndex = 1;

            this.dgvDoks.AllowUserToAddRows = false;
            this.dgvDoks.AllowUserToDeleteRows = false;
            this.dgvDoks.AllowUserToResizeColumns = false;
            this.dgvDoks.AllowUserToResizeRows = false;
            this.dgvDoks.AutoSizeColumnsMode = 
                System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDoks.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                                             ((int)(((byte)(102)))),
                                             ((int)(((byte)(204)))));
            this.dgvDoks.ColumnHeadersHeightSizeMode = 
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDoks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.Column9});
            this.dgvDoks.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvDoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDoks.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDoks.Location = new System.Drawing.Point(0, 0);
            this.dgvDoks.Name = "dgvDoks";
            this.dgvDoks.RowHeadersVisible = false;
            this.dgvDoks.RowTemplate.Height = 30;
            this.dgvDoks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDoks.Size = new System.Drawing.Size(1333, 328);
            this.dgvDoks.TabIndex = 378;
            this.dgvDoks.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDoks_CellDoubleClick);
            
            this.dataGridViewTextBoxColumn15.FillWeight = 30F;
            this.dataGridViewTextBoxColumn15.HeaderText = "Oznaka dok.";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn16.FillWeight = 70F;
            this.dataGridViewTextBoxColumn16.HeaderText = "Stranka";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn17.FillWeight = 25F;
            this.dataGridViewTextBoxColumn17.HeaderText = "Datum izrade";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn18.FillWeight = 20F;
            this.dataGridViewTextBoxColumn18.HeaderText = "Vrijeme";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            
            this.dataGridViewTextBoxColumn19.FillWeight = 30F;
            this.dataGridViewTextBoxColumn19.HeaderText = "Operater";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn20.FillWeight = 20F;
            this.dataGridViewTextBoxColumn20.HeaderText = "Iznos";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            
            this.Column9.FillWeight = 30F;
            this.Column9.HeaderText = "Vrsta rčn.";
            this.Column9.Name = "Column9";
            
            this.pnlBrisanjeRacuna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBrisanjeRacuna.Controls.Add(this.label130);
            this.pnlBrisanjeRacuna.Controls.Add(this.pictureBox96);
            this.pnlBrisanjeRacuna.Controls.Add(this.label129);
            this.pnlBrisanjeRacuna.Controls.Add(this.pictureBox95);
            this.pnlBrisanjeRacuna.Controls.Add(this.label128);
            this.pnlBrisanjeRacuna.Location = new System.Drawing.Point(17, 61);
            this.pnlBrisanjeRacuna.Name = "pnlBrisanjeRacuna";
            this.pnlBrisanjeRacuna.Size = new System.Drawing.Size(447, 280);
            this.pnlBrisanjeRacuna.TabIndex = 417;

            this.label130.AutoSize = true;
            this.label130.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label130.ForeColor = System.Drawing.Color.White;
            this.label130.Location = new System.Drawing.Point(78, 73);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(289, 72);
            this.label130.TabIndex = 419;
            this.label130.Text = "Molimo potvrdite brisanje dokumenta.\r\n\r\nBrtisanje dokumenta nije moguće poništiti. " +
                "\r\n\r\n";
            
            this.pictureBox96.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox96.BackgroundImage")));
            this.pictureBox96.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox96.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox96.Location = new System.Drawing.Point(228, 172);
            this.pictureBox96.Name = "pictureBox96";
            this.pictureBox96.Size = new System.Drawing.Size(40, 40);
            this.pictureBox96.TabIndex = 417;
            this.pictureBox96.TabStop = false;
            this.pictureBox96.Click += new System.EventHandler(this.NeBriseRacun_Click);
            this.pictureBox96.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox96.MouseLeave += new System.EventHandler(this._MouseLeave);
            
            this.label129.AutoSize = true;
            this.label129.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label129.ForeColor = System.Drawing.Color.White;
            this.label129.Location = new System.Drawing.Point(223, 220);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(53, 18);
            this.label129.TabIndex = 418;
            this.label129.Text = "Zatvori";
            this.label129.Click += new System.EventHandler(this.NeBriseRacun_Click);
            
            this.pictureBox95.BackgroundImage = global::Service_Manager.Properties.Resources.Recycle_Bin_Full;
            this.pictureBox95.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox95.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox95.Location = new System.Drawing.Point(161, 172);
            this.pictureBox95.Name = "pictureBox95";
            this.pictureBox95.Size = new System.Drawing.Size(40, 40);
            this.pictureBox95.TabIndex = 415;
            this.pictureBox95.TabStop = false;
            this.pictureBox95.Click += new System.EventHandler(this.PotvrdioBrisanjeRacuna_Click);
            this.pictureBox95.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox95.MouseLeave += new System.EventHandler(this._MouseLeave);

            this.label128.AutoSize = true;
            this.label128.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label128.ForeColor = System.Drawing.Color.White;
            this.label128.Location = new System.Drawing.Point(158, 220);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(47, 18);
            this.label128.TabIndex = 416;
            this.label128.Text = "Obriši";
            this.label128.Click += new System.EventHandler(this.PotvrdioBrisanjeRacuna_Click);
            
            this.panel51.Controls.Add(this.tbNazivStrankePretraga);
            this.panel51.Controls.Add(this.pictureBox103);
            this.panel51.Controls.Add(this.pictureBox68);
            this.panel51.Controls.Add(this.label81);
            this.panel51.Controls.Add(this.label71);
            this.panel51.Controls.Add(this.panel25);
            this.panel51.Controls.Add(this.pnlTipRačuna);
            this.panel51.Controls.Add(this.lblPretrazivanje);
            this.panel51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel51.Location = new System.Drawing.Point(3, 3);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(1333, 194);
            this.panel51.TabIndex = 2;
            this.panel51.MouseEnter += new System.EventHandler(this.panel53_MouseEnter);
            
            this.tbNazivStrankePretraga.Location = new System.Drawing.Point(220, 141);
            this.tbNazivStrankePretraga.Name = "tbNazivStrankePretraga";
            this.tbNazivStrankePretraga.Size = new System.Drawing.Size(873, 24);
            this.tbNazivStrankePretraga.TabIndex = 416;
            this.tbNazivStrankePretraga.TextChanged += new System.EventHandler(this.tbNazivStrankePretraga_TextChanged);
            
            this.pictureBox103.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox103.BackgroundImage = global::Service_Manager.Properties.Resources.unnamed;
            this.pictureBox103.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox103.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox103.Location = new System.Drawing.Point(102, 0);
            this.pictureBox103.Name = "pictureBox103";
            this.pictureBox103.Size = new System.Drawing.Size(50, 50);
            this.pictureBox103.TabIndex = 415;
            this.pictureBox103.TabStop = false;
            this.pictureBox103.Visible = false;

            this.pictureBox68.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox68.BackgroundImage = global::Service_Manager.Properties.Resources.unnamed;
            this.pictureBox68.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox68.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox68.Location = new System.Drawing.Point(514, 0);
            this.pictureBox68.Name = "pictureBox68";
            this.pictureBox68.Size = new System.Drawing.Size(50, 50);
            this.pictureBox68.TabIndex = 396;
            this.pictureBox68.TabStop = false;
            
            this.label81.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label81.AutoSize = true;
            this.label81.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label81.ForeColor = System.Drawing.Color.White;
            this.label81.Location = new System.Drawing.Point(159, 17);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(193, 18);
            this.label81.TabIndex = 377;
            this.label81.Text = "PRETRAŽIVANJE RAČUNA";
            this.label81.Visible = false;
            
            this.label71.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label71.AutoSize = true;
            this.label71.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label71.ForeColor = System.Drawing.Color.White;
            this.label71.Location = new System.Drawing.Point(217, 102);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(256, 18);
            this.label71.TabIndex = 384;
            this.label71.Text = "Naziv stranke ( počinje sa ili sadrži... )";
            
            this.panel25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel25.BackColor = System.Drawing.Color.White;
            this.panel25.Location = new System.Drawing.Point(101, 180);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(1208, 3);
            this.panel25.TabIndex = 389;
            
            this.pnlTipRačuna.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlTipRačuna.Controls.Add(this.rbOdob);
            this.pnlTipRačuna.Controls.Add(this.rbTrans);
            this.pnlTipRačuna.Controls.Add(this.rbFiskal);
            this.pnlTipRačuna.Controls.Add(this.rbSvi);
            this.pnlTipRačuna.Location = new System.Drawing.Point(314, 52);
            this.pnlTipRačuna.Name = "pnlTipRačuna";
            this.pnlTipRačuna.Size = new System.Drawing.Size(833, 33);
            this.pnlTipRačuna.TabIndex = 414;
            this.pnlTipRačuna.Visible = false;
            
            this.rbOdob.AutoSize = true;
            this.rbOdob.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbOdob.ForeColor = System.Drawing.Color.White;
            this.rbOdob.Location = new System.Drawing.Point(654, 9);
            this.rbOdob.Name = "rbOdob";
            this.rbOdob.Size = new System.Drawing.Size(168, 22);
            this.rbOdob.TabIndex = 416;
            this.rbOdob.Text = "SAMO ODOBRENJA";
            this.rbOdob.UseVisualStyleBackColor = true;
            this.rbOdob.CheckedChanged += new System.EventHandler(this.rbSvi_CheckedChanged);

            this.rbTrans.AutoSize = true;
            this.rbTrans.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbTrans.ForeColor = System.Drawing.Color.White;
            this.rbTrans.Location = new System.Drawing.Point(439, 9);
            this.rbTrans.Name = "rbTrans";
            this.rbTrans.Size = new System.Drawing.Size(188, 22);
            this.rbTrans.TabIndex = 415;
            this.rbTrans.Text = "SAMO TRANSAKCIJSKI";
            this.rbTrans.UseVisualStyleBackColor = true;
            this.rbTrans.CheckedChanged += new System.EventHandler(this.rbSvi_CheckedChanged);

            this.rbFiskal.AutoSize = true;
            this.rbFiskal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbFiskal.ForeColor = System.Drawing.Color.White;
            this.rbFiskal.Location = new System.Drawing.Point(253, 9);
            this.rbFiskal.Name = "rbFiskal";
            this.rbFiskal.Size = new System.Drawing.Size(137, 22);
            this.rbFiskal.TabIndex = 414;
            this.rbFiskal.Text = "SAMO FISKALNI";
            this.rbFiskal.UseVisualStyleBackColor = true;
            this.rbFiskal.CheckedChanged += new System.EventHandler(this.rbSvi_CheckedChanged);

            this.rbSvi.AutoSize = true;
            this.rbSvi.Checked = true;
            this.rbSvi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbSvi.ForeColor = System.Drawing.Color.White;
            this.rbSvi.Location = new System.Drawing.Point(6, 9);
            this.rbSvi.Name = "rbSvi";
            this.rbSvi.Size = new System.Drawing.Size(213, 22);
            this.rbSvi.TabIndex = 413;
            this.rbSvi.TabStop = true;
            this.rbSvi.Text = "SVI RAČUNI I ODOBRENJA";
            this.rbSvi.UseVisualStyleBackColor = true;
            this.rbSvi.CheckedChanged += new System.EventHandler(this.rbSvi_CheckedChanged);

            this.lblPretrazivanje.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPretrazivanje.AutoSize = true;
            this.lblPretrazivanje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPretrazivanje.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPretrazivanje.ForeColor = System.Drawing.Color.White;
            this.lblPretrazivanje.Location = new System.Drawing.Point(576, 11);
            this.lblPretrazivanje.Name = "lblPretrazivanje";
            this.lblPretrazivanje.Size = new System.Drawing.Size(249, 24);
            this.lblPretrazivanje.TabIndex = 411;
            this.lblPretrazivanje.Text = "PRETRAŽIVANJE PONUDA";

            // END Računi

            // pnlTraziPonuduRacun
            this.pnlTraziPonuduRacun.Controls.Add(this.panel2);
            this.pnlTraziPonuduRacun.Location = new System.Drawing.Point(399, 640);
            this.pnlTraziPonuduRacun.Name = "pnlTraziPonuduRacun";
            this.pnlTraziPonuduRacun.Size = new System.Drawing.Size(1339, 734);
            this.pnlTraziPonuduRacun.TabIndex = 14;
            this.pnlTraziPonuduRacun.Visible = false;
            this.pnlTraziPonuduRacun.MouseEnter += new System.EventHandler(this.pnlTraziPonuduRacun_MouseEnter);

            // nalozi MENU
            this.pnlNaloziMeni.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlNaloziMeni.Controls.Add(this.tableLayoutPanel4);
            this.pnlNaloziMeni.Location = new System.Drawing.Point(3, 116);
            this.pnlNaloziMeni.Name = "pnlNaloziMeni";
            this.pnlNaloziMeni.Size = new System.Drawing.Size(230, 160);
            this.pnlNaloziMeni.TabIndex = 30;
            this.pnlNaloziMeni.Visible = false;

            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.p3, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.panel59, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.p2, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.p1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel60, 0, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(226, 156);
            this.tableLayoutPanel4.TabIndex = 0;
            
            this.panel59.BackColor = System.Drawing.Color.White;
            this.panel59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel59.Location = new System.Drawing.Point(3, 53);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(220, 1);
            this.panel59.TabIndex = 0;
            
            this.panel60.BackColor = System.Drawing.Color.White;
            this.panel60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel60.Location = new System.Drawing.Point(3, 105);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(220, 1);
            this.panel60.TabIndex = 1;

            // odabir racuna meni
            this.pnlRacuniOdabir.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlRacuniOdabir.Controls.Add(this.tableLayoutPanel5);
            this.pnlRacuniOdabir.Location = new System.Drawing.Point(245, 116);
            this.pnlRacuniOdabir.Name = "pnlRacuniOdabir";
            this.pnlRacuniOdabir.Size = new System.Drawing.Size(230, 160);
            this.pnlRacuniOdabir.TabIndex = 31;
            this.pnlRacuniOdabir.Visible = false;

            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.p6, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.panel62, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.p5, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.panel63, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.p4, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(226, 156);
            this.tableLayoutPanel5.TabIndex = 0;

            this.panel62.BackColor = System.Drawing.Color.White;
            this.panel62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel62.Location = new System.Drawing.Point(3, 53);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(220, 1);
            this.panel62.TabIndex = 0;

            this.panel63.BackColor = System.Drawing.Color.White;
            this.panel63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel63.Location = new System.Drawing.Point(3, 105);
            this.panel63.Name = "panel63";
            this.panel63.Size = new System.Drawing.Size(220, 1);
            this.panel63.TabIndex = 1;

            // pretrazivanje racuna MENI
            this.pnlPretrazivanje.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPretrazivanje.Controls.Add(this.tableLayoutPanel6);
            this.pnlPretrazivanje.Location = new System.Drawing.Point(487, 116);
            this.pnlPretrazivanje.Name = "pnlPretrazivanje";
            this.pnlPretrazivanje.Size = new System.Drawing.Size(300, 214);
            this.pnlPretrazivanje.TabIndex = 32;
            this.pnlPretrazivanje.Visible = false;
            this.pnlPretrazivanje.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPretrazivanje_Paint);

            this.tableLayoutPanel6.ColumnCount = 1;
        }
    }
}
