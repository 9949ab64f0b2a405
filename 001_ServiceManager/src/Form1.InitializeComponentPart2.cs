/*
 * Sets up the form's menu tiles, each a panel holding an icon and a label that mostly share one
 * click handler, plus the customer and vehicle search view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Net.Http;
using System.Windows.Forms.DataVisualization.Charting;
using MySql.Data.MySqlClient;
using System.IO.Compression;

namespace Service_Manager
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Only pictureBox11 takes its image from the form's own resources; every other icon here
        /// comes from the project resources.
        /// </summary>
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(166, 18);
            this.label27.TabIndex = 22;
            this.label27.Text = "Aplikacija je zaključana. ";
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackgroundImage = Properties.Resources
            .Keys_icon;
            this.pictureBox15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox15.Location = new System.Drawing.Point(123, 13);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(50, 50);
            this.pictureBox15.TabIndex = 19;
            this.pictureBox15.TabStop = false;




            this.p50.Controls.Add(this.pb50);
            this.p50.Controls.Add(this.l50);
            this.p50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p50.Location = new System.Drawing.Point(3, 374);
            this.p50.Name = "p50";
            this.p50.Size = new System.Drawing.Size(235, 45);
            this.p50.TabIndex = 9;
            this.p50.Click += new System.EventHandler(this.PostavkePonude_Click);
            this.p50.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb50
            // 
            this.pb50.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb50.BackgroundImage = global::Service_Manager.Properties.Resources.Edit_file;
            this.pb50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb50.Location = new System.Drawing.Point(12, 2);
            this.pb50.Name = "pb50";
            this.pb50.Size = new System.Drawing.Size(40, 40);
            this.pb50.TabIndex = 19;
            this.pb50.TabStop = false;
            this.pb50.Click += new System.EventHandler(this.PostavkePonude_Click);
            this.pb50.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb50.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l50
            // 
            this.l50.AutoSize = true;
            this.l50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l50.ForeColor = System.Drawing.Color.White;
            this.l50.Location = new System.Drawing.Point(63, 14);
            this.l50.Name = "l50";
            this.l50.Size = new System.Drawing.Size(123, 18);
            this.l50.TabIndex = 23;
            this.l50.Text = "Postavke ponude";
            this.l50.Click += new System.EventHandler(this.PostavkePonude_Click);
            this.l50.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p49
            // 
            this.p49.Controls.Add(this.pb49);
            this.p49.Controls.Add(this.l49);
            this.p49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p49.Location = new System.Drawing.Point(3, 321);
            this.p49.Name = "p49";
            this.p49.Size = new System.Drawing.Size(235, 45);
            this.p49.TabIndex = 8;
            this.p49.Click += new System.EventHandler(this.NapomenaNaloga_Click);
            this.p49.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb49
            // 
            this.pb49.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb49.BackgroundImage = global::Service_Manager.Properties.Resources.Car_Repair_Blue_icon;
            this.pb49.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb49.Location = new System.Drawing.Point(12, 2);
            this.pb49.Name = "pb49";
            this.pb49.Size = new System.Drawing.Size(40, 40);
            this.pb49.TabIndex = 19;
            this.pb49.TabStop = false;
            this.pb49.Click += new System.EventHandler(this.NapomenaNaloga_Click);
            this.pb49.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb49.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l49
            // 
            this.l49.AutoSize = true;
            this.l49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l49.ForeColor = System.Drawing.Color.White;
            this.l49.Location = new System.Drawing.Point(63, 14);
            this.l49.Name = "l49";
            this.l49.Size = new System.Drawing.Size(118, 18);
            this.l49.TabIndex = 23;
            this.l49.Text = "Postavke naloga";
            this.l49.Click += new System.EventHandler(this.NapomenaNaloga_Click);
            this.l49.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p51
            // 
            this.p51.Controls.Add(this.pb51);
            this.p51.Controls.Add(this.l51);
            this.p51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p51.Location = new System.Drawing.Point(3, 427);
            this.p51.Name = "p51";
            this.p51.Size = new System.Drawing.Size(235, 45);
            this.p51.TabIndex = 7;
            this.p51.Click += new System.EventHandler(this.MailPostavke_Click);
            this.p51.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb51
            // 
            this.pb51.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb51.BackgroundImage = global::Service_Manager.Properties.Resources.email;
            this.pb51.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb51.Location = new System.Drawing.Point(12, 2);
            this.pb51.Name = "pb51";
            this.pb51.Size = new System.Drawing.Size(40, 40);
            this.pb51.TabIndex = 19;
            this.pb51.TabStop = false;
            this.pb51.Click += new System.EventHandler(this.MailPostavke_Click);
            this.pb51.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb51.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l51
            // 
            this.l51.AutoSize = true;
            this.l51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l51.ForeColor = System.Drawing.Color.White;
            this.l51.Location = new System.Drawing.Point(63, 14);
            this.l51.Name = "l51";
            this.l51.Size = new System.Drawing.Size(122, 18);
            this.l51.TabIndex = 23;
            this.l51.Text = "E - mail postavke";
            this.l51.Click += new System.EventHandler(this.MailPostavke_Click);
            this.l51.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p52
            // 
            this.p52.Controls.Add(this.pb52);
            this.p52.Controls.Add(this.l52);
            this.p52.Cursor = System.Windows.Forms.Cursors.Hand;

            this.p52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p52.Location = new System.Drawing.Point(3, 480);

            this.p52.Name = "p52";
            this.p52.Size = new System.Drawing.Size(235, 51);
            this.p52.TabIndex = 6;
            this.p52.Click += new System.EventHandler(this.USBKopija_Click);
            this.p52.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb52
            // 
            this.pb52.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb52.BackgroundImage = global::Service_Manager.Properties.Resources.USB3;
            this.pb52.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb52.Location = new System.Drawing.Point(12, 5);
            this.pb52.Name = "pb52";
            this.pb52.Size = new System.Drawing.Size(40, 40);
            this.pb52.TabIndex = 19;
            this.pb52.TabStop = false;
            this.pb52.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb52.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l52
            // 
            this.l52.AutoSize = true;
            this.l52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l52.ForeColor = System.Drawing.Color.White;
            this.l52.Location = new System.Drawing.Point(63, 14);
            this.l52.Name = "l52";
            this.l52.Size = new System.Drawing.Size(163, 18);
            this.l52.TabIndex = 23;
            this.l52.Text = "Kopiraj bazu na sigurno";
            this.l52.Click += new System.EventHandler(this.USBKopija_Click);
            this.l52.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);


            // 
            // p45
            // 
            this.p45.Controls.Add(this.pb45);
            this.p45.Controls.Add(this.l45);
            this.p45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p45.Location = new System.Drawing.Point(3, 109);
            this.p45.Name = "p45";
            this.p45.Size = new System.Drawing.Size(235, 45);
            this.p45.TabIndex = 0;
            this.p45.Click += new System.EventHandler(this.pnlPosTvrtke_Click);
            this.p45.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb45
            // 
            this.pb45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb45.BackgroundImage = global::Service_Manager.Properties.Resources.real_estate;
            this.pb45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb45.Location = new System.Drawing.Point(12, 2);
            this.pb45.Name = "pb45";
            this.pb45.Size = new System.Drawing.Size(40, 40);
            this.pb45.TabIndex = 19;
            this.pb45.TabStop = false;
            this.pb45.Click += new System.EventHandler(this.pnlPosTvrtke_Click);
            this.pb45.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb45.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l45
            // 
            this.l45.AutoSize = true;
            this.l45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l45.ForeColor = System.Drawing.Color.White;
            this.l45.Location = new System.Drawing.Point(63, 14);
            this.l45.Name = "l45";
            this.l45.Size = new System.Drawing.Size(110, 18);
            this.l45.TabIndex = 23;
            this.l45.Text = "Postavke tvrtke";
            this.l45.Click += new System.EventHandler(this.pnlPosTvrtke_Click);
            this.l45.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p48
            // 
            this.p48.Controls.Add(this.pb48);
            this.p48.Controls.Add(this.l48);
            this.p48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p48.Location = new System.Drawing.Point(3, 268);
            this.p48.Name = "p48";
            this.p48.Size = new System.Drawing.Size(235, 45);
            this.p48.TabIndex = 5;
            this.p48.Click += new System.EventHandler(this.PostavkePdfa_Click);
            this.p48.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb48
            // 
            this.pb48.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb48.BackgroundImage = global::Service_Manager.Properties.Resources.pdf;
            this.pb48.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb48.Location = new System.Drawing.Point(12, 2);
            this.pb48.Name = "pb48";
            this.pb48.Size = new System.Drawing.Size(40, 40);
            this.pb48.TabIndex = 19;
            this.pb48.TabStop = false;
            this.pb48.Click += new System.EventHandler(this.PostavkePdfa_Click);
            this.pb48.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb48.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l48
            // 
            this.l48.AutoSize = true;
            this.l48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l48.ForeColor = System.Drawing.Color.White;
            this.l48.Location = new System.Drawing.Point(63, 14);
            this.l48.Name = "l48";
            this.l48.Size = new System.Drawing.Size(132, 18);
            this.l48.TabIndex = 23;
            this.l48.Text = "Izgled dokumenata";
            this.l48.Click += new System.EventHandler(this.PostavkePdfa_Click);
            this.l48.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p47
            // 
            this.p47.Controls.Add(this.pb47);
            this.p47.Controls.Add(this.l47);
            this.p47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p47.Location = new System.Drawing.Point(3, 215);
            this.p47.Name = "p47";
            this.p47.Size = new System.Drawing.Size(235, 45);
            this.p47.TabIndex = 2;
            this.p47.Click += new System.EventHandler(this.PostavkeFiskalizacije_Click);
            this.p47.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb47
            // 
            this.pb47.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb47.BackgroundImage = global::Service_Manager.Properties.Resources.Settings3;
            this.pb47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb47.Location = new System.Drawing.Point(12, 2);
            this.pb47.Name = "pb47";
            this.pb47.Size = new System.Drawing.Size(40, 40);
            this.pb47.TabIndex = 19;
            this.pb47.TabStop = false;
            this.pb47.Click += new System.EventHandler(this.PostavkeFiskalizacije_Click);
            this.pb47.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb47.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l47
            // 
            this.l47.AutoSize = true;
            this.l47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l47.ForeColor = System.Drawing.Color.White;
            this.l47.Location = new System.Drawing.Point(63, 14);
            this.l47.Name = "l47";
            this.l47.Size = new System.Drawing.Size(149, 18);
            this.l47.TabIndex = 23;
            this.l47.Text = "Postavke fiskalizacije";
            this.l47.Click += new System.EventHandler(this.PostavkeFiskalizacije_Click);
            this.l47.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p44
            // 
            this.p44.Controls.Add(this.pb44);
            this.p44.Controls.Add(this.l44);
            this.p44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p44.Location = new System.Drawing.Point(3, 56);
            this.p44.Name = "p44";
            this.p44.Size = new System.Drawing.Size(235, 45);
            this.p44.TabIndex = 2;
            this.p44.Click += new System.EventHandler(this.pnlOperateri_Click);
            this.p44.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb44
            // 
            this.pb44.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb44.BackgroundImage = global::Service_Manager.Properties.Resources.unnamed__1_;
            this.pb44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb44.Location = new System.Drawing.Point(12, 2);
            this.pb44.Name = "pb44";
            this.pb44.Size = new System.Drawing.Size(40, 40);
            this.pb44.TabIndex = 19;
            this.pb44.TabStop = false;
            this.pb44.Click += new System.EventHandler(this.pnlOperateri_Click);
            this.pb44.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb44.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l44
            // 
            this.l44.AutoSize = true;
            this.l44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l44.ForeColor = System.Drawing.Color.White;
            this.l44.Location = new System.Drawing.Point(63, 14);
            this.l44.Name = "l44";
            this.l44.Size = new System.Drawing.Size(69, 18);
            this.l44.TabIndex = 23;
            this.l44.Text = "Operateri";
            this.l44.Click += new System.EventHandler(this.pnlOperateri_Click);
            this.l44.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p46
            // 
            this.p46.Controls.Add(this.pb46);
            this.p46.Controls.Add(this.l46);
            this.p46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p46.Location = new System.Drawing.Point(3, 162);
            this.p46.Name = "p46";
            this.p46.Size = new System.Drawing.Size(235, 45);
            this.p46.TabIndex = 3;
            this.p46.Click += new System.EventHandler(this.pnlLozinka_Click);
            this.p46.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb46
            // 
            this.pb46.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb46.BackgroundImage = global::Service_Manager.Properties.Resources.unnamed;
            this.pb46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb46.Location = new System.Drawing.Point(12, 2);
            this.pb46.Name = "pb46";
            this.pb46.Size = new System.Drawing.Size(40, 40);
            this.pb46.TabIndex = 19;
            this.pb46.TabStop = false;
            this.pb46.Click += new System.EventHandler(this.pnlLozinka_Click);
            this.pb46.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb46.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l46
            // 
            this.l46.AutoSize = true;
            this.l46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l46.ForeColor = System.Drawing.Color.White;
            this.l46.Location = new System.Drawing.Point(63, 14);
            this.l46.Name = "l46";
            this.l46.Size = new System.Drawing.Size(136, 18);
            this.l46.TabIndex = 23;
            this.l46.Text = "Transakcijski račun";
            this.l46.Click += new System.EventHandler(this.pnlLozinka_Click);
            this.l46.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p43
            // 
            this.p43.Controls.Add(this.pb43);
            this.p43.Controls.Add(this.l43);
            this.p43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p43.Location = new System.Drawing.Point(3, 3);
            this.p43.Name = "p43";
            this.p43.Size = new System.Drawing.Size(235, 45);
            this.p43.TabIndex = 4;
            this.p43.Click += new System.EventHandler(this.pnlAktivacija_Click);
            this.p43.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb43
            // 
            this.pb43.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb43.BackgroundImage = global::Service_Manager.Properties.Resources.Keys_icon;
            this.pb43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb43.Location = new System.Drawing.Point(12, 2);
            this.pb43.Name = "pb43";
            this.pb43.Size = new System.Drawing.Size(40, 40);
            this.pb43.TabIndex = 19;
            this.pb43.TabStop = false;
            this.pb43.Click += new System.EventHandler(this.pnlAktivacija_Click);
            this.pb43.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb43.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l43
            // 
            this.l43.AutoSize = true;
            this.l43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l43.ForeColor = System.Drawing.Color.White;
            this.l43.Location = new System.Drawing.Point(63, 14);
            this.l43.Name = "l43";
            this.l43.Size = new System.Drawing.Size(69, 18);
            this.l43.TabIndex = 23;
            this.l43.Text = "Aktivacija";
            this.l43.Click += new System.EventHandler(this.pnlAktivacija_Click);
            this.l43.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p16
            // 
            this.p16.Controls.Add(this.pb16);
            this.p16.Controls.Add(this.l16);
            this.p16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p16.Location = new System.Drawing.Point(3, 54);
            this.p16.Name = "p16";
            this.p16.Size = new System.Drawing.Size(195, 45);
            this.p16.TabIndex = 1;
            this.p16.Click += new System.EventHandler(this.PregledUsluga_Click);
            this.p16.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb16
            // 
            this.pb16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb16.BackgroundImage = global::Service_Manager.Properties.Resources.serp;
            this.pb16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb16.Location = new System.Drawing.Point(12, 3);
            this.pb16.Name = "pb16";
            this.pb16.Size = new System.Drawing.Size(40, 40);
            this.pb16.TabIndex = 19;
            this.pb16.TabStop = false;
            this.pb16.Click += new System.EventHandler(this.PregledUsluga_Click);
            this.pb16.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb16.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l16
            // 
            this.l16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l16.AutoSize = true;
            this.l16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l16.ForeColor = System.Drawing.Color.White;
            this.l16.Location = new System.Drawing.Point(63, 14);
            this.l16.Name = "l16";
            this.l16.Size = new System.Drawing.Size(80, 18);
            this.l16.TabIndex = 23;
            this.l16.Text = "Sve usluge";
            this.l16.Click += new System.EventHandler(this.PregledUsluga_Click);
            this.l16.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p11
            // 
            this.p11.Controls.Add(this.pb11);
            this.p11.Controls.Add(this.l11);
            this.p11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p11.Location = new System.Drawing.Point(3, 3);
            this.p11.Name = "p11";
            this.p11.Size = new System.Drawing.Size(241, 45);
            this.p11.TabIndex = 1;
            this.p11.Click += new System.EventHandler(this.PregledSkladista_Click);
            this.p11.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb11
            // 
            this.pb11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb11.BackgroundImage = global::Service_Manager.Properties.Resources.supplier;
            this.pb11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb11.Location = new System.Drawing.Point(12, 3);
            this.pb11.Name = "pb11";
            this.pb11.Size = new System.Drawing.Size(40, 40);
            this.pb11.TabIndex = 19;
            this.pb11.TabStop = false;
            this.pb11.Click += new System.EventHandler(this.PregledSkladista_Click);
            this.pb11.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb11.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l11
            // 
            this.l11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l11.AutoSize = true;
            this.l11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l11.ForeColor = System.Drawing.Color.White;
            this.l11.Location = new System.Drawing.Point(63, 14);
            this.l11.Name = "l11";
            this.l11.Size = new System.Drawing.Size(120, 18);
            this.l11.TabIndex = 23;
            this.l11.Text = "Pregled skladišta";
            this.l11.Click += new System.EventHandler(this.PregledSkladista_Click);
            this.l11.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p20
            // 
            this.p20.Controls.Add(this.pb20);
            this.p20.Controls.Add(this.l20);
            this.p20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p20.Location = new System.Drawing.Point(3, 54);
            this.p20.Name = "p20";
            this.p20.Size = new System.Drawing.Size(195, 45);
            this.p20.TabIndex = 2;
            this.p20.Click += new System.EventHandler(this.PregledDobavljaca_Click);
            this.p20.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb20
            // 
            this.pb20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb20.BackgroundImage = global::Service_Manager.Properties.Resources.TraziDobavljaca;
            this.pb20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb20.Location = new System.Drawing.Point(12, 3);
            this.pb20.Name = "pb20";
            this.pb20.Size = new System.Drawing.Size(40, 40);
            this.pb20.TabIndex = 19;
            this.pb20.TabStop = false;
            this.pb20.Click += new System.EventHandler(this.PregledDobavljaca_Click);
            this.pb20.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb20.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l20
            // 
            this.l20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l20.AutoSize = true;
            this.l20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l20.ForeColor = System.Drawing.Color.White;
            this.l20.Location = new System.Drawing.Point(63, 14);
            this.l20.Name = "l20";
            this.l20.Size = new System.Drawing.Size(132, 18);
            this.l20.TabIndex = 23;
            this.l20.Text = "Pregled dobavljača";
            this.l20.Click += new System.EventHandler(this.PregledDobavljaca_Click);
            this.l20.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p15
            // 
            this.p15.Controls.Add(this.pb15);
            this.p15.Controls.Add(this.l15);
            this.p15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p15.Location = new System.Drawing.Point(3, 3);
            this.p15.Name = "p15";
            this.p15.Size = new System.Drawing.Size(195, 43);
            this.p15.TabIndex = 0;
            this.p15.Click += new System.EventHandler(this.DodajUslugu_Click);
            this.p15.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb15
            // 
            this.pb15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb15.BackgroundImage = global::Service_Manager.Properties.Resources.Actions_list_add_icon;
            this.pb15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb15.Location = new System.Drawing.Point(12, 3);
            this.pb15.Name = "pb15";
            this.pb15.Size = new System.Drawing.Size(40, 40);
            this.pb15.TabIndex = 19;
            this.pb15.TabStop = false;
            this.pb15.Click += new System.EventHandler(this.DodajUslugu_Click);
            this.pb15.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb15.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l15
            // 
            this.l15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l15.AutoSize = true;
            this.l15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l15.ForeColor = System.Drawing.Color.White;
            this.l15.Location = new System.Drawing.Point(63, 14);
            this.l15.Name = "l15";
            this.l15.Size = new System.Drawing.Size(90, 18);
            this.l15.TabIndex = 23;
            this.l15.Text = "Nova usluga";
            this.l15.Click += new System.EventHandler(this.DodajUslugu_Click);
            this.l15.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p19
            // 
            this.p19.Controls.Add(this.pb19);
            this.p19.Controls.Add(this.l19);
            this.p19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p19.Location = new System.Drawing.Point(3, 3);
            this.p19.Name = "p19";
            this.p19.Size = new System.Drawing.Size(195, 43);
            this.p19.TabIndex = 1;
            this.p19.Click += new System.EventHandler(this.NoviDobavljac_Click);
            this.p19.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb19
            // 
            this.pb19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb19.BackgroundImage = global::Service_Manager.Properties.Resources.truck;
            this.pb19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb19.Location = new System.Drawing.Point(12, 3);
            this.pb19.Name = "pb19";
            this.pb19.Size = new System.Drawing.Size(40, 40);
            this.pb19.TabIndex = 19;
            this.pb19.TabStop = false;
            this.pb19.Click += new System.EventHandler(this.NoviDobavljac_Click);
            this.pb19.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb19.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l19
            // 
            this.l19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l19.AutoSize = true;
            this.l19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l19.ForeColor = System.Drawing.Color.White;
            this.l19.Location = new System.Drawing.Point(63, 14);
            this.l19.Name = "l19";
            this.l19.Size = new System.Drawing.Size(104, 18);
            this.l19.TabIndex = 23;
            this.l19.Text = "Novi dobavljač";
            this.l19.Click += new System.EventHandler(this.NoviDobavljac_Click);
            this.l19.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p18
            // 
            this.p18.Controls.Add(this.pb18);
            this.p18.Controls.Add(this.l18);
            this.p18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p18.Location = new System.Drawing.Point(3, 54);
            this.p18.Name = "p18";
            this.p18.Size = new System.Drawing.Size(195, 45);
            this.p18.TabIndex = 2;
            this.p18.Click += new System.EventHandler(this.PregledPrimki_Click);
            this.p18.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb18
            // 
            this.pb18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb18.BackgroundImage = global::Service_Manager.Properties.Resources.priority;
            this.pb18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb18.Location = new System.Drawing.Point(12, 4);
            this.pb18.Name = "pb18";
            this.pb18.Size = new System.Drawing.Size(40, 40);
            this.pb18.TabIndex = 19;
            this.pb18.TabStop = false;
            this.pb18.Click += new System.EventHandler(this.PregledPrimki_Click);
            this.pb18.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb18.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l18
            // 
            this.l18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l18.AutoSize = true;
            this.l18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l18.ForeColor = System.Drawing.Color.White;
            this.l18.Location = new System.Drawing.Point(64, 14);
            this.l18.Name = "l18";
            this.l18.Size = new System.Drawing.Size(102, 18);
            this.l18.TabIndex = 23;
            this.l18.Text = "Pregled primki";
            this.l18.Click += new System.EventHandler(this.PregledPrimki_Click);
            this.l18.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p17
            // 
            this.p17.Controls.Add(this.pb17);
            this.p17.Controls.Add(this.l17);
            this.p17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p17.Location = new System.Drawing.Point(3, 3);
            this.p17.Name = "p17";
            this.p17.Size = new System.Drawing.Size(195, 43);
            this.p17.TabIndex = 1;
            this.p17.Click += new System.EventHandler(this.UlazRobe_Click);
            this.p17.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb17
            // 
            this.pb17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb17.BackgroundImage = global::Service_Manager.Properties.Resources.NovaPrimka;
            this.pb17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb17.Location = new System.Drawing.Point(12, 4);
            this.pb17.Name = "pb17";
            this.pb17.Size = new System.Drawing.Size(40, 40);
            this.pb17.TabIndex = 19;
            this.pb17.TabStop = false;
            this.pb17.Click += new System.EventHandler(this.UlazRobe_Click);
            this.pb17.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb17.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l17
            // 
            this.l17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l17.AutoSize = true;
            this.l17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l17.ForeColor = System.Drawing.Color.White;
            this.l17.Location = new System.Drawing.Point(64, 14);
            this.l17.Name = "l17";
            this.l17.Size = new System.Drawing.Size(129, 18);
            this.l17.TabIndex = 23;
            this.l17.Text = "Ulaz robe / primka";
            this.l17.Click += new System.EventHandler(this.UlazRobe_Click);
            this.l17.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p3
            // 
            this.p3.Controls.Add(this.pb3);
            this.p3.Controls.Add(this.l3);
            this.p3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p3.Location = new System.Drawing.Point(3, 107);
            this.p3.Name = "p3";
            this.p3.Size = new System.Drawing.Size(220, 46);
            this.p3.TabIndex = 2;
            this.p3.Click += new System.EventHandler(this.IspisiPrazanNalog_Click);
            this.p3.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb3
            // 
            this.pb3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb3.BackgroundImage = global::Service_Manager.Properties.Resources.print3;
            this.pb3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb3.Location = new System.Drawing.Point(12, 3);
            this.pb3.Name = "pb3";
            this.pb3.Size = new System.Drawing.Size(40, 40);
            this.pb3.TabIndex = 19;
            this.pb3.TabStop = false;
            this.pb3.Click += new System.EventHandler(this.IspisiPrazanNalog_Click);
            this.pb3.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb3.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l3
            // 
            this.l3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l3.AutoSize = true;
            this.l3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l3.ForeColor = System.Drawing.Color.White;
            this.l3.Location = new System.Drawing.Point(63, 14);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(130, 18);
            this.l3.TabIndex = 23;
            this.l3.Text = "Ispiši prazan nalog";
            this.l3.Click += new System.EventHandler(this.IspisiPrazanNalog_Click);
            this.l3.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p2
            // 
            this.p2.Controls.Add(this.pb2);
            this.p2.Controls.Add(this.l2);
            this.p2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2.Location = new System.Drawing.Point(3, 55);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(220, 44);
            this.p2.TabIndex = 1;
            this.p2.Click += new System.EventHandler(this.UcitajSveAktivneNaloge_Click);
            this.p2.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb2
            // 
            this.pb2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb2.BackgroundImage = global::Service_Manager.Properties.Resources.NoviSearch;
            this.pb2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb2.Location = new System.Drawing.Point(12, 3);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(40, 40);
            this.pb2.TabIndex = 19;
            this.pb2.TabStop = false;
            this.pb2.Click += new System.EventHandler(this.UcitajSveAktivneNaloge_Click);
            this.pb2.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb2.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l2
            // 
            this.l2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l2.AutoSize = true;
            this.l2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l2.ForeColor = System.Drawing.Color.White;
            this.l2.Location = new System.Drawing.Point(63, 14);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(107, 18);
            this.l2.TabIndex = 23;
            this.l2.Text = "Otvoreni nalozi";
            this.l2.Click += new System.EventHandler(this.UcitajSveAktivneNaloge_Click);
            this.l2.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p1
            // 
            this.p1.Controls.Add(this.pb1);
            this.p1.Controls.Add(this.l1);
            this.p1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1.Location = new System.Drawing.Point(3, 3);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(220, 44);
            this.p1.TabIndex = 0;
            this.p1.Click += new System.EventHandler(this.NoviNalog_Click);
            this.p1.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb1
            // 
            this.pb1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb1.BackgroundImage = global::Service_Manager.Properties.Resources.Actions_list_add_icon;
            this.pb1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb1.Location = new System.Drawing.Point(12, 3);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(40, 40);
            this.pb1.TabIndex = 19;
            this.pb1.TabStop = false;
            this.pb1.Click += new System.EventHandler(this.NoviNalog_Click);
            this.pb1.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb1.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l1
            // 
            this.l1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l1.AutoSize = true;
            this.l1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l1.ForeColor = System.Drawing.Color.White;
            this.l1.Location = new System.Drawing.Point(63, 14);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(78, 18);
            this.l1.TabIndex = 23;
            this.l1.Text = "Novi nalog";
            this.l1.Click += new System.EventHandler(this.NoviNalog_Click);
            this.l1.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p42
            // 
            this.p42.Controls.Add(this.pb42);
            this.p42.Controls.Add(this.l42);
            this.p42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p42.Location = new System.Drawing.Point(3, 54);
            this.p42.Name = "p42";
            this.p42.Size = new System.Drawing.Size(195, 45);
            this.p42.TabIndex = 1;
            this.p42.Click += new System.EventHandler(this.SveStranke_Click);
            this.p42.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb42
            // 
            this.pb42.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb42.BackgroundImage = global::Service_Manager.Properties.Resources.Traži_stranku;
            this.pb42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb42.Location = new System.Drawing.Point(12, 3);
            this.pb42.Name = "pb42";
            this.pb42.Size = new System.Drawing.Size(40, 40);
            this.pb42.TabIndex = 19;
            this.pb42.TabStop = false;
            this.pb42.Click += new System.EventHandler(this.SveStranke_Click);
            this.pb42.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb42.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l42
            // 
            this.l42.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l42.AutoSize = true;
            this.l42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l42.ForeColor = System.Drawing.Color.White;
            this.l42.Location = new System.Drawing.Point(63, 14);
            this.l42.Name = "l42";
            this.l42.Size = new System.Drawing.Size(86, 18);
            this.l42.TabIndex = 23;
            this.l42.Text = "Sve stranke";
            this.l42.Click += new System.EventHandler(this.SveStranke_Click);
            this.l42.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // p41
            // 
            this.p41.Controls.Add(this.pb41);
            this.p41.Controls.Add(this.l41);
            this.p41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p41.Location = new System.Drawing.Point(3, 3);
            this.p41.Name = "p41";
            this.p41.Size = new System.Drawing.Size(195, 43);
            this.p41.TabIndex = 0;
            this.p41.Click += new System.EventHandler(this.NovaStranka_Click);
            this.p41.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pb41
            // 
            this.pb41.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb41.BackgroundImage = global::Service_Manager.Properties.Resources.Dodaj_stranku;
            this.pb41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb41.Location = new System.Drawing.Point(12, 3);
            this.pb41.Name = "pb41";
            this.pb41.Size = new System.Drawing.Size(40, 40);
            this.pb41.TabIndex = 19;
            this.pb41.TabStop = false;
            this.pb41.Click += new System.EventHandler(this.NovaStranka_Click);
            this.pb41.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pb41.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // l41
            // 
            this.l41.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.l41.AutoSize = true;
            this.l41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l41.ForeColor = System.Drawing.Color.White;
            this.l41.Location = new System.Drawing.Point(63, 14);
            this.l41.Name = "l41";
            this.l41.Size = new System.Drawing.Size(96, 18);
            this.l41.TabIndex = 23;
            this.l41.Text = "Nova stranka";
            this.l41.Click += new System.EventHandler(this.NovaStranka_Click);
            this.l41.MouseEnter += new System.EventHandler(this.All_meni_items_MouseEnter);
            // 
            // pnlSveStranke
            // 
            this.pnlSveStranke.Controls.Add(this.panel36);
            this.pnlSveStranke.Location = new System.Drawing.Point(220, 627);
            this.pnlSveStranke.Name = "pnlSveStranke";
            this.pnlSveStranke.Size = new System.Drawing.Size(156, 83);
            this.pnlSveStranke.TabIndex = 7;
            this.pnlSveStranke.Visible = false;
            this.pnlSveStranke.MouseEnter += new System.EventHandler(this.pnlSveStranke_MouseEnter);
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.tableLayoutPanel2);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel36.Location = new System.Drawing.Point(0, 0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(156, 83);
            this.panel36.TabIndex = 356;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel53, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel54, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel55, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(156, 83);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.tbNazivStranke);
            this.panel53.Controls.Add(this.label17);
            this.panel53.Controls.Add(this.label18);
            this.panel53.Controls.Add(this.label19);
            this.panel53.Controls.Add(this.rbNaziv);
            this.panel53.Controls.Add(this.rbRegistracija);
            this.panel53.Controls.Add(this.rbSasija);
            this.panel53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel53.Location = new System.Drawing.Point(3, 3);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(150, 114);
            this.panel53.TabIndex = 0;
            this.panel53.MouseEnter += new System.EventHandler(this.panel53_MouseEnter);
            // 
            // tbNazivStranke
            // 
            this.tbNazivStranke.Location = new System.Drawing.Point(548, 64);
            this.tbNazivStranke.Name = "tbNazivStranke";
            this.tbNazivStranke.Size = new System.Drawing.Size(655, 24);
            this.tbNazivStranke.TabIndex = 346;
            this.tbNazivStranke.TextChanged += new System.EventHandler(this.tbNazivStranke_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(-1, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(111, 18);
            this.label17.TabIndex = 24;
            this.label17.Text = "SVE STRANKE";
            this.label17.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(34, 27);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(208, 25);
            this.label18.TabIndex = 26;
            this.label18.Text = "PREGLED STRANKI";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(36, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 18);
            this.label19.TabIndex = 345;
            this.label19.Text = "Traži po :";
            // 
            // rbNaziv
            // 
            this.rbNaziv.AutoSize = true;
            this.rbNaziv.Checked = true;
            this.rbNaziv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbNaziv.ForeColor = System.Drawing.Color.White;
            this.rbNaziv.Location = new System.Drawing.Point(117, 63);
            this.rbNaziv.Name = "rbNaziv";
            this.rbNaziv.Size = new System.Drawing.Size(124, 22);
            this.rbNaziv.TabIndex = 347;
            this.rbNaziv.TabStop = true;
            this.rbNaziv.Text = "Nazivu stranke";
            this.rbNaziv.UseVisualStyleBackColor = true;
            this.rbNaziv.CheckedChanged += new System.EventHandler(this.TraziStrankuPoRB_CheckedChanged);
            // 
            // rbRegistracija
            // 
            this.rbRegistracija.AutoSize = true;
            this.rbRegistracija.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbRegistracija.ForeColor = System.Drawing.Color.White;
            this.rbRegistracija.Location = new System.Drawing.Point(263, 63);
            this.rbRegistracija.Name = "rbRegistracija";
            this.rbRegistracija.Size = new System.Drawing.Size(140, 22);
            this.rbRegistracija.TabIndex = 348;
            this.rbRegistracija.Text = "Registraciji vozila";
            this.rbRegistracija.UseVisualStyleBackColor = true;
            this.rbRegistracija.CheckedChanged += new System.EventHandler(this.TraziStrankuPoRB_CheckedChanged);
            // 
            // rbSasija
            // 
            this.rbSasija.AutoSize = true;
            this.rbSasija.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbSasija.ForeColor = System.Drawing.Color.White;
            this.rbSasija.Location = new System.Drawing.Point(425, 63);
            this.rbSasija.Name = "rbSasija";
            this.rbSasija.Size = new System.Drawing.Size(103, 22);
            this.rbSasija.TabIndex = 349;
            this.rbSasija.Text = "Broju šasije";
            this.rbSasija.UseVisualStyleBackColor = true;
            this.rbSasija.CheckedChanged += new System.EventHandler(this.TraziStrankuPoRB_CheckedChanged);
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.tableLayoutPnl_UnutarnjiDGVovi);
            this.panel54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel54.Location = new System.Drawing.Point(3, 123);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(150, 1);
            this.panel54.TabIndex = 1;
            // 
            // tableLayoutPnl_UnutarnjiDGVovi
            // 
            this.tableLayoutPnl_UnutarnjiDGVovi.ColumnCount = 1;
            this.tableLayoutPnl_UnutarnjiDGVovi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPnl_UnutarnjiDGVovi.Controls.Add(this.dgvStranke, 0, 0);
            this.tableLayoutPnl_UnutarnjiDGVovi.Controls.Add(this.panel56, 0, 1);
            this.tableLayoutPnl_UnutarnjiDGVovi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPnl_UnutarnjiDGVovi.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPnl_UnutarnjiDGVovi.Name = "tableLayoutPnl_UnutarnjiDGVovi";
            this.tableLayoutPnl_UnutarnjiDGVovi.RowCount = 2;
            this.tableLayoutPnl_UnutarnjiDGVovi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPnl_UnutarnjiDGVovi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPnl_UnutarnjiDGVovi.Size = new System.Drawing.Size(150, 1);
            this.tableLayoutPnl_UnutarnjiDGVovi.TabIndex = 0;
            // 
            // dgvStranke
            // 
            this.dgvStranke.AllowUserToAddRows = false;
            this.dgvStranke.AllowUserToDeleteRows = false;
            this.dgvStranke.AllowUserToResizeColumns = false;
            this.dgvStranke.AllowUserToResizeRows = false;
            this.dgvStranke.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStranke.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.dgvStranke.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStranke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column8,
            this.Column7,
            this.Column16,
            this.Column17});
            this.dgvStranke.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStranke.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvStranke.Location = new System.Drawing.Point(3, 3);
            this.dgvStranke.Name = "dgvStranke";
            this.dgvStranke.RowHeadersVisible = false;
            this.dgvStranke.RowTemplate.Height = 30;
            this.dgvStranke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStranke.Size = new System.Drawing.Size(144, 1);
            this.dgvStranke.TabIndex = 342;
            this.dgvStranke.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStranke_CellDoubleClick);
            this.dgvStranke.SelectionChanged += new System.EventHandler(this.dgvStranke_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 15F;
            this.Column1.HeaderText = "Rbr";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Naziv";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.FillWeight = 60F;
            this.Column3.HeaderText = "Adresa";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.FillWeight = 30F;
            this.Column4.HeaderText = "Poštanski";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.FillWeight = 30F;
            this.Column5.HeaderText = "Grad";
            this.Column5.Name = "Column5";
            // 
            // Column8
            // 
            this.Column8.FillWeight = 40F;
            this.Column8.HeaderText = "Telefon";
            this.Column8.Name = "Column8";
            // 
            // Column7
            // 
            this.Column7.FillWeight = 40F;
            this.Column7.HeaderText = "Mobitel";
            this.Column7.Name = "Column7";
            // 
            // Column16
            // 
            this.Column16.FillWeight = 40F;
            this.Column16.HeaderText = "Mail";
            this.Column16.Name = "Column16";
            // 
            // Column17
            // 
            this.Column17.FillWeight = 40F;
            this.Column17.HeaderText = "OIB";
            this.Column17.Name = "Column17";
            // 
            // panel56
            // 
            this.panel56.Controls.Add(this.panel58);
            this.panel56.Controls.Add(this.panel57);
            this.panel56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel56.Location = new System.Drawing.Point(3, 3);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(144, 1);
            this.panel56.TabIndex = 343;
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.dgvVozilaStranke);
            this.panel58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel58.Location = new System.Drawing.Point(0, 39);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(144, 0);
            this.panel58.TabIndex = 1;
            // 
            // dgvVozilaStranke
            // 
            this.dgvVozilaStranke.AllowUserToAddRows = false;
            this.dgvVozilaStranke.AllowUserToDeleteRows = false;
            this.dgvVozilaStranke.AllowUserToResizeColumns = false;
            this.dgvVozilaStranke.AllowUserToResizeRows = false;
            this.dgvVozilaStranke.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVozilaStranke.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.dgvVozilaStranke.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVozilaStranke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column10,
            this.Motor,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15});
            this.dgvVozilaStranke.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVozilaStranke.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvVozilaStranke.Location = new System.Drawing.Point(0, 0);
            this.dgvVozilaStranke.Name = "dgvVozilaStranke";
            this.dgvVozilaStranke.RowHeadersVisible = false;
            this.dgvVozilaStranke.RowTemplate.Height = 30;
            this.dgvVozilaStranke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVozilaStranke.Size = new System.Drawing.Size(144, 0);
            this.dgvVozilaStranke.TabIndex = 350;
            this.dgvVozilaStranke.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVozilaStranke_CellDoubleClick);
            this.dgvVozilaStranke.SelectionChanged += new System.EventHandler(this.dgvVozilaStranke_SelectionChanged);
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Proizvođač";
            this.Column6.Name = "Column6";
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Model";
            this.Column10.Name = "Column10";
            // 
            // Motor
            // 
            this.Motor.HeaderText = "Motor";
            this.Motor.Name = "Motor";
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Registracija";
            this.Column11.Name = "Column11";
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Šasija";
            this.Column12.Name = "Column12";
            // 
            // Column13
            // 
            this.Column13.HeaderText = "Godište";
            this.Column13.Name = "Column13";
            // 
            // Column14
            // 
            this.Column14.HeaderText = "Snaga";
            this.Column14.Name = "Column14";
            // 
            // Column15
            // 
            this.Column15.HeaderText = "Istek reg.";
            this.Column15.Name = "Column15";
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.label45);
            this.panel57.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel57.Location = new System.Drawing.Point(0, 0);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(144, 39);
            this.panel57.TabIndex = 0;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(12, 6);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(86, 25);
            this.label45.TabIndex = 351;
            this.label45.Text = "VOZILA";
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.pictureBox10);
            this.panel55.Controls.Add(this.label36);
            this.panel55.Controls.Add(this.pictureBox9);
            this.panel55.Controls.Add(this.label46);
            this.panel55.Controls.Add(this.label20);
            this.panel55.Controls.Add(this.tbSasija);
            this.panel55.Controls.Add(this.pictureBox24);
            this.panel55.Controls.Add(this.label40);
            this.panel55.Controls.Add(this.pictureBox11);
            this.panel55.Controls.Add(this.label37);
            this.panel55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel55.Location = new System.Drawing.Point(3, -34);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(150, 114);
            this.panel55.TabIndex = 2;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox10.BackgroundImage = global::Service_Manager.Properties.Resources.Actions_list_add_icon;
            this.pictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Location = new System.Drawing.Point(-138, 24);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.TabIndex = 332;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.DodajStranku_Click);
            this.pictureBox10.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox10.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label36
            // 
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label36.AutoSize = true;
            this.label36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(-141, 72);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(47, 18);
            this.label36.TabIndex = 334;
            this.label36.Text = "Dodaj";
            this.label36.Click += new System.EventHandler(this.DodajStranku_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox9.BackgroundImage = global::Service_Manager.Properties.Resources.Edit_file;
            this.pictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Location = new System.Drawing.Point(-68, 24);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.TabIndex = 333;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.IzmjeniStranku_Click);
            this.pictureBox9.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox9.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label46
            // 
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label46.AutoSize = true;
            this.label46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label46.ForeColor = System.Drawing.Color.White;
            this.label46.Location = new System.Drawing.Point(186, 22);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(198, 18);
            this.label46.TabIndex = 353;
            this.label46.Text = "Br. šasije odabranog vozila : ";
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label20.AutoSize = true;
            this.label20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(-72, 72);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 18);
            this.label20.TabIndex = 335;
            this.label20.Text = "Izmjeni";
            this.label20.Click += new System.EventHandler(this.IzmjeniStranku_Click);
            // 
            // tbSasija
            // 
            this.tbSasija.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbSasija.Location = new System.Drawing.Point(189, 47);
            this.tbSasija.Name = "tbSasija";
            this.tbSasija.Size = new System.Drawing.Size(336, 24);
            this.tbSasija.TabIndex = 352;
            // 
            // pictureBox24
            // 
            this.pictureBox24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox24.BackgroundImage = global::Service_Manager.Properties.Resources.Recycle_Bin_Full;
            this.pictureBox24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox24.Location = new System.Drawing.Point(2, 24);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(40, 40);
            this.pictureBox24.TabIndex = 336;
            this.pictureBox24.TabStop = false;
            this.pictureBox24.Click += new System.EventHandler(this.ObrisiStranku_Click);
            this.pictureBox24.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox24.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label40
            // 
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label40.AutoSize = true;
            this.label40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(-1, 72);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(47, 18);
            this.label40.TabIndex = 338;
            this.label40.Text = "Obriši";
            this.label40.Click += new System.EventHandler(this.ObrisiStranku_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox11.BackgroundImage")));
            this.pictureBox11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Location = new System.Drawing.Point(70, 24);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.TabIndex = 337;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.ZatvoriStranke_Click);
            this.pictureBox11.MouseEnter += new System.EventHandler(this._MouseEnter);
            this.pictureBox11.MouseLeave += new System.EventHandler(this._MouseLeave);
            // 
            // label37
            // 
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label37.AutoSize = true;
            this.label37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(63, 72);
        }
    }
}
