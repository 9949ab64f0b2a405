/*
 * Handles the main form's menu and grid events: most handlers open a secondary window and pass it
 * the shared DOPS object, while the rest act on the selected row of dgvDoks, dgvStranke or
 * dgvVozilaStranke. Document handlers read the selected row by fixed column index (0 number, 2
 * date, 5 amount, 6 kind) or through NadiDokument, then open PonudaRacun with flags that choose
 * between converting and reversing. Fiscalization checks colour unfiscalized rows red and use the
 * poruka_ima_nefiskaliziranih_prikazana flag so their warning appears once. Hover handlers write
 * the pokaziInnerPanel key, and Hide_inner_panels reads it to decide which submenu panel to show.
 */
using MySql.Data.MySqlClient;
using Service_Manager.Servis_things;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Opens PonudaRacun with the selected document left as it is and the target kind
        /// "FISKALNIRAČUN". A null result from NadiDokument is treated as no row being selected.
        /// </summary>
        private void PretvoriUFiskalni_Click(object sender, EventArgs e)
        {
            Dokument prim = NadiDokument();

            if (prim != null)
            {

                PonudaRacun pr_pon = new PonudaRacun(DOPS, prim, null, this, "FISKALNIRAČUN", null,false,true,false); // true = pretvaranje ponude u racun
                pr_pon.Show();


            }
            else
            {
                MessageBox.Show("Odaberite ponudu koju želite pretvoriti u račun odabirom reda u kojem se ponuda nalazi.");
            }
        }      


        private void PretvoriUTransakcijski_Click(object sender, EventArgs e)
        {
            Dokument prim = NadiDokument();

            if (prim != null)
            {
                // The found Dokument is retagged as "RAČUN" before the form opens, so the form
                // receives the changed object. The fiscal variant above passes the document
                // without this step.
                prim.VrstaDokumenta = "RAČUN";

                PonudaRacun pr_pon = new PonudaRacun(DOPS, prim, null, this, "RAČUN", null, false, true,false); // true = pretvaranje ponude u racun
                pr_pon.Show();


            }
            else
            {
                MessageBox.Show("Odaberite ponudu koju želite pretvoriti u račun odabirom reda u kojem se ponuda nalazi.");
            }

        }

        private void UvozPodataka_Click(object sender, EventArgs e)
        {
            Servis_things.UvozPodataka uvp = new Servis_things.UvozPodataka(DOPS);
            uvp.Show();


        }

        private void PrikaziPrometDana_Click(object sender, EventArgs e)
        {
            Servis_things.PrometDana prda = new Servis_things.PrometDana(DOPS);
            prda.Show();
        }



        private void MailPostavke_Click(object sender, EventArgs e)
        {
            MailPostavke mp = new MailPostavke(DOPS, null);


            mp.Show();
        }

        private void NapomenaNaloga_Click(object sender, EventArgs e)
        {
            Servis_things.NapomenaNaloga nn = new Servis_things.NapomenaNaloga(DOPS, "NALOG");
            nn.Show();


        }

        /// <summary>
        /// Allows a reversal only for a fiscal invoice that is not itself a reversal and has not
        /// been reversed before. The window is opened with the last flag set to true, while the
        /// conversion handlers pass true in the second-to-last position.
        /// </summary>
        private void Storniraj_Click(object sender, EventArgs e)
        {
            string vrsta_dokumenta = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[6].Value.ToString();
            // Column 5 is the same cell that Provjeri_ne_fiskalizirane compares with Ukupno. A '-'
            // there marks a negative total, which is how a reversing invoice is recognised.
            string storno_dokument = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[5].Value.ToString();

            if (vrsta_dokumenta != "Fiskalni račun")
            {
                MessageBox.Show("Moguće je stornirati jedino fiskalni račun.");
                return;
            }

            if ((vrsta_dokumenta == "Fiskalni račun") && (storno_dokument.Contains("-")))
            {
                MessageBox.Show("Nije moguće stornirati storno računa !");
                return;
            }

            Dokument dok = NadiDokument();

            if (dok != null)
            {

                    // The earlier checks only use grid text, so DOPS is asked here whether a
                    // reversal of this document is already recorded.
                    if ( DOPS.Provjeri_dali_je_racun_vec_storniran(dok) )
                    {
                        MessageBox.Show("Račun je već storniran te ga nije moguće ponovno stornirati.");


                    }
                        else
                        {

                        // The document's own VrstaDokumenta is passed as the target kind, so the
                        // reversal keeps the original kind.
                        PonudaRacun pr = new PonudaRacun(DOPS, dok, null, this, dok.VrstaDokumenta, null, false, false,true);
                        pr.Show();


                    }

            }


        }

        private void PrikaziBlagajnu_Click(object sender, EventArgs e)
        {
            Blagajna bl = new Blagajna(DOPS);
            bl.Show();


        }

        private void PostavkePonude_Click(object sender, EventArgs e)
        {
            Servis_things.NapomenaNaloga nn = new Servis_things.NapomenaNaloga(DOPS, "PONUDA");
            nn.Show();
        }

        private void StanjeSkladistaNaDan_Click(object sender, EventArgs e)
        {
            Servis_things.SkladisteNaDan skld = new Servis_things.SkladisteNaDan(DOPS);
            skld.Show();
        }

        private void Raspored_click(object sender, EventArgs e)
        {
            Servis_things.RasporedNovo rasp = new Servis_things.RasporedNovo(DOPS);
            rasp.Show();
        }

        private void lblMSkladiste_Click(object sender, EventArgs e)
        {

        }

        private void dgvStranke_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvStranke.Rows.Count > 0)
            {
                // The vehicle list is rebuilt from the owner key in column 1 of the selected
                // customer row; under Mono that cell is still empty while the row is being added.
                if (dgvStranke.CurrentCell.RowIndex != -1)
                {
                    // Concatenating with "" turns a null owner cell into an empty string, so the
                    // lookup does not throw on it.
                    List<Vozilo> voz = DOPS.DohvatiVozilaStranke(dgvStranke.Rows[dgvStranke.CurrentCell.RowIndex].Cells[1].Value + "");
                    // The grid is emptied before it is refilled, so only the vehicles of the newly
                    // selected customer stay listed.
                    this.dgvVozilaStranke.Rows.Clear();
                    for (int i = 0; i < voz.Count; i++)
                    {
                        Vozilo v = voz.ElementAt(i);
                        // The column order set here fixes the indexes used elsewhere: column 3
                        // holds Registracija and column 4 holds Sasija.
                        this.dgvVozilaStranke.Rows.Add(new object[] { v.Proizvodac,
                v.Model,
                v.Tip,
                v.Registracija,
                v.Sasija,
                v.Godiste,
                v.Snaga,
                v.IstjekRegistracije });
                    }
                    this.tbSasija.Text = "";
                }
            }

            // Runs even when the customer grid is empty. Clearing the chassis box and the vehicle
            // selection keeps the values of the previous customer from lingering.
            this.tbSasija.Text = "";
            this.dgvVozilaStranke.ClearSelection();
        }

        private void dgvVozilaStranke_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvVozilaStranke.Rows.Count != 0)
            {
                if (dgvVozilaStranke.CurrentCell.RowIndex != -1)
                {

                    // The vehicle is found by owner key (customer column 1) together with
                    // registration (vehicle column 3). It is then opened in NovoVozilo along with
                    // the same owner key.
                    Vozilo vozilo = DOPS.NadiVoziloVlasnikRega(dgvStranke.Rows[dgvStranke.CurrentCell.RowIndex].Cells[1].Value.ToString(), dgvVozilaStranke.Rows[dgvVozilaStranke.CurrentCell.RowIndex].Cells[3].Value.ToString());
                    NovoVozilo frm = new NovoVozilo(DOPS, vozilo, null, dgvStranke.Rows[dgvStranke.CurrentCell.RowIndex].Cells[1].Value.ToString(), null, this, null, null);
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Passes control to the reminder edit handler with a null sender, so double-clicking
        /// behaves the same as the edit command.
        /// </summary>
        private void dgvPodsjetnici_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.IzmjeniPodsjetnik_Click(null, new EventArgs());
        }
        private void pnlSviPodsjetnici_MouseEnter(object sender, EventArgs e)
        {
            this.HideAllMeniPanels("");
        }

        private void IstjeciRegistracija_Click(object sender, EventArgs e)
        {
            Servis_things.IstjeciRega ir = new Servis_things.IstjeciRega(DOPS);
            ir.Show();

        }

        /// <summary>
        /// An exception from a missing current cell or a null chassis value is caught, and the
        /// chassis box is emptied.
        /// </summary>
        private void dgvVozilaStranke_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                this.tbSasija.Text = dgvVozilaStranke.Rows[dgvVozilaStranke.CurrentCell.RowIndex].Cells[4].Value.ToString();
            }
            catch (Exception)
            {
                this.tbSasija.Text = "";
            }
        }

        /// <summary>
        /// The NoviNalog instance is never shown. Its PrazanNalog_Click is called directly, so only
        /// the blank-order action runs.
        /// </summary>
        private void IspisiPrazanNalog_Click(object sender, EventArgs e)
        {
            NoviNalog nn = new NoviNalog(DOPS, null,null,null,null);
            nn.PrazanNalog_Click(null, new EventArgs());
        }

        private void lblDatum_Click(object sender, EventArgs e)
        {
            Servis_things.RasporedNovo rasp = new Servis_things.RasporedNovo(DOPS);
            rasp.Show();
        }

        /// <summary>
        /// Login runs only when an operator name is entered. Otherwise focus goes back to the
        /// operator box.
        /// </summary>
        private void Login_ikona_Click(object sender, EventArgs e)
        {
            if (cbOperateri.Text != "")
            {
               
                this.Login(cbOperateri.Text);
              
            }
            else
            {
                MessageBox.Show("Odaberite operatera");
                this.cbOperateri.Focus();
            }
        }

        private void PrikaziRekapitulaciju_Click(object sender, EventArgs e)
        {
            Servis_things.Rekapitulacija rek = new Servis_things.Rekapitulacija(DOPS);
            rek.Show();
        }

        private void PrometPoMjesecima_Click(object sender, EventArgs e)
        {
            Servis_things.UsporedbaPoMjesecima rek = new Servis_things.UsporedbaPoMjesecima(DOPS);
            rek.Show();
        }

        private void PrometPoKvartalima_Click(object sender, EventArgs e)
        {
            Servis_things.UsporedbaKvartala rek = new Servis_things.UsporedbaKvartala(DOPS);
            rek.Show();
        }

        /// <summary>
        /// The weekly view reuses the schedule handler, so both menu entries open the same
        /// RasporedNovo window.
        /// </summary>
        private void Pregled_rasporeda_po_tjednima_Click(object sender, EventArgs e)
        {
            Raspored_click(null, new EventArgs());
        }

        private void Pregled_rasporeda_po_danima_Click(object sender, EventArgs e)
        {
            // The date key has a two-digit day, a two-digit month, a four-digit year and a
            // trailing dot. DOPS and the detail view receive it in exactly this text form.
            string datum = DateTime.Now.ToString("dd.MM.yyyy.");

            List<Servis_things.Raspored> xre = DOPS.DohvatiRasporedZaDan(datum);
            
            // Working hours are chosen by Dohvati_radno_vrijeme_za_dan. The result can be null,
            // and it is passed on unchanged.
            RadnoVrijeme rv = Dohvati_radno_vrijeme_za_dan(datum);

            RasporedDetaljanPregled mob_raspored = new RasporedDetaljanPregled(null, DOPS, datum, rv);

            mob_raspored.Show();

        }

        /// <summary>
        /// Takes the weekday from the current clock, not from datum, and maps it to "SUBOTA" or
        /// "TJEDAN". For example, on a Saturday the enum name "Saturday" upper-cases to "SATURDAY"
        /// and selects "SUBOTA". Every other day, Sunday included, selects "TJEDAN".
        /// </summary>
        private RadnoVrijeme Dohvati_radno_vrijeme_za_dan(string datum)
        {
            List<RadnoVrijeme> radna_vremena = DOPS.Dohvati_radno_vrijeme_servisa();

            string tjedan_ili_subota = "";

            DayOfWeek day = DateTime.Now.DayOfWeek;

            if (day.ToString().ToUpper() == "SATURDAY" || day.ToString().ToUpper() == "SUBOTA" )
            {
                tjedan_ili_subota = "SUBOTA";

            }
            else
            {
                tjedan_ili_subota = "TJEDAN";
            }

            RadnoVrijeme rv = null;
            // Every entry is scanned without breaking, so the last matching entry wins. If nothing
            // matches, null is returned.
            for (int i = 0; i < radna_vremena.Count; i++)
            {
                if (radna_vremena.ElementAt(i).tjedan_ili_subota == tjedan_ili_subota)
                {
                    rv = radna_vremena.ElementAt(i);
                }
            }

            return rv;
        }

        private void BrziUnosRasporeda_Click(object sender, EventArgs e)
        {
            BrziUnosRasporedaOdabir brs = new BrziUnosRasporedaOdabir(DOPS, true);
            brs.Show();
        }

        private void DetaljanUnosRasporeda_Click(object sender, EventArgs e)
        {
            BrziUnosRasporedaOdabir brs = new BrziUnosRasporedaOdabir(DOPS, false);
            brs.Show();
        }

        private void TrazenjeServisaPoVozilu_Click(object sender, EventArgs e)
        {
            Servis_things.ServisPoVozilu servisi = new Servis_things.ServisPoVozilu(DOPS);
            servisi.Show();
        }

        /// <summary>
        /// After a resize the two search panels are docked to fill again, and fonts are resized to
        /// the new dimensions.
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            pnlTraziPonuduRacun.Dock = DockStyle.Fill;
            pnlSveStranke.Dock = DockStyle.Fill;

            Namjesti_svuda_font();
        }

        private void panel53_MouseEnter(object sender, EventArgs e)
        {
            this.HideAllMeniPanels("");
        }

        /// <summary>
        /// Checks the selected row before re-fiscalizing it. Any exception, for example with no
        /// current cell, is caught, and the handler ends without a message.
        /// </summary>
        private void Naknadno_fiskaliziraj_odabrani_racun_Click(object sender, EventArgs e)
        {

            try
            {

                if (dgvDoks.Rows.Count != 0)
                {
                    string vrsta_dokumenta = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[6].Value.ToString();

                    if (vrsta_dokumenta != "Fiskalni račun")
                    {
                        MessageBox.Show("Odabrani dokument nije fiskalni račun.");
                        return;
                    }

                    string broj_dokumenta = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[0].Value.ToString();
                    string datum = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[2].Value.ToString();
                    // Number (column 0) and date (column 2) together identify the invoice. Using
                    // both keeps invoices that share a number in different periods apart.
                    bool fiskaliziran = DOPS.Provjeri_jel_racun_vec_fiskaliziran(broj_dokumenta, datum);

                    if (fiskaliziran)
                    {
                        // For an invoice that is already fiscalized, the ZKI and JIR codes are
                        // fetched and shown instead of fiscalizing again.
                        Dokument do_kum = DOPS.Dohvati_ZKI_i_JIR_racuna(broj_dokumenta, datum);

                        MessageBox.Show("Račun je već fiskaliziran." + System.Environment.NewLine + System.Environment.NewLine + "ZKI : " +  do_kum.ZKI + System.Environment.NewLine + System.Environment.NewLine + "JIR : " + do_kum.JIR);


                    }
                    else
                    {
                        // The bulk re-fiscalization handler is invoked with null arguments. The
                        // grid colouring is then refreshed so rows that succeeded can lose their
                        // red mark.
                        NaknadnoFiskalizirajNeFiskaliziraneRacune_Click(null, null);

                        Provjeri_ne_fiskalizirane();
                    }

                }
            }
            catch (Exception)
            {

                
            }

        }
        /// <summary>
        /// Marks in red every grid row whose number (column 0) and amount text (column 5) both
        /// equal a pending invoice's Oznaka and Ukupno. The comparison is plain string equality, so
        /// the amount must be formatted identically in both places.
        /// </summary>
        private void Provjeri_ne_fiskalizirane()
        {

            List<Dokument> ne_fiskalizirani = DOPS.DohvatiNeFiskaliziraneRacune();

            if (ne_fiskalizirani.Count > 0)
            {
                for (int i = 0; i < ne_fiskalizirani.Count; i++)
                {
                    for (int j = 0; j < dgvDoks.Rows.Count; j++)
                    {
                        string broj_dokumenta = dgvDoks.Rows[j].Cells[0].Value.ToString();
                        string iznos = dgvDoks.Rows[j].Cells[5].Value.ToString();

                        if (broj_dokumenta == ne_fiskalizirani.ElementAt(i).Oznaka && iznos == ne_fiskalizirani.ElementAt(i).Ukupno)
                        {
                            dgvDoks.Rows[j].DefaultCellStyle.BackColor = Color.Red;
                        }

                    }

                }

                // The flag is never reset here, so the warning appears at most once for the life
                // of this form, however often the check runs.
                if (!this.poruka_ima_nefiskaliziranih_prikazana)
                {
                    MessageBox.Show("Među Vašim računima nalazi se ne fiskalizirani račun te je označen crvenom bojom ! Odaberite račun i opciju naknadno fiskaliziraj kako bi pokušali fiskalizirati račun.");
                    this.poruka_ima_nefiskaliziranih_prikazana = true;
                }


            }
            else
            {
                // Rows are reset to white only when nothing is pending. While any unfiscalized
                // invoice remains, rows coloured by an earlier pass keep their colour.
                for (int i = 0; i < dgvDoks.Rows.Count; i++)
                {
                    dgvDoks.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

            }
        }

        private async void label172_Click(object sender, EventArgs e)
        {
            DohvacanjePodataka neka_forma = new DohvacanjePodataka();


        }
        /// <summary>
        /// Shared hover handler for the panel, icon and label of each submenu entry. It clears
        /// every highlight, then maps the sender's type and name to a submenu key and an icon. For
        /// example, hovering pb_r13 selects "PRIMKE", pb13 and p13.
        /// </summary>
        private void Element_koji_ima_podizbornik_MouseEnter(object sender, EventArgs e)
        {
            pokaziInnerPanel = "";
            
            Panel u = this.p11;
            Panel r = this.p12;
            Panel s = this.p13;
            Panel t = this.p14;
            Panel a = this.p21;
            Panel b = this.p22;
            u.BackColor = r.BackColor = s.BackColor = t.BackColor = a.BackColor = b.BackColor = p23.BackColor = p24.BackColor = Color.Transparent;
            PictureBox pb = null;


            try
            {
                if (sender is Panel)
                {
                    Panel pan = (Panel)sender;

                    
                    // A Panel sender is highlighted before its name is checked, so even an entry
                    // without a submenu gets the dark background.
                    pan.BackColor = Color.FromArgb(2, 21, 38);



                    if (pan.Name == "p12")
                    {
                        this.pokaziInnerPanel = "USLUGE";
                        pb = pb12;
                        
                    }
                    else if (pan.Name == "p13")
                    {
                        this.pokaziInnerPanel = "PRIMKE";
                        pb = pb13;
                    }
                    else if (pan.Name == "p14")
                    {
                        this.pokaziInnerPanel = "DOBAVLJACI";
                        pb = pb14;
                    }
                    else if (pan.Name == "p23")
                    {
                        this.pokaziInnerPanel = "STATISTIKA";
                        pb = pb23;
                    }
                    else if (pan.Name == "p24")
                    {
                        this.pokaziInnerPanel = "KNJIGOVODSTVO";
                        pb = pb24;
                    }



                }
                else if (sender is PictureBox)
                {
                    PictureBox pb_local = (PictureBox)sender;

                    if (pb_local.Name == "pb12" || pb_local.Name == "pb_r12")
                    {
                        this.pokaziInnerPanel = "USLUGE";
                        pb = pb12;
                        p12.BackColor = Color.FromArgb(2, 21, 38);

                    }
                    else if (pb_local.Name == "pb13" || pb_local.Name == "pb_r13")
                    {
                        this.pokaziInnerPanel = "PRIMKE";
                        pb = pb13;
                        p13.BackColor = Color.FromArgb(2, 21, 38);

                    }
                    else if (pb_local.Name == "pb14" || pb_local.Name == "pb_r14")
                    {
                        this.pokaziInnerPanel = "DOBAVLJACI";
                        pb = pb14;
                        p14.BackColor = Color.FromArgb(2, 21, 38);

                    }
                    else if (pb_local.Name == "pb23" || pb_local.Name == "pb_r23")
                    {
                        this.pokaziInnerPanel = "STATISTIKA";
                        pb = pb23;
                        p23.BackColor = Color.FromArgb(2, 21, 38);

                    }
                    else if (pb_local.Name == "pb24" || pb_local.Name == "pb_r24")
                    {
                        this.pokaziInnerPanel = "KNJIGOVODSTVO";
                        pb = pb24;
                        p24.BackColor = Color.FromArgb(2, 21, 38);

                    }



                }
                else if (sender is Label)
                {
                    Label lab = (Label)sender;

                    if (lab.Name == "l12")
                    {
                        this.pokaziInnerPanel = "USLUGE";
                        pb = pb12;
                        p12.BackColor = Color.FromArgb(2, 21, 38);

                    }
                    else if (lab.Name == "l13")
                    {
                        this.pokaziInnerPanel = "PRIMKE";
                        pb = pb13;
                        p13.BackColor = Color.FromArgb(2, 21, 38);

                    }
                    else if (lab.Name == "l14")
                    {
                        this.pokaziInnerPanel = "DOBAVLJACI";
                        pb = pb14;
                        p14.BackColor = Color.FromArgb(2, 21, 38);

                    }
                    else if (lab.Name == "l23")
                    {
                        this.pokaziInnerPanel = "STATISTIKA";
                        pb = pb23;
                        p23.BackColor = Color.FromArgb(2, 21, 38);

                    }
                    else if (lab.Name == "l24")
                    {
                        this.pokaziInnerPanel = "KNJIGOVODSTVO";
                        pb = pb24;
                        p24.BackColor = Color.FromArgb(2, 21, 38);

                    }
                }

                // Must come after pokaziInnerPanel is set, because it hides all submenus and shows
                // the one matching that key.
                Hide_inner_panels();


                // Every icon is reset to 40×40 at (12, 3) before one is enlarged, so only one icon
                // is ever enlarged. The chosen icon becomes 45×45 at (7, −2), which keeps it
                // centred on its old spot.
                pb12.Size = pb13.Size = pb14.Size = pb23.Size = pb24.Size = new Size(40, 40);
                pb12.Location = pb13.Location = pb14.Location = pb23.Location = pb24.Location = new Point(12, 3);
                // For an entry with no submenu, pb is still null, and the exception is swallowed
                // below. In that case the submenus are hidden, every icon stays at 40×40, and
                // nothing is enlarged.
                pb.Size = new Size(45, 45);
                pb.Location = new Point(pb.Location.X - 5, pb.Location.Y - 5);




            }
            catch (Exception)
            {
                
            }

        }

        /// <summary>
        /// Hides all five submenu panels, then shows only the one named by pokaziInnerPanel. An
        /// empty key leaves all of them hidden.
        /// </summary>
        private void Hide_inner_panels()
        {
            Panel u = this.pnlUsluge_Inner;
            Panel r = this.pnlPrimke_Inner;
            Panel s = pnlDobavljaci_Inner;

            pnlKnjigovodstvo_Inner.Visible = pnlStatistika_Inner.Visible = s.Visible = r.Visible = u.Visible = false;


            if (this.pokaziInnerPanel == "USLUGE")
            {
                // Each submenu sits 249 pixels right of its parent menu's left edge. Its vertical
                // position is fixed per entry: 165, 218 and 268 for the warehouse entries, and 218
                // and 268 for the statistics ones.
                this.pnlUsluge_Inner.Location = new Point(this.pnlSkladisteMeni.Location.X + 249, 165);

                this.pnlUsluge_Inner.Visible = true;

            }
            else if (pokaziInnerPanel == "PRIMKE")
            {
                this.pnlPrimke_Inner.Location = new Point(this.pnlSkladisteMeni.Location.X + 249, 218);

                this.pnlPrimke_Inner.Visible = true;
            }
            else if (pokaziInnerPanel == "DOBAVLJACI")
            {
                this.pnlDobavljaci_Inner.Location = new Point(this.pnlSkladisteMeni.Location.X + 249, 268);

                this.pnlDobavljaci_Inner.Visible = true;
            }
            else if (pokaziInnerPanel == "STATISTIKA")
            {
                this.pnlStatistika_Inner.Location = new Point(this.pnlNovaStatistika.Location.X + 249, 218);

                this.pnlStatistika_Inner.Visible = true;
            }
            else if (pokaziInnerPanel == "KNJIGOVODSTVO")
            {
                this.pnlKnjigovodstvo_Inner.Location = new Point(this.pnlNovaStatistika.Location.X + 249, 268);

                this.pnlKnjigovodstvo_Inner.Visible = true;
            }


        }
    }
}
