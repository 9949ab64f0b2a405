using MySql.Data.MySqlClient;
using QRCoder;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Mail;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.VisualStyles;
using static iTextSharp.text.pdf.AcroFields;
using CheckBox = System.Windows.Forms.CheckBox;
using Label = System.Windows.Forms.Label;
using ListBox = System.Windows.Forms.ListBox;
using MessageBox = System.Windows.Forms.MessageBox;
using Timer = System.Windows.Forms.Timer;

// Glavni namespace projekta - Service Manager aplikacija za upravljanje servisnim nalozima,
// računima, skladištem, statistikom i drugim poslovnim funkcionalnostima
namespace Service_Manager
{
    // Glavna forma aplikacije koja predstavlja main window/dashboard aplikacije
    // Sadrži sve UI kontrole i logiku za upravljanje servisom (narudžbe, računi, kupci, skladište, itd.)
    public partial class Form1 : Form
    {
        // Metoda koja inicijalizira dio UI kontrola: skrivene podizbornike,
        // linije odvajanja te osnovna svojstva forme
        private void InitializeComponentPart6()
        {
            // Resource manager za učitavanje slika i ostalih resursa za ovu formu
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // Dodaj kolonu sa 100% širine
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            // Dodaj četvrti element izbornika
            tableLayoutPanel6.Controls.Add(p10, 0, 6);
            // Dodaj panel za horizontalnu liniju
            tableLayoutPanel6.Controls.Add(panel64, 0, 1);
            // Dodaj treći element izbornika
            tableLayoutPanel6.Controls.Add(p9, 0, 4);
            // Dodaj panel za horizontalnu liniju
            tableLayoutPanel6.Controls.Add(panel65, 0, 3);
            // Dodaj drugi element izbornika
            tableLayoutPanel6.Controls.Add(p8, 0, 2);
            // Dodaj panel za horizontalnu liniju
            tableLayoutPanel6.Controls.Add(panel66, 0, 5);
            // Dodaj prvi element izbornika
            tableLayoutPanel6.Controls.Add(p7, 0, 0);
            // Postavi layout da zauzima cijeli prostor
            tableLayoutPanel6.Dock = DockStyle.Fill;
            // Lokacija na formi
            tableLayoutPanel6.Location = new Point(0, 0);
            // Interno ime kontrole
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            // Broj redova - 7 (elementi + linije između)
            tableLayoutPanel6.RowCount = 7;
            // Prvi red - 25% visine, element izbornika
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            // Drugi red - 2px visina, horizontalna linija
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            // Treći red - 25% visine, element izbornika
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            // Četvrti red - 2px visina, horizontalna linija
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            // Peti red - 25% visine, element izbornika
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            // Šesti red - 2px visina, horizontalna linija
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            // Sedmi red - 25% visine, posljednji element izbornika
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            // Veličina layouta
            tableLayoutPanel6.Size = new Size(296, 210);
            // Redoslijed tab navigacije
            tableLayoutPanel6.TabIndex = 0;
            // Postavi boju bijele linije
            panel64.BackColor = Color.White;
            // Postavi panel da zauzima cijelu ćeliju
            panel64.Dock = DockStyle.Fill;
            // Lokacija - prva linija
            panel64.Location = new Point(3, 54);
            // Interno ime
            panel64.Name = "panel64";
            // Veličina - tanka horizontalna linija
            panel64.Size = new Size(290, 1);
            // Redoslijed tab navigacije
            panel64.TabIndex = 0;
            // Postavi boju bijele linije
            panel65.BackColor = Color.White;
            // Postavi panel da zauzima cijelu ćeliju
            panel65.Dock = DockStyle.Fill;
            // Lokacija - druga linija
            panel65.Location = new Point(3, 107);
            // Interno ime
            panel65.Name = "panel65";
            // Veličina - tanka horizontalna linija
            panel65.Size = new Size(290, 1);
            // Redoslijed tab navigacije
            panel65.TabIndex = 1;
            // Postavi boju bijele linije
            panel66.BackColor = Color.White;
            // Postavi panel da zauzima cijelu ćeliju
            panel66.Dock = DockStyle.Fill;
            // Lokacija - treća linija
            panel66.Location = new Point(3, 160);
            // Interno ime
            panel66.Name = "panel66";
            // Veličina - tanka horizontalna linija
            panel66.Size = new Size(290, 1);
            // Redoslijed tab navigacije
            panel66.TabIndex = 2;

            // Panel koji prikazuje podizbornik podsjetnika (inicijalno skriven)
            pnlPodsjetnici.BorderStyle = BorderStyle.Fixed3D;
            pnlPodsjetnici.Controls.Add(tableLayoutPanel8);
            pnlPodsjetnici.Location = new Point(5, 339);
            pnlPodsjetnici.Name = "pnlPodsjetnici";
            pnlPodsjetnici.Size = new Size(230, 160);
            pnlPodsjetnici.TabIndex = 34;
            pnlPodsjetnici.Visible = false;

            // Layout panel za prikaz 3 elementa i 2 linije za odvajanje
            tableLayoutPanel8.ColumnCount = 1;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel8.Controls.Add(p40, 0, 4);
            tableLayoutPanel8.Controls.Add(panel69, 0, 1);
            tableLayoutPanel8.Controls.Add(panel71, 0, 3);
            tableLayoutPanel8.Controls.Add(p39, 0, 2);
            tableLayoutPanel8.Controls.Add(p38, 0, 0);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new Point(0, 0);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 5;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel8.Size = new Size(226, 156);
            tableLayoutPanel8.TabIndex = 0;

            // Vizuelna linija (zid) između prvog i drugog elementa
            panel69.BackColor = Color.White;
            panel69.Dock = DockStyle.Fill;
            panel69.Location = new Point(3, 53);
            panel69.Name = "panel69";
            panel69.Size = new Size(220, 1);
            panel69.TabIndex = 0;
            // Vizuelna linija (zid) između drugog i trećeg elementa
            panel71.BackColor = Color.White;
            panel71.Dock = DockStyle.Fill;
            panel71.Location = new Point(3, 105);
            panel71.Name = "panel71";
            panel71.Size = new Size(220, 1);
            panel71.TabIndex = 1;

            // Panel koji prikazuje podizbornik knjigovodstva
            pnlKnjigovodstvo_Inner.BorderStyle = BorderStyle.Fixed3D;
            pnlKnjigovodstvo_Inner.Controls.Add(tableLayoutPanel9);
            pnlKnjigovodstvo_Inner.Location = new Point(442, 472);
            pnlKnjigovodstvo_Inner.Name = "pnlKnjigovodstvo_Inner";
            pnlKnjigovodstvo_Inner.Size = new Size(265, 160);
            pnlKnjigovodstvo_Inner.TabIndex = 35;
            pnlKnjigovodstvo_Inner.Visible = false;

            // Layout panel za knjigovodstvo sa 3 opcije (linije između za odvajanje)
            tableLayoutPanel9.ColumnCount = 1;
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel9.Controls.Add(p31, 0, 0);
            tableLayoutPanel9.Controls.Add(p33, 0, 4);
            tableLayoutPanel9.Controls.Add(panel73, 0, 1);
            tableLayoutPanel9.Controls.Add(panel74, 0, 3);
            tableLayoutPanel9.Controls.Add(p32, 0, 2);
            tableLayoutPanel9.Dock = DockStyle.Fill;
            tableLayoutPanel9.Location = new Point(0, 0);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 5;
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel9.Size = new Size(261, 156);
            tableLayoutPanel9.TabIndex = 0;
            // Vizuelna linija (zid) između prve i druge opcije knjigovodstva
            panel73.BackColor = Color.White;
            panel73.Dock = DockStyle.Fill;
            panel73.Location = new Point(3, 53);
            panel73.Name = "panel73";
            panel73.Size = new Size(255, 1);
            panel73.TabIndex = 0;
            // Vizuelna linija (zid) između druge i treće opcije knjigovodstva
            panel74.BackColor = Color.White;
            panel74.Dock = DockStyle.Fill;
            panel74.Location = new Point(3, 105);
            panel74.Name = "panel74";
            panel74.Size = new Size(255, 1);
            panel74.TabIndex = 1;

            // Panel koji prikazuje skladište meni sa opcijama (Dobavljači, Ulaz, Pregled usluga)
            pnlSkladisteMeni.BorderStyle = BorderStyle.Fixed3D;
            pnlSkladisteMeni.Controls.Add(tableLayoutPanel10);
            pnlSkladisteMeni.Location = new Point(799, 116);
            pnlSkladisteMeni.Name = "pnlSkladisteMeni";
            pnlSkladisteMeni.Size = new Size(251, 214);
            pnlSkladisteMeni.TabIndex = 36;
            pnlSkladisteMeni.Visible = false;

            // Layout panel za skladište meni sa 7 redova (4 dugmadi + 3 linije)
            tableLayoutPanel10.ColumnCount = 1;
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel10.Controls.Add(p14, 0, 6);
            tableLayoutPanel10.Controls.Add(p11, 0, 0);
            tableLayoutPanel10.Controls.Add(panel76, 0, 1);
            tableLayoutPanel10.Controls.Add(p13, 0, 4);
            tableLayoutPanel10.Controls.Add(panel78, 0, 3);
            tableLayoutPanel10.Controls.Add(p12, 0, 2);
            tableLayoutPanel10.Controls.Add(panel80, 0, 5);
            tableLayoutPanel10.Dock = DockStyle.Fill;
            tableLayoutPanel10.Location = new Point(0, 0);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.RowCount = 7;
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.Size = new Size(247, 210);
            tableLayoutPanel10.TabIndex = 0;

            // Podmeni: Dobavljači - četvrti element koji otvara dalji podmeni sa opcijama
            p14.Controls.Add(pb_r14);
            p14.Controls.Add(pb14);
            p14.Controls.Add(l14);
            p14.Cursor = Cursors.Hand;
            p14.Location = new Point(3, 162);
            p14.Name = "p14";
            p14.Size = new Size(241, 45);
            p14.TabIndex = 3;
            p14.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            // Strelica desno koja označava podizbornik
            pb_r14.Anchor = AnchorStyles.Right;
            pb_r14.BackgroundImage = Properties.Resources.Desno;
            pb_r14.BackgroundImageLayout = ImageLayout.Stretch;
            pb_r14.Cursor = Cursors.Hand;
            pb_r14.Location = new Point(202, 14);
            pb_r14.Name = "pb_r14";
            pb_r14.Size = new Size(20, 20);
            pb_r14.TabIndex = 26;
            pb_r14.TabStop = false;
            pb_r14.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            // Slika za dobavljače
            pb14.Anchor = AnchorStyles.Left;
            pb14.BackgroundImage = Properties.Resources.truck;
            pb14.BackgroundImageLayout = ImageLayout.Stretch;
            pb14.Cursor = Cursors.Hand;
            pb14.Location = new Point(12, 3);
            pb14.Name = "pb14";
            pb14.Size = new Size(40, 40);
            pb14.TabIndex = 19;
            pb14.TabStop = false;
            pb14.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            // Tekst label za "Dobavljači"
            l14.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            l14.AutoSize = true;
            l14.Cursor = Cursors.Hand;
            l14.ForeColor = Color.White;
            l14.Location = new Point(63, 14);
            l14.Name = "l14";
            l14.Size = new Size(76, 18);
            l14.TabIndex = 23;
            l14.Text = "Dobavljači";
            l14.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            // Horizontalna linija između prvog i drugog dugmeta
            panel76.BackColor = Color.White;
            panel76.Dock = DockStyle.Fill;
            panel76.Location = new Point(3, 54);
            panel76.Name = "panel76";
            panel76.Size = new Size(241, 1);
            panel76.TabIndex = 0;
            // Treće dugme - Ulaz robe / primke
            p13.Controls.Add(pb_r13);
            p13.Controls.Add(pb13);
            p13.Controls.Add(l13);
            p13.Cursor = Cursors.Hand;
            p13.Location = new Point(3, 109);
            p13.Name = "p13";
            p13.Size = new Size(241, 45);
            p13.TabIndex = 2;
            p13.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            
            pb_r13.Anchor = AnchorStyles.Right;
            pb_r13.BackgroundImage = Properties.Resources.Desno;
            pb_r13.BackgroundImageLayout = ImageLayout.Stretch;
            pb_r13.Cursor = Cursors.Hand;
            pb_r13.Location = new Point(202, 14);
            pb_r13.Name = "pb_r13";
            pb_r13.Size = new Size(20, 20);
            pb_r13.TabIndex = 25;
            pb_r13.TabStop = false;
            pb_r13.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            pb13.Anchor = AnchorStyles.Left;
            pb13.BackgroundImage = Properties.Resources.To_do;
            pb13.BackgroundImageLayout = ImageLayout.Stretch;
            pb13.Cursor = Cursors.Hand;
            pb13.Location = new Point(12, 3);
            pb13.Name = "pb13";
            pb13.Size = new Size(40, 40);
            pb13.TabIndex = 19;
            pb13.TabStop = false;
            pb13.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            l13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            l13.AutoSize = true;
            l13.Cursor = Cursors.Hand;
            l13.ForeColor = Color.White;
            l13.Location = new Point(63, 14);
            l13.Name = "l13";
            l13.Size = new Size(129, 18);
            l13.TabIndex = 23;
            l13.Text = "Ulaz robe / primke";
            l13.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            panel78.BackColor = Color.White;
            panel78.Dock = DockStyle.Fill;
            panel78.Location = new Point(3, 107);
            panel78.Name = "panel78";
            panel78.Size = new Size(241, 1);
            panel78.TabIndex = 1;
            p12.Controls.Add(pb_r12);
            p12.Controls.Add(pb12);
            p12.Controls.Add(l12);
            p12.Cursor = Cursors.Hand;
            p12.Location = new Point(3, 56);
            p12.Name = "p12";
            p12.Size = new Size(241, 45);
            p12.TabIndex = 1;
            p12.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            pb_r12.Anchor = AnchorStyles.Right;
            pb_r12.BackgroundImage = Properties.Resources.Desno;
            pb_r12.BackgroundImageLayout = ImageLayout.Stretch;
            pb_r12.Cursor = Cursors.Hand;
            pb_r12.Location = new Point(202, 14);
            pb_r12.Name = "pb_r12";
            pb_r12.Size = new Size(20, 20);
            pb_r12.TabIndex = 24;
            pb_r12.TabStop = false;
            pb_r12.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            pb12.Anchor = AnchorStyles.Left;
            pb12.BackgroundImage = Properties.Resources.serp;
            pb12.BackgroundImageLayout = ImageLayout.Stretch;
            pb12.Cursor = Cursors.Hand;
            pb12.Location = new Point(12, 3);
            pb12.Name = "pb12";
            pb12.Size = new Size(40, 40);
            pb12.TabIndex = 19;
            pb12.TabStop = false;
            pb12.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            l12.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            l12.AutoSize = true;
            l12.Cursor = Cursors.Hand;
            l12.ForeColor = Color.White;
            l12.Location = new Point(63, 14);
            l12.Name = "l12";
            l12.Size = new Size(105, 18);
            l12.TabIndex = 23;
            l12.Text = "Pregled usluga";
            l12.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            panel80.BackColor = Color.White;
            panel80.Dock = DockStyle.Fill;
            panel80.Location = new Point(3, 160);
            panel80.Name = "panel80";
            panel80.Size = new Size(241, 1);
            panel80.TabIndex = 2;
            pnlUsluge_Inner.BorderStyle = BorderStyle.Fixed3D;
            pnlUsluge_Inner.Controls.Add(tableLayoutPanel11);
            pnlUsluge_Inner.Location = new Point(470, 341);
            pnlUsluge_Inner.Name = "pnlUsluge_Inner";
            pnlUsluge_Inner.Size = new Size(205, 106);
            pnlUsluge_Inner.TabIndex = 37;
            pnlUsluge_Inner.Visible = false;
            tableLayoutPanel11.ColumnCount = 1;
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel11.Controls.Add(p16, 0, 2);
            tableLayoutPanel11.Controls.Add(panel82, 0, 1);
            tableLayoutPanel11.Controls.Add(p15, 0, 0);
            tableLayoutPanel11.Dock = DockStyle.Fill;
            tableLayoutPanel11.Location = new Point(0, 0);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.RowCount = 3;
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 49.99999F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 50.00001F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel11.Size = new Size(201, 102);
            tableLayoutPanel11.TabIndex = 0;
            panel82.BackColor = Color.White;
            panel82.Dock = DockStyle.Fill;
            panel82.Location = new Point(3, 52);
            panel82.Name = "panel82";
            panel82.Size = new Size(195, 1);
            panel82.TabIndex = 0;
            pnlPrimke_Inner.BorderStyle = BorderStyle.Fixed3D;
            pnlPrimke_Inner.Controls.Add(tableLayoutPanel12);
            pnlPrimke_Inner.Location = new Point(690, 341);
            pnlPrimke_Inner.Name = "pnlPrimke_Inner";
            pnlPrimke_Inner.Size = new Size(205, 106);
            pnlPrimke_Inner.TabIndex = 38;
            pnlPrimke_Inner.Visible = false;
            tableLayoutPanel12.ColumnCount = 1;
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel12.Controls.Add(p17, 0, 0);
            tableLayoutPanel12.Controls.Add(p18, 0, 2);
            tableLayoutPanel12.Controls.Add(panel88, 0, 1);
            tableLayoutPanel12.Dock = DockStyle.Fill;
            tableLayoutPanel12.Location = new Point(0, 0);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            tableLayoutPanel12.RowCount = 3;
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 49.99999F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 50.00001F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel12.Size = new Size(201, 102);
            tableLayoutPanel12.TabIndex = 0;
            panel88.BackColor = Color.White;
            panel88.Dock = DockStyle.Fill;
            panel88.Location = new Point(3, 52);
            panel88.Name = "panel88";
            panel88.Size = new Size(195, 1);
            panel88.TabIndex = 0;
            pnlDobavljaci_Inner.BorderStyle = BorderStyle.Fixed3D;
            pnlDobavljaci_Inner.Controls.Add(tableLayoutPanel13);
            pnlDobavljaci_Inner.Location = new Point(910, 341);
            pnlDobavljaci_Inner.Name = "pnlDobavljaci_Inner";
            pnlDobavljaci_Inner.Size = new Size(205, 106);
            pnlDobavljaci_Inner.TabIndex = 38;
            pnlDobavljaci_Inner.Visible = false;
            tableLayoutPanel13.ColumnCount = 1;
            tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel13.Controls.Add(p20, 0, 2);
            tableLayoutPanel13.Controls.Add(panel92, 0, 1);
            tableLayoutPanel13.Controls.Add(p19, 0, 0);
            tableLayoutPanel13.Dock = DockStyle.Fill;
            tableLayoutPanel13.Location = new Point(0, 0);
            tableLayoutPanel13.Name = "tableLayoutPanel13";
            tableLayoutPanel13.RowCount = 3;
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 49.99999F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 50.00001F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel13.Size = new Size(201, 102);
            tableLayoutPanel13.TabIndex = 0;
            panel92.BackColor = Color.White;
            panel92.Dock = DockStyle.Fill;
            panel92.Location = new Point(3, 52);
            panel92.Name = "panel92";
            panel92.Size = new Size(195, 1);
            panel92.TabIndex = 0;
            pnlRaspored.BorderStyle = BorderStyle.Fixed3D;
            pnlRaspored.Controls.Add(tableLayoutPanel14);
            pnlRaspored.Location = new Point(1062, 116);
            pnlRaspored.Name = "pnlRaspored";
            pnlRaspored.Size = new Size(226, 214);
            pnlRaspored.TabIndex = 39;
            pnlRaspored.Visible = false;
            tableLayoutPanel14.ColumnCount = 1;
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel14.Controls.Add(p37, 0, 6);
            tableLayoutPanel14.Controls.Add(panel77, 0, 1);
            tableLayoutPanel14.Controls.Add(p36, 0, 4);
            tableLayoutPanel14.Controls.Add(panel81, 0, 3);
            tableLayoutPanel14.Controls.Add(p35, 0, 2);
            tableLayoutPanel14.Controls.Add(panel86, 0, 5);
            tableLayoutPanel14.Controls.Add(p34, 0, 0);
            tableLayoutPanel14.Dock = DockStyle.Fill;
            tableLayoutPanel14.Location = new Point(0, 0);
            tableLayoutPanel14.Name = "tableLayoutPanel14";
            tableLayoutPanel14.RowCount = 7;
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel14.Size = new Size(222, 210);
            tableLayoutPanel14.TabIndex = 0;
            panel77.BackColor = Color.White;
            panel77.Dock = DockStyle.Fill;
            panel77.Location = new Point(3, 54);
            panel77.Name = "panel77";
            panel77.Size = new Size(216, 1);
            panel77.TabIndex = 0;
            panel81.BackColor = Color.White;
            panel81.Dock = DockStyle.Fill;
            panel81.Location = new Point(3, 107);
            panel81.Name = "panel81";
            panel81.Size = new Size(216, 1);
            panel81.TabIndex = 1;
            panel86.BackColor = Color.White;
            panel86.Dock = DockStyle.Fill;
            panel86.Location = new Point(3, 160);
            panel86.Name = "panel86";
            panel86.Size = new Size(216, 1);
            panel86.TabIndex = 2;
            pnlStranke.BorderStyle = BorderStyle.Fixed3D;
            pnlStranke.Controls.Add(tableLayoutPanel7);
            pnlStranke.Location = new Point(250, 341);
            pnlStranke.Name = "pnlStranke";
            pnlStranke.Size = new Size(205, 106);
            pnlStranke.TabIndex = 40;
            pnlStranke.Visible = false;
            tableLayoutPanel7.ColumnCount = 1;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.Controls.Add(p42, 0, 2);
            tableLayoutPanel7.Controls.Add(panel70, 0, 1);
            tableLayoutPanel7.Controls.Add(p41, 0, 0);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(0, 0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 3;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 49.99999F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 50.00001F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel7.Size = new Size(201, 102);
            tableLayoutPanel7.TabIndex = 0;
            panel70.BackColor = Color.White;
            panel70.Dock = DockStyle.Fill;
            panel70.Location = new Point(3, 52);
            panel70.Name = "panel70";
            panel70.Size = new Size(195, 1);
            panel70.TabIndex = 0;
            pnlNovaStatistika.BorderStyle = BorderStyle.Fixed3D;
            pnlNovaStatistika.Controls.Add(tableLayoutPanel15);
            pnlNovaStatistika.Location = new Point(719, 471);
            pnlNovaStatistika.Name = "pnlNovaStatistika";
            pnlNovaStatistika.Size = new Size(251, 214);
            pnlNovaStatistika.TabIndex = 41;
            pnlNovaStatistika.Visible = false;
            tableLayoutPanel15.ColumnCount = 1;
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel15.Controls.Add(p24, 0, 6);
            tableLayoutPanel15.Controls.Add(panel75, 0, 1);
            tableLayoutPanel15.Controls.Add(p23, 0, 4);
            tableLayoutPanel15.Controls.Add(p22, 0, 2);
            tableLayoutPanel15.Controls.Add(panel84, 0, 3);
            tableLayoutPanel15.Controls.Add(panel90, 0, 5);
            tableLayoutPanel15.Controls.Add(p21, 0, 0);
            tableLayoutPanel15.Dock = DockStyle.Fill;
            tableLayoutPanel15.Location = new Point(0, 0);
            tableLayoutPanel15.Name = "tableLayoutPanel15";
            tableLayoutPanel15.RowCount = 7;
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel15.Size = new Size(247, 210);
            tableLayoutPanel15.TabIndex = 0;
            p24.Controls.Add(pb_r24);
            p24.Controls.Add(pb24);
            p24.Controls.Add(l24);
            p24.Cursor = Cursors.Hand;
            p24.Location = new Point(3, 162);
            p24.Name = "p24";
            p24.Size = new Size(241, 45);
            p24.TabIndex = 3;
            p24.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            pb_r24.Anchor = AnchorStyles.Right;
            pb_r24.BackgroundImage = Properties.Resources.Desno;
            pb_r24.BackgroundImageLayout = ImageLayout.Stretch;
            pb_r24.Cursor = Cursors.Hand;
            pb_r24.Location = new Point(202, 14);
            pb_r24.Name = "pb_r24";
            pb_r24.Size = new Size(20, 20);
            pb_r24.TabIndex = 26;
            pb_r24.TabStop = false;
            pb_r24.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            pb24.Anchor = AnchorStyles.Left;
            pb24.BackgroundImage = Properties.Resources.pdf;
            pb24.BackgroundImageLayout = ImageLayout.Stretch;
            pb24.Cursor = Cursors.Hand;
            pb24.Location = new Point(12, 3);
            pb24.Name = "pb24";
            pb24.Size = new Size(40, 40);
            pb24.TabIndex = 19;
            pb24.TabStop = false;
            pb24.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            l24.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            l24.AutoSize = true;
            l24.Cursor = Cursors.Hand;
            l24.ForeColor = Color.White;
            l24.Location = new Point(63, 14);
            l24.Name = "l24";
            l24.Size = new Size(120, 18);
            l24.TabIndex = 23;
            l24.Text = "Za knjigovodstvo";
            l24.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            panel75.BackColor = Color.White;
            panel75.Dock = DockStyle.Fill;
            panel75.Location = new Point(3, 54);
            panel75.Name = "panel75";
            panel75.Size = new Size(241, 1);
            panel75.TabIndex = 0;
            p23.Controls.Add(pb_r23);
            p23.Controls.Add(pb23);
            p23.Controls.Add(l23);
            p23.Cursor = Cursors.Hand;
            p23.Location = new Point(3, 109);
            p23.Name = "p23";
            p23.Size = new Size(241, 45);
            p23.TabIndex = 2;
            p23.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            // pb_r23
            pb_r23.Anchor = AnchorStyles.Right;
            pb_r23.BackgroundImage = Properties.Resources.Desno;
            pb_r23.BackgroundImageLayout = ImageLayout.Stretch;
            pb_r23.Cursor = Cursors.Hand;
            pb_r23.Location = new Point(202, 14);
            pb_r23.Name = "pb_r23";
            pb_r23.Size = new Size(20, 20);
            pb_r23.TabIndex = 25;
            pb_r23.TabStop = false;
            pb_r23.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            // pb23
            pb23.Anchor = AnchorStyles.Left;
            pb23.BackgroundImage = Properties.Resources.Statistika;
            pb23.BackgroundImageLayout = ImageLayout.Stretch;
            pb23.Cursor = Cursors.Hand;
            pb23.Location = new Point(12, 3);
            pb23.Name = "pb23";
            pb23.Size = new Size(40, 40);
            pb23.TabIndex = 19;
            pb23.TabStop = false;
            pb23.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            // l23
            l23.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            l23.AutoSize = true;
            l23.Cursor = Cursors.Hand;
            l23.ForeColor = Color.White;
            l23.Location = new Point(63, 14);
            l23.Name = "l23";
            l23.Size = new Size(112, 18);
            l23.TabIndex = 23;
            l23.Text = "Prikaz statistike";
            l23.MouseEnter += Element_koji_ima_podizbornik_MouseEnter;
            // panel84
            panel84.BackColor = Color.White;
            panel84.Dock = DockStyle.Fill;
            panel84.Location = new Point(3, 107);
            panel84.Name = "panel84";
            panel84.Size = new Size(241, 1);
            panel84.TabIndex = 1;
            // panel90
            panel90.BackColor = Color.White;
            panel90.Dock = DockStyle.Fill;
            panel90.Location = new Point(3, 160);
            panel90.Name = "panel90";
            panel90.Size = new Size(241, 1);
            panel90.TabIndex = 2;
            // pnlPostavkeMeni
            pnlPostavkeMeni.BorderStyle = BorderStyle.Fixed3D;
            pnlPostavkeMeni.Controls.Add(tableLayoutPanel16);
            pnlPostavkeMeni.Location = new Point(1295, 121);
            pnlPostavkeMeni.Name = "pnlPostavkeMeni";
            pnlPostavkeMeni.Size = new Size(245, 538);
            pnlPostavkeMeni.TabIndex = 42;
            pnlPostavkeMeni.Visible = false;
            // tableLayoutPanel16
            tableLayoutPanel16.ColumnCount = 1;
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel16.Controls.Add(p52, 0, 18);
            tableLayoutPanel16.Controls.Add(p51, 0, 16);
            tableLayoutPanel16.Controls.Add(p50, 0, 14);
            tableLayoutPanel16.Controls.Add(panel67, 0, 1);
            tableLayoutPanel16.Controls.Add(p49, 0, 12);
            tableLayoutPanel16.Controls.Add(panel68, 0, 3);
            tableLayoutPanel16.Controls.Add(panel72, 0, 5);
            tableLayoutPanel16.Controls.Add(panel79, 0, 7);
            tableLayoutPanel16.Controls.Add(p48, 0, 10);
            tableLayoutPanel16.Controls.Add(p45, 0, 4);
            tableLayoutPanel16.Controls.Add(p47, 0, 8);
            tableLayoutPanel16.Controls.Add(panel89, 0, 9);
            tableLayoutPanel16.Controls.Add(p46, 0, 6);
            tableLayoutPanel16.Controls.Add(panel91, 0, 11);
            tableLayoutPanel16.Controls.Add(panel95, 0, 13);
            tableLayoutPanel16.Controls.Add(p44, 0, 2);
            tableLayoutPanel16.Controls.Add(panel96, 0, 15);
            tableLayoutPanel16.Controls.Add(panel102, 0, 17);
            tableLayoutPanel16.Controls.Add(p43, 0, 0);
            tableLayoutPanel16.Dock = DockStyle.Fill;
            tableLayoutPanel16.Location = new Point(0, 0);
            tableLayoutPanel16.Name = "tableLayoutPanel16";
            tableLayoutPanel16.RowCount = 19;
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel16.Size = new Size(241, 534);
            tableLayoutPanel16.TabIndex = 0;
            // Vizualna linija (zid) između prve i druge opcije postavki
            panel67.BackColor = Color.White;
            panel67.Dock = DockStyle.Fill;
            panel67.Location = new Point(3, 54);
            panel67.Name = "panel67";
            panel67.Size = new Size(235, 1);
            panel67.TabIndex = 0;
            // Vizualna linija (zid) između druge i treće opcije postavki
            panel68.BackColor = Color.White;
            panel68.Dock = DockStyle.Fill;
            panel68.Location = new Point(3, 107);
            panel68.Name = "panel68";
            panel68.Size = new Size(235, 1);
            panel68.TabIndex = 1;
            // Vizualna linija (zid) između treće i četvrte opcije postavki
            panel72.BackColor = Color.White;
            panel72.Dock = DockStyle.Fill;
            panel72.Location = new Point(3, 160);
            panel72.Name = "panel72";
            panel72.Size = new Size(235, 1);
            panel72.TabIndex = 2;
            // Vizualna linija (zid) između četvrte i pete opcije postavki
            panel79.BackColor = Color.White;
            panel79.Dock = DockStyle.Fill;
            panel79.Location = new Point(3, 213);
            panel79.Name = "panel79";
            panel79.Size = new Size(235, 1);
            panel79.TabIndex = 3;
            // Vizualna linija (zid) između pete i šeste opcije postavki
            panel89.BackColor = Color.White;
            panel89.Dock = DockStyle.Fill;
            panel89.Location = new Point(3, 266);
            panel89.Name = "panel89";
            panel89.Size = new Size(235, 1);
            panel89.TabIndex = 4;
            // Vizualna linija (zid) između šeste i sedme opcije postavki
            panel91.BackColor = Color.White;
            panel91.Dock = DockStyle.Fill;
            panel91.Location = new Point(3, 319);
            panel91.Name = "panel91";
            panel91.Size = new Size(235, 1);
            panel91.TabIndex = 5;
            // Vizualna linija (zid) između sedme i osme opcije postavki
            panel95.BackColor = Color.White;
            panel95.Dock = DockStyle.Fill;
            panel95.Location = new Point(3, 372);
            panel95.Name = "panel95";
            panel95.Size = new Size(235, 1);
            panel95.TabIndex = 6;
            // Vizualna linija (zid) između osme i devete opcije postavki
            panel96.BackColor = Color.White;
            panel96.Dock = DockStyle.Fill;
            panel96.Location = new Point(3, 425);
            panel96.Name = "panel96";
            panel96.Size = new Size(235, 1);
            panel96.TabIndex = 7;
            // Vizualna linija (zid) između devete i posljednje opcije postavki
            panel102.BackColor = Color.White;
            panel102.Dock = DockStyle.Fill;
            panel102.Location = new Point(3, 478);
            panel102.Name = "panel102";
            panel102.Size = new Size(235, 1);
            panel102.TabIndex = 8;
            // Svojstva forme - osnovna konfiguracija prozora aplikacije
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;   // DPI skaliranje za visoke rezolucije
            BackColor = Color.FromArgb(3, 28, 51); // Tamna plava boja pozadine
            ClientSize = new Size(1260, 692);    // Početna veličina klijentskog područja
            // Dodavanje svih panela i kontrola u formu
            this.Controls.Add(pnlSviPodsjetnici); // Panel sa svim podsjetnicima
            this.Controls.Add(pnlPostavkeMeni);   // Panel za postavke
            this.Controls.Add(pnlNovaStatistika); // Panel za novu statistiku
            this.Controls.Add(pnlStranke);        // Panel za klijente
            this.Controls.Add(pnlRaspored);       // Panel za raspored
            this.Controls.Add(pnlDobavljaci_Inner); // Internalni panel za dobavljače
            this.Controls.Add(pnlPrimke_Inner);   // Internalni panel za ulaze
            this.Controls.Add(pnlUsluge_Inner);   // Internalni panel za usluge
            this.Controls.Add(pnlSkladisteMeni);  // Panel za meni skladišta
            this.Controls.Add(pnlKnjigovodstvo_Inner); // Internalni panel knjigovodstva
            this.Controls.Add(pnlPodsjetnici);     // Panel za podizbornik podsjetnika
            this.Controls.Add(pnlPretrazivanje);   // Panel za pretraživanje
            this.Controls.Add(pnlRacuniOdabir);    // Panel za odabir računa
            this.Controls.Add(pnlNaloziMeni);      // Panel za meni naloga
            this.Controls.Add(pnlTraziPonuduRacun); // Panel za pretragu ponuda
            this.Controls.Add(pnlSveStranke);      // Panel sa listom svih klijenta
            this.Controls.Add(pnlMenu);            // Glavni meni panel
            this.Controls.Add(pnlAktivniNalozi);   // Panel sa aktivnim nalogima
            this.Controls.Add(pnlStatistika_Inner); // Internalni panel statistike
            this.Controls.Add(pnlAktivacija);      // Panel za aktivaciju
            this.Controls.Add(pnlNeFiskalizirani); // Panel za nefiskalizirane račune
            this.Controls.Add(pnlAktivacijaDema);  // Panel za aktivaciju demo verzije
            this.Controls.Add(pnlLogin);           // Panel za login
            this.Controls.Add(pnltraziNaloge);     // Panel za pretragu naloga
            this.Controls.Add(pnlLocked);          // Panel koji se prikazuje kada je aplikacija zaključana
            this.Controls.Add(pnlInstalacija);     // Panel za instalaciju aplikacije
            // Osnovni font koji se koristi kroz formu
            Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            // Ikona aplikacije
            Icon = (Icon)resources.GetObject("$this.Icon");
            // Margina oko forme
            Margin = new Padding(4);
            // Minimalne dimenzije prozora
            MinimumSize = new Size(1276, 731);
            // Ime kontrole
            Name = "Form1";
            // Početna lokacija prozora - centar ekrana
            StartPosition = FormStartPosition.CenterScreen;
            // Naslov prozora
            Text = "Service Manager";
            // Event handleri
            FormClosing += Form1_FormClosing;       // Kada se forma zatvara
            Shown += Form1_Shown;                   // Kada se forma pokaže
            ResizeEnd += Form1_ResizeEnd;           // Nakon što se forma resizira
            this.Paint += Form1_Paint;              // Kada se forma renderira
            this.MouseEnter += Form1_MouseEnter;    // Kada miš uđe u formu
            // Nastavak layouta panela
            pnlInstalacija.ResumeLayout(false);
            pnlInstalacija.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            pnlLocked.ResumeLayout(false);
            pnlLocked.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox16).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox15).EndInit();
            p50.ResumeLayout(false);
            p50.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb50).EndInit();
            p49.ResumeLayout(false);
            p49.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb49).EndInit();
            p51.ResumeLayout(false);
            p51.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb51).EndInit();
            p52.ResumeLayout(false);
            p52.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb52).EndInit();
            p45.ResumeLayout(false);
            p45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb45).EndInit();
            p48.ResumeLayout(false);
            p48.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb48).EndInit();
            p47.ResumeLayout(false);
            p47.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb47).EndInit();
            p44.ResumeLayout(false);
            p44.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb44).EndInit();
            p46.ResumeLayout(false);
            p46.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb46).EndInit();
            p43.ResumeLayout(false);
            p43.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb43).EndInit();
            p16.ResumeLayout(false);
            p16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb16).EndInit();
            p11.ResumeLayout(false);
            p11.PerformLayout();
        }
    }
}
