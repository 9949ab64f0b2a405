/*
 * Builds, edits, converts, cancels (storno) and fiscalizes a document whose lines live in the rows
 * of dgv, with its totals shown in five summary labels. The constructor picks a mode from tip,
 * odabraniDokument, pretvorbaIzPonude and storno, and sets the title, oznaka and redniBroj to
 * match. Pressing Enter in the entry fields walks focus through them in a fixed order and finally
 * adds or replaces a grid row; each change to the rows calls OsvjeziIznos, which rebuilds every
 * label from the grid cells. Saving runs SpremiRacun_Click, then SpremiRacun, then StvoriDokument,
 * which reads the labels and rows, and then an insert or update through DOPS; fiscal receipts pass
 * through FiskalizirajRacun first. PDF, print and mail all save first and then work from
 * noviDokument, so the labels must already be current when any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Service_Manager.CIS.Schema;
using System.Globalization;
using System.Threading;
using System.Xml.Serialization;
using System.Diagnostics;
using Service_Manager.Servis_things;
using Service_Manager.Baze;

namespace Service_Manager
{
    public partial class PonudaRacun : Form
    {
        /// <summary>
        /// Every lookup and save of this form goes through this object, which the caller passes in.
        /// </summary>
        DatabaseOperations DOPS;
        RacuniDatabase RDOPS;
        /// <summary>
        /// odabraniDokument is the document that was opened, or null for a new one; SpremiRacun
        /// sets it to null in storno mode so that the storno is inserted as a new document.
        /// noviDokument is the last Dokument built by StvoriDokument, and PDF, print and mail read
        /// from it.
        /// </summary>
        Dokument odabraniDokument, noviDokument;
        Nalog odabraniNalog;

        /// <summary>
        /// When not null, this form's Azuriraj_Prikaz_Racuna is called from
        /// PonudaRacun_FormClosing, however the form is closed.
        /// </summary>
        Form1 forma;
        /// <summary>
        /// Both fields keep the type the caller passed in. Inside the constructor, tip names the
        /// parameter, so the rewrite from ODOBRENJE to RAČUN there changes only the constructor's
        /// own branches; the tip field stays "ODOBRENJE" for SpremiRacun and PonudaRacun_Shown.
        /// </summary>
        string vrstaDokumenta, tip;
        /// <summary>
        /// These start empty for a new document, are copied from an opened document, and are
        /// replaced by the values FiskalizirajRacun gets back; StvoriDokument writes the current
        /// pair into every Dokument it builds.
        /// </summary>
        string JIR = "", ZKI = "";
        /// <summary>
        /// Supplies BrProdajnoMjesto and BrNaplatnoMjesto, the two parts after the number in the
        /// title and in oznaka.
        /// </summary>
        PostavkeRacuna postavkeRacuna;

        /// <summary>
        /// Settings used for fiscalization; when null at save time, SpremiRacun loads them through
        /// FiskalizacijaDatabase.DohvatiPostavkeCert.
        /// </summary>
        ProgramSettings PS;

        /// <summary>
        /// kolicina, cijena, rabat and ukupno are scratch values written by IzracunajUkupno.
        /// popustKupcaUsluga and popustKupcaRoba are the customer's percent discounts, set by
        /// PostaviPopustKupca and offered as the default rabat when Enter leaves the item combo.
        /// </summary>
        double kolicina = 0, cijena = 0, rabat = 0, ukupno = 0, popustKupcaUsluga = 0, popustKupcaRoba = 0;
        /// <summary>
        /// Whole-number VAT rate parsed from t.StopaPDV in the constructor, or 0 for a company
        /// without VAT; StvoriRacunIzDokumenta sends it as the rate for fiscalization.
        /// </summary>
        int PDV = 0;
        /// <summary>
        /// Company data from DOPS.DohvatiPodatkeTvrtke. Its PDV flag is switched off in memory for
        /// export invoices and restored by reloading it when that checkbox is cleared; OsvjeziIznos
        /// and ObrisiStavku read PDV, StopaPDV and SaBezPDVa from it.
        /// </summary>
        Tvrtka t;
        /// <summary>
        /// izmjenaStavke makes the next committed entry overwrite the current row instead of adding
        /// one; statusDokumenta holds the result of the last save; the other three record the mode
        /// chosen in the constructor.
        /// </summary>
        bool izmjenaStavke = false, statusDokumenta = false, pretvorbaIzPonude = false, odobrenje = false, storno = false;
        /// <summary>
        /// Filled by pbAuti_Click in the same order as the cbVozila items, so pbDodajVozilo_Click
        /// can index it by cbVozila.SelectedIndex.
        /// </summary>
        List<Vozilo> listaVozilaStranke;
        /// <summary>
        /// Sequence number of a new document, stored as Rbr and used as the first part of oznaka.
        /// </summary>
        int redniBroj = 0;
        List<string> lista_postojecih_stavki = new List<string>();
        /// <summary>
        /// Invoice types use "number / unit / device", for example "12 / POSL1 / 1", while PONUDA
        /// uses "number / year."; IzvuciPodatkeOBrojuRcnRacunu depends on the first form.
        /// </summary>
        string oznaka = "";
        /// <summary>
        /// Payment method of the document being cancelled; StvoriRacunIzDokumenta sends this
        /// instead of whatever the form's combo shows.
        /// </summary>
        string nacinPlacanjaStarogRacuna = "";

        /// <summary>
        /// pregledFiskalnog locks the form for viewing, pretvorbaIzPonude turns the passed document
        /// into a new one of type tip, and storno turns it into a new negated fiscal receipt. All
        /// three read from odabraniDokument, so they expect it to be non-null.
        /// </summary>
        public PonudaRacun(DatabaseOperations DOPS, Dokument odabraniDokument, Nalog odabraniNalog, Form1 forma, string tip,
            ProgramSettings PS, bool pregledFiskalnog, bool pretvorbaIzPonude, bool storno)
        {
            // Has to run first, because every later step writes to controls that it creates.
            InitializeComponent();
            this.tip = tip;
            this.PS = PS;
            // Every double.Parse with CurrentCulture in this form, and the culture-less parses in
            // PostaviPopustKupca, rely on this culture; "12,50" then reads as 12.5, and a text
            // such as "12.50" does not give that value.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hr-HR");
            this.DOPS = DOPS;
            this.odabraniDokument = odabraniDokument;
            this.odabraniNalog = odabraniNalog;
            this.forma = forma;
            this.vrstaDokumenta = tip;
            this.pretvorbaIzPonude = pretvorbaIzPonude;
            this.storno = storno;

            // The combos are filled before any document data is written into them. PostaviVrijeme
            // sets every date to now, and the branches for an opened document overwrite that
            // later.
            NapuniCBove();
            PostaviVrijeme();
            t = DOPS.DohvatiPodatkeTvrtke();

            // int.Parse accepts only a whole rate such as "25"; the label hiding below keeps the
            // VAT line off screen for companies without VAT.
            if (t.PDV)
            {
                PDV = int.Parse(t.StopaPDV);
            }
            else
            {
                PDV = 0;
                lblPDV.Visible = label11.Visible = false;
            }

            if(storno)
            {
                // Taken before anything else can change it, so a storno is reported to
                // fiscalization with the original payment method.
                nacinPlacanjaStarogRacuna = odabraniDokument.Nacin;
            }

            // ODOBRENJE shares RAČUN's transactional settings, and from here on the constructor
            // treats it as RAČUN, including for its sequence number.
            if (tip == "RAČUN" || tip == "ODOBRENJE")
            {
                postavkeRacuna = DOPS.DohvatiPostavkeTransakcijskog();

                if (tip == "ODOBRENJE")
                {
                    tip = "RAČUN";
                    odobrenje = true;
                }
            }

            // New-document branch: picks the number and builds the title and oznaka for the type.
            if (odabraniDokument == null)
            {
                redniBroj = DOPS.DohvatiBrojDokumenta(tip);

                // On a new fiscal receipt the dates cannot be edited, because StvoriDokument
                // stamps today's date on fiscal receipts, and the payment panel appears with its
                // first item selected.
                if (tip == "FISKALNIRAČUN")
                {
                    pnlDatVrijeme.Enabled = false;
                    pnlNacinPlacanja.Visible = true;
                    cbNacinPlacanja.SelectedIndex = 0;
                }

                if (tip == "PONUDA")
                {
                    // For example, redniBroj 7 gives the title "PONUDA 7 / " plus the current year
                    // and a closing dot, with no sales unit or device.
                    this.Text = "PONUDA " + redniBroj + " / " + DateTime.Now.Year + ".";
                    oznaka = redniBroj + " / " + DateTime.Now.Year + ".";
                }
                else
                {
                    // A placeholder only; both branches below replace it with stored settings.
                    postavkeRacuna = new PostavkeRacuna();

                    if (tip == "RAČUN")
                    {
                        postavkeRacuna = DOPS.DohvatiPostavkeTransakcijskog();

                        // When no sales unit or device is stored, RAČUN falls back to device "1"
                        // and fiscal receipts to device "2", both at unit "POSL1"; redniBroj 12
                        // then gives oznaka "12 / POSL1 / 1".
                        if (postavkeRacuna.BrNaplatnoMjesto == "" || postavkeRacuna.BrNaplatnoMjesto == null)
                        {
                            postavkeRacuna.BrNaplatnoMjesto = "1";
                            postavkeRacuna.BrProdajnoMjesto = "POSL1";
                        }

                        if (!odobrenje)
                            this.Text = tip + " " + redniBroj + " / " + postavkeRacuna.BrProdajnoMjesto + " / " + postavkeRacuna.BrNaplatnoMjesto;
                        else
                            this.Text = "ODOBRENJE " + redniBroj + " / " + postavkeRacuna.BrProdajnoMjesto + " / " + postavkeRacuna.BrNaplatnoMjesto;

                        oznaka = redniBroj + " / " + postavkeRacuna.BrProdajnoMjesto + " / " + postavkeRacuna.BrNaplatnoMjesto;
                    }
                    else
                    {
                        // Fiscal receipts read their unit and device from FiskalizacijaDatabase,
                        // not from the transactional settings.
                        var fd = new FiskalizacijaDatabase();
                        postavkeRacuna = fd.DohvatiPostavkeFiskalnog();

                        if (postavkeRacuna.BrNaplatnoMjesto == "" || postavkeRacuna.BrNaplatnoMjesto == null)
                        {
                            postavkeRacuna.BrNaplatnoMjesto = "2";
                            postavkeRacuna.BrProdajnoMjesto = "POSL1";
                        }

                        // The number from DohvatiBrojDokumenta passes through
                        // DOPS.Provjeri_broj_fiskalnog, and the title and oznaka use whatever
                        // number comes back.
                        redniBroj = DOPS.Provjeri_broj_fiskalnog(redniBroj);

                        this.Text = tip + " " + redniBroj + " / " + postavkeRacuna.BrProdajnoMjesto + " / " + postavkeRacuna.BrNaplatnoMjesto;

                        oznaka = redniBroj + " / " + postavkeRacuna.BrProdajnoMjesto + " / " + postavkeRacuna.BrNaplatnoMjesto;
                    }
                }
            }
            else
            {
                // Opening an existing document to view or edit it, or as the source of a storno;
                // its number, marks and totals are kept.
                if (!pretvorbaIzPonude && odabraniDokument != null)
                {
                    JIR = odabraniDokument.JIR;
                    ZKI = odabraniDokument.ZKI;
                    this.Text = odabraniDokument.VrstaDokumenta + " " + odabraniDokument.Oznaka;
                    oznaka = odabraniDokument.Oznaka;

                    // Dates are stored as DateTime ticks, so each picker is rebuilt from the long
                    // value.
                    dtpIzdavanje.Value = new DateTime(odabraniDokument.DatumIzdavanja);
                    tbVrijeme.Text = odabraniDokument.VrijemeIzdavanja;
                    dtpIsporuka.Value = new DateTime(odabraniDokument.DatumIsporuke);
                    dtpValuta.Value = new DateTime(odabraniDokument.DatumValute);

                    cbOperater.Text = odabraniDokument.Operater;
                    cbStranke.Text = odabraniDokument.Stranka.Naziv;
                    tbAdresa.Text = odabraniDokument.Stranka.Adresa;
                    tbPostanski.Text = odabraniDokument.Stranka.Postanski;
                    tbGrad.Text = odabraniDokument.Stranka.Grad;
                    tbOIB.Text = odabraniDokument.Stranka.OIB;

                    // Rows are added in stored order, and numbering them Rows.Count + 1 gives 1 to
                    // n.
                    for (int i = 0; i < odabraniDokument.ListaStavki.Count; i++)
                    {
                        Stavka stavka = odabraniDokument.ListaStavki.ElementAt(i);

                        if (!storno)
                        {
                            dgv.Rows.Add(dgv.Rows.Count + 1, stavka.Kataloski, stavka.NazivStavke, stavka.Jmj, stavka.Kol, stavka.Cijena,
                            stavka.Rabat, stavka.Ukupno);
                        }
                        else
                        {
                            // In storno mode a "-" is put in front of the quantity and total text,
                            // so OsvjeziIznos later parses them as negative; "2,00" and "90,00"
                            // become "-2,00" and "-90,00". Price and rabat stay as stored.
                            dgv.Rows.Add(dgv.Rows.Count + 1, stavka.Kataloski, stavka.NazivStavke, stavka.Jmj, "-"+stavka.Kol, stavka.Cijena,
                            stavka.Rabat, "-"+stavka.Ukupno);
                        }

                        dgv.Rows[i].DefaultCellStyle.BackColor = i % 2 == 0 ? Color.Linen : Color.White; //boja svakog drugog retka
                    }

                    if(!storno)
                    { 
                        // A normal open shows the totals as they were saved rather than
                        // recomputing them. A storno leaves the labels alone here, and
                        // OsvjeziIznos fills them later from the negated rows.
                        UpisiVrijednosti(odabraniDokument);

                        tbNapomena.Text = odabraniDokument.Napomena;
                    }
                    else
                    {
                        tbNapomena.Text = "Storno računa " + odabraniDokument.Oznaka;
                    }
                }

                else if (pretvorbaIzPonude)
                {
                    // Converting a PONUDA: the new document gets its own number and mark for the
                    // target type, while customer, rows and note are copied; its dates stay as
                    // PostaviVrijeme set them.
                    postavkeRacuna = new PostavkeRacuna();

                    redniBroj = DOPS.DohvatiBrojDokumenta(tip);

                    if (tip == "RAČUN")
                    {
                        postavkeRacuna = DOPS.DohvatiPostavkeTransakcijskog();
                        if (postavkeRacuna.BrNaplatnoMjesto == "" || postavkeRacuna.BrNaplatnoMjesto == null)
                        {
                            postavkeRacuna.BrNaplatnoMjesto = "1";
                            postavkeRacuna.BrProdajnoMjesto = "POSL1";
                        }

                        this.Text = tip + " " + redniBroj + " / " + postavkeRacuna.BrProdajnoMjesto + " / " + postavkeRacuna.BrNaplatnoMjesto;
                        oznaka = redniBroj + " / " + postavkeRacuna.BrProdajnoMjesto + " / " + postavkeRacuna.BrNaplatnoMjesto;
                    }
                    else
                    {
                        var fd = new FiskalizacijaDatabase();
                        postavkeRacuna = fd.DohvatiPostavkeFiskalnog();
                        if (postavkeRacuna.BrNaplatnoMjesto == "" || postavkeRacuna.BrNaplatnoMjesto == null)
                        {
                            postavkeRacuna.BrNaplatnoMjesto = "2";
                            postavkeRacuna.BrProdajnoMjesto = "POSL1";
                        }

                        this.Text = tip + " " + redniBroj + " / " + postavkeRacuna.BrProdajnoMjesto + " / " + postavkeRacuna.BrNaplatnoMjesto;
                        oznaka = redniBroj + " / " + postavkeRacuna.BrProdajnoMjesto + " / " + postavkeRacuna.BrNaplatnoMjesto;
                    }

                    if (tip == "FISKALNIRAČUN")
                    {
                        pnlDatVrijeme.Enabled = false;

                        pnlNacinPlacanja.Visible = true;
                        pnlNacinPlacanja.Enabled = true;

                        cbNacinPlacanja.SelectedIndex = 0;
                    }

                    cbStranke.Text = odabraniDokument.Stranka.Naziv;
                    tbAdresa.Text = odabraniDokument.Stranka.Adresa;
                    tbPostanski.Text = odabraniDokument.Stranka.Postanski;
                    tbGrad.Text = odabraniDokument.Stranka.Grad;
                    tbOIB.Text = odabraniDokument.Stranka.OIB;

                    for (int i = 0; i < odabraniDokument.ListaStavki.Count; i++)
                    {
                        Stavka stavka = odabraniDokument.ListaStavki.ElementAt(i);

                        dgv.Rows.Add(dgv.Rows.Count + 1, stavka.Kataloski, stavka.NazivStavke, stavka.Jmj, stavka.Kol, stavka.Cijena,
                        stavka.Rabat, stavka.Ukupno);

                        dgv.Rows[i].DefaultCellStyle.BackColor = i % 2 == 0 ? Color.Linen : Color.White; //boja svakog drugog 
                    }

                    // The saved totals are shown first and then recomputed by OsvjeziIznos from
                    // the copied rows, so the recomputed values are the ones kept.
                    lblIznos.Text = odabraniDokument.UkBezRabata;
                    lblRab.Text = odabraniDokument.IznosRabata;
                    lblUkRab.Text = odabraniDokument.Ukrabat;
                    lblPDV.Text = odabraniDokument.PDV;
                    lblUkupno.Text = odabraniDokument.Ukupno;

                    OsvjeziIznos();

                    tbNapomena.Text = odabraniDokument.Napomena;
                }





            }



            // Customer and rows from a work order are added after any rows already loaded from a
            // document.
            if (odabraniNalog != null)
            {
                PopuniPodatkeSNaloga();
            }

            // Locks entry and output for viewing a fiscal receipt; see BlokirajSve for what stays
            // enabled.
            if (pregledFiskalnog)
            {
                BlokirajSve();
            }

            // An existing fiscal receipt opened normally cannot have its lines, dates, operator or
            // payment changed.
            if (tip == "FISKALNIRAČUN" && odabraniDokument != null && !pretvorbaIzPonude)
            {
                cbKataloski.Enabled = cbStavkaRacuna.Enabled = cbJmj.Enabled = tbKol.Enabled = tbCij.Enabled = tbRab.Enabled =
                tbUk.Enabled = pnlDatVrijeme.Enabled = cbOperater.Enabled = pnlKomande.Enabled = pnlNacinPlacanja.Enabled  = false;
            }

            // Used only by SpremiRacun, which also passes a saved RAČUN to it.
            RDOPS = new RacuniDatabase();

            //STORNO 

            if (storno)
            {
                // A storno becomes a new document numbered from the FISKALNIRAČUN sequence, with
                // fresh dates. vrstaDokumenta is not changed here, so the saved type is the one
                // passed in. The "Storniraj" label text is tested again further down to recognise
                // storno mode.
                lblSpremi.Text = "Storniraj";
                pbSpremi.BackgroundImage = Properties.Resources.undo;

                //POSTAVI VRIJEME NA TRENUTNO
                dtpIsporuka.Value = dtpValuta.Value = dtpIzdavanje.Value = DateTime.Now;
                tbVrijeme.Text = DateTime.Now.Hour + ":" + DateTime.Now.Minute;

                redniBroj = DOPS.DohvatiBrojDokumenta("FISKALNIRAČUN");

                var fd = new FiskalizacijaDatabase();
                postavkeRacuna = fd.DohvatiPostavkeFiskalnog();

                if (postavkeRacuna.BrNaplatnoMjesto == "" || postavkeRacuna.BrNaplatnoMjesto == null)
                {
                    postavkeRacuna.BrNaplatnoMjesto = "2";
                    postavkeRacuna.BrProdajnoMjesto = "POSL1";
                }

                this.Text = "STORNO FISKALNOG RAČUN " + redniBroj + " / " + postavkeRacuna.BrProdajnoMjesto + " / " + postavkeRacuna.BrNaplatnoMjesto;

                oznaka = redniBroj + " / " + postavkeRacuna.BrProdajnoMjesto + " / " + postavkeRacuna.BrNaplatnoMjesto;

                // Recomputes the totals from the negated rows that were loaded above.
                OsvjeziIznos();
            }

            if (odabraniDokument != null)
            {
                // Checking the box fires chbOslobodenoPDVa_CheckedChanged, which also switches VAT
                // off and recomputes, so an export invoice opens with zero VAT and its exemption
                // note shown.
                if (odabraniDokument.RacunZaIzvoz)
                {
                    chbOslobodenoPDVa.Checked = true;
                    tbNapomenaOslobodenja.Text = odabraniDokument.NapomenaOslobodenja;
                    t.PDV = false;
                    OsvjeziIznos();
                }

                // The card type panel appears only when the saved method is card and a card type
                // was stored.
                if (odabraniDokument.Nacin == "KARTIČNO PLAĆANJE" && odabraniDokument.VrstaKartice != "")
                {
                    pnlVrstaKartice.Visible = true;
                    cbVrstaKartice.Text = odabraniDokument.VrstaKartice;
                }

                // A saved fiscal receipt cannot be noted, saved, exported, printed or mailed from
                // here. In storno mode these outputs are turned back on, but the card type stays
                // fixed to the original.
                if (odabraniDokument.VrstaDokumenta == "FISKALNIRAČUN")
                {
                    pnlNacinPlacanja.Visible = true;

                    cbNacinPlacanja.Text = odabraniDokument.Nacin;

                    pbNapomena.Enabled = lblNapomena.Enabled =
                        pbSpremi.Enabled = lblSpremi.Enabled =
                        pbPDF.Enabled = lblPDF.Enabled =
                        pbIspis.Enabled = lblIspis.Enabled =
                        pbMail.Enabled = lblMail.Enabled =
                        pnlVrstaKartice.Enabled =
                        false;

                    if (lblSpremi.Text == "Storniraj")
                    {
                        pnlNacinPlacanja.Visible = true;

                        cbNacinPlacanja.Text = odabraniDokument.Nacin;

                        pbNapomena.Enabled = lblNapomena.Enabled =
                            pbSpremi.Enabled = lblSpremi.Enabled =
                            pbPDF.Enabled = lblPDF.Enabled =
                            pbIspis.Enabled = lblIspis.Enabled =
                            pbMail.Enabled = lblMail.Enabled =
                            pnlVrstaKartice.Enabled =
                            true;

                        label43.Enabled = cbVrstaKartice.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the stored total strings into the labels as they are, without recomputing
        /// anything.
        /// </summary>
        private void UpisiVrijednosti(Dokument odabraniDokument)
        {
            lblIznos.Text = odabraniDokument.UkBezRabata;
            lblRab.Text = odabraniDokument.IznosRabata;
            lblUkRab.Text = odabraniDokument.Ukrabat;
            lblPDV.Text = odabraniDokument.PDV;
            lblUkupno.Text = odabraniDokument.Ukupno;
        }

        /// <summary>
        /// Disables customer, line entry, dates, operator, the grid, the row edit and delete icons,
        /// and every output button. The whole-document discount, the export checkbox and the
        /// payment panel are not in this list.
        /// </summary>
        void BlokirajSve()
        {
            cbStranke.Enabled = tbAdresa.Enabled = tbPostanski.Enabled = tbGrad.Enabled = tbOIB.Enabled = cbKataloski.Enabled = cbStavkaRacuna.Enabled = cbJmj.Enabled =
            tbKol.Enabled = tbCij.Enabled = tbRab.Enabled = tbUk.Enabled = lblNapomena.Enabled = lblSpremi.Enabled = lblPDF.Enabled =
            label8.Enabled = lblIspis.Enabled = lblMail.Enabled = pbNapomena.Enabled = pbSpremi.Enabled = pbPDF.Enabled = pbIspis.Enabled = pbMail.Enabled = dgv.Enabled
            = pnlDatVrijeme.Enabled = cbOperater.Enabled = pictureBox3.Enabled = pictureBox4.Enabled = false;
        }

        /// <summary>
        /// The customer is looked up by the work order's customer name and its stored data is
        /// shown. Services are added first and then parts, all appended to the grid, and the totals
        /// are recomputed at the end.
        /// </summary>
        void PopuniPodatkeSNaloga()
        {
            Stranka stranka = DOPS.DohvatiStrankuPoNazivu(odabraniNalog.Stranka.Naziv);

            cbStranke.Text = stranka.Naziv;
            tbAdresa.Text = stranka.Adresa;
            tbPostanski.Text = stranka.Postanski;
            tbGrad.Text = stranka.Grad;
            tbOIB.Text = stranka.OIB;

            for (int i = 0; i < odabraniNalog.ListaUsluga.Count; i++)
            {
                Usluga usluga = odabraniNalog.ListaUsluga.ElementAt(i);
                string rabat = usluga.Rabat;

                // Normalises a service's rabat into the grid's "n %" form: "" becomes "0%", "10"
                // becomes "10 %", and "10%" is kept as it is. Parts always get "0%".
                if (rabat == "")
                {
                    rabat = "0%";
                }
                else if (!rabat.Contains("%"))
                {
                    rabat += " %";
                }

                string uUrosima = IzracunajEuroIznos(usluga.Ukupno);

                dgv.Rows.Add(dgv.Rows.Count + 1, usluga.Sifra, usluga.Naziv, usluga.Jmj, usluga.Kol, usluga.Cijena, rabat, usluga.Ukupno);

                dgv.Rows[i].DefaultCellStyle.BackColor = i % 2 == 0 ? Color.Linen : Color.White; //boja svakog drugog 
            }

            for (int i = 0; i < odabraniNalog.ListaDijelova.Count; i++)
            {
                Dio dio = odabraniNalog.ListaDijelova.ElementAt(i);

                string uUrosima = IzracunajEuroIznos(dio.Ukupno);

                dgv.Rows.Add(dgv.Rows.Count + 1, dio.Kataloski, dio.Naziv, dio.Jmj, dio.Kol, dio.Cij, "0%", dio.Ukupno);

                dgv.Rows[i].DefaultCellStyle.BackColor = dgv.Rows.Count % 2 == 0 ? Color.Linen : Color.White; //boja svakog drugog 
            }

            // When the order has a vehicle with a maker, the note is replaced by a line naming
            // maker, model and registration, with the chassis number in brackets when one is
            // stored; any exception while building it is ignored.
            if (odabraniNalog.Vozilo.Proizvodac != null)
            {
                try
                {
                    Vozilo p = odabraniNalog.Vozilo;

                    if (p.Sasija != "" && p.Sasija != null)
                    {
                        tbNapomena.Text = "Odnosi se na vozilo " + p.Proizvodac + " " + p.Model + ", " + p.Registracija +
                                      " ( Šasija : " + p.Sasija + " )";
                    }
                    else
                    {
                        tbNapomena.Text = "Odnosi se na vozilo " + p.Proizvodac + " " + p.Model + ", " + p.Registracija;
                    }
                }
                catch (Exception)
                { }
            }

            OsvjeziIznos();
        }

        /// <summary>
        /// Sets all three pickers to now and the time text to hour, " : ", then a two-digit minute;
        /// 9:05 gives "9 : 05", and the hour is never padded.
        /// </summary>
        private void PostaviVrijeme()
        {
            string minute;
            dtpIsporuka.Value = dtpValuta.Value = dtpIzdavanje.Value = DateTime.Now;

            minute = DateTime.Now.Minute.ToString();

            if (minute.Length == 1)
            {
                minute = minute.Insert(0, "0");
            }

            tbVrijeme.Text = DateTime.Now.Hour + " : " + minute;
        }

        /// <summary>
        /// Operators are listed by PunoIme and the first is preselected when any exist. Empty
        /// customer names and the placeholder text are left out, so the placeholder can never be
        /// picked as a real customer.
        /// </summary>
        void NapuniCBove()
        {
            List<Operater> lo = DOPS.DohvatiSveOperatere();

            cbOperater.Items.Clear();

            for (int i = 0; i < lo.Count; i++)
            {
                cbOperater.Items.Add(lo.ElementAt(i).PunoIme);
            }

            if (cbOperater.Items.Count > 0)
            {
                cbOperater.SelectedIndex = 0;
            }

            List<string> nazivi = DOPS.DohvatiNaziveStranki();

            cbStranke.Items.Clear();

            for (int i = 0; i < nazivi.Count; i++)
            {
                if (nazivi.ElementAt(i) != "" && nazivi.ElementAt(i) != "Odaberite stranku")
                    cbStranke.Items.Add(nazivi.ElementAt(i));
            }

            NapuniCBUsluge();
        }

        /// <summary>
        /// Rebuilds the item-name and catalog-number combos from the database; the names are also
        /// kept in lista_postojecih_stavki.
        /// </summary>
        void NapuniCBUsluge()
        {
            cbStavkaRacuna.Items.Clear();

            lista_postojecih_stavki = DOPS.DohvatiSveUslugeIProizvode();

            for (int i = 0; i < lista_postojecih_stavki.Count; i++)
            {
                cbStavkaRacuna.Items.Add(lista_postojecih_stavki.ElementAt(i));
            }

            cbKataloski.Items.Clear();

            var katalosjki = DOPS.DohvatiKataloske();

            for (int i = 0; i < katalosjki.Count; i++)
            {
                cbKataloski.Items.Add(katalosjki.ElementAt(i));
            }
        }

        /// <summary>
        /// Enter moves through a fixed chain: operator, customer, address, postal code, city, OIB,
        /// catalog number, item, unit, quantity, price, rabat, total; Enter on the total commits
        /// the row. Only the first branch whose control has focus runs. Any other key clears the
        /// focused field's placeholder.
        /// </summary>
        private void Alltbs_KeyDown(object sender, KeyEventArgs e)
        {
            //ENTER === SPREMANJE STAVKE
            if (e.KeyData == Keys.Return)
            {
                // Marks the Enter key as handled, so the focused control does not also process it.
                e.SuppressKeyPress = e.Handled = true;

                if (cbOperater.Focused && cbOperater.Text != "Odaberite operatera" && cbOperater.Text != "")
                {
                    cbStranke.Focus();
                }
                else if (cbStranke.Focused && cbStranke.Text != "Odaberite stranku" && cbStranke.Text != "")
                {
                    // The placeholders are restored before the lookup, so a customer with no
                    // stored record does not keep the previous customer's address.
                    tbAdresa.Text = "Adresa";
                    tbPostanski.Text = "Pošt.";
                    tbGrad.Text = "Grad";
                    tbOIB.Text = "Oib";

                    Stranka s = DOPS.DohvatiStrankuPoNazivu(cbStranke.Text);

                    // An unknown name sends the user to type the address; a known customer's data
                    // is filled in and focus jumps straight to the catalog number.
                    if (s == null)
                    {
                        tbAdresa.Focus();
                    }
                    else
                    {
                        tbAdresa.Text = s.Adresa;
                        tbPostanski.Text = s.Postanski;
                        tbGrad.Text = s.Grad;
                        tbOIB.Text = s.OIB;

                        cbKataloski.Focus();
                    }
                }
                else if (tbAdresa.Focused && tbAdresa.Text != "Adresa")
                {
                    tbPostanski.Focus();
                }
                else if (tbPostanski.Focused)
                {
                    // When the postal code gives back a city name, the city is filled in and focus
                    // skips to OIB; otherwise the user types the city.
                    string s = DOPS.NadiGradPoPostanskom(tbPostanski.Text);

                    if (s != null && s != "")
                    {
                        tbGrad.Text = s;
                        tbOIB.Focus();
                    }
                    else
                    {
                        tbGrad.Focus();
                    }
                }
                else if (tbGrad.Focused)
                {
                    tbOIB.Focus();
                }
                else if (tbOIB.Focused)
                {
                    cbKataloski.Focus();
                }
                else if (cbKataloski.Focused)
                {
                    // Looks up a part by the catalog text and takes its name and sale price. If
                    // the part has no name, a service with that code is tried, and when neither
                    // exists only a message is shown.
                    if (cbKataloski.Text != "Kat.br." && cbKataloski.Text.Trim() != "")
                    {
                        Dio dio = DOPS.NadiDioPoKataloskom(cbKataloski.Text);

                        string naziv;

                        naziv = cbStavkaRacuna.Text = dio.Naziv;
                        tbCij.Text = Broj.SrediBroj(dio.ProdajnaCijena);

                        if (naziv == "" || naziv == null)
                        {
                            Usluga pronadjenaUsluga = DOPS.DohvatiUsluguPoSifri(cbKataloski.Text);

                            if (pronadjenaUsluga == null)
                            {
                                MessageBox.Show("Za uneseni dio nije pronađena niti usluga niti dio na skladištu.");
                            }
                            else
                            {
                                tbCij.Text = pronadjenaUsluga.Cijena;
                                cbStavkaRacuna.Text = pronadjenaUsluga.Naziv;
                            }
                        }
                    }

                    // Focus moves on to the item combo whether or not the lookup found anything.
                    cbStavkaRacuna.Focus();
                }
                else if (cbStavkaRacuna.Focused && (cbStavkaRacuna.Text != "Odaberite uslugu / proizvod"
                    || cbStavkaRacuna.Text != ""))
                {
                    // The customer's goods discount is used when the item tests as goods and that
                    // discount is non-zero; otherwise a non-zero services discount is used;
                    // otherwise tbRab keeps its text.
                    if (DOPS.Provjeri_jeli_stavka_roba(cbKataloski.Text, cbStavkaRacuna.Text) && popustKupcaRoba != 0)
                    {
                        tbRab.Text = popustKupcaRoba + " %";
                    }
                    else if (popustKupcaUsluga != 0)
                    {
                        tbRab.Text = popustKupcaUsluga + " %";
                    }
                    cbJmj.Focus();
                }
                else if (cbJmj.Focused && (cbJmj.Text != "J.mj" || cbJmj.Text != ""))
                {
                    tbKol.Focus();
                }
                else if (tbKol.Focused)
                {
                    // A quantity that is empty, still the placeholder, or exactly "0" is refused.
                    // Otherwise the text passes through Broj.MakniTocku and is rewritten with
                    // Broj.SrediBroj before focus moves on.
                    if (tbKol.Text == "Količina" || tbKol.Text == "" || tbKol.Text == "0")
                    {
                        MessageBox.Show("Unesite količinu.");
                        tbKol.Text = "Količina";

                        tbKol.Focus();
                    }
                    else
                    {
                        double dKol = Broj.MakniTocku(tbKol.Text, "količina.");
                        tbKol.Text = Broj.SrediBroj(dKol.ToString());

                        tbCij.Focus();
                    }
                }
                else if (tbCij.Focused)
                {
                    // The price uses the same check and reformatting as the quantity above.
                    if (tbCij.Text == "Cijena" || tbCij.Text == "" || tbCij.Text == "0")
                    {
                        MessageBox.Show("Unesite cijenu.");
                        tbCij.Text = "Cijena";

                        tbCij.Focus();
                    }
                    else
                    {
                        double dCij = Broj.MakniTocku(tbCij.Text, "cijena.");
                        tbCij.Text = Broj.SrediBroj(dCij.ToString());

                        tbRab.Focus();
                    }
                }
                else if (tbRab.Focused)
                {
                    // An empty rabat becomes "0%". IzracunajUkupno then computes the total and
                    // leaves the rabat without its percent sign.
                    if (tbRab.Text == "Rabat" || tbRab.Text == "")
                    {
                        tbRab.Text = "0%";
                    }

                    IzracunajUkupno();
                    tbUk.Focus();
                }
                else if (tbUk.Focused)
                {
                    // The row is committed only when both a total and a non-zero quantity are
                    // present; "0,00" is refused here as well.
                    if (tbUk.Text == "Ukupno" || tbUk.Text == "")
                    {
                        MessageBox.Show("Unesite ukupan iznos!");

                        tbUk.Focus();
                    }
                    else if (tbKol.Text == "Količina" || tbKol.Text == "" || tbKol.Text == "0,00")
                    {
                        MessageBox.Show("Unesite količinu!");

                        tbKol.Focus();
                    }
                    else
                    {
                        // The item is checked against the database before the row is added.
                        // DodajStavkuUDGV then resets the entry fields, and the catalog field gets
                        // focus for the next line.
                        ProvjeriTrebaLiSpremitiStavkuUBazu();
                        DodajStavkuUDGV();

                        dgv.ClearSelection();

                        cbKataloski.Text = "Kat.br.";
                        cbKataloski.Focus();
                    }
                }
            }
            else
            {
                //ako je neko polje focusano, a nije upisan zadani text polja onda je polje prazno
                if (cbKataloski.Focused && cbKataloski.Text == "Kat.br.")
                {
                    // The key press reaches the field after this handler runs, so clearing the
                    // placeholder here lets the typed character replace it.
                    cbKataloski.Text = "";
                }
                else if (tbKol.Focused && tbKol.Text == "Količina")
                {
                    tbKol.Text = "";
                }
                else if (tbCij.Focused && tbCij.Text == "Cijena")
                {
                    tbCij.Text = "";
                }
                else if (tbRab.Focused && tbRab.Text == "Rabat")
                {
                    tbRab.Text = "";
                }
                else if (tbUk.Focused && tbUk.Text == "Ukupno")
                {
                    tbUk.Text = "";
                }
            }
        }

        /// <summary>
        /// Hands the code, name and formatted price to DOPS.Provjeri_stavku_dokumenta. A name not
        /// yet in the combo is added, so autocomplete offers it on the next line.
        /// </summary>
        private void ProvjeriTrebaLiSpremitiStavkuUBazu()
        {
            DOPS.Provjeri_stavku_dokumenta(cbKataloski.Text, cbStavkaRacuna.Text, Broj.SrediBroj(tbCij.Text));

            if (!cbStavkaRacuna.Items.Contains(cbStavkaRacuna.Text))
            {
                cbStavkaRacuna.Items.Add(cbStavkaRacuna.Text);
            }

        }

        private Dio StvoriDio()
        {
            Dio dio = new Dio();

            dio.Kataloski = cbKataloski.Text;
            dio.Naziv = cbStavkaRacuna.Text;
            dio.Jmj = cbJmj.Text;
            dio.Kolicina = 0;

            double cij = 0;
            try
            {
                cij = double.Parse(tbCij.Text, CultureInfo.CurrentCulture);
            }

            catch (Exception)
            { }

            dio.Cijena = cij;

            return dio;
        }

        /// <summary>
        /// The line total is quantity times price less rabat percent: 3 × 12,50 = 37,50, and at 10
        /// % that is 37,50 − 3,75 = 33,75. It rounds ties to even, while the rest of the form
        /// rounds away from zero. A parse failure shows a message and leaves tbUk unchanged.
        /// </summary>
        private void IzracunajUkupno()
        {
            try
            {
                kolicina = double.Parse(tbKol.Text, CultureInfo.CurrentCulture);
                cijena = double.Parse(tbCij.Text, CultureInfo.CurrentCulture);

                if (tbRab.Text.Contains("%"))
                {
                    // Removes the first "%" from the text box itself, so "10 %" is left as "10 "
                    // and DodajStavkuUDGV adds " %" again when it writes the row.
                    tbRab.Text = tbRab.Text.Remove(tbRab.Text.IndexOf("%"), 1);
                }
                rabat = double.Parse(tbRab.Text, CultureInfo.CurrentCulture);

                ukupno = kolicina * cijena;

                if (rabat != 0)
                {
                    ukupno = ukupno - ((ukupno / 100) * rabat);
                }
                ukupno = Math.Round(ukupno, 2, MidpointRounding.ToEven);

                tbUk.Text = Broj.SrediBroj(ukupno.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show("Greška prilikom izračuna. Molimo provjerite iznose.");
            }
        }

        void DodajStavkuUDGV()
        {
            // A line needs an item name; without one nothing is added and the entry fields keep
            // their values.
            if (cbStavkaRacuna.Text == "Odaberite uslugu / proizvod" || cbStavkaRacuna.Text == "")
            {
                MessageBox.Show("Odaberite uslugu ili proizvod.");
            }
            else
            {
                if (cbJmj.Text == "J.mj.")
                {
                    cbJmj.Text = "Kom";
                }

                // A catalog field still showing the placeholder is stored as an empty catalog
                // number.
                string txtCbKataloski = cbKataloski.Text.Contains("Kat.br") ? "" : cbKataloski.Text;

                // On an ODOBRENJE every new line is negated by putting "-" in front of the
                // quantity and total text, and this is done only when a minus is not already
                // there.
                if(odobrenje)
                {
                    if(!tbKol.Text.Contains("-"))
                    {
                        tbKol.Text = "-"+tbKol.Text;
                    }
                    if(!tbUk.Text.Contains("-"))
                    {
                        tbUk.Text = "-"+tbUk.Text;
                    }
                    OsvjeziIznos();
                }

                if (!izmjenaStavke)
                {
                    // The rabat cell gets " %" appended: after IzracunajUkupno, "10" is written as
                    // "10 %".
                    dgv.Rows.Add(dgv.Rows.Count+1,txtCbKataloski, cbStavkaRacuna.Text, cbJmj.Text, tbKol.Text, tbCij.Text, tbRab.Text + " %", tbUk.Text);

                    dgv.Rows[dgv.Rows.Count - 1].DefaultCellStyle.BackColor = dgv.Rows.Count % 2 == 0 ? Color.Linen : Color.White; //boja svakog drugog 

                    OsvjeziIznos();
                }
                else
                {
                    // Edit mode overwrites the row under dgv.CurrentCell, so the current cell must
                    // not move between PromjeniStavku_Click and this commit.
                    dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value = dgv.CurrentCell.RowIndex + 1;
                    dgv.Rows[dgv.CurrentCell.RowIndex].Cells[1].Value = txtCbKataloski;
                    dgv.Rows[dgv.CurrentCell.RowIndex].Cells[2].Value = cbStavkaRacuna.Text;
                    dgv.Rows[dgv.CurrentCell.RowIndex].Cells[3].Value = cbJmj.Text;
                    dgv.Rows[dgv.CurrentCell.RowIndex].Cells[4].Value = tbKol.Text;
                    dgv.Rows[dgv.CurrentCell.RowIndex].Cells[5].Value = tbCij.Text;
                    dgv.Rows[dgv.CurrentCell.RowIndex].Cells[6].Value = tbRab.Text + " %";
                    dgv.Rows[dgv.CurrentCell.RowIndex].Cells[7].Value = tbUk.Text;

                    OsvjeziIznos();
                }

                // Puts every entry field back to its placeholder, then clears the combo selections
                // so the next line starts empty.
                VratiNaDodavanjeStavke();

                cbStavkaRacuna.SelectedIndex = cbJmj.SelectedIndex = -1;

                // Clearing the flag makes the next commit add a new row again.
                if (izmjenaStavke)
                {
                    OsvjeziIznos();
                    izmjenaStavke = false;
                }
            }
        }

        string IzracunajEuroIznos(string uKunama)
        {
            string vrati = "";

            try
            {
                if (uKunama.Contains("kn"))
                {
                    uKunama = uKunama.Replace("kn", "");
                    uKunama = uKunama.Trim();
                }
                else if (uKunama.Contains("€"))
                {
                    uKunama = uKunama.Replace("€", "");
                    uKunama = uKunama.Trim();
                }
                double kn = double.Parse(uKunama, CultureInfo.CurrentCulture);
                kn = kn * 7.5345;
                kn = Math.Round(kn, 2, MidpointRounding.AwayFromZero);

                vrati = Broj.SrediBroj(kn.ToString()) + " kn";
            }
            catch (Exception)
            {
                return "0,00 kn";
            }
            return vrati;
        }

        private void SkiniIzTabliceIzracuna()
        {
            //OVA METODA NAM IZRAČUNAVA I SKIDA IZ UKUPNOG IZNOSA IZRAČUNA PO STAVKI KOJU SMO
            //U NEKOM PRETHODNOM KORAKU DODALI U DTABLE

            try
            {
                double pdv = 0;

                try
                {
                    pdv = double.Parse(t.StopaPDV, CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {

                }

                double iznosPDV = 1 + (pdv / 100);

                string kol = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[4].Value.ToString();
                string cij = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[5].Value.ToString();
                string uk = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[7].Value.ToString();

                double dKol = double.Parse(kol, CultureInfo.CurrentCulture);
                double dCij = double.Parse(cij, CultureInfo.CurrentCulture);
                double dUk = double.Parse(uk, CultureInfo.CurrentCulture);

                double korekcija = dKol * dCij;
                korekcija = Math.Round(korekcija, 2, MidpointRounding.AwayFromZero);

                korekcija = dUk - korekcija;
                korekcija = Math.Round(korekcija, 2, MidpointRounding.AwayFromZero);

                string txt;
                if (lblIznos.Text.Contains("kn"))
                {
                    txt = lblIznos.Text.Replace("kn", "").Trim();
                }
                else if (lblIznos.Text.Contains("€"))
                {
                    txt = lblIznos.Text.Replace("€", "").Trim();
                }
                else { txt = lblIznos.Text; }
                string trrenutnaVrijednost = txt;

                double iznos = double.Parse(trrenutnaVrijednost, CultureInfo.CurrentCulture);

                if (lblRab.Text.Contains("kn"))
                {
                    txt = lblRab.Text.Replace("kn", "").Trim();
                }
                else if (lblRab.Text.Contains("€"))
                {
                    txt = lblRab.Text.Replace("€", "").Trim();
                }
                else { txt = lblRab.Text; }
                trrenutnaVrijednost = txt;

                double rabat = double.Parse(trrenutnaVrijednost, CultureInfo.CurrentCulture);

                iznos = iznos - dUk;
                iznos = Math.Round(iznos, 2, MidpointRounding.AwayFromZero);

                rabat = rabat - korekcija;
                rabat = Math.Round(rabat, 2, MidpointRounding.AwayFromZero);

                string kolicina = tbKol.Text;
                string cijena = tbCij.Text;


                double d_kolicina = double.Parse(kolicina, CultureInfo.CurrentCulture);
                double d_cijena = double.Parse(cijena, CultureInfo.CurrentCulture);

                double rezultat = d_kolicina * d_cijena;
                rezultat = Math.Round(rezultat, 2, MidpointRounding.AwayFromZero);

                iznos = iznos + rezultat;
                iznos = Math.Round(iznos, 2, MidpointRounding.AwayFromZero);

                lblIznos.Text = Broj.SrediBroj(iznos.ToString()) + " kn";

                string ukTb = tbUk.Text;
                double duk = double.Parse(ukTb, CultureInfo.CurrentCulture);

                double visokikorekcija = rezultat - duk;
                visokikorekcija = Math.Round(visokikorekcija, 2, MidpointRounding.AwayFromZero);

                rabat = rabat + visokikorekcija;
                rabat = Math.Round(rabat, 2, MidpointRounding.AwayFromZero);

                lblRab.Text = Broj.SrediBroj(rabat.ToString()) + " kn";

                double ukupnoBezRabata = iznos - rabat;
                ukupnoBezRabata = Math.Round(ukupnoBezRabata, 2, MidpointRounding.AwayFromZero);

                lblUkRab.Text = Broj.SrediBroj(ukupnoBezRabata.ToString()) + " kn";

                double iznosPDVa = ukupnoBezRabata;

                ukupnoBezRabata = ukupnoBezRabata * iznosPDV;
                ukupnoBezRabata = Math.Round(ukupnoBezRabata, 2, MidpointRounding.AwayFromZero);

                lblUkupno.Text = Broj.SrediBroj(ukupnoBezRabata.ToString()) + " kn";

                ukupnoBezRabata = ukupnoBezRabata - iznosPDVa;
                ukupnoBezRabata = Math.Round(ukupnoBezRabata, 2, MidpointRounding.AwayFromZero);

                lblPDV.Text = Broj.SrediBroj(ukupnoBezRabata.ToString()) + " kn";
            }
            catch (Exception)
            {
            }



        }

        /// <summary>
        /// Restores each placeholder text and puts focus on the catalog number, ready for the next
        /// line.
        /// </summary>
        private void VratiNaDodavanjeStavke()
        {
            cbKataloski.SelectedIndex = cbStavkaRacuna.SelectedIndex = cbJmj.SelectedIndex = -1;

            cbKataloski.Text = "Kat.br.";
            cbStavkaRacuna.Text = "Odaberite uslugu / proizvod";
            cbJmj.Text = "J.mj.";
            tbKol.Text = "Količina";
            tbCij.Text = "Cijena";
            tbRab.Text = "Rabat";
            tbUk.Text = "Ukupno";

            if (cbKataloski.Text != "Kat.br.")
            {
                cbKataloski.Text = "Kat.br.";
            }

            cbKataloski.Focus();
        }

        /// <summary>
        /// Rebuilds every total label from the grid. Each row gives its gross (quantity × price)
        /// and its stored total; how discount, net and VAT are derived depends on t.PDV and
        /// t.SaBezPDVa.
        /// </summary>
        void OsvjeziIznos()
        {
            if (dgv.Rows.Count == 0)
            {
                // With no rows every label is reset, using the " kn" suffix; a filled grid writes
                // " €".
                lblIznos.Text = lblRab.Text = lblUkRab.Text = lblPDV.Text = lblUkupno.Text = "0,00 kn";
            }
            else
            {
                double iznos = 0, rabat = 0, ukRab = 0, ukupno = 0;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    try
                    {
                        // A row whose quantity, price, rabat or total does not parse is skipped
                        // completely, because all four parses share one try.
                        double kol = double.Parse(dgv.Rows[i].Cells[4].Value.ToString(), CultureInfo.CurrentCulture);
                        double cij = double.Parse(dgv.Rows[i].Cells[5].Value.ToString(), CultureInfo.CurrentCulture);
                        string rab = dgv.Rows[i].Cells[6].Value.ToString();

                        if (rab.Contains("%"))
                        {
                            // Cuts the text at the first "%" found from index 1 on and trims it,
                            // so "10 %" becomes "10".
                            rab = rab.Remove(rab.IndexOf("%", 1)).Trim();
                        }

                        double rabtmp = double.Parse(rab, CultureInfo.CurrentCulture);
                        double ukupnotmp = double.Parse(dgv.Rows[i].Cells[7].Value.ToString(), CultureInfo.CurrentCulture);

                        iznos += kol * cij;
                        ukupno += ukupnotmp;
                    }
                    catch (Exception)
                    {

                    }

                }

                // A first value for the total; each branch below writes the labels again.
                lblUkupno.Text = Broj.SrediBroj(ukupno.ToString()) + " €";

                if (t.PDV)
                {
                    double pdv = 0;

                    try
                    {
                        pdv = double.Parse(t.StopaPDV, CultureInfo.CurrentCulture);
                    }
                    catch (Exception)
                    {

                    }

                    // For example a "25" rate gives the factor 1,25; an unparsable rate leaves pdv
                    // at 0 and the factor at 1.
                    double iznosPDV = 1 + (pdv / 100);

                    // In "SA" mode the row totals already include VAT, and net, VAT and discount
                    // are backed out of them. For example, at 25% with line totals of 125,00 and a
                    // gross of 150,00: net 100,00, VAT 25,00, net-before-discount 120,00, discount
                    // 120,00 − 100,00 = 20,00.
                    if (t.SaBezPDVa == "SA")
                    {
                        //IZRAČUNAJ PDV
                        double _pdv = ukupno - (ukupno / iznosPDV);
                        double _ukupno = ukupno / iznosPDV;
                        double _iznos = iznos / iznosPDV;
                        double _rabat = _iznos - _ukupno;

                        _pdv = Math.Round(_pdv, 2, MidpointRounding.AwayFromZero);
                        _ukupno = Math.Round(_ukupno, 2, MidpointRounding.AwayFromZero);
                        _iznos = Math.Round(_iznos, 2, MidpointRounding.AwayFromZero);
                        _rabat = Math.Round(_rabat, 2, MidpointRounding.AwayFromZero);

                        lblPDV.Text = Broj.SrediBroj(_pdv.ToString()) + " €";
                        lblUkRab.Text = Broj.SrediBroj(_ukupno.ToString()) + " €";
                        lblIznos.Text = Broj.SrediBroj(_iznos.ToString()) + " €";
                        lblRab.Text = Broj.SrediBroj(_rabat.ToString()) + " €";
                    }
                    else
                    {
                        lblIznos.Text = Broj.SrediBroj(iznos.ToString()) + " €";

                        string txt;
                        if (lblRab.Text.Contains("kn"))
                        {
                            txt = lblRab.Text.Replace("kn", "").Trim();
                        }
                        else if (lblRab.Text.Contains("€"))
                        {
                            txt = lblRab.Text.Replace("€", "").Trim();
                        }
                        else { txt = lblRab.Text; }

                        string trrenutnaVrijednost = txt;

                        double renderirajForm = double.Parse(trrenutnaVrijednost, CultureInfo.CurrentCulture);
                        double tmp = 0;

                        // The discount is the gross less the line totals, so it stays right when
                        // a whole-document or customer discount rewrites every line.
                        {
                            double zbrajanje = 0;

                            for (int i = 0; i < dgv.Rows.Count; i++)
                            {
                                try
                                {
                                    zbrajanje += double.Parse(dgv.Rows[i].Cells[7].Value.ToString(), CultureInfo.CurrentCulture);
                                }
                                catch (Exception)
                                {

                                    // Shown once for each row whose total does not parse, and the
                                    // loop carries on with the next row.
                                    MessageBox.Show("Greška prilikom izračuna. Podaci o iznosima na računu nisu točni !");
                                }
                            }

                            zbrajanje = Math.Round(zbrajanje, 2, MidpointRounding.AwayFromZero);

                            // Example without VAT in the prices, at 25 %: rows 2 × 50,00 at 10 %
                            // (total 90,00) and 1 × 40,00 at 0 % (40,00) give gross 140,00 and
                            // line sum 130,00, so discount 10,00 and net 130,00; the total is
                            // 162,50 and VAT 32,50.
                            tmp = iznos - zbrajanje;

                        }

                        tmp = Math.Round(tmp, 2, MidpointRounding.AwayFromZero);

                        lblRab.Text = Broj.SrediBroj(tmp.ToString()) + " €";

                        double ukupnoRabat = iznos - tmp;
                        ukupnoRabat = Math.Round(ukupnoRabat, 2, MidpointRounding.AwayFromZero);

                        lblUkRab.Text = Broj.SrediBroj(ukupnoRabat.ToString()) + " €";

                        double iznosPDVa = ukupnoRabat;

                        // Net times the factor gives the grand total, and VAT is found afterwards
                        // as total minus net; each step is rounded to two places separately.
                        ukupnoRabat = ukupnoRabat * iznosPDV;
                        ukupnoRabat = Math.Round(ukupnoRabat, 2, MidpointRounding.AwayFromZero);

                        lblUkupno.Text = Broj.SrediBroj(ukupnoRabat.ToString()) + " €";

                        ukupnoRabat = ukupnoRabat - iznosPDVa;
                        ukupnoRabat = Math.Round(ukupnoRabat, 2, MidpointRounding.AwayFromZero);

                        lblPDV.Text = Broj.SrediBroj(ukupnoRabat.ToString()) + " €";
                    }
                }
                else
                {
                    // Without VAT the net and the grand total are both the sum of the line totals,
                    // the discount is gross minus that sum, and VAT is shown as "0,00 €"; with the
                    // example above this gives 140,00 gross, 10,00 discount and 130,00 total.
                    iznos = Math.Round(iznos, 2, MidpointRounding.AwayFromZero);

                    lblIznos.Text = Broj.SrediBroj(iznos.ToString()) + " €";
                    // Copies the total written before the VAT branch, which is the plain sum of
                    // the row totals.
                    lblUkRab.Text = lblUkupno.Text;

                    double u_rab = iznos - ukupno;
                    u_rab = Math.Round(u_rab, 2, MidpointRounding.AwayFromZero);

                    lblRab.Text = Broj.SrediBroj(u_rab.ToString()) + " €";
                    lblPDV.Text = "0,00 €";
                }

            }

            try
            {
                string ukupnoSRab = lblUkupno.Text;

                if (ukupnoSRab.Contains("kn"))
                {
                    ukupnoSRab = ukupnoSRab.Replace("kn", "");
                    ukupnoSRab = ukupnoSRab.Trim();
                }
                else if (ukupnoSRab.Contains("€"))
                {
                    ukupnoSRab = ukupnoSRab.Replace("€", "");
                    ukupnoSRab = ukupnoSRab.Trim();
                }

                double s_rabat = double.Parse(ukupnoSRab, CultureInfo.CurrentCulture);
                double euro = s_rabat * 7.5345;
                euro = Math.Round(euro, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gives the discount amount of the line being entered: quantity × price rounded to cents,
        /// less the typed total. Any parse failure gives 0.
        /// </summary>
        double IzracunajRabat()
        {
            try
            {
                double kol = double.Parse(tbKol.Text, CultureInfo.CurrentCulture);
                double cij = double.Parse(tbCij.Text, CultureInfo.CurrentCulture);
                double prviDioRacn = kol * cij;

                prviDioRacn = Math.Round(prviDioRacn, 2, MidpointRounding.AwayFromZero);

                double uk = double.Parse(tbUk.Text, CultureInfo.CurrentCulture);

                return Math.Round(prviDioRacn - uk, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Clears the address fields and loads the chosen customer's stored data. When either
        /// discount is not "0 %" and both are non-empty, a PopustKupca window is shown without
        /// waiting for it, and the discounts are then applied straight away to every row.
        /// </summary>
        private void cbStranke_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbAdresa.Text = "Adresa";
            tbPostanski.Text = "Pošt.";
            tbGrad.Text = "Grad";
            tbOIB.Text = "Oib";

            Stranka s = DOPS.DohvatiStrankuPoNazivu(cbStranke.Text);

            if (s.Adresa == "" || s.Adresa == null)
            {
                tbAdresa.Focus();
            }
            else
            {
                tbAdresa.Text = s.Adresa;
                tbPostanski.Text = s.Postanski;
                tbGrad.Text = s.Grad;
                tbOIB.Text = s.OIB;
            }

            try
            {
                if ((s.PopustRoba != "0 %" || s.PopustUsluge != "0 %") && s.PopustRoba != null && s.PopustUsluge != null && s.PopustRoba != "" && s.PopustUsluge != "")
                {
                    Servis_things.PopustKupca pk = new Servis_things.PopustKupca(this, s);
                    pk.Show();
                }

                PostaviPopustKupca(s);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes the customer's goods and service discounts and rewrites every row with the
        /// matching one, replacing whatever rabat the row had. Inside this method t names a local
        /// Stavka, not the company field.
        /// </summary>
        public void PostaviPopustKupca(Stranka s)
        {
            // Removes "%" and spaces so that "10 %" parses as 10; a missing or empty discount
            // becomes 0.
            if (s.PopustRoba.Contains("%"))
            {
                s.PopustRoba = s.PopustRoba.Replace("%", "").Trim();
                if (s.PopustRoba.Contains(" "))
                {
                    s.PopustRoba = s.PopustRoba.Replace(" ", "");
                }
            }
            if (s.PopustUsluge.Contains("%"))
            {
                s.PopustUsluge = s.PopustUsluge.Replace("%", "").Trim();
                if (s.PopustUsluge.Contains(" "))
                {
                    s.PopustUsluge = s.PopustUsluge.Replace(" ", "");
                }
            }

            try
            {
                if (s.PopustRoba != "" && s.PopustRoba != null)
                {
                    popustKupcaRoba = double.Parse(s.PopustRoba);
                }
                else
                {
                    popustKupcaRoba = 0;
                }



            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom postavljanja popusta kupca na robu." + Environment.NewLine + ex.Message);
            }
            try
            {
                if (s.PopustUsluge != "" && s.PopustUsluge != null)
                {
                    popustKupcaUsluga = double.Parse(s.PopustUsluge);
                }
                else
                {
                    popustKupcaUsluga = 0;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom postavljanja popusta kupca na usluge." + Environment.NewLine + ex.Message);
            }

            // The rows are copied out first, because the grid is cleared and rebuilt and
            // renumbered from 1.
            List<Stavka> stavke = new List<Stavka>();

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                Stavka t = new Stavka();

                t.Kataloski = dgv.Rows[i].Cells[1].Value.ToString();
                t.NazivStavke = dgv.Rows[i].Cells[2].Value.ToString();
                t.Jmj = dgv.Rows[i].Cells[3].Value.ToString();
                t.Kol = dgv.Rows[i].Cells[4].Value.ToString();
                t.Cijena = dgv.Rows[i].Cells[5].Value.ToString();
                t.Rabat = dgv.Rows[i].Cells[6].Value.ToString();
                t.Ukupno = dgv.Rows[i].Cells[7].Value.ToString();

                stavke.Add(t);
            }

            dgv.Rows.Clear();

            int j = 1;
            for (int i = 0; i < stavke.Count; i++)
            {
                Stavka t = stavke.ElementAt(i);

                double kol = 0, cij = 0, ukupno = 0, rab = 0;
                bool jeLiRoba = false;
                string uk;


                try
                {
                    kol = double.Parse(t.Kol, CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                    MessageBox.Show("Greška prilikom preračunavanja količine za stavku " + t.NazivStavke);
                }

                try
                {
                    cij = double.Parse(t.Cijena, CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                    MessageBox.Show("Greška prilikom preračunavanja cijene za stavku " + t.NazivStavke);
                }


                // Example: 2 × 50,00 is 100,00, and with a goods discount of "10" the row is
                // re-added as rabat "10 %" and total 90,00. A quantity or price that does not
                // parse is left at 0 after the message.
                ukupno = kol * cij;
                ukupno = Math.Round(ukupno, 2, MidpointRounding.AwayFromZero);

                // Whether a row is goods or a service is decided per row from its catalog number
                // and name.
                jeLiRoba = DOPS.Provjeri_jeli_stavka_roba(t.Kataloski, t.NazivStavke);

                if (jeLiRoba)
                {
                    if (s.PopustRoba.Contains("%"))
                    {
                        s.PopustRoba = s.PopustRoba.Replace("%", "");

                        if (s.PopustRoba.Contains(" "))
                        {
                            s.PopustRoba = s.PopustRoba.Replace(" ", "");
                        }
                    }

                    try
                    {
                        rab = double.Parse(s.PopustRoba, CultureInfo.CurrentCulture);
                    }
                    catch (Exception)
                    {

                    }

                    ukupno = ukupno - ((ukupno / 100) * rab);
                }
                else
                {
                    if (s.PopustUsluge.Contains("%"))
                    {
                        s.PopustUsluge = s.PopustUsluge.Replace("%", "");

                        if (s.PopustUsluge.Contains(" "))
                        {
                            s.PopustUsluge = s.PopustUsluge.Replace(" ", "");
                        }
                    }

                    try
                    {
                        rab = double.Parse(s.PopustUsluge, CultureInfo.CurrentCulture);
                    }
                    catch (Exception)
                    {

                    }

                    ukupno = ukupno - ((ukupno / 100) * rab);
                }

                ukupno = Math.Round(ukupno, 2, MidpointRounding.AwayFromZero);
                uk = Broj.SrediBroj(ukupno.ToString()); ;



                dgv.Rows.Add(j, t.Kataloski, t.NazivStavke, t.Jmj, t.Kol, t.Cijena, rab + " %", uk);
                j++;

                OsvjeziIznos();
            }

        }

        /// <summary>
        /// Fills in the catalog number from the chosen name when none was typed. If the number then
        /// matches the name, price and standard quantity are loaded. Otherwise parts carrying that
        /// name are listed: several open the chooser panel, exactly one gives its code and price,
        /// and none leaves the fields as they are.
        /// </summary>
        private void cbUsluge_SelectedIndexChanged(object sender, EventArgs e)
        {
            //ako nema nista upisano pod katalosk upisi kataloski iz baze
            if (cbStavkaRacuna.Text != "Odaberite uslugu / proizvod" && cbStavkaRacuna.Text != "")
            {
                if (cbKataloski.Text == "Kat.br." || cbKataloski.Text == "")
                {
                    cbKataloski.Text = DOPS.Dohvati_kataloski_proizvoda_ili_usluge_po_nazivu(cbStavkaRacuna.Text);
                }

                //Ako je ispravno upisan kataloski broj
                bool kataloskiBrojispravan = DOPS.Provjeri_jel_kataloski_odgovara(cbKataloski.Text, cbStavkaRacuna.Text);

                if (kataloskiBrojispravan)
                {
                    tbCij.Text = DOPS.DohvatiCijenuStavke(cbStavkaRacuna.Text);
                    tbKol.Text = DOPS.DohvatiNormativStavke(cbStavkaRacuna.Text);
                }
                else
                {
                    //1. Nadi sve kataloske koji odgovaraju ovom nazivu
                    List<Dio> listaDijelovaSaKataloskim = DOPS.DohvatiKataloskiPoNazivu(cbStavkaRacuna.Text);

                    //2. Ako ih je više, ponudi odabir, inače uzmi jedini pronađeni
                    if (listaDijelovaSaKataloskim.Count != 0)
                    {
                        if (listaDijelovaSaKataloskim.Count > 1)
                        {
                            PokaziOdabirDijelova(listaDijelovaSaKataloskim);
                        }
                        else
                        {
                            cbKataloski.Text = listaDijelovaSaKataloskim.ElementAt(0).Kataloski.ToString();
                            tbCij.Text = Broj.SrediBroj(listaDijelovaSaKataloskim.ElementAt(0).ProdajnaCijena.ToString());
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Lists each matching part's catalog number, stock quantity and sale price. The panel is
        /// shown, moved and resized only when an item name is present, and OdabranJeDio_Click later
        /// copies the chosen row.
        /// </summary>
        private void PokaziOdabirDijelova(List<Dio> listaDijelovaSaKataloskim)
        {
            dgvDijelovi.Rows.Clear();

            for (int i = 0; i < listaDijelovaSaKataloskim.Count; i++)
            {
                Dio d = listaDijelovaSaKataloskim.ElementAt(i);
                dgvDijelovi.Rows.Add(d.Kataloski, Broj.SrediBroj(d.Kol), Broj.SrediBroj(d.ProdajnaCijena));
            }

            if (cbStavkaRacuna.Text != "" && cbStavkaRacuna.Text != "Odaberite uslugu / proizvod")
            {
                pnlOdabirDijela.Location = new Point(341, 183);
                pnlOdabirDijela.Size = new Size(547, 418);

                pnlOdabirDijela.Visible = true;
                pnlOdabirDijela.BringToFront();
            }

            dgvDijelovi.ClearSelection();
        }

        /// <summary>
        /// Opens a separate DetaljiRacuna window with the title and the five label texts as they
        /// are at the moment of the click; it is not refreshed afterwards.
        /// </summary>
        private void pbDetaljiRacuna_Click(object sender, EventArgs e)
        {
            DetaljiRacuna dr = new DetaljiRacuna(this.Text, lblIznos.Text, lblRab.Text, lblUkRab.Text, lblPDV.Text, lblUkupno.Text);
            dr.Show();
            dr.BringToFront();
        }

        private void pbZatvoriDetaljeRacuna_Click(object sender, EventArgs e)
        {
            pnlDetaljiRacuna.Visible = false;
            pnlDetaljiRacuna.SendToBack();
        }

        /// <summary>
        /// Enlarges the icon by 10 pixels and moves it 5 up and left so it grows around its centre;
        /// _MouseLeave undoes exactly this, so the two must stay paired.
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
        /// Deletes the row under the current cell and renumbers the rest. With VAT on and prices
        /// without VAT the labels are adjusted by taking away only this row; in every other case
        /// they are fully rebuilt by OsvjeziIznos.
        /// </summary>
        private void ObrisiStavku_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count != 0)
            {
                if (t.SaBezPDVa == "BEZ" && t.PDV)
                {
                    string kol = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[4].Value.ToString();
                    string cij = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[5].Value.ToString();
                    string rab = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[6].Value.ToString();
                    string uk = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[7].Value.ToString();

                    string ukupno = MakniValutu(lblIznos.Text);
                    string ukRab = MakniValutu(lblRab.Text);
                    string ukBezRab = MakniValutu(lblUkRab.Text);
                    string ukPdv = MakniValutu(lblPDV.Text);
                    string ukupnoSPDV = MakniValutu(lblUkupno.Text);

                    try
                    {
                        double kol2 = double.Parse(kol, CultureInfo.CurrentCulture);
                        double cij2 = double.Parse(cij, CultureInfo.CurrentCulture);

                        // Example at 25 %: deleting 2 × 50,00 with total 90,00 lowers gross by
                        // 100,00 and discount by 10,00. Net becomes the new gross less the new
                        // discount, the total is net × 1,25, and VAT is total − net.
                        double zaOduzet = kol2 * cij2;
                        zaOduzet = Math.Round(zaOduzet, 2, MidpointRounding.AwayFromZero);

                        double ukupno2 = double.Parse(ukupno, CultureInfo.CurrentCulture);

                        ukupno2 = ukupno2 - zaOduzet;

                        lblIznos.Text = Broj.SrediBroj(ukupno2.ToString()) + " €";

                        double uk3 = double.Parse(uk, CultureInfo.CurrentCulture);

                        double zaOduzet2 = zaOduzet - uk3;
                        zaOduzet2 = Math.Round(zaOduzet2, 2, MidpointRounding.AwayFromZero);

                        double rab2 = double.Parse(ukRab, CultureInfo.CurrentCulture);
                        rab2 = rab2 - zaOduzet2;
                        rab2 = Math.Round(rab2, 2, MidpointRounding.AwayFromZero);

                        lblRab.Text = Broj.SrediBroj(rab2.ToString()) + " €";

                        double ukRabat = ukupno2 - rab2;
                        ukRabat = Math.Round(ukRabat, 2, MidpointRounding.AwayFromZero);

                        lblUkRab.Text = Broj.SrediBroj(ukRabat.ToString()) + " €";

                        double iznosPDVa = ukRabat;

                        double pdv = 0;

                        try
                        {
                            pdv = double.Parse(t.StopaPDV, CultureInfo.CurrentCulture);
                        }
                        catch (Exception)
                        {

                        }
                        double iznosPDV = 1 + (pdv / 100);

                        ukRabat = ukRabat * iznosPDV;
                        ukRabat = Math.Round(ukRabat, 2, MidpointRounding.AwayFromZero);

                        lblUkupno.Text = Broj.SrediBroj(ukRabat.ToString()) + " €";

                        ukRabat = ukRabat - iznosPDVa;
                        ukRabat = Math.Round(ukRabat, 2, MidpointRounding.AwayFromZero);

                        lblPDV.Text = Broj.SrediBroj(ukRabat.ToString()) + " €";

                        // The row is removed only after all the parses succeed, so a parse failure
                        // inside this try leaves the row in the grid.
                        dgv.Rows.RemoveAt(dgv.CurrentCell.RowIndex);

                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            dgv.Rows[i].Cells[0].Value = i + 1;
                        }

                    }
                    catch (Exception)
                    {

                    }
                }
                else
                {
                    dgv.Rows.RemoveAt(dgv.CurrentCell.RowIndex);

                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        dgv.Rows[i].Cells[0].Value = i + 1;
                    }

                    OsvjeziIznos();
                }


            }

            try
            {
                string ukupnoSRab = MakniValutu(lblUkupno.Text);

                double s_rabat = double.Parse(ukupnoSRab, CultureInfo.CurrentCulture);
                double euro = s_rabat * 7.5345;
                euro = Math.Round(euro, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Strips a " kn" or " €" suffix and trims what is left, for example "45,00 €" gives
        /// "45,00"; it tests for both, so text carrying either suffix works.
        /// </summary>
        string MakniValutu(string text)
        {
            if (text.Contains("kn"))
            {
                text = text.Replace("kn", "").Trim();
            }
            if (text.Contains("€"))
            {
                text = text.Replace("€", "").Trim();
            }
            return text;
        }

        /// <summary>
        /// Copies the current row into the entry fields and sets edit mode. The next Enter on the
        /// total field then overwrites that same row through DodajStavkuUDGV instead of adding a
        /// new one.
        /// </summary>
        private void PromjeniStavku_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count != 0)
            {
                izmjenaStavke = true;

                try
                {
                    string katbrtmp = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[1].Value.ToString();
                    // A catalog number stored as "0" is shown as empty.
                    if (katbrtmp == "0")
                    {
                        cbKataloski.Text = "";
                    }
                    else
                    {
                        cbKataloski.Text = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[1].Value.ToString();
                    }

                }
                catch (Exception)
                {

                }
                cbStavkaRacuna.Text = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[2].Value.ToString();
                cbJmj.Text = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[3].Value.ToString();
                tbKol.Text = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[4].Value.ToString();
                tbCij.Text = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[5].Value.ToString();
                // The rabat cell still holds its " %", for example "10 %"; IzracunajUkupno strips
                // it again before parsing.
                tbRab.Text = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[6].Value.ToString();
                tbUk.Text = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[7].Value.ToString();

                cbStavkaRacuna.Focus();
            }
        }



        private void Zatvori_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void ZatvoriNapomenu_Click(object sender, EventArgs e)
        {
            pnlNapomena.Visible = false;
        }

        /// <summary>
        /// The note panel is sized by whether the form is under 750 pixels tall, then placed and
        /// brought to the front.
        /// </summary>
        private void DodajNapomenuDokumentu_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Size.Height < 750)
                {
                    pnlNapomena.Size = new Size(1002, 341);
                }
                else
                {
                    pnlNapomena.Size = new Size(1300, 450);
                }
                pnlNapomena.Location = new Point(106, 243);

                pnlNapomena.Visible = true;
                pnlNapomena.BringToFront();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Validates before saving. A customer is required except on fiscal receipts, and at least
        /// one line and an operator are always required. statusDokumenta is set once validation
        /// passes and cleared again if SpremiRacun fails; PDF, print and mail check it.
        /// </summary>
        private void SpremiRacun_Click(object sender, EventArgs e)
        {

            // Cleared first, so when validation fails the PDF, print and mail handlers that check
            // it stop.
            statusDokumenta = false;
            if ((cbStranke.Text == "" || cbStranke.Text == "Odaberite stranku") && tip != "FISKALNIRAČUN")
            {
                MessageBox.Show("Odaberite stranku.");
                cbStranke.Focus();

            }
            else if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("Dokument ne sadrži niti jednu stavku.");
                cbStavkaRacuna.Focus();
            }
            else if (cbOperater.Text == "Odaberite operatera" || cbOperater.Text == "")
            {
                MessageBox.Show("Odaberite operatera.");
                cbOperater.Focus();
            }
            else
            {
                statusDokumenta = true;
                SpremiRacun(sender);
            }
        }

        /// <summary>
        /// When sender is null (PDF, print, mail) the success message boxes are left out. Every
        /// failing store call, and any exception, sets statusDokumenta back to false.
        /// </summary>
        void SpremiRacun(object sender)
        {
            try
            {
                // Setting this to null makes a storno always take the insert path; later saves
                // from the same form are also treated as new documents.
                if (storno)
                {
                    odabraniDokument = null;
                }

                if (odabraniDokument == null || (odabraniDokument != null && pretvorbaIzPonude))
                {
                    Dokument d = StvoriDokument();

                    // The built document is matched against stored ones. A result with
                    // DatumIzdavanja 0 and no Oznaka counts as "not stored", which gives an
                    // insert; any other result is updated in place, so saving the same new
                    // document twice updates it.
                    Dokument prazni = DOPS.DohvatiDokumentPoKriteriju(d);

                    if (prazni.DatumIzdavanja == 0 && prazni.Oznaka == null)
                    {
                        if (tip == "FISKALNIRAČUN")
                        {
                            // Fiscal receipts are fiscalized before they are stored. The returned
                            // document, carrying whatever JIR and ZKI came back, is saved even
                            // when fiscalization reported failure.
                            if (PS == null)
                            {
                                var fd = new FiskalizacijaDatabase();
                                PS = fd.DohvatiPostavkeCert();
                            }

                            if (!DOPS.SpremiDokument(FiskalizirajRacun(d, PS))) statusDokumenta = false;
                        }
                        else
                        {
                            if (DOPS.SpremiDokument(d))
                            {
                                // Only a document whose tip field is exactly "RAČUN" is also given
                                // to RDOPS; ODOBRENJE keeps its own tip value and does not reach
                                // this call.
                                if (tip == "RAČUN")
                                {
                                    RDOPS.SpremiNoviRacun(d);
                                }

                                if (sender != null) MessageBox.Show("Dokument uspješno spremljen.");
                            }
                            else statusDokumenta = false;
                        }
                    }
                    else
                    {
                        if (DOPS.AzurirajDokument(d, prazni))
                        {
                            if (sender != null) MessageBox.Show("Promjene uspješno spremljene.");
                        }
                        else statusDokumenta = false;
                    }
                }
                else
                {
                    // A normally opened document is updated by passing the new build together with
                    // the originally loaded one.
                    if (DOPS.AzurirajDokument(StvoriDokument(), odabraniDokument))
                    {
                        if (sender != null) MessageBox.Show("Promjene uspješno spremljene.");
                    }
                    else statusDokumenta = false;
                }
            }
            catch (Exception)
            {
                statusDokumenta = false;
                MessageBox.Show("Greška prilikom izrade računa." + Environment.NewLine + "Molimo provjerite unesene podatke. Ako je sve točno, kontaktirajte distributera programa.");
            }
        }

        /// <summary>
        /// Gathers the form into a new Dokument and also stores it in noviDokument. It writes
        /// customer data to the database as a side effect, so each call (Print_Click makes two)
        /// saves or updates the customer.
        /// </summary>
        Dokument StvoriDokument()
        {
            Dokument len = new Dokument();
            len.Rbr = redniBroj;
            len.Oznaka = oznaka;

            // The year defaults to the current one; except on fiscal receipts, Datum and Godina
            // come from the issue-date picker, and fiscal receipts get today's date.
            len.Godina = DateTime.Now.Year.ToString();
            len.VrstaDokumenta = vrstaDokumenta;

            if (vrstaDokumenta != "FISKALNIRAČUN")
            {
                len.Datum = dtpIzdavanje.Value.ToString("dd.MM.yyyy.");

                len.Godina = dtpIzdavanje.Value.Year.ToString();
            }
            else if (vrstaDokumenta == "FISKALNIRAČUN")
            {
                len.Datum = (DateTime.Now.Date).ToString("dd.MM.yyyy.");
            }

            len.DatumIzdavanja = dtpIzdavanje.Value.Ticks; //long
            len.DatumIsporuke = dtpIsporuka.Value.Ticks; //long
            len.DatumValute = dtpValuta.Value.Ticks; //long
            len.VrijemeIzdavanja = tbVrijeme.Text;

            len.Operater = cbOperater.Text;
            len.Stranka = new Stranka();
            len.Stranka.Naziv = cbStranke.Text;
            len.Stranka.Adresa = tbAdresa.Text;
            len.Stranka.Grad = tbGrad.Text;
            len.Stranka.Postanski = tbPostanski.Text;
            len.Stranka.OIB = tbOIB.Text;
            // An unknown customer name is saved as a new customer. A known one keeps its stored
            // mail and phone numbers, which this form has no fields for, and is updated with the
            // typed address, city, postal code and OIB.
            var pomStranka = DOPS.DohvatiStrankuPoNazivu(cbStranke.Text);
            if (pomStranka == null)
            {
                DOPS.SpremiStranku(len.Stranka);
            }
            else
            {
                len.Stranka.Mail = pomStranka.Mail;
                len.Stranka.Mobitel = pomStranka.Mobitel;
                len.Stranka.Telefon = pomStranka.Telefon;
                DOPS.AzurirajStranku(len.Stranka, pomStranka);
            }
            len.ListaStavki = new List<Stavka>();
            len.ListaStavki = DohvatiStavkeDokumenta(len);
            // Totals are stored as the label texts, currency suffix included, so OsvjeziIznos or
            // the constructor must have set them beforehand.
            len.UkBezRabata = lblIznos.Text;
            len.IznosRabata = lblRab.Text;
            len.Ukrabat = lblUkRab.Text;
            len.PDV = lblPDV.Text;
            len.Ukupno = lblUkupno.Text;
            len.Napomena = tbNapomena.Text;
            len.Nacin = cbNacinPlacanja.Text;
            len.ZKI = ZKI;
            len.JIR = JIR;

            // The exemption note and export flag are saved only while the checkbox is ticked.
            if(chbOslobodenoPDVa.Checked)
            {
                len.NapomenaOslobodenja = tbNapomenaOslobodenja.Text;
                len.RacunZaIzvoz = true;
            }
            else
            {
                len.RacunZaIzvoz = false;
            }

            // A card type is stored only for fiscal receipts paid by card.
            if (len.VrstaDokumenta == "FISKALNIRAČUN" && len.Nacin == "KARTIČNO PLAĆANJE")
            {
                len.VrstaKartice = cbVrstaKartice.Text;
            }

            noviDokument = len;
            return len;
        }

        /// <summary>
        /// Builds one Stavka per grid row, stamped with the document's mark, date, type and year.
        /// Rbr is renumbered 1 to n from row order rather than read from the first cell, and a null
        /// catalog cell becomes "".
        /// </summary>
        List<Stavka> DohvatiStavkeDokumenta(Dokument d)
        {
            List<Stavka> listaStavki = new List<Stavka>();

            int rbrBroj = 0;

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                Stavka s = new Stavka();

                s.OznakaDok = d.Oznaka;
                s.Datum = d.Datum;
                s.VrstaDokumenta = d.VrstaDokumenta;
                s.Godina = d.Godina;

                rbrBroj++;
                s.Rbr = rbrBroj;

                string kataloskiBRtmp = "";

                try
                {
                    kataloskiBRtmp = dgv.Rows[i].Cells[1].Value.ToString();
                }
                catch (Exception)
                { }

                s.Kataloski = kataloskiBRtmp;
                s.NazivStavke = dgv.Rows[i].Cells[2].Value.ToString();
                s.Jmj = dgv.Rows[i].Cells[3].Value.ToString();
                s.Kol = dgv.Rows[i].Cells[4].Value.ToString();
                s.Cijena = dgv.Rows[i].Cells[5].Value.ToString();
                s.Rabat = dgv.Rows[i].Cells[6].Value.ToString();
                s.Ukupno = dgv.Rows[i].Cells[7].Value.ToString();

                listaStavki.Add(s);
            }

            return listaStavki;
        }

        private void PDF_Click(object sender, EventArgs e)
        {

            // Saves first; the PDF is created only when that save left statusDokumenta set.
            SpremiRacun_Click(null, new EventArgs());

            if (statusDokumenta)
            {
                if (noviDokument.Stranka != null)
                {
                    // The default file name is type, mark with "/" changed to "-", then the
                    // customer: "RAČUN 12 - POSL1 - 1 - Kupac.pdf"; "/" cannot appear in a Windows
                    // file name.
                    saveFileDialog1.FileName = noviDokument.VrstaDokumenta + " " + noviDokument.Oznaka.Replace("/", "-") + " - " + noviDokument.Stranka.Naziv + ".pdf";
                }
                else
                {
                    saveFileDialog1.FileName = noviDokument.VrstaDokumenta + " " + noviDokument.Oznaka.Replace("/", "-") + " - ";
                }

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // ".pdf" is added when the chosen name lacks it anywhere.
                    if (!saveFileDialog1.FileName.Contains(".pdf"))
                    {
                        saveFileDialog1.FileName += ".pdf";
                    }

                    // The racun flag passed to PDFDokumenta.CreateDocument is true for both RAČUN
                    // and FISKALNIRAČUN.
                    bool racun = noviDokument.VrstaDokumenta == "RAČUN" ? true : false;
                    racun = noviDokument.VrstaDokumenta == "FISKALNIRAČUN" ? true : racun;

                    var pdf = new PDFDokumenta();
                    if (pdf.CreateDocument(saveFileDialog1.FileName, DOPS.DohvatiPodatkeTvrtke(),
                        noviDokument.Stranka, noviDokument, racun, DOPS))
                    {
                        MessageBox.Show("Dokument uspješno spremljen na lokaciju " + Environment.NewLine + saveFileDialog1.FileName);
                    }
                }
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
            StvoriDokument();

            SpremiRacun_Click(null, new EventArgs());

            if (statusDokumenta)
            {

                if (noviDokument != null && noviDokument != new Dokument())
                {
                    // The file is xPrint\temp.pdf in the executable's folder, found by cutting the
                    // path at its last separator, and every print overwrites it.
                    string path = Application.ExecutablePath;
                    int lastSplit = path.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                    path = path.Remove(lastSplit, path.Length - lastSplit);
                    path = System.IO.Path.Combine(path, "xPrint", "temp.pdf");

                    string pth = path;

                    bool racun = noviDokument.VrstaDokumenta == "RAČUN" ? true : false;

                    PDFDokumenta pdf = new PDFDokumenta();
                    if (pdf.CreateDocument(pth, DOPS.DohvatiPodatkeTvrtke(), noviDokument.Stranka, noviDokument, racun, DOPS))
                    {
                        printDialog1.AllowSomePages = true;
                        printDialog1.ShowHelp = true;
                        DialogResult result = printDialog1.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            try
                            {
                                // The shell "PRINT" verb is started once per requested copy, with
                                // the printer name in quotes as the argument and the start info
                                // passed through ShellIspis.Prilagodi.
                                if (printDialog1.PrinterSettings.Copies > 1) //Ovo je samo zbog konverzije pdf-a u sliku otupi toliki puta, koliko ima kopija.
                                {
                                    for (int i = 0; i < printDialog1.PrinterSettings.Copies; i++)
                                    {
                                        var process = new ProcessStartInfo(pth)
                                        {
                                            Verb = "PRINT",
                                            Arguments = @"""" + printDialog1.PrinterSettings.PrinterName + @"""",
                                            CreateNoWindow = true,
                                            WindowStyle = ProcessWindowStyle.Hidden,
                                            UseShellExecute = true
                                        };
                                        Process.Start(ShellIspis.Prilagodi(process));
                                        // Process.Close only releases this Process object's
                                        // resources; the application keeps running.
                                        Process.GetCurrentProcess().Close();
                                    }
                                }
                                else
                                {
                                    var process = new ProcessStartInfo(pth)
                                    {
                                        Verb = "PRINT",
                                        Arguments = @"""" + printDialog1.PrinterSettings.PrinterName + @"""",
                                        CreateNoWindow = true,
                                        WindowStyle = ProcessWindowStyle.Hidden,
                                        UseShellExecute = true
                                    };
                                    Process.Start(ShellIspis.Prilagodi(process));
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

        /// <summary>
        /// Focus starts on the customer when none is chosen yet, except on fiscal receipts, which
        /// do not need one; otherwise it starts on the catalog number.
        /// </summary>
        private void PonudaRacun_Shown(object sender, EventArgs e)
        {
            if (cbStranke.Text == "Odaberite stranku" && tip != "FISKALNIRAČUN")
            {
                cbStranke.Focus();
            }
            else
            {
                cbKataloski.Focus();
            }
        }

        /// <summary>
        /// Saves, writes the PDF as xPrint\&lt;type&gt; &lt;mark with dashes&gt;.pdf beside the
        /// executable, and opens a Mailer with that file and the customer name. It stops only when
        /// no document has been built yet.
        /// </summary>
        private void PosaljiMailom_Click(object sender, EventArgs e)
        {
            SpremiRacun_Click(null, new EventArgs());

            if (noviDokument == null)
            {
                return;
            }

            string path = Application.ExecutablePath;
            path = System.IO.Path.GetDirectoryName(path);
            path = System.IO.Path.Combine(path, "xPrint", noviDokument.VrstaDokumenta + " " + noviDokument.Oznaka.Replace("/", "-") + ".pdf");

            bool racun = noviDokument.VrstaDokumenta == "RAČUN" ? true : false;

            var pdf = new PDFDokumenta();
            if (pdf.CreateDocument(path, DOPS.DohvatiPodatkeTvrtke(), noviDokument.Stranka, noviDokument, racun, DOPS))
            {
                Mailer m = new Mailer(DOPS, path, null, cbStranke.Text);
                m.Show();
            }
        }

        /// <summary>
        /// Fills in PS with the certificate path, the service URL from FiskalizacijaDatabase and a
        /// timeout of 10000, converts the document, and sends it through
        /// Fiskalizacija.FiskalizirajRacun.
        /// </summary>
        private Dokument FiskalizirajRacun(Dokument d, ProgramSettings PS)
        {
            PS.PemFile = DohvatiPEMDatoteku();

            FiskalizacijaDatabase fd = new FiskalizacijaDatabase();
            PS.UrlServisa = fd.DohvatiUrlPorezne();

            PS.Timeout = 10000;

            RacunType r = StvoriRacunIzDokumenta(d);

            Dokument vracen = Fiskalizacija.FiskalizirajRacun(PS, r, "");

            // JIR and ZKI are written both to the form's fields and to d; an empty JIR brings up
            // the warning box, but the caller still saves d.
            JIR = d.JIR = vracen.JIR;
            ZKI = d.ZKI = vracen.ZKI;
            if (JIR != null && JIR != "")
            {
                MessageBox.Show("Račun fiskaliziran " + Environment.NewLine + Environment.NewLine
                    + "ZKI: " + ZKI + Environment.NewLine + Environment.NewLine
                    + "JIR: " + JIR +
                    Environment.NewLine + Environment.NewLine
                    + PS.UrlServisa);
            }
            else
            {
                MessageBox.Show("Oprez, račun NIJE fiskaliziran " + Environment.NewLine + Environment.NewLine
                    + "ZKI: " + ZKI + Environment.NewLine + Environment.NewLine
                    + "JIR: " + JIR +
                    Environment.NewLine + Environment.NewLine
                    + PS.UrlServisa);
            }

            return d;
        }

        /// <summary>
        /// Maps a Dokument onto the fiscal RacunType: number parts from oznaka, time of sending,
        /// company OIB, operator OIB, payment method, a single VAT entry and the total.
        /// </summary>
        private RacunType StvoriRacunIzDokumenta(Dokument d)
        {
            RacunType r = new RacunType();
            r = IzvuciPodatkeOBrojuRcnRacunu(r, d);

            // Day.month.year, then a literal T, then 24-hour time; "T" is not a format specifier
            // in .NET custom formats, so it is copied as is.
            r.DatVrijeme = DateTime.Now.ToString("dd.MM.yyyyTHH:mm:ss");
            r.DatVrijeme = r.DatVrijeme.Replace(" ", "T");
            r.Oib = t.Oib;
            // The operator's OIB is looked up from the name shown in the operator combo.
            r.OibOper = DOPS.NadiOIBOperatera(cbOperater.Text);
            r.NacinPlac = NacinPlacanjaType.G;

            if(storno)
            {
                d.Nacin = nacinPlacanjaStarogRacuna;
            }

            // Any method other than exactly "GOTOVINSKO PLAĆANJE", including an empty one, is sent
            // as card (K).
            if (d.Nacin == "GOTOVINSKO PLAĆANJE")
            {
                r.NacinPlac = NacinPlacanjaType.G;
            }
            else if (d.Nacin != "GOTOVINSKO PLAĆANJE")
            {
                r.NacinPlac = NacinPlacanjaType.K;
            }

            r.OznSlijed = OznakaSlijednostiType.N;
            r.OznSlijed = OznakaSlijednostiType.N;
            r.OstaliPor = new List<PorezOstaloType>();
            r.NakDost = false;
            r.Naknade = new List<NaknadaType>();
            r.Pnp = new List<PorezType>();
            r.Pdv = new List<PorezType>();
            // Non-taxable and exempt amounts are always sent as "0.00", export invoices included.
            r.IznosNePodlOpor = "0.00";
            r.IznosOslobPdv = "0.00";

            PorezType p = new PorezType();
            // The VAT rate sent is the company's rate, or 0.00 outside VAT and on an export invoice.
            // The base is the net-after-discount label and the amount is the VAT label.
            p.Stopa = (t.PDV ? PDV : 0).ToString("0.00", CultureInfo.InvariantCulture);
            // Base, VAT and total come from the stored label strings, for example "100,00 €",
            // which Broj.BrojZaFiskalizaciju converts for sending.
            p.Osnovica = Broj.BrojZaFiskalizaciju(d.Ukrabat);
            p.Iznos = Broj.BrojZaFiskalizaciju(d.PDV);

            r.Pdv.Add(p);

            r.IznosMarza = "0.00";
            r.IznosUkupno = Broj.BrojZaFiskalizaciju(d.Ukupno);

            return r;
        }

        /// <summary>
        /// Splits the mark "number / unit / device". For example, "12 / POSL1 / 2" gives "12",
        /// "POSL1" and "2". The number is everything before the first '/', the unit is everything
        /// up to the second '/', and the device is everything after it. Parts are trimmed of the
        /// spaces around the slashes.
        /// </summary>
        private RacunType IzvuciPodatkeOBrojuRcnRacunu(RacunType r, Dokument d)
        {
            string brojRacuna = "";
            string mjestoProdaje = "";
            string naplatniUredaj = "";
            int split1 = d.Oznaka.IndexOf("/");

            // The outer loop body runs once and ends in break; the inner loops move i across the
            // mark themselves. The mark must contain two "/" separators, or ElementAt reads past
            // the end and throws, so a PONUDA-style "7 / year." mark cannot be used here.
            for (int i = 0; i < d.Oznaka.Length; i++)
            {
                while (i < split1)
                {
                    brojRacuna += d.Oznaka.ElementAt(i).ToString();
                    i++;
                }

                while (true)
                {
                    i++;

                    if (d.Oznaka.ElementAt(i).ToString() != "/")
                        mjestoProdaje += d.Oznaka.ElementAt(i).ToString();
                    else
                        break;
                }

                naplatniUredaj += d.Oznaka.Substring(i + 1);

                break;
            }

            r.BrRac = new BrojRacunaType();
            r.BrRac.BrOznRac = brojRacuna.Trim();
            r.BrRac.OznPosPr = mjestoProdaje.Trim();
            r.BrRac.OznNapUr = naplatniUredaj.Trim();

            return r;
        }

        /// <summary>
        /// Always gives PEM\certifikati.pem inside the executable's folder, joined with a fixed
        /// backslash.
        /// </summary>
        private string DohvatiPEMDatoteku()
        {
            string path = Application.ExecutablePath;
            path = System.IO.Path.GetDirectoryName(path);
            path += "\\PEM\\certifikati.pem";

            return path;
        }

        /// <summary>
        /// Adds a line "Odnosi se na vozilo &lt;combo text&gt;, br.šasije: &lt;chassis&gt;" to the
        /// note, on a new line if the note already has text. Typed text with no selected index
        /// makes ElementAt throw, and the chassis is then left empty. The panel is only visible
        /// after pbAuti_Click has filled listaVozilaStranke.
        /// </summary>
        private void pbDodajVozilo_Click(object sender, EventArgs e)
        {
            if (cbVozila.Text != "")
            {
                string sasija = "";
                if (listaVozilaStranke.Count != 0)
                {
                    try
                    {
                        sasija = listaVozilaStranke.ElementAt(cbVozila.SelectedIndex).Sasija;
                    }
                    catch (Exception)
                    { sasija = ""; }

                }
                string vozilo = "Odnosi se na vozilo " + cbVozila.Text + ", br.šasije: " + sasija;

                if (tbNapomena.Text == "")
                {
                    tbNapomena.Text += vozilo;
                }
                else
                {
                    tbNapomena.Text += Environment.NewLine + vozilo;
                }

                pnlVozilo.Visible = false;
                panel3.Visible = true;
                panel3.BringToFront();
            }
        }

        /// <summary>
        /// Loads the vehicles for the typed customer name. With none, a message is shown. Otherwise
        /// the combo is filled with "maker model registration" in list order, the panel is sized by
        /// form height and shown, and the vehicle button is hidden.
        /// </summary>
        private void pbAuti_Click(object sender, EventArgs e)
        {
            listaVozilaStranke = DOPS.DohvatiVozilaStranke(cbStranke.Text);

            if (listaVozilaStranke.Count == 0)
            {
                pnlVozilo.Visible = false;
                MessageBox.Show("Za odabranu stranku ne postoje spremljena vozila. Opcija je dostupna samo za stranke za koje imate " +
                    "spremljena vozila.");
            }
            else
            {
                cbVozila.Items.Clear();

                for (int i = 0; i < listaVozilaStranke.Count; i++)
                {
                    Vozilo v = listaVozilaStranke.ElementAt(i);
                    cbVozila.Items.Add(v.Proizvodac + " " + v.Model + " " + v.Registracija);
                }

                if (this.Size.Height < 750)
                {
                    pnlVozilo.Size = new System.Drawing.Size(707, 46);
                    pnlVozilo.Location = new System.Drawing.Point(287, 35);
                }
                else
                {
                    pnlVozilo.Size = new System.Drawing.Size(1500, 50);
                    pnlVozilo.Location = new System.Drawing.Point(124, 35);
                }
                pnlVozilo.Visible = true;
                panel3.Visible = false;
                pnlVozilo.BringToFront();
                pbDodajVozilo.Visible = true;
                pbDodajVozilo.BringToFront();
            }
        }

        /// <summary>
        /// Like the click handlers after it, this empties the field only while it still shows its
        /// placeholder, so a click never erases real input.
        /// </summary>
        private void cbStranke_Click(object sender, EventArgs e)
        {
            if (cbStranke.Text == "Odaberite stranku")
            {
                cbStranke.Text = "";
            }
        }

        private void tbAdresa_Click(object sender, EventArgs e)
        {
            if (tbAdresa.Text == "Adresa") tbAdresa.Text = "";
        }

        private void tbPostanski_Click(object sender, EventArgs e)
        {
            if (tbPostanski.Text == "Pošt.") tbPostanski.Text = "";
        }

        private void tbGrad_Click(object sender, EventArgs e)
        {
            if (tbGrad.Text == "Grad") tbGrad.Text = "";
        }

        private void tbOIB_Click(object sender, EventArgs e)
        {
            if (tbOIB.Text == "Oib") tbOIB.Text = "";
        }

        private void cbKataloski_Click(object sender, EventArgs e)
        {
            if (cbKataloski.Text == "Kat.br.") cbKataloski.Text = "";
        }

        private void cbUsluge_Click(object sender, EventArgs e)
        {
            if (cbStavkaRacuna.Text == "Odaberite uslugu / proizvod") cbStavkaRacuna.Text = "";
        }

        private void cbJmj_Click(object sender, EventArgs e)
        {
            if (cbJmj.Text == "J.mj.") cbJmj.Text = "";
        }

        private void tbKol_Click(object sender, EventArgs e)
        {
            if (tbKol.Text == "Količina") tbKol.Text = "";
        }

        private void tbCij_Click(object sender, EventArgs e)
        {
            if (tbCij.Text == "Cijena") tbCij.Text = "";
        }

        private void tbRab_Click(object sender, EventArgs e)
        {
            if (tbRab.Text == "Rabat") tbRab.Text = "";
        }

        private void tbUk_Click(object sender, EventArgs e)
        {
            if (tbUk.Text == "Ukupno") tbUk.Text = "";
        }

        /// <summary>
        /// Enter in the parts chooser picks the current row, just like its Odaberi button.
        /// </summary>
        private void dgvOdabirDijela_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = e.Handled = true;
                OdabranJeDio_Click(null, new EventArgs());
            }
        }

        private void ZatvoriOdabirDijela_Click(object sender, EventArgs e)
        {
            pnlOdabirDijela.Visible = false;
        }

        /// <summary>
        /// Copies the chosen part's catalog number and price (cells 0 and 2) into the entry fields,
        /// sets the unit to "Kom", closes the chooser and moves on to quantity.
        /// </summary>
        private void OdabranJeDio_Click(object sender, EventArgs e)
        {
            cbKataloski.Text = dgvDijelovi.Rows[dgvDijelovi.CurrentCell.RowIndex].Cells[0].Value.ToString();
            tbCij.Text = dgvDijelovi.Rows[dgvDijelovi.CurrentCell.RowIndex].Cells[2].Value.ToString();
            cbJmj.Text = "Kom";

            pnlOdabirDijela.Visible = false;

            tbKol.Focus();
        }

        /// <summary>
        /// Opens the discount panel with an empty input; with no rows it shows a message instead.
        /// </summary>
        private void DodajPopust_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count != 0)
            {
                pnlPopust.Location = new System.Drawing.Point(12, 297);
                if (this.Size.Height < 750)
                {
                    pnlPopust.Size = new System.Drawing.Size(398, 275);
                }
                else
                {
                    pnlPopust.Size = new System.Drawing.Size(500, 400);
                }

                tbPopust.Text = "";
                pnlPopust.Visible = true;
                pnlPopust.BringToFront();
                tbPopust.Focus();
            }
            else
            {
                MessageBox.Show("Dokument ne sadrži niti jednu stavku.");
            }
        }

        private void ZatvoriPopust_Click(object sender, EventArgs e)
        {
            pnlPopust.Visible = false;
        }

        /// <summary>
        /// Applies one percent to every row, replacing each row's rabat: "10 %" or "-10" both
        /// become 10. 2 × 50,00 becomes 90,00; on an ODOBRENJE row −2 × 50,00 becomes −90,00. A row
        /// that fails to parse gets its own message while the loop continues.
        /// </summary>
        private void DodajPopustPotvrdeno_Click(object sender, EventArgs e)
        {
            if (tbPopust.Text == "")
            {
                MessageBox.Show("Unesite popust koji želite primjeniti na cijeli dokument.");
            }
            else
            {
                if (tbPopust.Text.Contains("%"))
                {
                    tbPopust.Text = tbPopust.Text.Replace("%", "").Trim();
                }

                if (tbPopust.Text.Contains("-"))
                {
                    tbPopust.Text = tbPopust.Text.Replace("-", "").Trim();
                }

                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    try
                    {
                        double kol = double.Parse(dgv.Rows[i].Cells[4].Value.ToString(), CultureInfo.CurrentCulture);
                        string txt = dgv.Rows[i].Cells[5].Value.ToString();

                        if (txt.Contains("€"))
                        {
                            txt = txt.Replace("€", "").Trim();
                        }


                        double cij = double.Parse(txt, CultureInfo.CurrentCulture);
                        double rab = double.Parse(tbPopust.Text, CultureInfo.CurrentCulture);
                        double prvidio = 0;
                        double drugidio = 0;

                        prvidio = kol * cij;
                        if (rab != 0)
                        {
                            drugidio = prvidio - ((prvidio / 100) * rab);
                        }
                        else
                        {
                            drugidio = prvidio;
                        }

                        drugidio = Math.Round(drugidio, 2, MidpointRounding.AwayFromZero);

                        dgv.Rows[i].Cells[6].Value = tbPopust.Text + " %";
                        dgv.Rows[i].Cells[7].Value = Broj.SrediBroj(drugidio.ToString());

                        OsvjeziIznos();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Greška prilikom primjene popusta na cijeli dokument." + Environment.NewLine + ex.Message);
                    }
                }

                MessageBox.Show("Popust uspješno primjenjen.");
                pnlPopust.Visible = false;
            }
        }

        /// <summary>
        /// Enter in the discount field applies the discount, just like the Primjeni button.
        /// </summary>
        private void tbPopust_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = e.Handled = true;
                DodajPopustPotvrdeno_Click(null, new EventArgs());
            }
        }

        /// <summary>
        /// Ticking switches VAT off only in this form's copy of the company data. Unticking reloads
        /// the company from the database, which undoes that and any other in-memory change. The
        /// totals are rebuilt either way.
        /// </summary>
        private void chbOslobodenoPDVa_CheckedChanged(object sender, EventArgs e)
        {
            if(chbOslobodenoPDVa.Checked)
            {
                lblNapomenaOslobodenja.Visible = tbNapomenaOslobodenja.Visible = true;
                tbNapomenaOslobodenja.Focus();
                t.PDV = false;
            }
            else
            {
                lblNapomenaOslobodenja.Visible = tbNapomenaOslobodenja.Visible = false;
                t = DOPS.DohvatiPodatkeTvrtke();
            }

            OsvjeziIznos();
        }

        /// <summary>
        /// The card type panel is visible only while the payment method is exactly "KARTIČNO
        /// PLAĆANJE".
        /// </summary>
        private void cbNacinPlacanja_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbNacinPlacanja.Text == "KARTIČNO PLAĆANJE")
            {
                pnlVrstaKartice.Visible = true;
            }
            else
            {
                pnlVrstaKartice.Visible = false;
            }
        }

        /// <summary>
        /// Lets the parent form refresh its list of documents on every close, whether or not
        /// anything was saved.
        /// </summary>
        private void PonudaRacun_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (forma != null)
            {
                forma.Azuriraj_Prikaz_Racuna();
            }
        }
    }
}
