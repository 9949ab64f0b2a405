/*
 * A dialog for entering a new vehicle or editing an existing one. The constructor keeps references
 * to the forms that opened it and fills the combo boxes through DatabaseOperations. When an
 * existing vehicle is passed in, it copies that vehicle into the controls and disables the owner
 * box. Pressing Enter moves focus down the fields and ends in Spremi, which validates the input
 * and saves through DOPS. After a successful save the form closes, and the closing handler builds
 * a Vozilo from the controls again and hands it to whichever caller references are set.
 * Registration expiry is stored both as "month year" text and as ticks of the first day of that
 * month.
 */
using Service_Manager.Servis_things;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager
{
    public class NovoVozilo : Form
    {
        /// <summary>
        /// Caller references, any of which may be null; NovoVozilo_FormClosing uses them to decide
        /// who gets the saved vehicle.
        /// </summary>
        private NovaStranka novaStranka;
        /// <summary>
        /// Null means a new vehicle is being created; otherwise it is the vehicle being edited, and
        /// Spremi passes it to SpremiVozilo next to the new values.
        /// </summary>
        private Vozilo odabranoVozilo;
        private DatabaseOperations DOPS;
        private NoviNalog noviNalog;
        private Form1 forma;
        private NoviRaspored raspored;
        private OdabirVozila ov;
        private ComboBox cbNarucitelj;
        private Label label2;
        private Panel panel2;
        private PictureBox pictureBox7;
        private ComboBox cbProizvodac;
        private TextBox tbRega;
        private Label label12;
        private TextBox tbSnaga;
        private Label label11;
        private TextBox tbTip;
        private Label label10;
        private Label label9;
        private TextBox tbSasija;
        private Label label8;
        private TextBox tbModel;
        private Label label7;
        private Label label22;
        private PictureBox pictureBox5;
        private Label label21;
        private PictureBox pictureBox4;
        private Panel panel1;
        private Label label6;
        private Label label1;
        private Label label3;
        private TextBox tbGodiste;
        private Label label4;
        private Label label5;
        private CheckBox chbPodsjetnikNaRegu;
        private ComboBox cbMjeseci;
        private ComboBox cbGodine;
        /// <summary>
        /// Set only after SpremiVozilo succeeds, so closing without a successful save notifies no
        /// caller.
        /// </summary>
        private bool changeOccured = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because NapuniCBove and PopuniPodatkeVozila write
        /// into the controls it creates. The reminder checkbox is set to true before
        /// PopuniPodatkeVozila, so an edited vehicle's stored flag overrides that default.
        /// </summary>
        public NovoVozilo(DatabaseOperations DOPS, Vozilo odabranoVozilo, NovaStranka novaStranka, string nazivStranke, NoviNalog noviNalog,
            Form1 forma, NoviRaspored raspored, OdabirVozila ov)
        {
            this.novaStranka = novaStranka;
            this.DOPS = DOPS;
            this.odabranoVozilo = odabranoVozilo;
            this.noviNalog = noviNalog;
            this.forma = forma;
            this.raspored = raspored;
            this.ov = ov;
            InitializeComponent();
            NapuniCBove();
            chbPodsjetnikNaRegu.Checked = true;
            if (odabranoVozilo != null)
            {
                Text = "Izmjena vozila " + odabranoVozilo.Proizvodac + " " + odabranoVozilo.Model + " " + odabranoVozilo.Registracija;
                PopuniPodatkeVozila();
                // A disabled owner box also marks edit mode for Spremi, which then skips the
                // duplicate-registration check so the vehicle does not collide with itself.
                cbNarucitelj.Enabled = false;
            }
            // Runs after PopuniPodatkeVozila, so the passed-in party name replaces the owner
            // copied from the vehicle.
            cbNarucitelj.Text = nazivStranke;
            if ((cbMjeseci.Text == "" || cbMjeseci.Text == "Mjeseci") && (cbGodine.Text == "" || cbGodine.Text == "Godine"))
            {
                chbPodsjetnikNaRegu.Checked = true;
            }
        }

        /// <summary>
        /// Grows the icon by 10 pixels and shifts it 5 up and left, so it stays centred. For
        /// example, 40x40 at (436,390) becomes 50x50 at (431,385); _MouseLeave applies the exact
        /// reverse.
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

        /// <summary>
        /// The lists are cleared before filling, so calling this again does not duplicate entries.
        /// cbMjeseci is not touched because its twelve month names come from InitializeComponent.
        /// </summary>
        private void NapuniCBove()
        {
            var nazivi = DOPS.DohvatiNaziveStranki();
            var proizvodaci = DOPS.DohvatiProizvodaceVozila();

            cbNarucitelj.Items.Clear();
            cbProizvodac.Items.Clear();
            cbGodine.Items.Clear();

            for (int i = 0; i < nazivi.Count; i++)
                cbNarucitelj.Items.Add(nazivi.ElementAt(i));

            for (int i = 0; i < proizvodaci.Count; i++)
                cbProizvodac.Items.Add(proizvodaci.ElementAt(i));

            cbGodine.Items.Add(DateTime.Now.Year.ToString());
            cbGodine.Items.Add((DateTime.Now.Year + 1).ToString());
        }

        private void PopuniPodatkeVozila()
        {
            cbNarucitelj.Text = odabranoVozilo.Vlasnik;
            cbProizvodac.Text = odabranoVozilo.Proizvodac;
            tbSasija.Text = odabranoVozilo.Sasija;
            tbModel.Text = odabranoVozilo.Model;
            tbRega.Text = odabranoVozilo.Registracija;
            tbSnaga.Text = odabranoVozilo.Snaga;
            tbTip.Text = odabranoVozilo.Tip;
            tbGodiste.Text = odabranoVozilo.Godiste;
            cbMjeseci.Text = IzvuciMjesecRege(odabranoVozilo.IstjekRegistracije);
            cbGodine.Text = IzvuciGodinuRege(odabranoVozilo.IstjekRegistracije);
            chbPodsjetnikNaRegu.Checked = odabranoVozilo.PodsjetnikNaRegistraciju;
        }

        /// <summary>
        /// Drops everything before the first space and trims the rest, leaving the year part. A
        /// value with no space is returned unchanged.
        /// </summary>
        private string IzvuciGodinuRege(string istjekRegistracije)
        {
            if (istjekRegistracije.Contains(" "))
            {
                istjekRegistracije = istjekRegistracije.Remove(0, istjekRegistracije.IndexOf(" ")).Trim();
            }
            return istjekRegistracije;
        }

        /// <summary>
        /// Keeps only the text before the first space. For an 11-character value with the space at
        /// index 6, Remove(6, 5) leaves the first 6 characters. Without a space, the month and year
        /// helpers both return the whole string.
        /// </summary>
        private string IzvuciMjesecRege(string istjekRegistracije)
        {
            if (istjekRegistracije.Contains(" "))
            {
                istjekRegistracije = istjekRegistracije.Remove(istjekRegistracije.IndexOf(" "), istjekRegistracije.Length - istjekRegistracije.IndexOf(" ")).Trim();
            }
            return istjekRegistracije;
        }

        /// <summary>
        /// Enter walks a fixed order: owner, manufacturer, chassis, model, type, registration,
        /// power, year of manufacture, month. Marking the key handled and suppressed stops the
        /// default key processing. An empty month or the "Mjesec" placeholder means no expiry, so
        /// the form saves at once instead of asking for a year.
        /// </summary>
        private void AllTbs_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = e.Handled = true;
                if(cbNarucitelj.Focused)
                {
                    cbProizvodac.Focus();
                }
                else if(cbProizvodac.Focused)
                {
                    tbSasija.Focus();
                }
                else if(tbSasija.Focused)
                {
                    tbModel.Focus();
                }
                else if(tbModel.Focused)
                {
                    tbTip.Focus();
                }
                else if(tbTip.Focused)
                {
                    tbRega.Focus();
                }
                else if(tbRega.Focused)
                {
                    tbSnaga.Focus();
                }
                else if(tbSnaga.Focused)
                {
                    tbGodiste.Focus();
                }
                else if (tbGodiste.Focused)
                {
                    cbMjeseci.Focus();
                }
                else if (cbMjeseci.Focused)
                {
                    if(cbMjeseci.Text == "" || cbMjeseci.Text == "Mjesec")
                    {
                        Spremi();
                    }
                    else
                    {
                        cbGodine.Focus();
                    }
                }
                else if(cbGodine.Focused)
                {
                    Spremi();
                }
            }
        }

        /// <summary>
        /// Checks owner, then manufacturer, then registration, stopping at the first empty one. A
        /// failed save (SpremiVozilo returning false) shows nothing and leaves the form open.
        /// </summary>
        private void Spremi()
        {
            if (cbNarucitelj.Text == "")
            {
                MessageBox.Show("Unesite naziv stranke.");
                cbNarucitelj.Focus();
            }else if(cbProizvodac.Text == "")
            {
                MessageBox.Show("Odaberite proizvođača vozila.");
                cbProizvodac.Focus();
            }else if(tbRega.Text == "")
            {
                MessageBox.Show("Unesite registraciju vozila.");
            }else if(tbRega.Text != " ")
            {
                bool postoji = false;
                if(cbNarucitelj.Enabled)
                {
                    postoji = DOPS.ProvjeriRegistraciju(tbRega.Text);
                }
                if (postoji)
                {
                    MessageBox.Show("Već postoji vozilo s tom registracijom.");
                    tbRega.Focus();
                }
                else
                {
                    // Building the vehicle can itself show a message and store an empty expiry
                    // when the month text is not one of the listed names.
                    if (DOPS.SpremiVozilo(NapraviVozilo(), odabranoVozilo) == true)
                    {
                        MessageBox.Show("Vozilo uspješno spremljeno.");
                        changeOccured = true;
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Also called from the closing handler, so the vehicle handed to callers is rebuilt from
        /// the controls as they are at close time. TickIstjeka is 0 whenever there is no expiry
        /// text.
        /// </summary>
        private Vozilo NapraviVozilo()
        {
            Vozilo vozilo = new Vozilo();
            vozilo.Vlasnik = cbNarucitelj.Text;
            vozilo.Proizvodac = cbProizvodac.Text;
            vozilo.Sasija = tbSasija.Text;
            vozilo.Model = tbModel.Text;
            vozilo.Tip = tbTip.Text;
            vozilo.Registracija = tbRega.Text;
            vozilo.Snaga = tbSnaga.Text;
            vozilo.Godiste = tbGodiste.Text;
            vozilo.IstjekRegistracije = StvoriIstjekRege();
            if(vozilo.IstjekRegistracije != "")
            {
                vozilo.TickIstjeka = StvoriTickIstjeka(vozilo.IstjekRegistracije);
            }
            else
            {
                vozilo.TickIstjeka = 0;
            }
            vozilo.PodsjetnikNaRegistraciju = chbPodsjetnikNaRegu.Checked;
            return vozilo;
        }

        /// <summary>
        /// The day is always 1. Dots are stripped from the year first, so a year typed with a
        /// trailing dot still parses. If parsing fails, the current year is used. The month is
        /// always a listed name here, because StvoriIstjekRege returns an empty string otherwise,
        /// so the month value is never 0.
        /// </summary>
        private long StvoriTickIstjeka(string istjekRegistracije)
        {
            string mjesec = IzvuciMjesecRege(istjekRegistracije);
            string godina = IzvuciGodinuRege(istjekRegistracije);
            int mj = DohvatiVrijednostMjeseca(mjesec);
            int god = DateTime.Now.Year;
            if (godina.Contains("."))
                godina = godina.Replace(".", "").Trim();
            try
            {
                god = int.Parse(godina, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {

            }
            return new DateTime(god, mj, 1).Ticks;
        }

        /// <summary>
        /// An exact, case-sensitive match against the same names listed in cbMjeseci, giving 1 to
        /// 12. Any other text yields 0.
        /// </summary>
        private int DohvatiVrijednostMjeseca(string mjesec)
        {
            switch(mjesec)
            {
                case "Siječanj":
                    return 1;
                case "Veljača":
                    return 2;
                case "Ožujak":
                    return 3;
                case "Travanj":
                    return 4;
                case "Svibanj":
                    return 5;
                case "Lipanj":
                    return 6;
                case "Srpanj":
                    return 7;
                case "Kolovoz":
                    return 8;
                case "Rujan":
                    return 9;
                case "Listopad":
                    return 10;
                case "Studeni":
                    return 11;
                case "Prosinac":
                    return 12;
            }
            return 0;
        }

        /// <summary>
        /// An empty month or the "Mjesec" placeholder means no expiry. Typed text that is not a
        /// listed month shows a message and also returns an empty string. A missing year defaults
        /// to the current one and is written back into cbGodine, so a second call from the closing
        /// handler produces the same string.
        /// </summary>
        private string StvoriIstjekRege()
        {
            if(cbMjeseci.Text == "" || cbMjeseci.Text == "Mjesec")
            {
                return "";
            }
            else
            {
                if (!(cbMjeseci.Items.Contains(cbMjeseci.Text)))
                {
                    MessageBox.Show("Odaberite mjesec istjeka registracije.");
                    return "";
                }
                if(cbGodine.Text == "" || cbGodine.Text == "Godina")
                {
                    cbGodine.Text = DateTime.Now.Year.ToString();
                }
                return (cbMjeseci.Text + " " + cbGodine.Text);
            }
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            Spremi();
        }

        /// <summary>
        /// Fires on every close, including Zatvori, but acts only after a save. novaStranka is
        /// checked first and gets an add or an edit depending on odabranoVozilo. When noviNalog is
        /// set, that branch keeps raspored from being notified. forma and ov are notified
        /// independently of those branches.
        /// </summary>
        private void NovoVozilo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (changeOccured)
            {
                if (novaStranka != null && odabranoVozilo == null)
                {
                    novaStranka.DodajuDGV(NapraviVozilo());
                }
                else if (novaStranka != null && odabranoVozilo != null)
                {
                    novaStranka.IzmjeniuDGVu(NapraviVozilo());
                }
                else if (noviNalog != null)
                {
                }
                else if (raspored != null)
                {
                    raspored.OsvjeziVozila(NapraviVozilo());
                }
                if(forma != null)
                {
                    forma.PostaviBrojPodsjetnika();
                }
                if(ov != null)
                {
                    ov.DodajVozilo(NapraviVozilo());
                }
            }
        }

        /// <summary>
        /// Focus starts at the manufacturer because the owner box is already filled by the
        /// constructor.
        /// </summary>
        private void NovoVozilo_Shown(object sender, EventArgs e)
        {
            cbProizvodac.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the field boxes to AllTbs_KeyDown, gives both icon buttons the
        /// hover handlers, and attaches the Spremi and Zatvori click handlers to both the icons and
        /// their text labels.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NovoVozilo));
            this.cbNarucitelj = new ComboBox();
            this.label2 = new Label();
            this.panel2 = new Panel();
            this.cbProizvodac = new ComboBox();
            this.tbRega = new TextBox();
            this.label12 = new Label();
            this.tbSnaga = new TextBox();
            this.label11 = new Label();
            this.tbTip = new TextBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.tbSasija = new TextBox();
            this.label8 = new Label();
            this.tbModel = new TextBox();
            this.label7 = new Label();
            this.label22 = new Label();
            this.label21 = new Label();
            this.panel1 = new Panel();
            this.label6 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.pictureBox7 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.tbGodiste = new TextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.chbPodsjetnikNaRegu = new CheckBox();
            this.cbMjeseci = new ComboBox();
            this.cbGodine = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // cbNarucitelj
            // 
            this.cbNarucitelj.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cbNarucitelj.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbNarucitelj.FormattingEnabled = true;
            this.cbNarucitelj.Location = new Point(242, 50);
            this.cbNarucitelj.Name = "cbNarucitelj";
            this.cbNarucitelj.Size = new Size(643, 26);
            this.cbNarucitelj.TabIndex = 320;
            this.cbNarucitelj.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(90, 53);
            this.label2.Name = "label2";
            this.label2.Size = new Size(110, 18);
            this.label2.TabIndex = 82;
            this.label2.Text = "Naziv stranke : ";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Location = new Point(61, 97);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(816, 3);
            this.panel2.TabIndex = 81;
            // 
            // cbProizvodac
            // 
            this.cbProizvodac.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cbProizvodac.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbProizvodac.FormattingEnabled = true;
            this.cbProizvodac.Location = new Point(242, 142);
            this.cbProizvodac.Name = "cbProizvodac";
            this.cbProizvodac.Size = new Size(234, 26);
            this.cbProizvodac.TabIndex = 321;
            this.cbProizvodac.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
            // 
            // tbRega
            // 
            this.tbRega.Location = new Point(242, 234);
            this.tbRega.Name = "tbRega";
            this.tbRega.Size = new Size(234, 24);
            this.tbRega.TabIndex = 325;
            this.tbRega.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(517, 237);
            this.label12.Name = "label12";
            this.label12.Size = new Size(93, 18);
            this.label12.TabIndex = 77;
            this.label12.Text = "Snaga u kW:";
            // 
            // tbSnaga
            // 
            this.tbSnaga.Location = new Point(642, 234);
            this.tbSnaga.Name = "tbSnaga";
            this.tbSnaga.Size = new Size(243, 24);
            this.tbSnaga.TabIndex = 326;
            this.tbSnaga.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(90, 192);
            this.label11.Name = "label11";
            this.label11.Size = new Size(61, 18);
            this.label11.TabIndex = 75;
            this.label11.Text = "Model : ";
            // 
            // tbTip
            // 
            this.tbTip.Location = new Point(642, 189);
            this.tbTip.Name = "tbTip";
            this.tbTip.Size = new Size(243, 24);
            this.tbTip.TabIndex = 324;
            this.tbTip.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(517, 192);
            this.label10.Name = "label10";
            this.label10.Size = new Size(60, 18);
            this.label10.TabIndex = 73;
            this.label10.Text = "Motor : ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(90, 145);
            this.label9.Name = "label9";
            this.label9.Size = new Size(91, 18);
            this.label9.TabIndex = 72;
            this.label9.Text = "Proizvođač :";
            // 
            // tbSasija
            // 
            this.tbSasija.Location = new Point(642, 142);
            this.tbSasija.Name = "tbSasija";
            this.tbSasija.Size = new Size(243, 24);
            this.tbSasija.TabIndex = 322;
            this.tbSasija.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(517, 145);
            this.label8.Name = "label8";
            this.label8.Size = new Size(89, 18);
            this.label8.TabIndex = 70;
            this.label8.Text = "Broj šasije : ";
            // 
            // tbModel
            // 
            this.tbModel.Location = new Point(242, 189);
            this.tbModel.Name = "tbModel";
            this.tbModel.Size = new Size(234, 24);
            this.tbModel.TabIndex = 323;
            this.tbModel.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(90, 237);
            this.label7.Name = "label7";
            this.label7.Size = new Size(97, 18);
            this.label7.TabIndex = 68;
            this.label7.Text = "Registracija : ";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Cursor = Cursors.Hand;
            this.label22.ForeColor = Color.White;
            this.label22.Location = new Point(497, 438);
            this.label22.Name = "label22";
            this.label22.Size = new Size(53, 18);
            this.label22.TabIndex = 331;
            this.label22.Text = "Zatvori";
            this.label22.Click += new EventHandler(this.Zatvori_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Cursor = Cursors.Hand;
            this.label21.ForeColor = Color.White;
            this.label21.Location = new Point(430, 438);
            this.label21.Name = "label21";
            this.label21.Size = new Size(55, 18);
            this.label21.TabIndex = 330;
            this.label21.Text = "Spremi";
            this.label21.Click += new EventHandler(this.Spremi_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Location = new Point(61, 360);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(816, 3);
            this.panel1.TabIndex = 84;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.OrangeRed;
            this.label6.Location = new Point(869, 34);
            this.label6.Name = "label6";
            this.label6.Size = new Size(20, 25);
            this.label6.TabIndex = 85;
            this.label6.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.OrangeRed;
            this.label1.Location = new Point(486, 129);
            this.label1.Name = "label1";
            this.label1.Size = new Size(20, 25);
            this.label1.TabIndex = 86;
            this.label1.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.OrangeRed;
            this.label3.Location = new Point(485, 223);
            this.label3.Name = "label3";
            this.label3.Size = new Size(20, 25);
            this.label3.TabIndex = 87;
            this.label3.Text = "*";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = global::Service_Manager.Properties.Resources.vw_beetle_icon;
            this.pictureBox7.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox7.Location = new Point(38, 129);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(40, 40);
            this.pictureBox7.TabIndex = 80;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::Service_Manager.Properties.Resources.Error;
            this.pictureBox5.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox5.Cursor = Cursors.Hand;
            this.pictureBox5.Location = new Point(501, 390);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.TabIndex = 66;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new EventHandler(this.Zatvori_Click);
            this.pictureBox5.MouseEnter += new EventHandler(this._MouseEnter);
            this.pictureBox5.MouseLeave += new EventHandler(this._MouseLeave);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::Service_Manager.Properties.Resources.Tick;
            this.pictureBox4.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox4.Cursor = Cursors.Hand;
            this.pictureBox4.Location = new Point(436, 390);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(40, 40);
            this.pictureBox4.TabIndex = 64;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new EventHandler(this.Spremi_Click);
            this.pictureBox4.MouseEnter += new EventHandler(this._MouseEnter);
            this.pictureBox4.MouseLeave += new EventHandler(this._MouseLeave);
            // 
            // tbGodiste
            // 
            this.tbGodiste.Location = new Point(242, 279);
            this.tbGodiste.Name = "tbGodiste";
            this.tbGodiste.Size = new Size(234, 24);
            this.tbGodiste.TabIndex = 333;
            this.tbGodiste.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(90, 282);
            this.label4.Name = "label4";
            this.label4.Size = new Size(148, 18);
            this.label4.TabIndex = 332;
            this.label4.Text = "Godina proizvodnje : ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(513, 282);
            this.label5.Name = "label5";
            this.label5.Size = new Size(129, 18);
            this.label5.TabIndex = 334;
            this.label5.Text = "Istjek registracije : ";
            // 
            // chbPodsjetnikNaRegu
            // 
            this.chbPodsjetnikNaRegu.AutoSize = true;
            this.chbPodsjetnikNaRegu.Checked = true;
            this.chbPodsjetnikNaRegu.CheckState = CheckState.Checked;
            this.chbPodsjetnikNaRegu.Cursor = Cursors.Hand;
            this.chbPodsjetnikNaRegu.ForeColor = Color.White;
            this.chbPodsjetnikNaRegu.Location = new Point(279, 323);
            this.chbPodsjetnikNaRegu.Name = "chbPodsjetnikNaRegu";
            this.chbPodsjetnikNaRegu.Size = new Size(415, 22);
            this.chbPodsjetnikNaRegu.TabIndex = 340;
            this.chbPodsjetnikNaRegu.Text = "Neka me program podsjeti kada korisniku ističe registracija";
            this.chbPodsjetnikNaRegu.UseVisualStyleBackColor = true;
            // 
            // cbMjeseci
            // 
            this.cbMjeseci.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbMjeseci.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbMjeseci.FormattingEnabled = true;
            this.cbMjeseci.Items.AddRange(new object[] {
            "Siječanj",
            "Veljača",
            "Ožujak",
            "Travanj",
            "Svibanj",
            "Lipanj",
            "Srpanj",
            "Kolovoz",
            "Rujan",
            "Listopad",
            "Studeni",
            "Prosinac"});
            this.cbMjeseci.Location = new Point(642, 277);
            this.cbMjeseci.Name = "cbMjeseci";
            this.cbMjeseci.Size = new Size(121, 26);
            this.cbMjeseci.TabIndex = 334;
            this.cbMjeseci.Text = "Mjesec";
            this.cbMjeseci.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
            // 
            // cbGodine
            // 
            this.cbGodine.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbGodine.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbGodine.FormattingEnabled = true;
            this.cbGodine.Location = new Point(785, 278);
            this.cbGodine.Name = "cbGodine";
            this.cbGodine.Size = new Size(100, 26);
            this.cbGodine.TabIndex = 335;
            this.cbGodine.Text = "Godina";
            // 
            // NovoVozilo
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(995, 480);
            this.Controls.Add(this.cbGodine);
            this.Controls.Add(this.cbMjeseci);
            this.Controls.Add(this.chbPodsjetnikNaRegu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbGodiste);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cbNarucitelj);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.cbProizvodac);
            this.Controls.Add(this.tbRega);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbSnaga);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbTip);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbSasija);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbModel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.pictureBox4);
            this.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(912, 487);
            this.Name = "NovoVozilo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Spremanje novog vozila";
            this.FormClosing += new FormClosingEventHandler(this.NovoVozilo_FormClosing);
            this.Shown += new EventHandler(this.NovoVozilo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
