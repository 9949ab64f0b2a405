/*
 * Runs the work order window, which can create a new order or open an existing one and turn it
 * into a saved record, a PDF, a print job or a follow-up document. The constructor fills the
 * drop-down lists and can prefill the form from a schedule entry or a source document. Load then
 * either assigns the next order number or loads the chosen order, and Shown ends the loading phase
 * that keeps the customer handler quiet. Most actions first call ProvjeriStranku, then StvoriNalog
 * to build an order from the fields, then save or update it through DOPS, depending on whether an
 * existing order was passed in. Closing is steered by several flags that decide whether to reopen
 * the caller, open a duplicate-vehicle chooser, or cancel once so the main list can refresh.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class NoviNalog : Form
    {
        /// <summary>
        /// Main window. When it is set, closing refreshes its list of active orders and the first
        /// close attempt is cancelled.
        /// </summary>
        Form1 forma;
        DatabaseOperations DOPS;
        /// <summary>
        /// The existing order being viewed. Null means a new order, and that choice decides between
        /// DOPS.SpremiNalog and DOPS.AzurirajNalog in every save path below.
        /// </summary>
        Nalog odabraniNalog;
        Raspored raspored;
        /// <summary>
        /// The vehicle chooser for the current customer. Zatvori_odabir_vozila closes it before a
        /// new one is opened, so two choosers do not stack up.
        /// </summary>
        OdabirVozila odabir_vozila_stranke = null;
        Vozilo odabranoVozilo = null;
        Podsjetnik podsjetnik = null;
        Dokument dokument_iz_kojeg_se_izraduje_nalog;
        /// <summary>
        /// Set after an order with no customer has been marked inactive. Closing then skips the
        /// vehicle chooser, the caller and the main-list refresh.
        /// </summary>
        bool greska = false;
        /// <summary>
        /// The order built by the last PDF or print action. Potvrdio_ispisivanje_slika_na_nalogu
        /// reads it later, so that method depends on IzradiPDF_Click having run first.
        /// </summary>
        Nalog trenutniNalog;
        /// <summary>
        /// True while an existing order is viewed. It stops a plain customer selection from
        /// clearing the vehicle and opening the chooser.
        /// </summary>
        bool PokretanjePregledaNaloga = false;
        /// <summary>
        /// Stays true from construction until Shown, so customer text set by the constructor does
        /// not trigger cbNarucitelj_SelectedIndexChanged.
        /// </summary>
        bool ucitavanje = true;
        ZavrsiNalog zatvori_nalog = null;
        NoviNalog nalogPozivatelja = null;
        /// <summary>
        /// Set when an order has no vehicle but its registration matches stored vehicles.
        /// FormClosing then opens ViseVozila with listaVozila.
        /// </summary>
        bool UcitavanjeOdabiraVozila = false;
        /// <summary>
        /// Set when a source document's customer has more than one vehicle, so Shown can raise the
        /// chooser above this form.
        /// </summary>
        bool Izrada_Ponude_i_Stranka_ima_vise_vozila = false;
        string prijavljeni_operater;
        /// <summary>
        /// Set only when the window is closed with both customer and manufacturer empty.
        /// FormClosing then does nothing at all.
        /// </summary>
        bool prazan_nalog = false;
        List<Vozilo> listaVozila;
        /// <summary>
        /// Result of the last SpremiNalog call. Zatvori_Click reads it so it does not save a second
        /// time.
        /// </summary>
        bool statusSpremanja = false;
        List<Artikal> Lista_Dijelova_Naloga = new List<Artikal>();
        List<Usluga> Lista_Usluga_Naloga = new List<Usluga>();
        /// <summary>
        /// Note text that StvoriNalog copies into every order it builds. It comes from the loaded
        /// order or from Postavi_napomenu.
        /// </summary>
        string napomena = "";
        string prvotnoOdabranaStranka = "";
        /// <summary>
        /// Once true, FormClosing lets the close through instead of cancelling it to refresh the
        /// main list.
        /// </summary>
        bool zavrsavanje_naloga = false;
        /// <summary>
        /// Stores the collaborators, fills the lists and clears the fields, then prefills from the
        /// schedule entry and then from the source document. If both are given, the document branch
        /// runs second and its customer replaces the scheduled one.
        /// </summary>
        public NoviNalog(DatabaseOperations DOPS, Nalog odabraniNalog, NoviNalog nalogPozivatelja, Form1 forma, Raspored raspored, Dokument dokument_iz_kojeg_se_izraduje_nalog, string prijavljeni_operater)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.odabraniNalog = odabraniNalog;
            this.nalogPozivatelja = nalogPozivatelja;
            this.forma = forma;
            this.raspored = raspored;
            this.dokument_iz_kojeg_se_izraduje_nalog = dokument_iz_kojeg_se_izraduje_nalog;
            this.prijavljeni_operater = prijavljeni_operater;
            if (odabraniNalog != null)
            {
                PokretanjePregledaNaloga = true;
            }
            // An empty name loads only the operator, manufacturer and customer lists; no customer
            // is selected and no vehicle is fetched.
            NapuniCBove("");
            OcistiPolja();
            // The Croatian culture is set before the document loop below, whose Int32.Parse of
            // service codes uses the current culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hr-HR");
            OsvjeziCbTrazilica();
            if (raspored != null)
            {
                this.cbNarucitelj.Text = raspored.Narucitelj;
                // A schedule entry may have no stored vehicle. In that case only the customer is
                // filled and input starts at the manufacturer.
                Vozilo rasporedVozilo = DOPS.DohvatiVoziloRasporeda(raspored);
                if (rasporedVozilo != null)
                {
                    this.cbProizvodac.Text = rasporedVozilo.Proizvodac;
                    this.tbSasija.Text = rasporedVozilo.Sasija;
                    this.tbModel.Text = rasporedVozilo.Model;
                    this.tbTip.Text = rasporedVozilo.Tip;
                    this.tbRega.Text = rasporedVozilo.Registracija;
                    this.tbGodiste.Text = rasporedVozilo.Godiste;
                    this.tbSnaga.Text = rasporedVozilo.Snaga;
                    // Each scheduled item name becomes one line of ordered work. Two items named
                    // Oil and Filter give "Oil", newline, "Filter", newline, with a trailing line
                    // break.
                    for (int z = 0; z < raspored.listaStavki.Count; z++)
                    {
                        this.tbNaruceno.Text += raspored.listaStavki.ElementAt(z).Naziv + Environment.NewLine;
                    }
                    // With the vehicle already known, input jumps straight to mileage.
                    this.tbKilometri.Focus();
                }
                else
                {
                    this.cbProizvodac.Focus();
                }
            }
            if (dokument_iz_kojeg_se_izraduje_nalog != null)
            {
                // This outer catch guards the walk over the item list. A failure there drops the
                // items not yet reached, keeps those already added, and still lets the customer
                // lookup run.
                try
                {
                    for (int z = 0; z < dokument_iz_kojeg_se_izraduje_nalog.ListaStavki.Count; z++)
                    {
                        Stavka trenutnaStavka = dokument_iz_kojeg_se_izraduje_nalog.ListaStavki.ElementAt(z);
                        // DOPS decides for each item whether it is a stock article. Articles go to
                        // Lista_Dijelova_Naloga and everything else becomes a service.
                        if (DOPS.Stavka_dokumenta_je_artikal_skladista(trenutnaStavka))
                        {
                            try
                            {
                                Artikal artikal = new Artikal();
                                artikal.Kataloski = trenutnaStavka.Kataloski;
                                artikal.Naziv = trenutnaStavka.NazivStavke;
                                artikal.Jmj = trenutnaStavka.Jmj;
                                artikal.Kol = trenutnaStavka.KolicinaString;
                                artikal.CijenaString = trenutnaStavka.CijenaString;
                                artikal.Rabat = trenutnaStavka.Rabat;
                                artikal.Ukupno = trenutnaStavka.UkupnoString;
                                Lista_Dijelova_Naloga.Add(artikal);
                            }
                            catch (Exception)
                            {
                                // An article that fails to convert is skipped, and the loop goes
                                // on with the next item.
                                continue;
                            }
                        }
                        else
                        {
                            try
                            {
                                Usluga usluga = new Usluga();
                                // The service code is parsed from the catalogue text. "105" gives
                                // 105, while text such as "A-5" throws, and the catch below skips
                                // that item.
                                usluga.Sifra = Int32.Parse(trenutnaStavka.Kataloski, CultureInfo.CurrentCulture);
                                usluga.Naziv = trenutnaStavka.NazivStavke;
                                usluga.Jmj = trenutnaStavka.Jmj;
                                usluga.Kol = trenutnaStavka.KolicinaString;
                                usluga.Cijena = trenutnaStavka.CijenaString;
                                usluga.Rabat = trenutnaStavka.Rabat;
                                usluga.Ukupno = trenutnaStavka.UkupnoString;
                                Lista_Usluga_Naloga.Add(usluga);
                                // Only services are added to the ordered-work text; parts are kept
                                // only in the parts list.
                                this.tbNaruceno.Text += usluga.Naziv + Environment.NewLine;
                            }
                            catch (Exception)
                            {
                                continue;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // The document's customer decides the vehicle step. Zero vehicles moves input to
                // the manufacturer, one vehicle is filled in directly, and more open the chooser.
                this.cbNarucitelj.Text = dokument_iz_kojeg_se_izraduje_nalog.Stranka.Naziv;
                List<Vozilo> vozilaStranke = DOPS.DohvatiVozilaStranke(this.cbNarucitelj.Text);
                if (vozilaStranke.Count == 0)
                {
                    this.cbProizvodac.Focus();
                }
                else if (vozilaStranke.Count == 1)
                {
                    NapuniPodatkeVozila(vozilaStranke.ElementAt(0));
                }
                else
                {
                    // The chooser receives this form and the customer name. The flag set after it
                    // lets NoviNalog_Shown bring the chooser to the front once this window
                    // appears.
                    odabir_vozila_stranke = new OdabirVozila(this.DOPS, vozilaStranke, this, this.cbNarucitelj.Text, prijavljeni_operater);
                    odabir_vozila_stranke.Show();
                    Izrada_Ponude_i_Stranka_ima_vise_vozila = true;
                }
            }
        }
        /// <summary>
        /// Lets another window set the customer name. Any exception while setting the text is
        /// swallowed.
        /// </summary>
        internal void Namjesti_stranku(string nazivStranke)
        {
            try
            {
                cbNarucitelj.Text = nazivStranke;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Keeps the note text so that the next StvoriNalog call copies it into the order.
        /// </summary>
        internal void Postavi_napomenu(string primljena_napomena_naloga)
        {
            napomena = primljena_napomena_naloga;
        }
        /// <summary>
        /// Fills the form from odabraniNalog and handles three cases: no order, an order with no
        /// customer, and an order with a customer. It is called from Load, so a Close issued here
        /// happens before the window is shown.
        /// </summary>
        private void PopuniPodatkeSNaloga()
        {
            if (odabraniNalog == null)
            {
                MessageBox.Show("Greška prilikom učitavanja naloga. Molimo kontaktirajte podršku za pomoć.");
            }
            else if (odabraniNalog.Stranka == null)
            {
                // The message is built from the order number and intake date so the user can
                // report which order failed to load.
                string tekst_greske = "Program nije uspio učitati stranku za odabrani nalog broj " + odabraniNalog.OznakaRn + " s datumom izrade " + odabraniNalog.DatumPrijema + ".";
                tekst_greske += Environment.NewLine + Environment.NewLine;
                tekst_greske += "Ovaj nalog će se automatski označiti neaktivnim kako se više nebi prikazivao među otvorenim nalozima, a predlažemo da nas o ovoj grešci što prije obavijestite i svakako zapišite broj naloga i datum izrade kako bi lakše ustanovili o kojem nalogu se radi i kako je došlo do greške. ";
                tekst_greske += Environment.NewLine + Environment.NewLine;
                tekst_greske += "Greška sa ne učitavanjem radnih naloga otklonjena je u nadogradnji 10.10.2023. godine te ako Vam ovaj nalog nije bitan, slobodno zanemarite ovu poruku. Ako primjetite da se ova greška i dalje događa, također nas kontaktirajte. Hvala.";
                MessageBox.Show(tekst_greske);
                // The order is marked inactive through DOPS.Zavrsi_nalog. Only when the main
                // window exists does this form refresh it, set greska and close.
                if (DOPS.Zavrsi_nalog(odabraniNalog))
                {
                    MessageBox.Show("Nalog je uspješno označen ne aktivnim i više se neće prikazivati.");
                    if (this.forma != null)
                    {
                        this.forma.UcitajSveAktivneNaloge_Click(null,null);
                        greska = true;
                        this.Close();
                    }
                }
            }
            else
            {
                try
                {
                    // UČITAVANJE PODATAKA U FORMU
                    // PODACI O NALOGU
                    this.cbNarucitelj.Text = odabraniNalog.Stranka.Naziv;
                    this.tbServiser.Text = odabraniNalog.Serviser;
                    this.tbPreuzeto.Text = odabraniNalog.Preuzeto;
                    this.tbNaruceno.Text = odabraniNalog.NaruceniRadovi;
                    this.tbPredao.Text = odabraniNalog.VoziloPredao;
                    this.tbBrojRadnogNaloga.Text = odabraniNalog.OznakaRn;
                    // The stored intake date is text, so it is turned back into a date before it
                    // goes into the picker.
                    this.dtp.Value = Datum.Stvori_datum_iz_teksta(odabraniNalog.DatumPrijema);
                    napomena = odabraniNalog.Napomena;
                    // PODACI O VOZILU
                    if (odabraniNalog.Vozilo != null)
                    {
                        try
                        {
                            // The vehicle is reloaded from the database by its stored
                            // manufacturer, chassis number, registration and customer, with the
                            // mode string "PRVI". If nothing matches, the vehicle fields and the
                            // mileage stay empty.
                            odabraniNalog.Vozilo = DOPS.DohvatiVoziloPoParametrima(odabraniNalog.Vozilo.Proizvodac,odabraniNalog.Vozilo.Sasija,odabraniNalog.Vozilo.Registracija, odabraniNalog.Stranka.Naziv, "PRVI");
                            if (odabraniNalog.Vozilo != null)
                            {
                                this.cbProizvodac.Text = odabraniNalog.Vozilo.Proizvodac;
                                this.tbSasija.Text = odabraniNalog.Vozilo.Sasija;
                                this.tbModel.Text = odabraniNalog.Vozilo.Model;
                                this.tbTip.Text = odabraniNalog.Vozilo.Tip;
                                this.tbRega.Text = odabraniNalog.Vozilo.Registracija;
                                this.tbKilometri.Text = odabraniNalog.Kilometraza;
                                this.tbGodiste.Text = odabraniNalog.Vozilo.Godiste;
                                this.tbSnaga.Text = odabraniNalog.Vozilo.Snaga;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Greška prilikom popunjavanja podataka o nalogu." + Environment.NewLine + ex.Message);
                        }
                    }
                    else
                    {
                        try
                        {
                            // The order has no vehicle, so its registration is looked up by order
                            // number and intake date. An empty result means there is nothing left
                            // to recover from.
                            string registracija = DOPS.Dohvati_registraciju_vozila_naloga_po_oznaci_i_datumu(odabraniNalog.OznakaRn, odabraniNalog.DatumPrijema);
                            if (registracija != "")
                            {
                                // When vehicles with that registration exist, the flag is set and
                                // the window closes. FormClosing then opens ViseVozila so the user
                                // can choose among them.
                                listaVozila = DOPS.Dohvati_sva_dupla_vozila(registracija);
                                if (listaVozila.Count != 0)
                                {
                                    UcitavanjeOdabiraVozila = true;
                                    this.Close();
                                }
                                else
                                {
                                    MessageBox.Show("Program ne može ispravno otvoriti nalog. Pokušajte ga obrisati ili kontaktirajte tehničku podršku.");
                                }
                            }
                            else
                            {
                                MessageBox.Show("Program ne može ispravno otvoriti nalog. Pokušajte ga obrisati ili kontaktirajte tehničku podršku.");
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Greška prilikom obrade naloga.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The outer catch reports any other failure together with the order number and
                    // date.
                    MessageBox.Show("Došlo je do greške prilikom popunjavanja podataka naloga. Molimo kontaktirajte korisničku podršku. Poruka greške : " + odabraniNalog.OznakaRn + " s datumom " + odabraniNalog.DatumPrijema + " javio je grešku prilikom popunjavanja : " + Environment.NewLine + Environment.NewLine + ex.Message);
                }
            }

        }
        /// <summary>
        /// Re-enables the form after Prikazi_izbornik_naloga disabled it while the completion
        /// window is open. Any exception is swallowed.
        /// </summary>
        internal void Odblokiraj_Formu()
        {
            try
            {
                this.Enabled = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Clears the order fields and, through OcistiPoljaVozila, the vehicle fields. Mileage, the
        /// handed-over-by field and the date are left as they are.
        /// </summary>
        private void OcistiPolja()
        {
            this.tbBrojRadnogNaloga.Text = this.cbNarucitelj.Text = this.tbServiser.Text = this.tbPreuzeto.Text = this.tbNaruceno.Text = "";
            OcistiPoljaVozila();
        }
        private void OcistiPoljaVozila()
        {
            this.cbProizvodac.Text = this.tbSasija.Text = this.tbModel.Text = this.tbRega.Text = this.tbTip.Text = this.tbSnaga.Text = this.tbGodiste.Text = "";
        }
        /// <summary>
        /// Reloads the operator, manufacturer and customer lists from DOPS. When a customer name is
        /// given, it also selects that customer and, if the customer has exactly one vehicle, fills
        /// that vehicle in.
        /// </summary>
        public void NapuniCBove(string nazivStranke)
        {
            List<Operater> komercijalisti = DOPS.DohvatiSveOperatere();
            this.tbServiser.Items.Clear();
            for (int z = 0; z < komercijalisti.Count; z++)
            {
                this.tbServiser.Items.Add(komercijalisti.ElementAt(z).PunoIme);
            }
            if (this.tbServiser.Items.Count > 0)
            {
                // The first operator is preselected, so a new order always has a servicer when any
                // operators exist.
                this.tbServiser.SelectedIndex = 0;
            }

            List<string> naziviStranki = DOPS.DohvatiNaziveStranki();
            List<string> proizvodaci = DOPS.DohvatiProizvodaceVozila();
            this.cbProizvodac.Items.Clear();
            for(int i = 0;i < proizvodaci.Count; i++)
            {
                cbProizvodac.Items.Add(proizvodaci.ElementAt(i));
            }
            this.cbNarucitelj.Items.Clear();
            for (int z = 0; z < naziviStranki.Count; z++)
            {
                this.cbNarucitelj.Items.Add(naziviStranki.ElementAt(z));
            }
            if (nazivStranke != "")
            {
                // IndexOf returns -1 for a name that is not in the list, which clears the
                // selection. The Text assignment on the next line then still shows the name.
                this.cbNarucitelj.SelectedIndex = this.cbNarucitelj.Items.IndexOf(nazivStranke);
                this.cbNarucitelj.Text = nazivStranke;
                List<Vozilo> vozila_Stranke = DOPS.DohvatiVozilaStranke(this.cbNarucitelj.Text);
                // Only a single vehicle is filled in automatically. With zero or several vehicles
                // the vehicle fields are left untouched.
                if (vozila_Stranke.Count == 1)
                {
                    Vozilo vozilo = vozila_Stranke.ElementAt(0);
                    this.cbProizvodac.Text = vozilo.Proizvodac;
                    this.tbSasija.Text = vozilo.Sasija;
                    this.tbModel.Text = vozilo.Model;
                    this.tbTip.Text = vozilo.Tip;
                    this.tbRega.Text = vozilo.Registracija;
                    this.tbSnaga.Text = vozilo.Snaga;
                    this.tbGodiste.Text = vozilo.Godiste;
                    this.tbKilometri.Focus();
                }
                // Handed-over-by defaults to the customer's name, whatever the number of vehicles.
                this.tbPredao.Text = this.cbNarucitelj.Text;
            }
        }
        /// <summary>
        /// Hover effect: the picture grows by 10 pixels and moves 5 up and left, so it stays
        /// centred. A 40x40 box at (346,10) becomes 50x50 at (341,5). _MouseLeave undoes exactly
        /// this, so the two events must stay paired.
        /// </summary>
        private void _MouseEnter(object sender, EventArgs e)
        {
            try
            {
                PictureBox pic = (PictureBox)sender;
                pic.Location = new Point(pic.Location.X - 5, pic.Location.Y - 5);
                pic.Size = new Size(pic.Size.Height + 10, pic.Size.Width + 10);
                // Only the three customer buttons get a description in lblOpis and a tooltip. The
                // other buttons just grow.
                switch (pic.Name)
                {
                    case "pbDodajNarucitelja":
                        {
                            lblOpis.Text = "Dodaj novog naručitelja.";
                            toolTip1.SetToolTip(pic, "Dodaj novog naručitelja.");
                            lblOpis.Visible = true;
                            break;
                        }
                    case "pbPromjeniVozilo":
                        {
                            lblOpis.Text = "Dodaj novo vozilo.";
                            toolTip1.SetToolTip(pic, "Dodaj novo vozilo.");
                            lblOpis.Visible = true;
                            break;
                        }
                    case "pbNadiStranku":
                        {
                            lblOpis.Text = "Pronađi stranku.";
                            toolTip1.SetToolTip(pic, "Pronađi stranku.");
                            lblOpis.Visible = true;
                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reverses _MouseEnter by moving the picture back 5 pixels and shrinking it by 10. It also
        /// hides the description label.
        /// </summary>
        private void _MouseLeave(object sender, EventArgs e)
        {
            try
            {
                PictureBox pic = (PictureBox)sender;
                pic.Location = new Point(pic.Location.X + 5, pic.Location.Y + 5);
                pic.Size = new Size(pic.Size.Height - 10, pic.Size.Width - 10);
                lblOpis.Visible = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Closing with both customer and manufacturer empty counts as an empty order, and
        /// FormClosing then does nothing. Otherwise the order is saved once with "NE" if it is not
        /// already saved and both fields are filled, and zavrsavanje_naloga lets the close go
        /// through.
        /// </summary>
        private void Zatvori_Click(object sender, EventArgs e)
        {
            if (cbNarucitelj.Text == "" && cbProizvodac.Text == "")
            {
                prazan_nalog = true;
                this.Close();
            }
            else
            {
                if (statusSpremanja == false)
                {
                    if (cbNarucitelj.Text != "" && cbProizvodac.Text != "")
                    {
                        SpremiNalog("NE");
                    }
                }
                zavrsavanje_naloga = true;
                this.Close();
            }
        }
        /// <summary>
        /// Makes sure the customer exists, then opens the completion window.
        /// </summary>
        private void ZavrsiNalog_Click(object sender, EventArgs e)
        {
            ProvjeriStranku();
            Prikazi_izbornik_naloga();
        }
        /// <summary>
        /// StvoriNalog is used here mainly as a check: a null result means a message was already
        /// shown and nothing opens. On success this form is disabled while ZavrsiNalog is open, and
        /// Odblokiraj_Formu turns it back on.
        /// </summary>
        private void Prikazi_izbornik_naloga()
        {
            try
            {
                ProvjeriStranku();
                Nalog N = StvoriNalog();
                if (N != null)
                {
                    this.Enabled = false;
                    string serviser_naloga_koji_se_zatvara = "";
                    // An empty servicer falls back to the logged-in operator, so the completion
                    // window always gets a name.
                    if (tbServiser.Text == "")
                    {
                        serviser_naloga_koji_se_zatvara = prijavljeni_operater;
                    }
                    else
                    {
                        serviser_naloga_koji_se_zatvara = tbServiser.Text;
                    }
                    zatvori_nalog = new ZavrsiNalog(this, DOPS, N, odabraniNalog, serviser_naloga_koji_se_zatvara);
                    zatvori_nalog.Show();
                    zatvori_nalog.BringToFront();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Enter moves focus along a fixed chain: order number, date, servicer, customer,
        /// manufacturer, model, engine, year, power, registration, chassis, mileage,
        /// handed-over-by, search box. Enter in the search box adds the chosen service instead of
        /// moving on.
        /// </summary>
        private void allTbs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Marking the key handled and suppressing it keeps the Enter from reaching the
                // control itself.
                e.SuppressKeyPress = e.Handled = true;
                if (this.tbBrojRadnogNaloga.Focused)
                {
                    this.dtp.Focus();
                }
                else if (this.dtp.Focused)
                {
                    this.tbServiser.Focus();
                }
                else if (this.tbServiser.Focused)
                {
                    cbNarucitelj.Focus();
                }
                else if (cbNarucitelj.Focused)
                {
                    cbProizvodac.Focus();
                }
                else if (cbProizvodac.Focused)
                {
                    tbModel.Focus();
                }
                else if (tbModel.Focused)
                {
                    tbTip.Focus();
                }
                else if (tbTip.Focused)
                {
                    tbGodiste.Focus();
                }
                else if (tbGodiste.Focused)
                {
                    tbSnaga.Focus();
                }
                else if (tbSnaga.Focused)
                {
                    tbRega.Focus();
                }
                else if (tbRega.Focused)
                {
                    tbSasija.Focus();
                }
                else if (tbSasija.Focused)
                {
                    tbKilometri.Focus();
                }
                else if (tbKilometri.Focused)
                {
                    tbPredao.Focus();
                }
                else if (tbPredao.Focused)
                {
                    // The search box is cleared before it receives focus, so the user starts with
                    // an empty query.
                    cbTrazilica.Text = "";
                    cbTrazilica.SelectedIndex = -1;
                    cbTrazilica.Focus();
                }
                else if (cbTrazilica.Focused)
                {
                    DodajUsluguNarucenimRadovima();
                }
            }
        }
        /// <summary>
        /// Stores the given lists themselves, not copies, so later changes the caller makes to them
        /// show up here as well.
        /// </summary>
        internal void Namjesti_ugradene_dijelove_i_usluge(List<Usluga> listaUsluga, List<Artikal> listaDijelova)
        {
            Lista_Usluga_Naloga = listaUsluga;
            Lista_Dijelova_Naloga = listaDijelova;
        }
        /// <summary>
        /// Puts the search text as a new first line of the ordered work. With "Oil" already present
        /// and "Brakes" searched, the result is "Brakes", newline, "Oil". An empty search does
        /// nothing.
        /// </summary>
        private void DodajUsluguNarucenimRadovima()
        {
            if (cbTrazilica.Text != "")
            {
                string radoviNaloga = this.tbNaruceno.Text;
                this.tbNaruceno.Text = "";
                this.tbNaruceno.Text = this.cbTrazilica.Text + Environment.NewLine + radoviNaloga;
                cbTrazilica.Text = "";
                cbTrazilica.SelectedIndex = -1;
                cbTrazilica.Focus();
            }
        }
        /// <summary>
        /// Refills the search list with the names of all services from DOPS and leaves nothing
        /// selected.
        /// </summary>
        private void OsvjeziCbTrazilica()
        {
            this.cbTrazilica.Items.Clear();
            List<Usluga> sveUsluge = DOPS.DohvatiSveUsluge();
            for (int z = 0; z < sveUsluge.Count; z++)
            {
                this.cbTrazilica.Items.Add(sveUsluge.ElementAt(z).Naziv);
            }
            cbTrazilica.Text = "";
            cbTrazilica.SelectedIndex = -1;
        }
        /// <summary>
        /// Ends the loading phase, so from now on customer selections open the vehicle chooser. If
        /// the constructor opened a chooser for a customer with several vehicles, that chooser is
        /// raised above this form.
        /// </summary>
        private void NoviNalog_Shown(object sender, EventArgs e)
        {
            cbNarucitelj.Focus();
            ucitavanje = false;
            if (Izrada_Ponude_i_Stranka_ima_vise_vozila == true)
            {
                try
                {
                    odabir_vozila_stranke.BringToFront();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Opens the new-customer form with this form passed in. The remaining arguments are null.
        /// </summary>
        private void pbDodajNarucitelja_Click(object sender, EventArgs e)
        {
            NovaStranka NS = new NovaStranka(DOPS, null, this, null, null, null);
            NS.Show();
            NS.BringToFront();
        }
        /// <summary>
        /// Ignored during loading. A non-empty customer opens the vehicle chooser when a new order
        /// is being entered. When an existing order is viewed, it opens only when called with a
        /// null sender, as pbPromjeniVozilo_Click does.
        /// </summary>
        private void cbNarucitelj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ucitavanje == false)
            {
                if ((this.PokretanjePregledaNaloga == false && this.cbNarucitelj.Text != "") || (sender == null && cbNarucitelj.Text != ""))
                {
                    // The old vehicle fields are cleared first, so a vehicle from the previous
                    // customer is not left on screen.
                    OcistiPoljaVozila();
                    List<Vozilo> vozilaStranke = DOPS.DohvatiVozilaStranke(this.cbNarucitelj.Text);
                    // Any earlier chooser is closed before the new one is shown.
                    Zatvori_odabir_vozila();
                    odabir_vozila_stranke = new OdabirVozila(this.DOPS, vozilaStranke, this, this.cbNarucitelj.Text, prijavljeni_operater);
                    odabir_vozila_stranke.Show();
                }
            }
        }
        /// <summary>
        /// Opens the new-vehicle form for the customer currently shown, passing this form and the
        /// main window.
        /// </summary>
        private void pbDodajVozilo_Click(object sender, EventArgs e)
        {
            NovoVozilo NV = new NovoVozilo(DOPS, null, null, this.cbNarucitelj.Text, this, forma, null, null);
            NV.Show();
        }
        /// <summary>
        /// Called with the chosen vehicle. It fills the vehicle fields, sets handed-over-by to the
        /// customer and moves focus to mileage. It then asks DOPS for a reminder tied to this
        /// customer and vehicle, and opens it if one exists.
        /// </summary>
        public void NapuniPodatkeVozila(Vozilo v)
        {
            try
            {
                odabranoVozilo = v;
                OcistiPoljaVozila();
                this.cbProizvodac.Text = odabranoVozilo.Proizvodac;
                this.tbSasija.Text = odabranoVozilo.Sasija;
                this.tbModel.Text = odabranoVozilo.Model;
                this.tbTip.Text = odabranoVozilo.Tip;
                this.tbRega.Text = odabranoVozilo.Registracija;
                this.tbSnaga.Text = odabranoVozilo.Snaga;
                this.tbGodiste.Text = odabranoVozilo.Godiste;
                this.tbPredao.Text = this.cbNarucitelj.Text;
                this.tbKilometri.Focus();
                // A non-null result means a reminder exists. It is shown with the current order
                // number so it can be linked to this order.
                Podsjetnik pod = DOPS.provjeriImaLiPodsjetnika(this.cbNarucitelj.Text, v);
                if (pod != null)
                {
                    Novi_podsjetnik nh = new Novi_podsjetnik(this.DOPS, this.cbNarucitelj.Text, v, this.tbBrojRadnogNaloga.Text, pod, this.forma, prijavljeni_operater);
                    nh.Show();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Closes the window only when the save succeeded. Failed checks leave the form open for
        /// correction.
        /// </summary>
        private void SpremiNalog_Click(object sender, EventArgs e)
        {
            ProvjeriStranku();
            if (SpremiNalog("NE") == true)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Saves the form as an order with the given finished marker, "NE" or "DA". It returns true
        /// only after DOPS reports a successful insert or update. Missing data, a failed
        /// StvoriNalog or an owner mismatch all return false.
        /// </summary>
        private bool SpremiNalog(string nalogZavrsen)
        {
            // The status is reset first, so an earlier success cannot leak into this call's
            // result.
            statusSpremanja = false;
            if (Provjeri_popunjenost_podataka_o_vozilu() == true)
            {
                if (Provjeri_podatke_o_vozilu() == true)
                {
                    Nalog Nov = StvoriNalog();
                    if (Nov != null)
                    {
                        Nov.NalogZavrsen = nalogZavrsen;
                        // A new order is inserted. An opened order is updated against its original
                        // record, which DOPS receives as the second argument.
                        if (odabraniNalog == null)
                        {
                            if (DOPS.SpremiNalog(Nov) == true)
                            {
                                MessageBox.Show("Nalog uspješno spremljen.");
                                statusSpremanja = true;
                            }
                        }
                        else
                        {
                            if (DOPS.AzurirajNalog(Nov, odabraniNalog) == true)
                            {
                                MessageBox.Show("Promjene uspješno spremljene.");
                                statusSpremanja = true;
                            }
                        }
                    }
                }
                else
                {
                    // The vehicle is registered to a different customer. The ownership-change
                    // window opens with the current vehicle, the new customer and the stored
                    // owner, and nothing is saved.
                    Vozilo v = Napravi_vozilo();
                    string vlasnik_vozila = DOPS.Dohvati_vlasnika_po_regi_i_sasiji(this.tbRega.Text, this.tbSasija.Text);
                    PromjenaVlasnistvaVozila PV = new PromjenaVlasnistvaVozila(DOPS, v, cbNarucitelj.Text, vlasnik_vozila,null);
                    PV.Show();
                }
            }
            return statusSpremanja;
        }
        /// <summary>
        /// Builds a vehicle from the fields for the ownership-change window. Unlike StvoriVozilo,
        /// it sets neither the owner nor the mileage.
        /// </summary>
        private Vozilo Napravi_vozilo()
        {
            Vozilo v = new Vozilo();
            v.Proizvodac = this.cbProizvodac.Text;
            v.Sasija = this.tbSasija.Text;
            v.Model = this.tbModel.Text;
            v.Tip = this.tbTip.Text;
            v.Registracija = this.tbRega.Text;
            v.Snaga = this.tbSnaga.Text;
            v.Godiste = this.tbGodiste.Text;
            return v;
        }
        /// <summary>
        /// Checks manufacturer, chassis number, registration and customer in that order. Only the
        /// first missing one is reported, and the method returns false.
        /// </summary>
        private bool Provjeri_popunjenost_podataka_o_vozilu()
        {
            bool provjereno = false;
            if (this.cbProizvodac.Text == "")
            {
                MessageBox.Show("Odaberite proizvođača vozila.");
            }
            else if (this.tbSasija.Text == "")
            {
                MessageBox.Show("Unesite broj šasije.");
            }
            else if (this.tbRega.Text == "")
            {
                MessageBox.Show("Unesite registarske oznake vozila.");
            }
            else if (this.cbNarucitelj.Text == "")
            {
                MessageBox.Show("Odaberite naručitelja radova.");
            }
            else
            {
                provjereno = true;
            }
            return provjereno;
        }
        /// <summary>
        /// Accepts the vehicle when DOPS finds no owner for this registration and chassis pair, or
        /// when the owner is the current customer. Owner "" or a matching name gives true; any
        /// other name gives false.
        /// </summary>
        private bool Provjeri_podatke_o_vozilu()
        {
            string vlasnik_vozila = DOPS.Dohvati_vlasnika_po_regi_i_sasiji(this.tbRega.Text, this.tbSasija.Text);
            if (vlasnik_vozila == "" || vlasnik_vozila == this.cbNarucitelj.Text)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Builds an order from the fields, or returns null after showing a message about the first
        /// missing field. Along the way it may save a new vehicle, and it reads service and part
        /// lists from DOPS.
        /// </summary>
        private Nalog StvoriNalog()
        {
            Nalog N = null;
            if (this.tbBrojRadnogNaloga.Text == "")
            {
                MessageBox.Show("Unesite broj radnog naloga.");
                this.tbBrojRadnogNaloga.Focus();
            }
            else if (this.cbNarucitelj.Text == "")
            {
                MessageBox.Show("Odaberite naručitelja.");
                this.cbNarucitelj.Focus();
            }
            else if (this.cbProizvodac.Text == "")
            {
                MessageBox.Show("Unesite proizvođača automobila.");
                this.cbProizvodac.Focus();
            }
            else if (tbRega.Text == "")
            {
                MessageBox.Show("Unesite registraciju vozila.");
            }
            else
            {
                N = new Nalog();
                string vvv = "";
                N.OznakaRn = this.tbBrojRadnogNaloga.Text;
                // The numeric part is everything before the first "/". "15 / 24" gives "15 ",
                // which Int32.Parse accepts because its default style allows trailing white space,
                // so the number is 15. Without a "/" the number is 1, and a non-numeric prefix
                // makes Int32.Parse throw out of this method.
                if (N.OznakaRn.Contains("/"))
                {
                    int broj_oznake_do_lose = N.OznakaRn.IndexOf("/");
                    for (int i = 0; i < broj_oznake_do_lose; i++)
                    {
                        vvv += N.OznakaRn.ElementAt(i);
                    }
                }
                N.BrojRn = vvv != "" ? Int32.Parse(vvv) : 1;
                // The date is stored as text in day.month.year form with a trailing dot. The year
                // is also stored separately, and the image lookups use it.
                N.DatumPrijema = dtp.Value.ToString("dd.MM.yyyy.");
                N.Godina = dtp.Value.Year.ToString();
                N.Kilometraza = this.tbKilometri.Text;
                N.Stranka = new Stranka();
                // The empty customer created just above is replaced by the record DOPS finds for
                // the name in the field.
                N.Stranka = DOPS.DohvatiStrankuPoNazivu(cbNarucitelj.Text);
                N.VoziloPredao = this.tbPredao.Text;
                // The vehicle is looked up by manufacturer, model, registration and customer, with
                // the mode string "DRUGI". When nothing is found, a vehicle is built from the
                // fields and saved, so the order always points at a stored vehicle.
                N.Vozilo = DOPS.DohvatiVoziloPoParametrima(this.cbProizvodac.Text, this.tbModel.Text, this.tbRega.Text, this.cbNarucitelj.Text,"DRUGI");
                if (N.Vozilo == null)
                {
                    N.Vozilo = StvoriVozilo();
                    DOPS.SpremiVozilo(N.Vozilo, null);
                }
                N.Serviser = this.tbServiser.Text;
                N.Preuzeto = this.tbPreuzeto.Text;
                N.NaruceniRadovi = this.tbNaruceno.Text;
                // Services and parts are read from DOPS for this order, not taken from
                // Lista_Usluga_Naloga or Lista_Dijelova_Naloga.
                N.ListaUsluga = DOPS.Dohvati_listu_usluga_naloga(N);
                N.ListaDijelova = DOPS.Dohvati_listu_dijelova_naloga(N);
                N.IzvrseniRadovi = "";
                N.Napomena = napomena;
                try
                {
                    // Service names are joined with ", " and the comma before the final space is
                    // removed. Two services A and B give "A, B, ", and removing index 4 leaves "A,
                    // B " with a trailing space. With no services the text stays empty and the
                    // trim is skipped.
                    for (int i = 0; i < N.ListaUsluga.Count; i++)
                    {
                        N.IzvrseniRadovi += N.ListaUsluga.ElementAt(i).Naziv + ", ";
                    }
                    if (N.IzvrseniRadovi.Length > 3)
                    {
                        if (N.IzvrseniRadovi.ElementAt(N.IzvrseniRadovi.Length - 2).ToString() == ",")
                        {
                            N.IzvrseniRadovi = N.IzvrseniRadovi.Remove(N.IzvrseniRadovi.Length - 2, 1);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return N;
        }
        /// <summary>
        /// Builds a vehicle from the fields that also carries the customer as owner and the
        /// mileage. StvoriNalog saves it, and ProvjeriStranku and the reminder use it.
        /// </summary>
        private Vozilo StvoriVozilo()
        {
            Vozilo v = new Vozilo();
            v.Vlasnik = this.cbNarucitelj.Text;
            v.Proizvodac = this.cbProizvodac.Text;
            v.Model = this.tbModel.Text;
            v.Tip = this.tbTip.Text;
            v.Snaga = this.tbSnaga.Text;
            v.Registracija = this.tbRega.Text;
            v.Sasija = this.tbSasija.Text;
            v.Godiste = this.tbGodiste.Text;
            v.Kilometri = this.tbKilometri.Text;
            return v;
        }
        /// <summary>
        /// Builds the order, marks it "DA" and always inserts it through DOPS.SpremiNalog. It does
        /// not check whether an existing order is open.
        /// </summary>
        private void ZavršiNalog_Click(object sender, EventArgs e)
        {
            Nalog N = StvoriNalog();
            if (N != null)
            {
                N.NalogZavrsen = "DA";
                if (DOPS.SpremiNalog(N) == true)
                {
                    MessageBox.Show("Nalog uspješno spremljen kao završen nalog.");
                }
            }
        }
        /// <summary>
        /// A reminder needs a customer and the vehicle's manufacturer, chassis number and
        /// registration. If any is missing, a message names it. Otherwise the reminder window opens
        /// with a vehicle built from the fields and the current order number.
        /// </summary>
        private void PostaviPodsjetnik_Click(object sender, EventArgs e)
        {
            ProvjeriStranku();
            if (cbNarucitelj.Text == "")
            {
                MessageBox.Show("Odaberite naručitelja prije postavljanja podsjetnika jer se podsjetnik veže na naručitelja i na vozilo.");
            }
            else if (cbProizvodac.Text == "" || tbSasija.Text == "" || tbRega.Text == "")
            {
                MessageBox.Show("Upišite podatke o vozilu ( Proizvođač, broj šasije, registracija ) prije postavljanja podsjetnika jer se podsjetnik veže na naručitelja i na vozilo.");
            }
            else
            {
                Novi_podsjetnik nh = new Novi_podsjetnik(this.DOPS, this.cbNarucitelj.Text, StvoriVozilo(), this.tbBrojRadnogNaloga.Text, null, null, prijavljeni_operater);
                nh.Show();
            }
            
        }
        /// <summary>
        /// Marks the order "DA", inserts or updates it, then opens PonudaRacun in "FISKALNIRAČUN"
        /// mode with the saved order and closes this window. TransakcijskiRacun_Click, Ponuda_Click
        /// and SamoSpremi_Click follow the same path and differ only in the mode string or in
        /// opening no document.
        /// </summary>
        internal void FiskalniRacun_Click()
        {
            if (Provjeri_popunjenost_podataka_o_vozilu() == true)
            {
                if (Provjeri_podatke_o_vozilu() == true)
                {
                    Nalog Nov = StvoriNalog();
                    if (Nov != null)
                    {
                        Nov.NalogZavrsen = "DA";
                        if (odabraniNalog == null)
                        {
                            if (DOPS.SpremiNalog(Nov) == true)
                            {
                                MessageBox.Show("Nalog uspješno spremljen.");
                                // The flag is set before Close so FormClosing does not cancel this
                                // close to refresh the main list.
                                zavrsavanje_naloga = true;
                                PonudaRacun IP = new PonudaRacun(DOPS, null, Nov, null, "FISKALNIRAČUN", null,false,false,false, prijavljeni_operater);
                                IP.Show();
                                this.Close();
                            }
                        }
                        else
                        {
                            if (DOPS.AzurirajNalog(Nov, odabraniNalog) == true)
                            {
                                MessageBox.Show("Promjene uspješno spremljene.");
                                zavrsavanje_naloga = true;
                                PonudaRacun IP = new PonudaRacun(DOPS, null, Nov, null, "FISKALNIRAČUN",null,false,false,false, prijavljeni_operater);
                                IP.Show();
                                this.Close();
                            }
                        }
                    }
                }
                else
                {
                    // Same owner-mismatch path as in SpremiNalog: the ownership-change window
                    // opens and nothing is saved.
                    Vozilo v = Napravi_vozilo();
                    string vlasnik_vozila = DOPS.Dohvati_vlasnika_po_regi_i_sasiji(this.tbRega.Text, this.tbSasija.Text);
                    PromjenaVlasnistvaVozila PV = new PromjenaVlasnistvaVozila(DOPS, v, cbNarucitelj.Text, vlasnik_vozila,null);
                    PV.Show();
                }
            }
        }
        /// <summary>
        /// Same path as FiskalniRacun_Click, but opens PonudaRacun in "RAČUN" mode.
        /// </summary>
        internal void TransakcijskiRacun_Click()
        {
            if (Provjeri_popunjenost_podataka_o_vozilu() == true)
            {
                if (Provjeri_podatke_o_vozilu() == true)
                {
                    Nalog Nov = StvoriNalog();
                    if (Nov != null)
                    {
                        Nov.NalogZavrsen = "DA";
                        if (odabraniNalog == null)
                        {
                            if (DOPS.SpremiNalog(Nov) == true)
                            {
                                MessageBox.Show("Nalog uspješno spremljen.");
                                zavrsavanje_naloga = true;
                                PonudaRacun IP = new PonudaRacun(DOPS, null, Nov, null, "RAČUN", null,false,false,false, prijavljeni_operater);
                                IP.Show();
                                this.Close();
                            }
                        }
                        else
                        {
                            if (DOPS.AzurirajNalog(Nov, odabraniNalog) == true)
                            {
                                MessageBox.Show("Promjene uspješno spremljene.");
                                zavrsavanje_naloga = true;
                                PonudaRacun IP = new PonudaRacun(DOPS, null, Nov, null, "RAČUN", null,false,false,false, prijavljeni_operater);
                                IP.Show();
                                this.Close();
                            }
                        }
                    }
                }
                else
                {
                    Vozilo v = Napravi_vozilo();
                    string vlasnik_vozila = DOPS.Dohvati_vlasnika_po_regi_i_sasiji(this.tbRega.Text, this.tbSasija.Text);
                    PromjenaVlasnistvaVozila PV = new PromjenaVlasnistvaVozila(DOPS, v, cbNarucitelj.Text, vlasnik_vozila, null);
                    PV.Show();
                }
            }
        }
        /// <summary>
        /// Same path as FiskalniRacun_Click, but opens PonudaRacun in "PONUDA" mode.
        /// </summary>
        internal void Ponuda_Click()
        {
            if (Provjeri_popunjenost_podataka_o_vozilu() == true)
            {
                if (Provjeri_podatke_o_vozilu() == true)
                {
                    Nalog Nov = StvoriNalog();
                    if (Nov != null)
                    {
                        Nov.NalogZavrsen = "DA";
                        if (odabraniNalog == null)
                        {
                            if (DOPS.SpremiNalog(Nov) == true)
                            {
                                MessageBox.Show("Nalog uspješno spremljen.");
                                zavrsavanje_naloga = true;
                                PonudaRacun IP = new PonudaRacun(DOPS, null, Nov, null, "PONUDA", null, false, false, false, prijavljeni_operater);
                                IP.Show();
                                this.Close();
                            }
                        }
                        else
                        {
                            if (DOPS.AzurirajNalog(Nov, odabraniNalog) == true)
                            {
                                MessageBox.Show("Promjene uspješno spremljene.");
                                zavrsavanje_naloga = true;
                                PonudaRacun IP = new PonudaRacun(DOPS, null, Nov, null, "PONUDA", null, false, false, false, prijavljeni_operater);
                                IP.Show();
                                this.Close();
                            }
                        }
                    }
                }
                else
                {
                    Vozilo v = Napravi_vozilo();
                    string vlasnik_vozila = DOPS.Dohvati_vlasnika_po_regi_i_sasiji(this.tbRega.Text, this.tbSasija.Text);
                    PromjenaVlasnistvaVozila PV = new PromjenaVlasnistvaVozila(DOPS, v, cbNarucitelj.Text, vlasnik_vozila, null);
                    PV.Show();
                }
            }
        }
        /// <summary>
        /// Same checks and save as the document paths with "DA". It only closes the window
        /// afterwards and opens no document.
        /// </summary>
        internal void SamoSpremi_Click()
        {
            if (Provjeri_popunjenost_podataka_o_vozilu() == true)
            {
                if (Provjeri_podatke_o_vozilu() == true)
                {
                    Nalog Nov = StvoriNalog();
                    if (Nov != null)
                    {
                        Nov.NalogZavrsen = "DA";
                        if (odabraniNalog == null)
                        {
                            if (DOPS.SpremiNalog(Nov) == true)
                            {
                                MessageBox.Show("Nalog uspješno spremljen.");
                                zavrsavanje_naloga = true;
                                this.Close();
                            }
                        }
                        else
                        {
                            if (DOPS.AzurirajNalog(Nov, odabraniNalog) == true)
                            {
                                MessageBox.Show("Promjene uspješno spremljene.");
                                zavrsavanje_naloga = true;
                                this.Close();
                            }
                        }
                    }
                }
                else
                {
                    Vozilo v = Napravi_vozilo();
                    string vlasnik_vozila = DOPS.Dohvati_vlasnika_po_regi_i_sasiji(this.tbRega.Text, this.tbSasija.Text);
                    PromjenaVlasnistvaVozila PV = new PromjenaVlasnistvaVozila(DOPS, v, cbNarucitelj.Text, vlasnik_vozila,null);
                    PV.Show();
                }
            }
        }
        /// <summary>
        /// Runs every time a close is attempted, including closes started from PopuniPodatkeSNaloga
        /// during Load. Exceptions are swallowed, so a failure here never blocks closing.
        /// </summary>
        private void NoviNalog_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (prazan_nalog == false)
                {
                    if (greska == false)
                    {
                        // Any open vehicle chooser is closed together with this window.
                        Zatvori_odabir_vozila();
                        if (UcitavanjeOdabiraVozila == true)
                        {
                            // This is the handoff from PopuniPodatkeSNaloga. Clearing forma
                            // afterwards skips the main-list refresh and the cancel below for this
                            // close.
                            if (listaVozila.Count != 0)
                            {
                                ViseVozila VV = new ViseVozila(DOPS, listaVozila, odabraniNalog, forma);
                                VV.Show();
                                this.forma = null;
                            }
                        }
                        if (nalogPozivatelja != null)
                        {
                            // The calling order window is shown again if there is one.
                            nalogPozivatelja.Show();
                        }
                        if (forma != null)
                        {
                            if (zavrsavanje_naloga == false)
                            {
                                // The first close attempt with the main window present is
                                // cancelled and the flag is set, so the next attempt goes through.
                                // The main list is refreshed on every pass through here.
                                e.Cancel = zavrsavanje_naloga = true;
                            }
                            forma.UcitajSveAktivneNaloge_Click(null,new EventArgs());
                        }
                    }
                    // The completion window is hidden and disposed. This runs even when greska is
                    // set.
                    if (zatvori_nalog != null)
                    {
                        try
                        {
                            zatvori_nalog.Visible = false;
                            zatvori_nalog.Dispose();
                            zatvori_nalog = null;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Looks for any open form named "OdabirVozila" and closes the chooser stored in
        /// odabir_vozila_stranke. Any exception is swallowed.
        /// </summary>
        private void Zatvori_odabir_vozila()
        {
            try
            {
                FormCollection forme = Application.OpenForms;
                foreach (Form F in forme)
                {
                    if (F.Name == "OdabirVozila")
                    {
                        odabir_vozila_stranke.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sets the flag first so FormClosing lets this close through without cancelling it.
        /// </summary>
        private void ZatvoriFormuNakonUpozorenja_Click(object sender, EventArgs e)
        {
            zavrsavanje_naloga = true;
            this.Close();
        }
        /// <summary>
        /// Puts back the customer name kept in prvotnoOdabranaStranka.
        /// </summary>
        private void NeMijenjajStranku_Click(object sender, EventArgs e)
        {
            cbNarucitelj.Text = prvotnoOdabranaStranka;
        }
        /// <summary>
        /// Builds and saves the order, keeping the opened order's finished marker or using "NE" for
        /// a new one. It then asks where to save the PDF. If the order has pictures, the picture
        /// window opens; otherwise the PDF is created directly.
        /// </summary>
        private void IzradiPDF_Click(object sender, EventArgs e)
        {
            ProvjeriStranku();
            trenutniNalog = StvoriNalog();
            if (trenutniNalog != null)
            {
                if (odabraniNalog != null)
                {
                    trenutniNalog.NalogZavrsen = odabraniNalog.NalogZavrsen;
                }
                else
                {
                    trenutniNalog.NalogZavrsen = "NE";
                }
                if (DOPS.SpremiNalog(trenutniNalog) == true)
                {
                    // Slashes in the suggested file name are replaced: order "15/A" becomes "Nalog
                    // 15-A.pdf".
                    saveFileDialog1.FileName = "Nalog " + trenutniNalog.OznakaRn.Replace("/","-") + ".pdf";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The extension is added only when ".pdf" appears nowhere in the chosen
                        // name.
                        if (!saveFileDialog1.FileName.Contains(".pdf"))
                        {
                            saveFileDialog1.FileName += ".pdf";
                        }
                        // PROVJERA DA LI IMAMO SLIKE U OVOM NALOGU
                        string napomenaNaloga = DOPS.DohvatiNapomenuNaloga();
                        // A picture count of 0, including 0 returned after a failed lookup, takes
                        // the path without pictures.
                        int slike_naloga = Dohvati_broj_slika_naloga();
                        if (slike_naloga != 0)
                        {
                            Ispisi_slike_uz_nalog ISUN = new Ispisi_slike_uz_nalog(this, trenutniNalog, napomenaNaloga, false, "", null);
                            ISUN.Show();
                        }
                        else
                        {
                            Napravi_PDF_naloga_bez_slika(trenutniNalog, napomenaNaloga);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Creates the PDF with pictures at the path last chosen in saveFileDialog1, for
        /// trenutniNalog and its own note. Both values are set by IzradiPDF_Click, so that method
        /// must run first.
        /// </summary>
        internal void Potvrdio_ispisivanje_slika_na_nalogu()
        {
            try
            {
                PDFNaloga pdfNaloga = new PDFNaloga();
                if (pdfNaloga.CreateDocument(saveFileDialog1.FileName, DOPS.DohvatiPodatkeTvrtke(), trenutniNalog, trenutniNalog.Napomena, false, true, DOPS))
                {
                    MessageBox.Show("Dokument uspješno spremljen na lokaciju " + saveFileDialog1.FileName);
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Creates the PDF without pictures at the chosen path, using the given order and note
        /// text, and reports the location when CreateDocument returns true.
        /// </summary>
        internal void Napravi_PDF_naloga_bez_slika(Nalog n, string napomenaNaloga)
        {
            PDFNaloga pdfNaloga = new PDFNaloga();
            if (pdfNaloga.CreateDocument(saveFileDialog1.FileName, DOPS.DohvatiPodatkeTvrtke(), n, napomenaNaloga, false, false, DOPS))
            {
                MessageBox.Show("Dokument uspješno spremljen na lokaciju " + saveFileDialog1.FileName);
            }
        }
        /// <summary>
        /// Builds and saves the order like IzradiPDF_Click, writes the PDF to a fixed temp file
        /// next to the executable, and prints it. If the order has pictures, the picture window
        /// opens first.
        /// </summary>
        private void PrintNaloga_Click(object sender, EventArgs e)
        {
            ProvjeriStranku();
            trenutniNalog = StvoriNalog();
            if (trenutniNalog != null)
            {
                if (odabraniNalog != null)
                {
                    trenutniNalog.NalogZavrsen = odabraniNalog.NalogZavrsen;
                }
                else
                {
                    trenutniNalog.NalogZavrsen = "NE";
                }
                if (DOPS.SpremiNalog(trenutniNalog) == true)
                {
                    // The file name is cut at the last backslash and xPrint\temp.pdf is appended,
                    // so C:\X\app.exe becomes C:\X\xPrint\temp.pdf. Each print overwrites the same
                    // file.
                    string saveLoc = Application.ExecutablePath;
                    int index = saveLoc.LastIndexOf("\\");
                    saveLoc = saveLoc.Remove(index, saveLoc.Length - index);
                    saveLoc = saveLoc + "\\xPrint\\temp.pdf";
                    string PDFSaveLocation = saveLoc;
                    int slike_naloga = Dohvati_broj_slika_naloga();
                    if (slike_naloga != 0)
                    {
                        Ispisi_slike_uz_nalog ISUN = new Ispisi_slike_uz_nalog(this, trenutniNalog, trenutniNalog.Napomena, true, PDFSaveLocation, null);
                        ISUN.Show();
                    }
                    else
                    {
                        // With no pictures found, the order goes to Ispisi_nalog_sa_slikama with
                        // the same temp path.
                        Ispisi_nalog_sa_slikama(PDFSaveLocation, trenutniNalog);
                    }
                }
            }
        }
        /// <summary>
        /// Creates the PDF with the sixth CreateDocument argument set to false and prints it only
        /// if creation reports success. The note is taken from the order, and exceptions are
        /// swallowed.
        /// </summary>
        internal void Ispisi_nalog_bez_slika(string lokacija_pdfa, Nalog nalog)
        {
            try
            {
                PDFNaloga pdfNaloga = new PDFNaloga();
                string napomenaNaloga = DOPS.DohvatiNapomenuNaloga();
                if (pdfNaloga.CreateDocument(lokacija_pdfa, DOPS.DohvatiPodatkeTvrtke(), nalog, nalog.Napomena, false, false, DOPS))
                {
                    this.Isprintaj_nalog(lokacija_pdfa);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same as Ispisi_nalog_bez_slika, but passes true as the sixth CreateDocument argument.
        /// </summary>
        internal void Ispisi_nalog_sa_slikama(string PDFSaveLocation, Nalog nalog)
        {
            try
            {
                PDFNaloga pdfNaloga = new PDFNaloga();
                string napomenaNaloga = DOPS.DohvatiNapomenuNaloga();
                if (pdfNaloga.CreateDocument(PDFSaveLocation, DOPS.DohvatiPodatkeTvrtke(), nalog, nalog.Napomena, false, true, DOPS))
                {
                    this.Isprintaj_nalog(PDFSaveLocation);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows the print dialog and hands the PDF to the shell's print verb for the chosen
        /// printer. The printer name is passed in quotes as the argument.
        /// </summary>
        private void Isprintaj_nalog(string PDFSaveLocation)
        {
            try
            {
                printDialog1.AllowSomePages = true;
                printDialog1.ShowHelp = true;
                DialogResult result = printDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    try
                    {
                        // Each copy starts a separate shell print of the same file, so 3 copies
                        // start 3 print requests. With 1 copy, the single request below is used.
                        if (printDialog1.PrinterSettings.Copies > 1)
                        {
                            for (int z = 0; z < printDialog1.PrinterSettings.Copies; z++)
                            {
                                ProcessStartInfo printProcessInfo = new ProcessStartInfo(PDFSaveLocation)
                                {
                                    Verb = @"PRINT",
                                    Arguments = @"" + '"' + @"" + printDialog1.PrinterSettings.PrinterName + @"" + '"' + @"",
                                    CreateNoWindow = true,
                                    WindowStyle = ProcessWindowStyle.Hidden,
                                    UseShellExecute = true
                                };
                                Process.Start(printProcessInfo);
                                // Process.Close only releases the resources held by that Process
                                // object; the program keeps running.
                                Process.GetCurrentProcess().Close();
                            }
                        }
                        else
                        {
                            ProcessStartInfo printProcessInfo = new ProcessStartInfo(PDFSaveLocation)
                            {
                                Verb = @"PRINT",
                                Arguments = @"" + '"' + @"" + printDialog1.PrinterSettings.PrinterName + @"" + '"' + @"",
                                CreateNoWindow = true,
                                WindowStyle = ProcessWindowStyle.Hidden,
                                UseShellExecute = true
                            };
                            Process.Start(printProcessInfo);
                            Process.GetCurrentProcess().Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception text is compared exactly. Only the "no associated
                        // application" message gets the setup instructions; any other error shows
                        // its own text.
                        if (ex.Message == "No application is associated with the specified file for this operation")
                        {
                            MessageBox.Show("Poštovani," + Environment.NewLine + Environment.NewLine + "kako bi mogli koristiti ispisivanje dokumenata direktno iz programa potrebno je postaviti Adobe reader kao zadani preglednik za .pdf datoteke. Ukoliko na Vašem računalu nije instaliran Adobe reader posjetite stranicu https://get.adobe.com/reader/ i preuzmite te instalirajte Adobe reader. Ako već imate instaliran Adobe reader, potrebno ga je namjestiti kao zadanu aplikaciju za otvaranje .pdf datoteka, a to možete napraviti tako da kliknete start i upišete App de odabere Zadane aplikacije odnosno Default applications, ovisno o jeziku operativnog sustava. Nakon toga, potrebno je pri dnu odabrati Odabir zadanih aplikacija prema vrsti datoteke / by file type, pronaći .pdf i odabrati Adobe reader.");
                        }
                        else
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows a fixed message that the SMS service is not part of the current package.
        /// </summary>
        private void ObavijestiSMSom_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Usluga nije dostupna u Vašem paketu." + Environment.NewLine + Environment.NewLine + "Za uključivanje usluge, molimo, kontaktirajte distributera programa." + Environment.NewLine + Environment.NewLine + "Vaše NORDVALE.EXAMPLE");
        }
        /// <summary>
        /// Builds the order, inserts it as "DA", then opens the mail window with the saved order
        /// and the customer's name. If the build or the save fails, nothing opens.
        /// </summary>
        private void ObavijestiMailom_Click(object sender, EventArgs e)
        {
            ProvjeriStranku();
            Nalog N = StvoriNalog();
            if (N != null)
            {
                N.NalogZavrsen = "DA";
                if (DOPS.SpremiNalog(N) == true)
                {
                    Mailer mail = new Mailer(DOPS, "", N, N.Stranka.Naziv);
                    mail.Show();
                }
            }
        }
        /// <summary>
        /// Opens the service overview, passing this form.
        /// </summary>
        private void PogledajUsluge_Click(object sender, EventArgs e)
        {
            Pregledusluga pu = new Pregledusluga(DOPS, this);
            pu.Show();
        }
        /// <summary>
        /// Opens the warehouse overview.
        /// </summary>
        private void pictureBox20_Click(object sender, EventArgs e)
        {
            Pregled_skladišta ps = new Pregled_skladišta(DOPS);
            ps.Show();
        }
        /// <summary>
        /// Clears the flag, so the next close goes back through the cancel-and-refresh path in
        /// FormClosing.
        /// </summary>
        private void zatvoriObavijest_Click(object sender, EventArgs e)
        {
            zavrsavanje_naloga = false;
        }
        /// <summary>
        /// Sets the tooltip on the vehicle button as the pointer enters it.
        /// </summary>
        private void pbPromjeniVozilo_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(pbPromjeniVozilo, "Promjeni vozilo.");
        }
        /// <summary>
        /// A null sender lets cbNarucitelj_SelectedIndexChanged reopen the vehicle chooser even
        /// while an existing order is viewed.
        /// </summary>
        private void pbPromjeniVozilo_Click(object sender, EventArgs e)
        {
            cbNarucitelj_SelectedIndexChanged(null, new EventArgs());
        }
        /// <summary>
        /// Entering the work fields or the search box first makes sure the typed customer exists in
        /// the database.
        /// </summary>
        private void OstalaPolja_Entered(object sender, EventArgs e)
        {
            ProvjeriStranku();
        }
        /// <summary>
        /// When DOPS does not know the customer name, a customer is saved with that name, empty
        /// address fields and OIB, and one vehicle built from the current vehicle fields, mileage
        /// included.
        /// </summary>
        private void ProvjeriStranku()
        {
            if (DOPS.ProvjeriJelStrankaPostoji(this.cbNarucitelj.Text) == false)
            {
                Stranka st = new Stranka() { Naziv = this.cbNarucitelj.Text, OIB = "", Postanski = "", Grad = "", Adresa = "" };
                st.listaVozila = new List<Vozilo>();
                Vozilo v = new Vozilo();
                v.Proizvodac = this.cbProizvodac.Text;
                v.Sasija = this.tbSasija.Text;
                v.Model = this.tbModel.Text;
                v.Tip = this.tbTip.Text;
                v.Registracija = this.tbRega.Text;
                v.Snaga = this.tbSnaga.Text;
                v.Godiste = this.tbGodiste.Text;
                v.Kilometri = this.tbKilometri.Text;
                st.listaVozila.Add(v);
                DOPS.SpremiStranku(st);
            }
        }
        /// <summary>
        /// Prints a blank order form. It creates the PDF for an empty order with the fifth
        /// CreateDocument argument set to true, at the same temp path as PrintNaloga_Click. The
        /// printing part repeats Isprintaj_nalog but always shows the raw error text.
        /// </summary>
        public void PrazanNalog_Click(object sender, EventArgs e)
        {
            string saveLoc = Application.ExecutablePath;
            int index = saveLoc.LastIndexOf("\\");
            saveLoc = saveLoc.Remove(index, saveLoc.Length - index);
            saveLoc = saveLoc + "\\xPrint\\temp.pdf";
            string PDFSaveLocation = saveLoc;
            PDFNaloga pdfNaloga = new PDFNaloga();
            string napomenaNaloga = DOPS.DohvatiNapomenuNaloga();
            if (pdfNaloga.CreateDocument(PDFSaveLocation, DOPS.DohvatiPodatkeTvrtke(), new Nalog(), napomenaNaloga, true, false, DOPS))
            {
                printDialog1.AllowSomePages = true;
                printDialog1.ShowHelp = true;
                DialogResult result = printDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    try
                    {
                        if (printDialog1.PrinterSettings.Copies > 1)
                        {
                            for (int z = 0; z < printDialog1.PrinterSettings.Copies; z++)
                            {
                                ProcessStartInfo printProcessInfo = new ProcessStartInfo(PDFSaveLocation)
                                {
                                    Verb = @"PRINT",
                                    Arguments = @"" + '"' + @"" + printDialog1.PrinterSettings.PrinterName + @"" + '"' + @"",
                                    CreateNoWindow = true,
                                    WindowStyle = ProcessWindowStyle.Hidden,
                                    UseShellExecute = true
                                };
                                Process.Start(printProcessInfo);
                                Process.GetCurrentProcess().Close();
                            }
                        }
                        else
                        {
                            ProcessStartInfo printProcessInfo = new ProcessStartInfo(PDFSaveLocation)
                            {
                                Verb = @"PRINT",
                                Arguments = @"" + '"' + @"" + printDialog1.PrinterSettings.PrinterName + @"" + '"' + @"",
                                CreateNoWindow = true,
                                WindowStyle = ProcessWindowStyle.Hidden,
                                UseShellExecute = true
                            };
                            Process.Start(printProcessInfo);
                            Process.GetCurrentProcess().Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// A new order gets the next number from DOPS. An existing order takes its service and part
        /// lists and is loaded into the fields.
        /// </summary>
        private void NoviNalog_Load(object sender, EventArgs e)
        {
            if (odabraniNalog == null)
            {
                // The number is followed by " / " and the current year, so 42 becomes "42 / " plus
                // the year. StvoriNalog later reads back the part before the slash.
                tbBrojRadnogNaloga.Text = DOPS.DohvatiBrojNaloga().ToString() + " / " + DateTime.Now.Year.ToString();
                this.Text = "Novi nalog";
            }
            else
            {
                this.Lista_Usluga_Naloga = odabraniNalog.ListaUsluga;
                this.Lista_Dijelova_Naloga = odabraniNalog.ListaDijelova;
                this.PokretanjePregledaNaloga = true;
                PopuniPodatkeSNaloga();
            }
        }
        /// <summary>
        /// Counts the vehicle pictures for this order. A new order uses the number typed in and the
        /// picker's year; an opened order uses its stored number and year. Any exception leaves the
        /// count at 0.
        /// </summary>
        private int Dohvati_broj_slika_naloga()
        {
            int rezultat = 0;
            try
            {
                if (odabraniNalog == null)
                {
                    rezultat = DOPS.Dohvati_broj_slika_vozila(tbBrojRadnogNaloga.Text, dtp.Value.ToString("yyyy"));
                }
                else
                {
                    rezultat = DOPS.Dohvati_broj_slika_vozila(odabraniNalog.OznakaRn, odabraniNalog.Godina);
                }
            }
            catch (Exception)
            {
            }
            return rezultat;
        }
        /// <summary>
        /// Opens the note editor, passing this form and either the opened order's saved note or an
        /// empty text for a new order.
        /// </summary>
        private void Postavi_napomenu(object sender, EventArgs e)
        {
            if (odabraniNalog == null)
            {
                NalogNapomena PS = new NalogNapomena(this, "");
                PS.Show();
            }
            else
            {
                NalogNapomena PS = new NalogNapomena(this, this.odabraniNalog.Napomena);
                PS.Show();
            }
        }
        /// <summary>
        /// Opens the customer search, passing this form.
        /// </summary>
        private void Pronadi_stranku_Click(object sender, EventArgs e)
        {
            PronadiTvrtku NE = new PronadiTvrtku(DOPS, null, this);
            NE.Show();
            NE.BringToFront();
        }
        /// <summary>
        /// Opens the performed-work window with a minimal order holding only the number, customer
        /// name and intake date. Unlike StvoriNalog, it needs no vehicle data and builds no
        /// vehicle.
        /// </summary>
        private void IzvrseniRadovi_Click(object sender, EventArgs e)
        {
            ProvjeriStranku();
            Nalog N = null;
            if (this.tbBrojRadnogNaloga.Text == "")
            {
                MessageBox.Show("Unesite broj radnog naloga.");
                this.tbBrojRadnogNaloga.Focus();
            }
            else if (this.cbNarucitelj.Text == "")
            {
                MessageBox.Show("Odaberite naručitelja.");
                this.cbNarucitelj.Focus();
            }
            else
            {
                N = new Nalog();
                N.OznakaRn = tbBrojRadnogNaloga.Text;
                N.Stranka = new Stranka();
                N.Stranka.Naziv = cbNarucitelj.Text;
                N.DatumPrijema = dtp.Value.ToString("dd.MM.yyyy.");
            }
            if (N != null)
            {
                IzvresniRadoviNaloga gdn = new IzvresniRadoviNaloga(DOPS, N);
                gdn.Show();
                gdn.BringToFront();
            }
        }
        /// <summary>
        /// Saves with "DA" and closes only on success. The flag set before Close stops FormClosing
        /// from cancelling it, and any exception is swallowed.
        /// </summary>
        private void Nalog_Zavrsen_Click(object sender, EventArgs e)
        {
            try
            {
                ProvjeriStranku();
                if (SpremiNalog("DA"))
                {
                    zavrsavanje_naloga = true;
                    this.Close();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
