/*
 * Form for adding a stock part or editing one: a null Dio opens it empty, otherwise its fields are
 * filled from that part. Enter moves focus through the fields and saves on the last one. Spremi
 * validates the input, builds a Dio with StvoriDio and hands it to DatabaseOperations to insert or
 * update. A toggle label shows or hides extra vehicle fields and resizes the form. On closing it
 * refreshes whichever calling window was passed in.
 */
namespace Service_Manager
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;
	using System.Linq;
	using System.Threading;
	using System.Windows.Forms;

	public class JedanDio : Form
	{
		/// <summary>
		/// Null when adding; otherwise the part being edited, also passed as the old value to
		/// PromjeniDio.
		/// </summary>
		private Dio odabraniDio;

		private DatabaseOperations DOPS;

		private Pregled_skladišta PS;

		private NovaPrimka NP;

		private bool changeOccured = false;

		private IContainer components = null;

		private Label label5;

		private PictureBox pictureBox5;

		private Label label2;

		private PictureBox pictureBox2;

		private TextBox tbKataloski;

		private Label label1;

		private Label label3;

		private TextBox tbNaziv;

		private Label label4;

		private Label label6;

		private Label label7;

		private TextBox tbModel;

		private TextBox tbGodiste;

		private Label label8;

		private Label label9;

		private TextBox tbKolicina;

		private Label label10;

		private TextBox tbCijena;

		private ComboBox tbMarkaV;

		private ComboBox tbProizvodac;

		private Label lblDodatno;

		private Panel pnlDodatno;

		private Panel pnlKontrole;

		/// <summary>
		/// Sends the given KPD with the form's current catalogue number and name to
		/// DatabaseOperations as a one-item list.
		/// </summary>
		public void Namjesti_KPD(string kpd)
		{
			DOPS.Spremi_KPD_Vrijednosti(new List<Artikal>() { new Artikal() { Kataloski = tbKataloski.Text, Naziv = tbNaziv.Text, KPD = kpd } });
		}

		/// <summary>
		/// The hr-HR culture set here makes double.Parse in Spremi expect a comma decimal
		/// separator, so "12,5" reads as 12.5.
		/// </summary>
		public JedanDio(Dio odabraniDio, DatabaseOperations DOPS, Pregled_skladišta PS, NovaPrimka NP)
		{
			this.InitializeComponent();
			this.odabraniDio = odabraniDio;
			this.DOPS = DOPS;
			this.PS = PS;
			this.NP = NP;
			this.NapuniCBove();
			Thread.CurrentThread.CurrentCulture = new CultureInfo("hr-HR");
			if (odabraniDio == null)
			{
				this.Text = "Novi dio";
			}
			else
			{
				this.Text = odabraniDio.Naziv;
				this.NapuniPodatke();
			}
			this.tbKataloski.Focus();
		}

		/// <summary>
		/// Both combo boxes are cleared first, so a repeated call does not duplicate items.
		/// </summary>
		private void NapuniCBove()
		{
			List<string> strs = this.DOPS.DohvatiProizvodace();
			this.tbProizvodac.Items.Clear();
			this.tbMarkaV.Items.Clear();
			for (int i = 0; i < strs.Count; i++)
			{
				this.tbProizvodac.Items.Add(strs[i]);
			}
			strs = this.DOPS.DohvatiVrsteVozila();
			for (int j = 0; j < strs.Count; j++)
			{
				this.tbMarkaV.Items.Add(strs[j]);
			}
		}

		private void NapuniPodatke()
		{
			this.tbKataloski.Text = this.odabraniDio.Kataloski;
			this.tbNaziv.Text = this.odabraniDio.Naziv;
			this.tbProizvodac.Text = this.odabraniDio.Proizvodac;
			this.tbMarkaV.Text = this.odabraniDio.MarkaV;
			this.tbModel.Text = this.odabraniDio.Model;
			this.tbGodiste.Text = this.odabraniDio.Godiste;
			this.tbKolicina.Text = this.odabraniDio.Kolicina.ToString();
			this.tbCijena.Text = Broj.SrediBroj(this.odabraniDio.Cijena.ToString());
		}

		private void _MouseEnter(object sender, EventArgs e)
		{
			PictureBox pictureBox = (PictureBox)sender;
			pictureBox.Location = new Point(pictureBox.Location.X - 5, pictureBox.Location.Y - 5);
			pictureBox.Size = new System.Drawing.Size(pictureBox.Size.Height + 10, pictureBox.Size.Width + 10);
		}

		private void _MouseLeave(object sender, EventArgs e)
		{
			PictureBox pictureBox = (PictureBox)sender;
			pictureBox.Location = new Point(pictureBox.Location.X + 5, pictureBox.Location.Y + 5);
			pictureBox.Size = new System.Drawing.Size(pictureBox.Size.Height - 10, pictureBox.Size.Width - 10);
		}

		/// <summary>
		/// Grows the icon by 10 px and shifts it 5 px up and left so it grows around its centre:
		/// 40x40 at (39,12) becomes 50x50 at (34,7). AllPBs_MouseLeave undoes exactly this.
		/// </summary>
		private void AllPBs_MouseEnter(object sender, EventArgs e)
		{
			PictureBox pictureBox = (PictureBox)sender;
			pictureBox.Location = new Point(pictureBox.Location.X - 5, pictureBox.Location.Y - 5);
			pictureBox.Size = new System.Drawing.Size(pictureBox.Size.Width + 10, pictureBox.Size.Height + 10);
		}

		private void AllPBs_MouseLeave(object sender, EventArgs e)
		{
			PictureBox pictureBox = (PictureBox)sender;
			pictureBox.Location = new Point(pictureBox.Location.X + 5, pictureBox.Location.Y + 5);
			pictureBox.Size = new System.Drawing.Size(pictureBox.Size.Width - 10, pictureBox.Size.Height - 10);
		}

		/// <summary>
		/// Enter walks catalogue number, name, quantity (set to 0 if empty) and price. Only when
		/// the extra panel is open does it go on to producer, make, model and year. Enter on the
		/// last field in the chain saves, and SuppressKeyPress keeps the key from reaching the
		/// control.
		/// </summary>
		private void AllTbs_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				e.SuppressKeyPress = (e.Handled = true);
				if (this.tbKataloski.Focused)
				{
					this.tbNaziv.Focus();
					return;
				}
				if (this.tbNaziv.Focused)
				{
					if (this.tbKolicina.Text == "")
					{
						this.tbKolicina.Text = "0";
					}
					this.tbKolicina.Focus();
					return;
				}
				if (this.tbKolicina.Focused)
				{
					this.tbCijena.Focus();
					return;
				}
				if (this.tbCijena.Focused)
				{
					if (this.pnlDodatno.Visible)
					{
						this.tbProizvodac.Focus();
						return;
					}
					this.Spremi();
					return;
				}
				if (this.tbProizvodac.Focused)
				{
					this.tbMarkaV.Focus();
					return;
				}
				if (this.tbMarkaV.Focused)
				{
					this.tbModel.Focus();
					return;
				}
				if (this.tbModel.Focused)
				{
					this.tbGodiste.Focus();
					return;
				}
				if (this.tbGodiste.Focused)
				{
					this.Spremi();
				}
			}
		}

		/// <summary>
		/// With no catalogue number typed, random numbers 0 to 9999 are drawn until
		/// ProvjeriKataloski reports one as free. A "kn" suffix is cut from the text boxes
		/// themselves, starting at the first 'k', so "12,50 kn" becomes "12,50 " before
		/// Broj.MakniTocku converts it.
		/// </summary>
		private Dio StvoriDio()
		{
			Dio dio = new Dio()
			{
				Kataloski = this.tbKataloski.Text
			};
			if (this.tbKataloski.Text == "")
			{
				Random random = new Random();
				int cen = random.Next(0, 10000);
				int num = cen;
				bool flag = this.DOPS.ProvjeriKataloski(num.ToString());
				if (flag)
				{
					while (flag)
					{
						cen = random.Next(0, 10000);
						num = cen;
						flag = this.DOPS.ProvjeriKataloski(num.ToString());
					}
				}
				dio.Kataloski = cen.ToString();
			}
			dio.Naziv = this.tbNaziv.Text;
			dio.Proizvodac = this.tbProizvodac.Text;
			dio.MarkaV = this.tbMarkaV.Text;
			dio.Model = this.tbModel.Text;
			dio.Godiste = this.tbGodiste.Text;
			if (this.tbKolicina.Text.Contains("kn"))
			{
				this.tbKolicina.Text = this.tbKolicina.Text.Remove(this.tbKolicina.Text.IndexOf('k'), 2);
			}
			dio.Kolicina = Broj.MakniTocku(this.tbKolicina.Text, "količina");
			if (this.tbCijena.Text.Contains("kn"))
			{
				this.tbCijena.Text = this.tbCijena.Text.Remove(this.tbCijena.Text.IndexOf('k'), 2);
			}
			dio.Cijena = Broj.MakniTocku(this.tbCijena.Text, "cijena");
			return dio;
		}

		/// <summary>
		/// The label's own text holds the expanded or collapsed state. Expanding moves the buttons
		/// panel to y=483, below the extra panel, and makes the form 630 px high. Collapsing puts
		/// the buttons back at y=284 and shrinks the form to 430.
		/// </summary>
		private void DodatniPodaci_Click(object sender, EventArgs e)
		{
			if (this.lblDodatno.Text == "Dodatni podaci ▼")
			{
				this.lblDodatno.Text = "Dodatni podaci ▲";
				this.pnlKontrole.Location = new Point(110, 483);
				this.pnlDodatno.Location = new Point(7, 271);
				this.pnlDodatno.Size = new System.Drawing.Size(415, 216);
				this.pnlDodatno.Visible = true;
				base.Size = new System.Drawing.Size(442, 630);
				base.Refresh();
				return;
			}
			this.lblDodatno.Text = "Dodatni podaci ▼";
			this.pnlKontrole.Location = new Point(110, 284);
			this.pnlDodatno.Visible = false;
			base.Size = new System.Drawing.Size(442, 430);
			base.Refresh();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// All text boxes and both combo boxes share AllTbs_KeyDown. The tick icon and Spremi label
		/// call Spremi_Click, and the cross icon and Zatvori label call Zatvori_Click.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(JedanDio));
			this.label5 = new Label();
			this.label2 = new Label();
			this.tbKataloski = new TextBox();
			this.label1 = new Label();
			this.label3 = new Label();
			this.tbNaziv = new TextBox();
			this.label4 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.tbModel = new TextBox();
			this.tbGodiste = new TextBox();
			this.label8 = new Label();
			this.label9 = new Label();
			this.tbKolicina = new TextBox();
			this.pictureBox5 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.label10 = new Label();
			this.tbCijena = new TextBox();
			this.tbMarkaV = new ComboBox();
			this.tbProizvodac = new ComboBox();
			this.lblDodatno = new Label();
			this.pnlDodatno = new Panel();
			this.pnlKontrole = new Panel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.pnlDodatno.SuspendLayout();
			this.pnlKontrole.SuspendLayout();
			base.SuspendLayout();
			this.label5.AutoSize = true;
			this.label5.Cursor = Cursors.Hand;
			this.label5.ForeColor = Color.White;
			this.label5.Location = new Point(32, 65);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(55, 18);
			this.label5.TabIndex = 41;
			this.label5.Text = "Spremi";
			this.label5.Click += new EventHandler(this.Spremi_Click);
			this.label2.AutoSize = true;
			this.label2.Cursor = Cursors.Hand;
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(104, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 18);
			this.label2.TabIndex = 39;
			this.label2.Text = "Zatvori";
			this.label2.Click += new EventHandler(this.Zatvori_Click);
			this.tbKataloski.Location = new Point(33, 52);
			this.tbKataloski.Name = "tbKataloski";
			this.tbKataloski.Size = new System.Drawing.Size(360, 24);
			this.tbKataloski.TabIndex = 42;
			this.tbKataloski.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
			this.label1.AutoSize = true;
			this.label1.Cursor = Cursors.Hand;
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(21, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(102, 18);
			this.label1.TabIndex = 43;
			this.label1.Text = "Kataloški broj ";
			this.label3.AutoSize = true;
			this.label3.Cursor = Cursors.Hand;
			this.label3.ForeColor = Color.White;
			this.label3.Location = new Point(21, 92);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 18);
			this.label3.TabIndex = 45;
			this.label3.Text = "Naziv";
			this.tbNaziv.Location = new Point(33, 115);
			this.tbNaziv.Name = "tbNaziv";
			this.tbNaziv.Size = new System.Drawing.Size(360, 24);
			this.tbNaziv.TabIndex = 44;
			this.tbNaziv.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
			this.label4.AutoSize = true;
			this.label4.Cursor = Cursors.Hand;
			this.label4.ForeColor = Color.White;
			this.label4.Location = new Point(15, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(87, 18);
			this.label4.TabIndex = 47;
			this.label4.Text = "Proizvođač ";
			this.label6.AutoSize = true;
			this.label6.Cursor = Cursors.Hand;
			this.label6.ForeColor = Color.White;
			this.label6.Location = new Point(15, 80);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(92, 18);
			this.label6.TabIndex = 49;
			this.label6.Text = "Marka vozila";
			this.label7.AutoSize = true;
			this.label7.Cursor = Cursors.Hand;
			this.label7.ForeColor = Color.White;
			this.label7.Location = new Point(15, 144);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(49, 18);
			this.label7.TabIndex = 51;
			this.label7.Text = "Model";
			this.tbModel.Location = new Point(27, 166);
			this.tbModel.Name = "tbModel";
			this.tbModel.Size = new System.Drawing.Size(150, 24);
			this.tbModel.TabIndex = 50;
			this.tbModel.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
			this.tbGodiste.Location = new Point(237, 166);
			this.tbGodiste.Name = "tbGodiste";
			this.tbGodiste.Size = new System.Drawing.Size(150, 24);
			this.tbGodiste.TabIndex = 52;
			this.tbGodiste.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
			this.label8.AutoSize = true;
			this.label8.Cursor = Cursors.Hand;
			this.label8.ForeColor = Color.White;
			this.label8.Location = new Point(222, 144);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(60, 18);
			this.label8.TabIndex = 53;
			this.label8.Text = "Godište";
			this.label9.AutoSize = true;
			this.label9.Cursor = Cursors.Hand;
			this.label9.ForeColor = Color.White;
			this.label9.Location = new Point(21, 159);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(60, 18);
			this.label9.TabIndex = 55;
			this.label9.Text = "Količina";
			this.tbKolicina.Location = new Point(36, 183);
			this.tbKolicina.Name = "tbKolicina";
			this.tbKolicina.Size = new System.Drawing.Size(150, 24);
			this.tbKolicina.TabIndex = 54;
			this.tbKolicina.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
			this.pictureBox5.BackgroundImage = Service_Manager.Properties.Resources.Tick;
			this.pictureBox5.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox5.Cursor = Cursors.Hand;
			this.pictureBox5.Location = new Point(39, 12);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(40, 40);
			this.pictureBox5.TabIndex = 40;
			this.pictureBox5.TabStop = false;
			this.pictureBox5.Click += new EventHandler(this.Spremi_Click);
			this.pictureBox5.MouseEnter += new EventHandler(this.AllPBs_MouseEnter);
			this.pictureBox5.MouseLeave += new EventHandler(this.AllPBs_MouseLeave);
			this.pictureBox2.BackgroundImage = Service_Manager.Properties.Resources.Error;
			this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox2.Cursor = Cursors.Hand;
			this.pictureBox2.Location = new Point(108, 12);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(40, 40);
			this.pictureBox2.TabIndex = 38;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Click += new EventHandler(this.Zatvori_Click);
			this.pictureBox2.MouseEnter += new EventHandler(this.AllPBs_MouseEnter);
			this.pictureBox2.MouseLeave += new EventHandler(this.AllPBs_MouseLeave);
			this.label10.AutoSize = true;
			this.label10.Cursor = Cursors.Hand;
			this.label10.ForeColor = Color.White;
			this.label10.Location = new Point(228, 159);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(109, 18);
			this.label10.TabIndex = 57;
			this.label10.Text = "Prodajna cijena";
			this.tbCijena.Location = new Point(243, 183);
			this.tbCijena.Name = "tbCijena";
			this.tbCijena.Size = new System.Drawing.Size(150, 24);
			this.tbCijena.TabIndex = 56;
			this.tbCijena.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
			this.tbMarkaV.AutoCompleteMode = AutoCompleteMode.Suggest;
			this.tbMarkaV.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.tbMarkaV.FormattingEnabled = true;
			this.tbMarkaV.Location = new Point(27, 106);
			this.tbMarkaV.Name = "tbMarkaV";
			this.tbMarkaV.Size = new System.Drawing.Size(360, 26);
			this.tbMarkaV.TabIndex = 58;
			this.tbMarkaV.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
			this.tbProizvodac.AutoCompleteMode = AutoCompleteMode.Suggest;
			this.tbProizvodac.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.tbProizvodac.FormattingEnabled = true;
			this.tbProizvodac.Location = new Point(27, 44);
			this.tbProizvodac.Name = "tbProizvodac";
			this.tbProizvodac.Size = new System.Drawing.Size(360, 26);
			this.tbProizvodac.TabIndex = 59;
			this.tbProizvodac.KeyDown += new KeyEventHandler(this.AllTbs_KeyDown);
			this.lblDodatno.AutoSize = true;
			this.lblDodatno.Cursor = Cursors.Hand;
			this.lblDodatno.ForeColor = Color.White;
			this.lblDodatno.Location = new Point(136, 250);
			this.lblDodatno.Name = "lblDodatno";
			this.lblDodatno.Size = new System.Drawing.Size(122, 18);
			this.lblDodatno.TabIndex = 60;
			this.lblDodatno.Text = "Dodatni podaci ▼";
			this.lblDodatno.Click += new EventHandler(this.DodatniPodaci_Click);
			this.pnlDodatno.Controls.Add(this.tbProizvodac);
			this.pnlDodatno.Controls.Add(this.label4);
			this.pnlDodatno.Controls.Add(this.label6);
			this.pnlDodatno.Controls.Add(this.tbMarkaV);
			this.pnlDodatno.Controls.Add(this.tbModel);
			this.pnlDodatno.Controls.Add(this.label7);
			this.pnlDodatno.Controls.Add(this.tbGodiste);
			this.pnlDodatno.Controls.Add(this.label8);
			this.pnlDodatno.Location = new Point(12, 332);
			this.pnlDodatno.Name = "pnlDodatno";
			this.pnlDodatno.Size = new System.Drawing.Size(415, 216);
			this.pnlDodatno.TabIndex = 61;
			this.pnlDodatno.Visible = false;
			this.pnlKontrole.Controls.Add(this.pictureBox5);
			this.pnlKontrole.Controls.Add(this.pictureBox2);
			this.pnlKontrole.Controls.Add(this.label2);
			this.pnlKontrole.Controls.Add(this.label5);
			this.pnlKontrole.Location = new Point(107, 284);
			this.pnlKontrole.Name = "pnlKontrole";
			this.pnlKontrole.Size = new System.Drawing.Size(200, 95);
			this.pnlKontrole.TabIndex = 62;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = Color.FromArgb(3, 28, 51);
			base.ClientSize = new System.Drawing.Size(426, 391);
			base.Controls.Add(this.pnlKontrole);
			base.Controls.Add(this.pnlDodatno);
			base.Controls.Add(this.lblDodatno);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.tbCijena);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.tbKolicina);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.tbNaziv);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.tbKataloski);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "JedanDio";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "JedanDio";
			base.FormClosing += new FormClosingEventHandler(this.JedanDio_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.pnlDodatno.ResumeLayout(false);
			this.pnlDodatno.PerformLayout();
			this.pnlKontrole.ResumeLayout(false);
			this.pnlKontrole.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Runs on every close, saved or not. It refreshes the stock grid when PS was given,
		/// otherwise the receipt items when NP was given, so PS wins if both are set.
		/// </summary>
		private void JedanDio_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.PS != null)
			{
				this.PS.NapuniDGV(this.DOPS.DohvatiSveDijelove());
				return;
			}
			if (this.NP != null)
			{
				this.NP.AzurirajStavke();
			}
		}

		/// <summary>
		/// Checks run in order: name required, quantity filled, and for a new part a typed
		/// catalogue number must not exist yet. An empty quantity is set to 0 and the method
		/// returns without saving. Quantity and price are parsed only to validate them, and str
		/// tracks which one is being parsed for the error text. The form closes only when the
		/// insert or update reports success.
		/// </summary>
		private void Spremi()
		{
			if (this.tbNaziv.Text == "")
			{
				MessageBox.Show("Naziv proizvoda ne može ostati prazan.");
				this.tbNaziv.Focus();
				return;
			}
			if (this.tbKolicina.Text == "")
			{
				this.tbKolicina.Text = "0";
				return;
			}
			if (this.odabraniDio == null && this.tbKataloski.Text != "" && this.DOPS.ProvjeriKataloski(this.tbKataloski.Text))
			{
				MessageBox.Show(string.Concat("Već postoji dio s kataloškim brojem ", this.tbKataloski.Text, " !"));
				return;
			}
			string str = "količina";
			try
			{
				double num = double.Parse(this.tbKolicina.Text, CultureInfo.CurrentCulture);
				if (this.tbCijena.Text == "")
				{
					this.tbCijena.Text = "0";
				}
				str = "cijena";
				num = double.Parse(this.tbCijena.Text, CultureInfo.CurrentCulture);
				if (this.odabraniDio == null)
				{
					if (this.DOPS.SpremiDio(this.StvoriDio()))
					{
						MessageBox.Show("Dio uspješno dodan na skladište.");
						this.changeOccured = true;
						this.Close();
					}
				}
				else if (this.DOPS.PromjeniDio(this.StvoriDio(), this.odabraniDio))
				{
					MessageBox.Show("Promjene uspješno spremljene.");
					this.changeOccured = true;
					this.Close();
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(string.Concat("Molimo provjerite unos, ", str, " nije prepoznata."));
			}
		}

		private void Spremi_Click(object sender, EventArgs e)
		{
			this.Spremi();
		}

		private void Zatvori_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
