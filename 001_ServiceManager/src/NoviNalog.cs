/*
 * Drives the work-order form: it collects a customer, a vehicle and the ordered works, then saves
 * them through DatabaseOperations as a Nalog. The constructor fills the combo lists and can
 * prefill fields from a schedule entry. NoviNalog_Load either gives a new order its number or
 * calls PopuniPodatkeSNaloga to load an existing order. Choosing a customer opens an OdabirVozila
 * window, which can report the chosen vehicle through NapuniPodatkeVozila. StvoriNalog is shared
 * by the save, PDF, print, invoice and mail actions, and each of them sets NalogZavrsen before
 * calling SpremiNalog. Closing is gated by the drugoZatvaranje flag and the pnlZatvori
 * confirmation panel.
 */
using MySqlX.XDevAPI;
using Service_Manager.Servis_things;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class NoviNalog : Form
    {
        /// <summary>
        /// Main window. When set, FormClosing shows the confirmation panel and reloads the main
        /// window's list of active orders. It is set to null when the order is handed over to
        /// ViseVozila.
        /// </summary>
        Form1 forma;
        /// <summary>
        /// Database access object, passed on to every child window this form opens.
        /// </summary>
        DatabaseOperations DOPS;
        /// <summary>
        /// Filled only in PopuniPodatkeSNaloga, when a loaded order has no vehicle. FormClosing
        /// reads it only while UcitavanjeOdabiraVozila is true.
        /// </summary>
        List<Vozilo> listaVozila;
        /// <summary>
        /// Set by NapuniPodatkeVozila. OdabranoVozilo_Click refuses to continue while it is still
        /// null.
        /// </summary>
        Vozilo odabranoVozilo = null;
        /// <summary>
        /// Null for a new order. It picks the NoviNalog_Load branch and supplies NalogZavrsen when
        /// a reviewed order is saved for PDF or print.
        /// </summary>
        Nalog odabraniNalog;
        /// <summary>
        /// Reminder found for the chosen customer and vehicle. OdbaciPodsjetnik_Click marks this
        /// instance finished in the database.
        /// </summary>
        Podsjetnik podsjetnik = null;
        /// <summary>
        /// Optional schedule entry whose customer, vehicle and item names prefill the form in the
        /// constructor.
        /// </summary>
        Servis_things.Raspored raspored;
        /// <summary>
        /// Current vehicle-selection window. It is closed and replaced every time the customer
        /// selection triggers a new one.
        /// </summary>
        Servis_things.OdabirVozila odabir_vozila_stranke;
        /// <summary>
        /// Form shown again when this form closes, if one was given.
        /// </summary>
        NoviNalog nalogPozivatelja;
        /// <summary>
        /// greska is set when an order that could not load its customer was closed automatically;
        /// FormClosing then skips all of its work.
        /// </summary>
        bool izmjena = false, greska = false;
        string stariNaziv = "";
        /// <summary>
        /// While drugoZatvaranje is false, the next close attempt is intercepted by the
        /// confirmation panel. Every action that closes the form on purpose sets it to true first.
        /// </summary>
        private bool drugoZatvaranje = false, otvanjaranje = false;
        /// <summary>
        /// True in review mode. It stops a customer change from opening the vehicle-selection
        /// window, unless the handler is called with a null sender.
        /// </summary>
        private bool PokretanjePregledaNaloga = false;
        /// <summary>
        /// Services and parts, either taken from a reviewed order or replaced by
        /// Postavi_usluge_i_dijelove_u_nalog. StvoriNalog assigns both lists to every order it
        /// builds.
        /// </summary>
        List<Usluga> listaUslugaNaloga = new List<Usluga>();
        List<Dio> listaDijelovaNaloga = new List<Dio>();
        /// <summary>
        /// Order note, carried into every built Nalog and into the executed-works window.
        /// </summary>
        private string napomena = "";
        bool potvrdeno = false;
        /// <summary>
        /// Value that NeMijenjajStranku_Click puts back into the customer box.
        /// </summary>
        string prvotnoOdabranaStranka = "";
        /// <summary>
        /// Set when a loaded order's vehicle has to be picked from vehicles sharing one
        /// registration. The form then closes and FormClosing opens ViseVozila.
        /// </summary>
        private bool UcitavanjeOdabiraVozila = false;


        /// <summary>
        /// Every later step reads the form's controls, so InitializeComponent has to run first. The
        /// schedule prefill at the end can overwrite fields that NapuniCBove and OcistiPolja have
        /// just set.
        /// </summary>
        public NoviNalog(DatabaseOperations DOPS, Nalog odabraniNalogZaPregled, NoviNalog nalogPozivatelja, Form1 forma, Servis_things.Raspored raspored)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.odabraniNalog = odabraniNalogZaPregled;
            this.nalogPozivatelja = nalogPozivatelja;
            this.forma = forma;
            this.raspored = raspored;
            // Review mode exactly when an existing order is passed in.
            PokretanjePregledaNaloga = odabraniNalogZaPregled == null ? false : true;
            // An empty name fills the operator, manufacturer and customer lists without selecting
            // a customer or looking up vehicles.
            NapuniCBove("");
            // Clears the text of every field after the lists are filled. The item lists stay, so
            // the form starts blank with full drop-downs.
            OcistiPolja();
            // From here on, culture-sensitive formatting and parsing on this UI thread uses the
            // hr-HR culture.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hr-HR");
            OsvjeziCbTrazilica();


            if (this.raspored != null)
            {
                cbNarucitelj.Text = this.raspored.Narucitelj;
                // When the schedule entry has no vehicle in the database, only the customer is
                // prefilled and the manufacturer box gets focus for manual entry.
                Vozilo ct = this.DOPS.DohvatiVoziloRasporeda(this.raspored);
                if (ct != null)
                {
                    cbProizvodac.Text = ct.Proizvodac;
                    tbSasija.Text = ct.Sasija;
                    tbModel.Text = ct.Model;
                    tbTip.Text = ct.Tip;
                    tbRega.Text = ct.Registracija;
                    tbGodiste.Text = ct.Godiste;
                    tbSnaga.Text = ct.Snaga;
                    // Each schedule item name is appended as its own line. For example, items
                    // "Ulje" and "Filter" give "Ulje\r\nFilter\r\n".
                    for (int i = 0; i < this.raspored.listaStavki.Count; i++)
                    {
                        this.tbNaruceno.Text += this.raspored.listaStavki.ElementAt(i).Naziv + Environment.NewLine;
                    }
                    // The vehicle is already known, so entry continues at the kilometre field.
                    tbKilometri.Focus();
                }
                else { cbProizvodac.Focus(); }

            }
        }

        /// <summary>
        /// Runs from NoviNalog_Load only for an existing order. It has three outcomes: the fields
        /// are filled, the order is auto-finished because its customer is missing, or the form
        /// closes so the user can choose among vehicles with the same registration.
        /// </summary>
        private void PopuniPodatkeSNaloga()
        {
            // Guard for a missing order. The form stays open with empty fields.
            if (this.odabraniNalog == null) { MessageBox.Show("Greška prilikom učitavanja naloga. Molimo kontaktirajte podršku za pomoć."); return; }
            else if(odabraniNalog.Stranka == null) //ako program ne može učitati stranku, program se avtomatski zatvara jer početkom učitavanja podataka se odmah pokreće prozor za odabir naručitelja ( očito nastupa null reference error koji nije
            {                                      //uhvaćen jer se ne smatra error nego conditional handling ) tako da moramo provjeriti držačem podataka naručitelja.
                // The message names the order label and intake date so that the record can be
                // identified later.
                string poruka = "Program nije uspio učitati stranku za odabrani nalog broj " + odabraniNalog.OznakaRn + " s datumom izrade "+ odabraniNalog.DatumPrijema + ".";
                poruka += Environment.NewLine + Environment.NewLine;
                poruka += "Ovaj nalog će se automatski označiti neaktivnim kako se više nebi prikazivao među otvorenim nalozima, a predlažemo da nas o ovoj grešci što prije obavijestite i svakako zapišite broj naloga i datum izrade kako bi lakše ustanovili o kojem nalogu se radi i kako je došlo do greške. ";
                poruka += Environment.NewLine + Environment.NewLine;
                poruka += "Greška sa ne učitavanjem radnih naloga otklonjena je u nadogradnji 10.10.2023. godine te ako Vam ovaj nalog nije bitan, slobodno zanemarite ovu poruku. Ako primjetite da se ova greška i dalje događa, također nas kontaktirajte. Hvala.";
                MessageBox.Show(poruka);
                // Zavrsi_nalog marks the order inactive. Only on success, and only with a main
                // window present, is the list reloaded, greska set and the form closed. Without a
                // main window the form stays open and empty.
                if( DOPS.Zavrsi_nalog(odabraniNalog) )
                { 
                    MessageBox.Show("Nalog je uspješno označen ne aktivnim i više se neće prikazivati.");
                    if (forma != null)
                    {
                        forma.UcitajSveAktivneNaloge_Click(null, null);
                        greska = true;
                        this.Close();
                    }
                }
            }
            else
            {
                try
                {
                    this.cbNarucitelj.Text = odabraniNalog.Stranka.Naziv;
                    this.tbServiser.Text = odabraniNalog.Serviser;
                    this.tbPreuzeto.Text = odabraniNalog.Preuzeto;
                    this.tbNaruceno.Text = odabraniNalog.NaruceniRadovi;
                    this.tbPredao.Text = odabraniNalog.VoziloPredao;
                    this.tbRn.Text = odabraniNalog.OznakaRn;
                    // Parses the stored text date. StvoriNalog writes that date in the
                    // "dd.MM.yyyy." shape.
                    this.dtp.Value = Datum.StvoriDatumIzTeksta(odabraniNalog.DatumPrijema);
                    this.napomena = odabraniNalog.Napomena;
                    if (odabraniNalog.Vozilo != null)
                    {
                        try
                        {
                            // Re-fetches the full vehicle with the mode string "PRVI" and
                            // overwrites odabraniNalog.Vozilo with the result. A null result
                            // leaves the vehicle fields blank. StvoriNalog calls the same method
                            // with the model in the second position and "DRUGI".
                            if ((odabraniNalog.Vozilo = DOPS.DohvatiVoziloPoParametrima(odabraniNalog.Vozilo.Proizvodac, odabraniNalog.Vozilo.Sasija, odabraniNalog.Vozilo.Registracija, odabraniNalog.Stranka.Naziv, "PRVI")) != null)
                            {
                                this.cbProizvodac.Text = odabraniNalog.Vozilo.Proizvodac;
                                this.tbSasija.Text = odabraniNalog.Vozilo.Sasija;
                                this.tbModel.Text = odabraniNalog.Vozilo.Model;
                                this.tbTip.Text = odabraniNalog.Vozilo.Tip;
                                this.tbRega.Text = odabraniNalog.Vozilo.Registracija;
                                // The mileage comes from the order, not from the vehicle, because
                                // each order records its own reading.
                                this.tbKilometri.Text = odabraniNalog.Kilometraza;
                                this.tbGodiste.Text = odabraniNalog.Vozilo.Godiste;
                                this.tbSnaga.Text = odabraniNalog.Vozilo.Snaga;
                            }
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show("Greška prilikom popunjavanja podataka o nalogu." + Environment.NewLine + e.Message);
                        }
                    }
                    else
                    {
                        try
                        {
                            // Fallback when the order has no vehicle: the registration is looked
                            // up by order label and date. An empty string means no match.
                            string reg = DOPS.Dohvati_registraciju_vozila_naloga_po_oznaci_i_datumu(odabraniNalog.OznakaRn, odabraniNalog.DatumPrijema);
                            if (reg != "")
                            {
                                // Every vehicle sharing that registration. A non-empty list sets
                                // the flag and closes the form, and FormClosing then opens
                                // ViseVozila with this list.
                                this.listaVozila = DOPS.Dohvati_sva_dupla_vozila(reg);
                                if (listaVozila.Count != 0)
                                {
                                    this.UcitavanjeOdabiraVozila = true;
                                    this.Close();
                                }
                                else { MessageBox.Show("Program ne može ispravno otvoriti nalog. Pokušajte ga obrisati ili kontaktirajte tehničku podršku."); }
                            }
                            else { MessageBox.Show("Program ne može ispravno otvoriti nalog. Pokušajte ga obrisati ili kontaktirajte tehničku podršku."); }


                        }
                        catch (Exception ex) { MessageBox.Show("Greška prilikom obrade naloga."); }
                    }
                }
                catch (Exception ex)
                {
                    // The catch covers all field filling. The message includes the order label and
                    // date along with the exception text.
                    MessageBox.Show("Došlo je do greške prilikom popunjavanja podataka naloga. Molimo kontaktirajte korisničku podršku. Poruka greške : "+ this.odabraniNalog.OznakaRn+ " s datumom " + this.odabraniNalog.DatumPrijema + " javio je grešku prilikom popunjavanja : " + Environment.NewLine + Environment.NewLine + ex.Message);
                }
            }
        }

        /// <summary>
        /// Clears every customer, order and vehicle field. The combo item lists are left as they
        /// are.
        /// </summary>
        private void OcistiPolja()
        {
            this.cbNarucitelj.Text = this.cbProizvodac.Text = this.tbSasija.Text = this.tbModel.Text = this.tbTip.Text = this.tbRega.Text = this.tbSnaga.Text = this.tbGodiste.Text = this.tbPreuzeto.Text = this.tbNaruceno.Text = this.tbServiser.Text = this.tbRn.Text = "";
            this.OcistiPoljaVozila();
        }

        /// <summary>
        /// Clears only the vehicle fields. The customer handler uses it so that a new customer's
        /// vehicle never mixes with the old one.
        /// </summary>
        private void OcistiPoljaVozila()
        {
            this.cbProizvodac.Text = this.tbSasija.Text = this.tbModel.Text = this.tbTip.Text = this.tbRega.Text = this.tbSnaga.Text = this.tbGodiste.Text = "";
        }

        /// <summary>
        /// Reloads the operator, manufacturer and customer lists from the database. A non-empty
        /// name also selects that customer and may fill in their vehicle.
        /// </summary>
        public void NapuniCBove(string nazivStranke)
        {
            List<Operater> lista = DOPS.DohvatiSveOperatere();
            tbServiser.Items.Clear();
            for (int i = 0; i < lista.Count; i++) { this.tbServiser.Items.Add(lista.ElementAt(i).PunoIme); }
            // Preselects the first operator. When there are no operators, the selection is left
            // empty.
            if (this.tbServiser.Items.Count > 0) { this.tbServiser.SelectedIndex = 0; }
            List<string> listaStranki = this.DOPS.DohvatiNaziveStranki();
            List<string> listaProizvodaci = this.DOPS.DohvatiProizvodaceVozila();
            this.cbProizvodac.Items.Clear();
            for (int i = 0; i < listaProizvodaci.Count; i++) { this.cbProizvodac.Items.Add(listaProizvodaci.ElementAt(i)); }
            this.cbNarucitelj.Items.Clear();
            for (int i = 0; i < listaStranki.Count; i++) { this.cbNarucitelj.Items.Add(listaStranki.ElementAt(i)); }
            if (nazivStranke != "")
            {
                // IndexOf returns -1 for a name missing from the list, which clears the selection.
                // Setting Text afterwards keeps the name visible anyway.
                this.cbNarucitelj.SelectedIndex = this.cbNarucitelj.Items.IndexOf(nazivStranke);
                this.cbNarucitelj.Text = nazivStranke;
                List<Vozilo> vozila = this.DOPS.DohvatiVozilaStranke(this.cbNarucitelj.Text);
                // Vehicle fields are filled only when the customer has exactly one vehicle. With
                // zero or several vehicles the fields are left unchanged.
                if (vozila.Count == 1)
                {
                    Vozilo VoziloStranke = vozila.ElementAt(0);
                    this.cbProizvodac.Text = VoziloStranke.Proizvodac;
                    this.tbSasija.Text = VoziloStranke.Sasija;
                    this.tbModel.Text = VoziloStranke.Model;
                    this.tbTip.Text = VoziloStranke.Tip;
                    this.tbRega.Text = VoziloStranke.Registracija;
                    this.tbSnaga.Text = VoziloStranke.Snaga;
                    this.tbGodiste.Text = VoziloStranke.Godiste;
                    this.tbKilometri.Focus();
                }
                // The handed-over-by field defaults to the customer name.
                this.tbPredao.Text = this.cbNarucitelj.Text;
            }
        }

        /// <summary>
        /// Hover effect that grows an icon by 5 px on each side. For example, a 40x40 icon at
        /// (100,100) becomes 50x50 at (95,95). _MouseLeave reverses the change, so enter and leave
        /// must pair or the icon drifts.
        /// </summary>
        private void _MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X - 5, pb.Location.Y - 5);
            pb.Size = new Size(pb.Size.Height + 10, pb.Size.Width + 10);
            // The tooltip is set on hover, so it appears the first time the pointer rests on the
            // icon.
            if (pb.Name == "pbDodajNarucitelja") toolTip1.SetToolTip(pb, "Dodaj novog naručitelja.");
            if (pb.Name == "pbDodajVozilo") { toolTip1.SetToolTip(pb, "Dodaj novo vozilo."); }
        }

        /// <summary>
        /// Exact inverse of _MouseEnter and of Animiraj_ikonu. The menu icons grown by
        /// Meni_items_MouseEnter also shrink back here.
        /// </summary>
        private void _MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X + 5, pb.Location.Y + 5);
            pb.Size = new Size(pb.Size.Height - 10, pb.Size.Width - 10);
        }

        /// <summary>
        /// The form closes directly when it is empty or already saved. Otherwise the first click
        /// shows the save-or-close panel. Close still passes through NoviNalog_FormClosing, which
        /// cancels the first attempt whenever forma is set.
        /// </summary>
        private void Zatvori_Click(object sender, EventArgs e)
        {
            // Runs first, so a newly typed customer is stored before the saved-order check uses
            // its name.
            this.ProvjeriStranku();
            if (this.tbRn.Text == "" && this.cbNarucitelj.Text == "" && this.cbProizvodac.Text == "")
            {
                this.Close();
            }
            else
            {
                // A matching stored order, by label, customer and manufacturer, counts as saved.
                // With drugoZatvaranje already true, an unsaved form does nothing here.
                if (DOPS.ProvjeriJelNalogSpremljen(this.tbRn.Text, this.cbNarucitelj.Text, this.cbProizvodac.Text)) { this.Close(); }
                else if (!drugoZatvaranje)
                {
                    // Panel size follows the form height. Below 850 it is 414x260 at (289,211);
                    // otherwise it is 495x320 at (327,198).
                    if (this.Size.Height < 850) { pnlZatvori.Location = new Point(289, 211); pnlZatvori.Size = new Size(414, 260); }
                    else { pnlZatvori.Location = new Point(327, 198); pnlZatvori.Size = new Size(495, 320); }
                    pnlZatvori.Visible = true;
                    pnlZatvori.BringToFront();
                    this.drugoZatvaranje = true;
                }
            }
        }

        /// <summary>
        /// Enter moves focus along a fixed field chain instead of producing a key press. The date
        /// picker is wired here but is not in the chain, so Enter there is simply swallowed.
        /// </summary>
        private void allTbs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // SuppressKeyPress stops the Enter key from reaching the control.
                e.SuppressKeyPress = e.Handled = true;
                if (this.tbRn.Focused) { this.cbNarucitelj.Focus(); }
                else if (this.cbNarucitelj.Focused) { this.cbProizvodac.Focus(); }
                else if (this.cbProizvodac.Focused) { this.tbSasija.Focus(); }
                else if (this.tbSasija.Focused) { this.tbModel.Focus(); }
                else if (this.tbModel.Focused) { this.tbTip.Focus(); }
                else if (this.tbTip.Focused) { this.tbRega.Focus(); }
                else if (this.tbRega.Focused) { this.tbSnaga.Focus(); }
                else if (this.tbSnaga.Focused) { this.tbGodiste.Focus(); }
                else if (this.tbGodiste.Focused) { this.tbServiser.Focus(); }
                else if (this.tbServiser.Focused) { this.tbKilometri.Focus(); }
                else if (this.tbKilometri.Focused) { this.tbPredao.Focus(); }
                else if (this.tbPredao.Focused) { this.cbTrazilica.Text = ""; this.cbTrazilica.SelectedIndex = -1; this.cbTrazilica.Focus(); }
                else if (this.cbTrazilica.Focused) { DodajUsluguNarucenimRadovima(); }
            }
        }

        /// <summary>
        /// Prepends the search text to the ordered works, so the newest entry is on top. For
        /// example, with existing text "A\r\n", adding "B" gives "B\r\nA\r\n". Empty search text
        /// does nothing.
        /// </summary>
        private void DodajUsluguNarucenimRadovima()
        {
            if (this.cbTrazilica.Text != "")
            {
                string tekst = this.tbNaruceno.Text;
                this.tbNaruceno.Text = "";
                this.tbNaruceno.Text = this.cbTrazilica.Text + Environment.NewLine + tekst;
                // When ProvjeriJelUslugaPostoji returns true, the service list is reloaded from
                // the database.
                if (DOPS.ProvjeriJelUslugaPostoji(this.cbTrazilica.Text)) { OsvjeziCbTrazilica(); }
                this.cbTrazilica.Text = "";
                this.cbTrazilica.SelectedIndex = -1;
                this.cbTrazilica.Focus();
            }
        }

        /// <summary>
        /// Rebuilds the search list from every stored service name and leaves no entry selected.
        /// </summary>
        private void OsvjeziCbTrazilica()
        {
            this.cbTrazilica.Items.Clear();
            List<Usluga> lista = DOPS.DohvatiSveUsluge();
            for (int i = 0; i < lista.Count; i++)
            {
                this.cbTrazilica.Items.Add(lista.ElementAt(i).Naziv);
            }
            this.cbTrazilica.Text = "";
            this.cbTrazilica.SelectedIndex = -1;
        }

        /// <summary>
        /// Puts the caret in the customer box once the window is visible.
        /// </summary>
        private void NoviNalog_Shown(object sender, EventArgs e)
        {
            this.cbNarucitelj.Focus();
        }

        private void pbDodajNarucitelja_Click(object sender, EventArgs e)
        {
            // Opens the new-customer window without blocking this form, and passes this form as
            // one of its arguments.
            NovaStranka ns = new NovaStranka(this.DOPS, null, this, null,null);
            ns.Show();
            ns.BringToFront();
        }

        private void cbNarucitelj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A non-empty customer triggers vehicle selection for a new order. In review mode it
            // does so only when called with a null sender, as pbPromjeniVozilo_Click does.
            if ((!this.PokretanjePregledaNaloga && this.cbNarucitelj.Text != "") || (sender == null && this.cbNarucitelj.Text != ""))
            {
                OcistiPoljaVozila();
                List<Vozilo> vozilaStranke = DOPS.DohvatiVozilaStranke(this.cbNarucitelj.Text);
                // Any earlier selection window is closed before the new one opens, so at most one
                // is tracked in odabir_vozila_stranke.
                this.Zatvori_odabir_vozila();
                this.odabir_vozila_stranke = new OdabirVozila(DOPS, vozilaStranke, this, this.cbNarucitelj.Text);
                this.odabir_vozila_stranke.Show();
            }
        }

        private void pbDodajVozilo_Click(object sender, EventArgs e)
        {
            // Opens the new-vehicle window for the customer currently in the box.
            NovoVozilo nv = new NovoVozilo(DOPS, null, null, this.cbNarucitelj.Text, this, this.forma, null,null);
            nv.Show();
        }

        /// <summary>
        /// Confirms the vehicle choice. If a reminder was found for it, the reminder panel is shown
        /// at a fixed position. dgvAuti_KeyDown also calls this method.
        /// </summary>
        public void OdabranoVozilo_Click(object sender, EventArgs e)
        {
            if (odabranoVozilo == null) { MessageBox.Show("Odaberite vozilo klikom na red u kojem se vozilo nalazi."); }
            else
            {
                this.otvanjaranje = true;
                if (podsjetnik != null)
                {
                    this.tbTekstPodsjetnika.Text = podsjetnik.TekstPodsjetnika;
                    this.lblPDatum.Text = podsjetnik.DatumSpremanja;
                    this.lblPNalog.Text = podsjetnik.OznakaNaloga;

                    // Fixed bounds that cover the middle of the form, because the panel's design
                    // size is only 99x59.
                    this.pnlPodsj.Location = new Point(211, 151);
                    this.pnlPodsj.Size = new Size(572, 369);
                    this.pnlPodsj.Visible = true;
                    this.pnlPodsj.BringToFront();
                }
            }
        }

        /// <summary>
        /// Called by the vehicle selection window. It replaces all vehicle fields and opens the
        /// reminder window when this customer and vehicle have an active reminder, which it keeps
        /// for the reminder panel.
        /// </summary>
        public void NapuniPodatkeVozila(Vozilo v)//iz pozivatelja se označilo vozilo i ono se stavlja u parametre
        {
            // The fields are cleared and refilled, so no value from a previous vehicle survives.
            this.odabranoVozilo = v;
            OcistiPoljaVozila();
            this.cbProizvodac.Text = this.odabranoVozilo.Proizvodac;
            this.tbSasija.Text = this.odabranoVozilo.Sasija;
            this.tbModel.Text = this.odabranoVozilo.Model;
            this.tbTip.Text = this.odabranoVozilo.Tip;
            this.tbRega.Text = this.odabranoVozilo.Registracija;
            this.tbSnaga.Text = this.odabranoVozilo.Snaga;
            this.tbGodiste.Text = this.odabranoVozilo.Godiste;
            this.tbPredao.Text = this.cbNarucitelj.Text;
            this.tbKilometri.Focus();
            podsjetnik = DOPS.provjeriImaLiPodsjetnika(this.cbNarucitelj.Text, v);
            if(podsjetnik != null)
            {
                Novi_podsjetnik np = new Novi_podsjetnik(DOPS, this.cbNarucitelj.Text, v, this.tbRn.Text, podsjetnik,this.forma);
                np.Show();
            }
            
        }

        /// <summary>
        /// Only hides the panel. The reminder stays active in the database.
        /// </summary>
        private void ZatvoriPodsjetnik_Click(object sender, EventArgs e)
        {
            this.pnlPodsj.Visible = false;
        }

        private void OdbaciPodsjetnik_Click(object sender, EventArgs e)
        {
            // The panel hides only when the database marks the reminder finished. If that fails,
            // it stays open.
            if (DOPS.OznaciPodsjetnikZavrsenim(this.podsjetnik))
            {
                this.pnlPodsj.Visible = false;
                this.tbGodiste.Focus();
            }
        }

        private void label44_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the form's service list, parts list and note. The next StvoriNalog uses the new
        /// values.
        /// </summary>
        internal void Postavi_usluge_i_dijelove_u_nalog(Nalog n)
        {
            this.listaUslugaNaloga = n.ListaUsluga;
            this.listaDijelovaNaloga = n.ListaDijelova;
            this.napomena = n.Napomena;
        }

        private void SpremiNalog_Click(object sender, EventArgs e)
        {
            this.ProvjeriStranku();
            this.SpremiNalog();
        }

        /// <summary>
        /// Saves the order as not finished ("NE"). It returns true only when validation passes and
        /// the database save succeeds, and Spremi_i_zatvori_Click relies on that result.
        /// </summary>
        private bool SpremiNalog()
        {

            Nalog n = StvoriNalog();
            if (n != null)
            {
                n.NalogZavrsen = "NE";
                if (this.DOPS.SpremiNalog(n))
                {
                    MessageBox.Show("Nalog uspješno spremljen.");
                    return true;
                }
                else return false;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Validates in a fixed order and stops at the first missing value: order number, customer,
        /// manufacturer, then registration. It returns null in that case; the first three also move
        /// focus. On success it builds a Nalog from the fields and the stored lists.
        /// </summary>
        private Nalog StvoriNalog()
        {
            Nalog n = null;
            if(this.tbRn.Text == "")  {MessageBox.Show("Unesite broj radnog naloga."); this.tbRn.Focus(); }
            else if(this.cbNarucitelj.Text == "") { MessageBox.Show("Odaberite naručitelja."); this.cbNarucitelj.Focus();  }
            else if(this.cbProizvodac.Text == ""){ MessageBox.Show("Unesite proizvođača automobila."); this.cbProizvodac.Focus(); }
            else if(this.tbRega.Text == "") { MessageBox.Show("Unesite registraciju vozila."); }
            else
            {
                n = new Nalog();
                string p = "";
                n.OznakaRn = this.tbRn.Text;
                // BrojRn is taken from the characters before the first "/". For example, "57 /
                // 2030" gives "57 ", and int.Parse accepts the trailing space and returns 57.
                // Without a "/", BrojRn is 1. A non-numeric prefix makes int.Parse throw.
                if (n.OznakaRn.Contains("/")) { for (int i = n.OznakaRn.IndexOf("/"), k = 0; k < i; k++) { p += n.OznakaRn.ElementAt(k); } }
                n.BrojRn = p != "" ? int.Parse(p) : 1;
                // The date is stored as text in the same "dd.MM.yyyy." shape that
                // PopuniPodatkeSNaloga parses back.
                n.DatumPrijema = this.dtp.Value.ToString("dd.MM.yyyy.");
                n.Godina = this.dtp.Value.Year.ToString();
                n.Kilometraza = this.tbKilometri.Text;

                n.Stranka = new Stranka();
                // The empty Stranka created above is replaced by the customer found by name.
                n.Stranka = DOPS.DohvatiStrankuPoNazivu(this.cbNarucitelj.Text);
                n.VoziloPredao = tbPredao.Text;
                n.Vozilo = DOPS.DohvatiVoziloPoParametrima(this.cbProizvodac.Text, this.tbModel.Text, this.tbRega.Text, this.cbNarucitelj.Text, "DRUGI");
                // When no matching vehicle exists, one is built from the fields and saved before
                // the order itself, so the order always carries a vehicle.
                if (n.Vozilo == null) { n.Vozilo = StvoriVozilo(); DOPS.SpremiVozilo(n.Vozilo, null); }
                n.Serviser = this.tbServiser.Text;
                n.Preuzeto = this.tbPreuzeto.Text;
                n.NaruceniRadovi = this.tbNaruceno.Text;
                n.ListaDijelova = listaDijelovaNaloga;
                n.ListaUsluga = listaUslugaNaloga;
                n.IzvrseniRadovi = "";
                n.Napomena = napomena;
                // Executed works is the list of service names. For example, "A","B" gives "A, B,
                // ", and removing the comma at Length-2 leaves "A, B ". A single name "A" gives
                // "A, ", which has length 3, so the trim guard skips it.
                for (int i = 0; i < n.ListaUsluga.Count; i++) { n.IzvrseniRadovi += n.ListaUsluga.ElementAt(i).Naziv + ", "; }
                if (n.IzvrseniRadovi.Length > 3) { if (n.IzvrseniRadovi.ElementAt(n.IzvrseniRadovi.Length - 2).ToString() == ",") { n.IzvrseniRadovi = n.IzvrseniRadovi.Remove(n.IzvrseniRadovi.Length - 2, 1); } }
            }
            return n;
        }

        /// <summary>
        /// Builds a vehicle from the fields only, with no database call. The owner is the customer
        /// name. The reminder action also uses it.
        /// </summary>
        private Vozilo StvoriVozilo() //temeljni klas nalog zje mora imati vozilo.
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
        /// Saves the order as finished ("DA") and leaves the form open.
        /// </summary>
        private void ZavršiNalog_Click(object sender, EventArgs e)
        {
            Nalog n = StvoriNalog();
            if (n != null)
            {
                n.NalogZavrsen = "DA";
                if (this.DOPS.SpremiNalog(n))
                {
                    MessageBox.Show("Nalog uspješno spremljen kao završen nalog.");
                }
            }
        }

        private void PostaviPodsjetnik_Click(object sender, EventArgs e)
        {
            this.ProvjeriStranku();
            // A reminder needs a customer plus manufacturer, chassis and registration. It is built
            // from the field values, not from a stored vehicle.
            if (this.cbNarucitelj.Text == "")
            {
                MessageBox.Show("Odaberite naručitelja prije postavljanja podsjetnika jer se podsjetnik veže na naručitelja i na vozilo.");
            }
            else if (this.cbProizvodac.Text == "" || this.tbSasija.Text == "" || this.tbRega.Text == "")
            {
                MessageBox.Show("Upišite podatke o vozilu ( Proizvođač, broj šasije, registracija ) prije postavljanja podsjetnika jer se podsjetnik veže na naručitelja i na vozilo.");
            }
            else
            {
                Novi_podsjetnik np = new Novi_podsjetnik(this.DOPS, this.cbNarucitelj.Text, this.StvoriVozilo(), this.tbRn.Text, null, null);
                np.Show();
            }
        }
        /// <summary>
        /// Shows the finish menu above the finish button. Its top is the form height minus 500
        /// below 850, otherwise minus 600; for example, a height of 757 gives y = 257. Any
        /// exception here is discarded.
        /// </summary>
        private void ZavrsiNalog_Click(object sender, EventArgs e)
        {
            ProvjeriStranku();
            try
            {
                if (this.Size.Height < 850) { this.pnlZavrsiNalog.Location = new Point(this.lblZavrsiNalog.Location.X, this.Size.Height - 500); }
                else { pnlZavrsiNalog.Location = new Point(this.lblZavrsiNalog.Location.X, this.Size.Height - 600); }
                pnlZavrsiNalog.Size = new Size(255, 383);
                pnlZavrsiNalog.Visible = true;
                pnlZavrsiNalog.BringToFront();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Hides the finish menu without saving.
        /// </summary>
        private void ZatvoriZavrsi_Click(object sender, EventArgs e)
        {
            pnlZavrsiNalog.Visible = false;
        }

        /// <summary>
        /// Shows the customer-notification panel at fixed bounds over the form.
        /// </summary>
        private void ObavijestiStranku_Click(object sender, EventArgs e)
        {
            pnlObavijestiStranku.Location = new Point(266, 181);
            pnlObavijestiStranku.Size = new Size(449, 324);
            pnlObavijestiStranku.Visible = true;
            pnlObavijestiStranku.BringToFront();
        }

        /// <summary>
        /// Saves the order as finished, opens PonudaRacun with the "FISKALNIRAČUN" kind, and closes
        /// without confirmation. A failed save keeps the form open.
        /// </summary>
        private void FiskalniRacun_Click(object sender, EventArgs e)
        {
            Nalog n = StvoriNalog();
            if (n != null)
            {
                n.NalogZavrsen = "DA";
                if (this.DOPS.SpremiNalog(n))
                {
                    PonudaRacun pr = new PonudaRacun(DOPS, null, n, null, "FISKALNIRAČUN", null, false, false, false);
                    pr.Show();
                    this.drugoZatvaranje = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Same flow as FiskalniRacun_Click, using the "RAČUN" document kind.
        /// </summary>
        private void TransakcijskiRacun_Click(object sender, EventArgs e)
        {
            Nalog n = StvoriNalog();
            if (n != null)
            {
                n.NalogZavrsen = "DA";
                if (this.DOPS.SpremiNalog(n))
                {
                    PonudaRacun pr = new PonudaRacun(DOPS, null, n, null, "RAČUN", null, false, false, false);
                    pr.Show();
                    this.drugoZatvaranje = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Same flow as FiskalniRacun_Click, using the "PONUDA" document kind.
        /// </summary>
        private void Ponuda_Click(object sender, EventArgs e)
        {
            Nalog n = StvoriNalog();
            if (n != null)
            {
                n.NalogZavrsen = "DA";
                if (this.DOPS.SpremiNalog(n))
                {
                    PonudaRacun pr = new PonudaRacun(DOPS, null, n, null, "PONUDA", null, false, false, false);
                    pr.Show();
                    this.drugoZatvaranje = true;
                    this.Close();
                }
            }
        }

        private void SamoSpremi_Click(object sender, EventArgs e)
        {
            Nalog n = StvoriNalog();
            if (n != null)
            {
                // "Samo spremi" still saves the order as finished ("DA").
                n.NalogZavrsen = "DA";
                // The form closes only when the save succeeds, so a failed save keeps the data.
                if (this.DOPS.SpremiNalog(n)) { 
                    MessageBox.Show("Nalog uspješno spremljen."); 
                    pnlZavrsiNalog.Visible = false;
                    this.drugoZatvaranje = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Does nothing after an automatic close (greska). Otherwise it closes the vehicle
        /// selection, hands off to ViseVozila when needed, shows the calling form, and with a main
        /// window cancels the first close to show the confirmation panel.
        /// </summary>
        private void NoviNalog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!greska)
            {
                this.Zatvori_odabir_vozila();
                if (this.UcitavanjeOdabiraVozila)
                {
                    if (this.listaVozila.Count != 0)
                    {
                        ViseVozila vz = new ViseVozila(this.DOPS, this.listaVozila, this.odabraniNalog,this.forma);
                        vz.Show();
                        // Clearing forma skips the confirmation branch below, so the hand-off to
                        // ViseVozila closes without asking.
                        this.forma = null;
                    }

                }
                if (nalogPozivatelja != null) { nalogPozivatelja.Show(); }
                if (forma != null)
                {
                    // Sets e.Cancel and drugoZatvaranje together on the first attempt. For
                    // example: the window X is pressed and cancelled, the panel shows, and "Samo
                    // zatvori" then closes for real.
                    if (!drugoZatvaranje) { drugoZatvaranje = (e.Cancel = true); }
                    if (this.Size.Height < 850) { pnlZatvori.Location = new Point(289, 211); pnlZatvori.Size = new Size(414, 260); }
                    else { pnlZatvori.Location = new Point(327, 198); pnlZatvori.Size = new Size(495, 320); }
                    pnlZatvori.Visible = true;
                    pnlZatvori.BringToFront();
                    // The main list is reloaded even when this close was cancelled.
                    forma.UcitajSveAktivneNaloge_Click(null, new EventArgs());
                }
            }

        }

        /// <summary>
        /// Closes the tracked selection window when any open form is named "OdabirVozila". Any
        /// exception thrown here is discarded, so a failure leaves that window open.
        /// </summary>
        private void Zatvori_odabir_vozila()
        {
            try
            {
                FormCollection forme = Application.OpenForms;
                foreach (Form f in forme)
                {
                    if (f.Name == "OdabirVozila") { odabir_vozila_stranke.Close(); }
                }
            }
            catch (Exception e) { }
        }

        /// <summary>
        /// Enter in the vehicle grid confirms the choice, as a click would.
        /// </summary>
        private void dgvAuti_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                e.SuppressKeyPress = e.Handled = true;
                this.OdabranoVozilo_Click(null, new EventArgs());
            }

        }

        /// <summary>
        /// "Samo zatvori" from the panel. The flag lets the next FormClosing go through.
        /// </summary>
        private void ZatvoriFormuNakonUpozorenja_Click(object sender, EventArgs e)
        {
            this.drugoZatvaranje = true;
            this.Close();
        }

        private void Spremi_i_zatvori_Click(object sender, EventArgs e)
        {
            // Closes only after a successful save, so a failed save leaves the data on screen.
            if (this.SpremiNalog())
            {
                if (!drugoZatvaranje) drugoZatvaranje = true;
                this.Close();
            }
        }

        private void NeMijenjajStranku_Click(object sender, EventArgs e)
        {
            this.cbNarucitelj.Text = this.prvotnoOdabranaStranka;
        }

        /// <summary>
        /// Saves before exporting: a reviewed order keeps its finished state, and a new one is
        /// saved as "NE". It then asks for a PDF path and writes the order with CreateDocument.
        /// </summary>
        private void IzradiPDF_Click(object sender, EventArgs e)
        {
            this.ProvjeriStranku();
            Nalog n = this.StvoriNalog();
            if (n != null)
            {
                if (this.odabraniNalog != null) { n.NalogZavrsen = this.odabraniNalog.NalogZavrsen; }
                else { n.NalogZavrsen = "NE"; }
                if (this.DOPS.SpremiNalog(n))
                {
                    // "/" is not valid in a file name, so each one becomes "-". For example, "57 /
                    // 2030" suggests "Nalog 57 - 2030.pdf".
                    this.saveFileDialog1.FileName = "Nalog " + n.OznakaRn.Replace("/", "-") + ".pdf";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        PDFNaloga p = new PDFNaloga();
                        // ".pdf" is appended only when the name contains it nowhere.
                        if (!this.saveFileDialog1.FileName.Contains(".pdf"))
                        {
                            this.saveFileDialog1.FileName += ".pdf";
                        }
                        string napomena = DOPS.DohvatiNapomenuNaloga();
                        if (p.CreateDocument(this.saveFileDialog1.FileName, DOPS.DohvatiPodatkeTvrtke(), n, napomena, false)) { MessageBox.Show("Dokument uspješno spremljen na lokaciju " + saveFileDialog1.FileName); }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the order, writes it to xPrint\temp.pdf beside the executable, then prints that
        /// file through the shell "PRINT" verb on the chosen printer.
        /// </summary>
        private void PrintNaloga_Click(object sender, EventArgs e)
        {
            this.ProvjeriStranku();
            Nalog n = this.StvoriNalog();
            if (n != null)
            {
                if (this.odabraniNalog != null) { n.NalogZavrsen = this.odabraniNalog.NalogZavrsen; }
                else { n.NalogZavrsen = "NE"; }
                if (this.DOPS.SpremiNalog(n))
                {
                    string path = Application.ExecutablePath;
                    int ind = path.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                    // Strips the executable name and builds the temp path. For example,
                    // C:\App\sm.exe gives C:\App\xPrint\temp.pdf.
                    path = System.IO.Path.Combine(path.Remove(ind, path.Length - ind), "xPrint", "temp.pdf");
                    string tempPath = path;
                    PDFNaloga p = new PDFNaloga();
                    string napomena = DOPS.DohvatiNapomenuNaloga();
                    if (p.CreateDocument(tempPath, DOPS.DohvatiPodatkeTvrtke(), n, napomena, false))
                    {
                        this.printDialog1.AllowSomePages = true;
                        this.printDialog1.ShowHelp = true;
                        DialogResult result = printDialog1.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            try
                            {
                                // Multiple copies start one print process per copy, so Copies = 3
                                // gives three starts.
                                if (printDialog1.PrinterSettings.Copies > 1)
                                {
                                    for (int i = 0; i < printDialog1.PrinterSettings.Copies; i++)
                                    {
                                        ProcessStartInfo info = new ProcessStartInfo(tempPath);
                                        info.Verb = "PRINT";
                                        // The printer name is quoted so that names with spaces
                                        // stay one argument.
                                        info.Arguments = "\"" + printDialog1.PrinterSettings.PrinterName + "\""; ;
                                        info.CreateNoWindow = true;
                                        info.WindowStyle = ProcessWindowStyle.Hidden;
                                        info.UseShellExecute = true;
                                        Process.Start(ShellIspis.Prilagodi(info));
                                        // Releases the Process object for the current process. The
                                        // application keeps running.
                                        Process.GetCurrentProcess().Close();
                                    }

                                }
                                else
                                {
                                    ProcessStartInfo info = new ProcessStartInfo(tempPath);
                                    info.Verb = "PRINT";
                                    info.Arguments = "\"" + this.printDialog1.PrinterSettings.PrinterName + "\""; ;
                                    info.CreateNoWindow = true;
                                    info.WindowStyle = ProcessWindowStyle.Hidden;
                                    info.UseShellExecute = true;
                                    Process.Start(ShellIspis.Prilagodi(info));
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
            }
        }


        private void ObavijestiSMSom_Click(object sender, EventArgs e)
        {
            // Shows a fixed notice and sends nothing.
            string poruka = "Usluga nije dostupna u Vašem paketu." + Environment.NewLine + Environment.NewLine;
            poruka += "Za uključivanje usluge, molimo, kontaktirajte distributera programa." + Environment.NewLine + Environment.NewLine;
            poruka += "Vaše SOFTVER.EXAMPLE";
            MessageBox.Show(poruka);
        }

        /// <summary>
        /// Saves the order as finished before opening Mailer with it and the customer name. A
        /// failed save opens nothing.
        /// </summary>
        private void ObavijestiMailom_Click(object sender, EventArgs e)
        {
            this.ProvjeriStranku();
            Nalog n = this.StvoriNalog();
            if (n != null)
            {
                n.NalogZavrsen = "DA";
                if (this.DOPS.SpremiNalog(n))
                {
                    Mailer m = new Mailer(this.DOPS, "", n, n.Stranka.Naziv);
                    m.Show();
                }
            }
        }

        /// <summary>
        /// Hides the notification panel.
        /// </summary>
        private void pictureBox31_Click(object sender, EventArgs e)
        {
            this.pnlObavijestiStranku.Visible = false;
        }

        private void PogledajUsluge_Click(object sender, EventArgs e)
        {
            // Opens the service overview with this form as an argument.
            Pregledusluga p = new Pregledusluga(this.DOPS, this);
            p.Show();
        }

        private void pictureBox20_Click(object sender, EventArgs e)
        {
            Pregled_skladišta ps = new Pregled_skladišta(this.DOPS);
            ps.Show();
        }
        private void zatvoriObavijest_Click(object sender, EventArgs e)
        {
            // Hides the confirmation panel and resets the flag, so the next close asks again.
            this.pnlZatvori.Visible = this.drugoZatvaranje = false;
        }

        private void pbPromjeniVozilo_MouseEnter(object sender, EventArgs e)
        {
            // Sets the tooltip on hover instead of once at startup.
            toolTip1.SetToolTip(this.pbPromjeniVozilo, "Promjeni vozilo.");
        }

        private void pbPromjeniVozilo_Click(object sender, EventArgs e)
        {
            // The null sender bypasses the review-mode check in the customer handler, so the
            // vehicle can be changed on an existing order too.
            this.cbNarucitelj_SelectedIndexChanged(null, new EventArgs());
        }

        /// <summary>
        /// Entering the works or search fields stores a new customer before more data is typed.
        /// </summary>
        private void OstalaPolja_Entered(object sender, EventArgs e)
        {
            ProvjeriStranku();
        }

        /// <summary>
        /// When the typed name is not a stored customer, saves it with empty OIB, postal code, city
        /// and address and one vehicle built from the current fields.
        /// </summary>
        private void ProvjeriStranku()
        {
            if (!this.DOPS.ProvjeriJelStrankaPostoji(this.cbNarucitelj.Text))
            {

                Stranka s = new Stranka();
                s.Naziv = this.cbNarucitelj.Text;
                s.OIB = s.Postanski = s.Grad = s.Adresa = "";
                s.listaVozila = new List<Vozilo>();
                Vozilo v = new Vozilo();
                v.Proizvodac = this.cbProizvodac.Text;
                v.Sasija = this.tbSasija.Text;
                v.Model = this.tbModel.Text;
                v.Tip = this.tbTip.Text;
                v.Registracija = this.tbRega.Text;
                v.Snaga = this.tbSnaga.Text;
                v.Godiste = this.tbGodiste.Text;
                v.Kilometri = this.tbKilometri.Text;
                s.listaVozila.Add(v);
                this.DOPS.SpremiStranku(s);
            }
        }

        /// <summary>
        /// Prints an empty order form, passing a fresh Nalog and true, along the same temp-file and
        /// shell-print path as PrintNaloga_Click.
        /// </summary>
        public void PrazanNalog_Click(object sender, EventArgs e)
        {
            string path = Application.ExecutablePath;
            int ind = path.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            path = System.IO.Path.Combine(path.Remove(ind, path.Length - ind), "xPrint", "temp.pdf");
            string tempPath = path;
            PDFNaloga p = new PDFNaloga();
            string napomena = DOPS.DohvatiNapomenuNaloga();
            if (p.CreateDocument(tempPath, DOPS.DohvatiPodatkeTvrtke(), new Nalog(), napomena, true))
            {
                this.printDialog1.AllowSomePages = true;
                this.printDialog1.ShowHelp = true;
                DialogResult result = printDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    try
                    {
                        if (printDialog1.PrinterSettings.Copies > 1)
                        {
                            for (int i = 0; i < printDialog1.PrinterSettings.Copies; i++)
                            {
                                ProcessStartInfo info = new ProcessStartInfo(tempPath);
                                info.Verb = "PRINT";
                                info.Arguments = "\"" + printDialog1.PrinterSettings.PrinterName + "\""; ;
                                info.CreateNoWindow = true;
                                info.WindowStyle = ProcessWindowStyle.Hidden;
                                info.UseShellExecute = true;
                                Process.Start(ShellIspis.Prilagodi(info));
                                Process.GetCurrentProcess().Close();
                            }

                        }
                        else
                        {
                            ProcessStartInfo info = new ProcessStartInfo(tempPath);
                            info.Verb = "PRINT";
                            info.Arguments = "\"" + this.printDialog1.PrinterSettings.PrinterName + "\""; ;
                            info.CreateNoWindow = true;
                            info.WindowStyle = ProcessWindowStyle.Hidden;
                            info.UseShellExecute = true;
                            Process.Start(ShellIspis.Prilagodi(info));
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

        private void IzvrseniRadovi_Click(object sender, EventArgs e)
        {
            // Opens the executed-works window with the current lists, order label, note and this
            // form.
            Servis_things.IzvresniRadoviNaloga irn = new Servis_things.IzvresniRadoviNaloga(this.DOPS, this.listaUslugaNaloga, this.listaDijelovaNaloga, this.tbRn.Text, this, this.napomena);
            irn.Show();
        }

        private void NoviNalog_Load(object sender, EventArgs e)
        {
            if (this.odabraniNalog == null)
            {
                // A new order gets the next number and the current year. For example, 57 gives "57
                // / " followed by the year, and StvoriNalog later reads 57 back from it.
                this.tbRn.Text = DOPS.DohvatiBrojNaloga().ToString() + " / " + DateTime.Now.Year;
                this.Text = "Novi nalog";
            }
            else
            {
                // The reviewed order's lists are loaded before the fields are filled, so a save
                // keeps them.
                this.listaUslugaNaloga = this.odabraniNalog.ListaUsluga;
                this.listaDijelovaNaloga = this.odabraniNalog.ListaDijelova;
                this.PokretanjePregledaNaloga = true;
                this.PopuniPodatkeSNaloga();
            }
        }

        /// <summary>
        /// Menu hover effect. It resets all six rows to the base colour and every icon to 40x40 at
        /// (9,5), then highlights the hovered row and enlarges its icon. Any exception here is
        /// discarded.
        /// </summary>
        private void Meni_items_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                p1.BackColor = p2.BackColor = p3.BackColor = p4.BackColor = p5.BackColor = p6.BackColor = Color.FromArgb(3, 28, 51);
                pb1.Size = pb2.Size = pb3.Size = pb4.Size = pb5.Size = pb6.Size = new Size(40, 40);
                pb1.Location = pb2.Location = pb3.Location = pb4.Location = pb5.Location = pb6.Location = new Point(9, 5);
                int ind = 0;
                if (sender is PictureBox)
                {
                    PictureBox pb = (PictureBox)sender;
                    if (pb.Name == "pb1") { p1.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (pb.Name == "pb2") { p2.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (pb.Name == "pb3") { p3.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (pb.Name == "pb4") { p4.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (pb.Name == "pb5") { p5.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (pb.Name == "pb6") { p6.BackColor = Color.FromArgb(2, 21, 38); }
                    // The row index is the name without its prefix: "pb3" gives 3, as do "l3" and
                    // "p3". If parsing fails, ind stays 0 and no icon grows.
                    try { ind = Int32.Parse(pb.Name.Replace("pb", "")); } catch (Exception ex) { }
                }
                else if (sender is Label)
                {
                    Label lb = (Label)sender;
                    if (lb.Name == "l1") { p1.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (lb.Name == "l2") { p2.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (lb.Name == "l3") { p3.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (lb.Name == "l4") { p4.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (lb.Name == "l5") { p5.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (lb.Name == "l6") { p6.BackColor = Color.FromArgb(2, 21, 38); }
                    try { ind = Int32.Parse(lb.Name.Replace("l", "")); } catch (Exception ex) { }
                }
                else
                {
                    Panel pn = (Panel)sender;
                    if (pn.Name == "p1") { p1.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (pn.Name == "p2") { p2.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (pn.Name == "p3") { p3.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (pn.Name == "p4") { p4.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (pn.Name == "p5") { p5.BackColor = Color.FromArgb(2, 21, 38); }
                    else if (pn.Name == "p6") { p6.BackColor = Color.FromArgb(2, 21, 38); }
                    try { ind = Int32.Parse(pn.Name.Replace("p", "")); } catch (Exception ex) { }
                }
                Animiraj_ikonu(ind);
            }
            catch (Exception ep) { }
        }

        /// <summary>
        /// Maps 1 to 6 onto pb1 to pb6; any other number does nothing. The chosen icon grows like
        /// in _MouseEnter, so (9,5) 40x40 becomes (4,0) 50x50.
        /// </summary>
        private void Animiraj_ikonu(int redni_broj_ikone)
        {
            PictureBox pb = new PictureBox();
            switch (redni_broj_ikone)
            {
                case 1: pb = pb1; break;
                case 2: pb = pb2; break;
                case 3: pb = pb3; break;
                case 4: pb = pb4; break;
                case 5: pb = pb5; break;
                case 6: pb = pb6; break;
                default: pb = null; break;
            }
            if (pb != null && pb != new PictureBox())
            {
                try
                {
                    pb.Location = new Point(pb.Location.X - 5, pb.Location.Y - 5);
                    pb.Size = new Size(pb.Size.Height + 10, pb.Size.Width + 10);
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// On every repaint, gives the menu and confirmation labels l1 to l9 an 11.75 pt regular
        /// font.
        /// </summary>
        private void NoviNalog_Paint(object sender, PaintEventArgs e)
        {
            Label lbl1 = l1;
            Label lbl2 = l2;
            Label lbl3 = l3;
            Label lbl4 = l4;
            Label lbl5 = l5;
            Label lbl6 = l6;
            Label lbl7 = l7;
            l9.Font = l8.Font = lbl7.Font = lbl6.Font = lbl5.Font = lbl4.Font = lbl3.Font = lbl2.Font = lbl1.Font = new Font("Microsoft Sans Serif", 11.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
