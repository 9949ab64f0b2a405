/*
 * Shows one day's workshop schedule as a grid: rows are half-hour slots built from the service's
 * working hours, the first column holds the slot time and each further column belongs to one
 * mechanic, and booked cells carry a coloured text spanning the job's length. The date label's
 * text drives everything: the constructor and the arrow buttons set it, and its TextChanged
 * handler rebuilds the grid through Napuni_podatke. Navigation state (rv, povecanjeDatuma,
 * preskoceniDani) is shared between the arrow handler and the slot builder, which skips days
 * without working hours by calling the arrow handler again. Clicking a cell opens a new-booking or
 * booking-view form, and the bottom bar shows how full the day is.
 */
using Service_Manager.Servis_things;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace Service_Manager.Servis_things
{
    public partial class RasporedDetaljanPregled : Form
    {
        //======================================================     Veinice i property-ji         =====================================
        RasporedNovo raspored;
        /// <summary>
        /// Data-access object used for mechanics, working hours and bookings; it is also handed on
        /// to the forms opened from a cell click.
        /// </summary>
        DatabaseOperations DOPS;
        String datum;
        /// <summary>
        /// Working hours for the day on the label; replaced on every day change and also as a side
        /// effect of Dohvati_radno_vrijeme_za_dan.
        /// </summary>
        RadnoVrijeme rv;
        /// <summary>
        /// All working-hour entries, loaded once in the constructor; later day changes search this
        /// list instead of querying again.
        /// </summary>
        List<RadnoVrijeme> listaRadnogVremena;

        //======================================================     EventHandleri         =====================================
        public RasporedDetaljanPregled(RasporedNovo raspored, DatabaseOperations DOPS, string datum, RadnoVrijeme rv)
        {
            InitializeComponent();
            
            this.raspored = raspored;
            this.datum = datum;
            this.DOPS = DOPS;
            this.rv = rv;

            listaRadnogVremena = DOPS.Dohvati_radno_vrijeme_servisa();
            // Setting the label text raises lblDatum_TextChanged, which performs the first grid
            // fill, so the fields above must already be assigned.
            lblDatum.Text = datum;
        }
        private void lblDatum_TextChanged(object sender, EventArgs e)
        {
            // Every date change, from the constructor or from the arrows, rebuilds the whole grid
            // here.
            Napuni_podatke();
            DGV.ClearSelection();
        }

        private void _MouseEnter(object sender, EventArgs e)
        {
            try
            {
                PictureBox pb = (PictureBox)sender;
                // Moving 5 px up and left while growing by 10 keeps the image centred as it
                // enlarges; _MouseLeave undoes exactly this, so the two must stay paired.
                pb.Location = new Point(pb.Location.X - 5, pb.Location.Y - 5);
                pb.Size = new Size(pb.Size.Height + 10, pb.Size.Width + 10);
            }
            catch (Exception)
            {
            }
        }

        private void _MouseLeave(object sender, EventArgs e)
        {
            try
            {
                PictureBox pb = (PictureBox)sender;
                pb.Location = new Point(pb.Location.X + 5, pb.Location.Y + 5);
                pb.Size = new Size(pb.Size.Height - 10, pb.Size.Width - 10);
            }
            catch (Exception)
            {
            }
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RasporedDetaljanPregled_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any exception from unlocking is swallowed, so it never stops the form from closing.
            try
            { raspored.OdblokirajRaspored(); }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Direction of the last day change; a call with a null sender repeats it. It starts false,
        /// so a skip before any arrow click moves back a day.
        /// </summary>
        bool povecanjeDatuma;
        /// <summary>
        /// Consecutive days skipped for missing working hours; reset to 0 once slot rows are
        /// written, capping the search at 7 days.
        /// </summary>
        int preskoceniDani;
        private void pbSljedeci_prethodni_dan_Click(object sender, EventArgs e)
        {
            DateTime novi_datum = IzracunajDatum(lblDatum.Text);
            // A null sender comes only from NapisiVremena_u_DGV when the current day has no
            // working hours, so the previous direction is reused.
            if (sender != null)
            {
                PictureBox pb = (PictureBox)sender;

                if (pb.Name == "pbSljedeci")
                {
                    novi_datum = novi_datum.AddDays(1);
                    povecanjeDatuma = true;
                }
                else
                {
                    novi_datum = novi_datum.AddDays(-1);
                    povecanjeDatuma = false;
                }
            }
            else
            {
                if (povecanjeDatuma)
                { novi_datum = novi_datum.AddDays(1); }
                else
                { novi_datum = novi_datum.AddDays(-1); }
            }
            // rv must be updated before the label changes, because the label change rebuilds the
            // rows from rv at once.
            rv = Dohvati_radno_vrijeme_za_dan(novi_datum);
            // The dd.MM.yyyy. format is the fixed layout IzracunajDatum reads back by character
            // position.
            lblDatum.Text = novi_datum.ToString("dd.MM.yyyy.");
        }
        //===============================================        Handlanje dana i morbidnog stanja za vrijeme        ===================
        private RadnoVrijeme Dohvati_radno_vrijeme_za_dan(DateTime datum)
        {
            String odabrano_vrijeme = "";
            // DayOfWeek.ToString() gives the English enum name. Saturday maps to the "SUBOTA"
            // entry, Monday to Friday to "TJEDAN", and Sunday keeps the empty string, so the
            // method returns null.
            if (datum.DayOfWeek.ToString() == "Saturday" || datum.DayOfWeek.ToString()=="Subota")
            {
                odabrano_vrijeme = "SUBOTA";
            }
            else if (datum.DayOfWeek.ToString() != "Sunday" && datum.DayOfWeek.ToString()!="Nedjelja")
            {
                odabrano_vrijeme = "TJEDAN";
            }
            if (odabrano_vrijeme != "")
            {
                // This writes the form's rv field, not a local, so every call replaces the working
                // hours the grid uses.
                rv = null;
                for (int j = 0; j < listaRadnogVremena.Count; j++)
                {
                    // The loop does not break, so if several entries share a type, the last one in
                    // the list wins; with no match the result is null.
                    if (listaRadnogVremena.ElementAt(j).tjedan_ili_subota == odabrano_vrijeme)
                    {
                        rv = listaRadnogVremena.ElementAt(j);
                    }
                }

                return rv;
            }

            return null;
        }

        private DateTime IzracunajDatum(String text)
        {
            DateTime novi_datum = new DateTime();
            try
            {
                // Reads fixed positions: day at 0–1, month at 3–4 and year at 6–9, so the text
                // must be zero-padded dd.MM.yyyy.
                String dan = text.ElementAt(0).ToString() + text.ElementAt(1).ToString();
                String mjesec = text.ElementAt(3).ToString() + text.ElementAt(4).ToString();
                String godina = text.ElementAt(6).ToString() + text.ElementAt(7).ToString() + text.ElementAt(8).ToString() + text.ElementAt(9).ToString();

                Int32 Dan = Int32.Parse(dan, CultureInfo.CurrentCulture);
                Int32 Mjesec = Int32.Parse(mjesec, CultureInfo.CurrentCulture);
                Int32 Godina = Int32.Parse(godina, CultureInfo.CurrentCulture);

                novi_datum = new DateTime(Godina, Mjesec, Dan);

            }
            catch (Exception)
            {
            }
            // On short or non-numeric text, or an impossible date, the catch leaves the default
            // DateTime (year 1).
            return novi_datum;
        }
        //=================================================    Punjenje dgv-a     ======================================================
        public void Napuni_podatke()
        {
            // The order matters: the row template is set before rows are added, columns exist
            // before rows can be added, and rows exist before bookings are placed by matching
            // their time text.
            PostavkeIzgledaDGVa();
            Postavi_mehanicare_u_DGV();
            NapisiVremena_u_DGV();
            OsvjeziRaspored();
            DGV.ClearSelection();
            IzracunPopunjenosti();

            Suzi_sirinu_stupca_vrijeme();
            Postavi_naziv_dana();
        }
        private void Postavi_naziv_dana()
        {
            DateTime datum = IzracunajDatum(lblDatum.Text);
            // Sunday has no case, so lblDan keeps the previous day's name.
            switch (datum.DayOfWeek.ToString())
            {
                case "Ponedjeljak":
                case "Monday":
                    lblDan.Text = "Ponedjeljak";
                    break;
                case "Utorak":
                case "Tuesday":
                    lblDan.Text = "Utorak";
                    break;
                case "Srijeda":
                case "Wednesday":
                    lblDan.Text = "Srijeda";
                    break;
                case "Četvrtak":
                case "Thursday":
                    lblDan.Text = "Četvrtak";
                    break;
                case "Petak":
                case "Friday":
                    lblDan.Text = "Petak";
                    break;
                case "Subota":
                case "Saturday":
                    lblDan.Text = "Subota";
                    break;

                default:
                    break;
            }
        }
        private void Suzi_sirinu_stupca_vrijeme()
        {
            // Column 0 is the "Sat" column recreated by Postavi_mehanicare_u_DGV; this runs after
            // it so the width applies to the new column.
            var Vlastitosti = DGV.Columns[0];
            Vlastitosti.Width = 60;
        }

        private void PostavkeIzgledaDGVa()
        {
            //Vertical sizing
            DGV.RowTemplate.Height = 40;
            DGV.Columns[0].DefaultCellStyle.Font = new Font("Verdana", 4, FontStyle.Bold);
        }

        private void Postavi_mehanicare_u_DGV()
        {
            List<Mehanicar> mehanicari = DOPS.DohvatiMehanicare();
            if (mehanicari.Count == 0)
            {
                MessageBox.Show("Prije korištenja rasporeda, molimo dodajte prvog mehaničara i postavite radno vrijeme.");
                // During the constructor's first fill the window handle does not exist yet, so
                // closing is deferred to the Load event; removing the handler first prevents a
                // second subscription.
                if (IsHandleCreated)
                {
                    Close();
                }
                else
                {
                    Load -= Zatvori_Click;
                    Load += Zatvori_Click;
                }
            }
            else
            {
                Int32 sirina_stupca = OdrediSirinuStupca(mehanicari.Count);
                try
                {
                    // Clearing the columns drops the previous day's layout; the time column plus
                    // one column per mechanic are then rebuilt in list order.
                    DGV.Columns.Clear();
                    DataGridViewTextBoxColumn tb_sati = new DataGridViewTextBoxColumn();
                    tb_sati.HeaderText = "Sat";
                    tb_sati.FillWeight = 75;
                    DGV.Columns.AddRange(tb_sati);
                }
                catch (Exception)
                {
                }
                //Zaglavlje-postavljanje naziva mehaničara
                for (int i = 0; i < mehanicari.Count; i++)
                {
                    DataGridViewTextBoxColumn tb = new DataGridViewTextBoxColumn();
                    tb.HeaderText = mehanicari.ElementAt(i).Naziv;
                    // In Fill mode FillWeight is relative: with 2 mechanics the columns weigh 75,
                    // 100 and 100.
                    tb.FillWeight = sirina_stupca;
                    DGV.Columns.AddRange(tb);
                }
            }
        }

        private Int32 OdrediSirinuStupca(Int32 count)
        {
            // More mechanics get a smaller weight each; 4 or more all get 50.
            switch (count)
            {
                case 1:
                    return 150;
                case 2:
                    return 100;
                case 3:
                    return 70;
                case 4:
                    return 50;
                default:
                    return 50;
            }
        }

        private void NapisiVremena_u_DGV()
        {
            try
            {
                string pocetak = rv.pocetak;
                if (pocetak.Contains(":"))
                {
                    // Everything from the first colon on is removed, keeping only the hour, so
                    // minutes in the working hours are ignored.
                    pocetak = pocetak.Remove(pocetak.IndexOf(":"), (pocetak.Length - pocetak.IndexOf(":")));
                }
                string kraj = rv.kraj;
                if (kraj.Contains(":"))
                {
                    kraj = kraj.Remove(kraj.IndexOf(":"), (kraj.Length - kraj.IndexOf(":")));
                }

                int pocetneSati = int.Parse(pocetak, CultureInfo.CurrentCulture);
                int zavrsneSati = int.Parse(kraj, CultureInfo.CurrentCulture);

                // Start hour is inclusive and end hour exclusive, with two rows per hour: "08:00"
                // to "16:00" gives 16 rows, "08 : 00" through "15 : 30".
                for (int i = pocetneSati; i < zavrsneSati; i++)
                {
                    if (i < 10)
                    {
                        // The "HH : mm" text with spaces is the exact string DohvatiIndexPocetka
                        // and DGV_CellClick match against, so bookings must store their times in
                        // the same form.
                        DGV.Rows.Add("0" + i + " : 00");
                        DGV.Rows.Add("0" + i + " : 30");
                    }
                    else
                    {
                        DGV.Rows.Add(i + " : 00");
                        DGV.Rows.Add(i + " : 30");
                    }
                }
                preskoceniDani = 0;
            }
            catch (Exception s)
            {
                // A null rv (Sunday or no matching entry) makes rv.pocetak throw; up to 7 times
                // the day moves on in the current direction. That nested call rebuilds the grid,
                // and the outer Napuni_podatke then continues with the label already on the new
                // date.
                if (s.Message.Contains("Object reference not set to an instance of an object") && preskoceniDani < 7)
                {
                    preskoceniDani++;
                    pbSljedeci_prethodni_dan_Click(null, new EventArgs());
                }
                else
                {
                    // Reached on an unparsable hour, or once 7 days in a row were skipped.
                    MessageBox.Show("Greška prilikom prilagođavanja rasporeda radnom vremenu servisa. Molimo provjerite unos radnog vremena servisa unutar postavki." + Environment.NewLine + s.Message);
                }
            }
        }
        internal void OsvjeziRaspored()
        {
            // Blank values, not only cleared colours, are needed: occupancy counts non-empty cells
            // and a click on an empty cell means a free slot.
            IsprazniDGV();

            String datum = lblDatum.Text;
            // Bookings are fetched by the label text, so this always follows the date currently
            // shown.
            List<Raspored> lista_za_dan = DOPS.DohvatiRasporedZaDan(datum);

            NapuniDGV(lista_za_dan);

            DGV.ClearSelection();
            IzracunajPopunjenost();
        }

        private void IsprazniDGV()
        {
            try
            {
                //resetiranje DGV-a
                for (int j = 1; j < DGV.Columns.Count; j++)
                {
                    for (int k = 0; k < DGV.Rows.Count; k++)
                    {
                        DGV.Rows[k].Cells[j].Value = "";
                        DGV.Rows[k].Cells[j].Style.BackColor = Color.White;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void NapuniDGV(List<Raspored> lista_za_dan)
        {
            try
            {
                for (int i = 0; i < lista_za_dan.Count; i++)
                {
                    Raspored r = lista_za_dan.ElementAt(i);
                    // Column and row are found by matching the mechanic's header and the slot's
                    // time text.
                    Int32 index_kolone = DohvatiIndexKolone(r.Mehanicar);
                    int index_pocetka = DohvatiIndexPocetka(r.PravoVrijeme, DGV);

                    String upisni_tekst = Napravi_tekst_za_celiju(r);

                    DGV.Rows[index_pocetka].Cells[index_kolone].Style.BackColor = DohvatiBoju(r.Boja);
                    DGV.Rows[index_pocetka].Cells[index_kolone].Value = upisni_tekst;
                    DGV.Columns[index_kolone].DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Regular);

                    // Duration in half-hour rows; 1 or less leaves only the start cell, which was
                    // already written above.
                    int duljina_rada = ProvjeriDuljinuRada(r.Trajanje);
                    if (duljina_rada > 1)
                    {
                        //Koloriranje boje svih ćelija koje su predviđene poslom
                        try
                        {
                            for (int l = 0; l < duljina_rada; l++)
                            {
                                // A job running past the last row throws here; the inner catch
                                // stops the remaining cells while keeping those already written.
                                DGV.Rows[index_pocetka + l].Cells[index_kolone].Style.BackColor = DohvatiBoju(r.Boja);
                                DGV.Rows[index_pocetka + l].Cells[index_kolone].Value = upisni_tekst;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception t)
            {
                if (t.Message.Contains(""))
                {
                }
                else
                {
                    MessageBox.Show("Greška prilikom punjenja rasporeda " + DGV.Name + Environment.NewLine + Environment.NewLine + t.Message);
                }
            }
        }

        private String Napravi_tekst_za_celiju(Raspored r)
        {
            // Produces "customer -> vehicle model plate - item1,item2,"; DGV_CellClick takes the
            // part before "->" to find the booking again.
            String upisni_tekst = r.Narucitelj + " -> " + r.Vozilo + " " + r.Model + " " + r.Registracija;

            String popis_stavki = "";
            if (r.listaStavki != null)
            {
                if (r.listaStavki.Count > 0)
                {
                    for (int i = 0; i < r.listaStavki.Count; i++)
                    {
                        // Each item name is followed by a comma, so the list ends with one too.
                        popis_stavki = popis_stavki + r.listaStavki.ElementAt(i).Naziv + ",";
                    }
                }

                if (popis_stavki != "")
                {
                    upisni_tekst = upisni_tekst + " - " + popis_stavki;
                }
            }

            return upisni_tekst;
        }

        private Int32 DohvatiIndexKolone(string mehanicar)
        {
            // Returns the first column whose header equals the name, or 0 when none matches.
            Int32 index_kolone = 0;
            for (int i = 0; i < DGV.Columns.Count; i++)
            {
                if (DGV.Columns[i].HeaderText == mehanicar)
                {
                    index_kolone = i;
                    break;
                }
            }

            return index_kolone;
        }

        private Int32 DohvatiIndexPocetka(string vrijeme, DataGridView DGV)
        {
            // Returns the first row whose time text equals the given time, or 0 when none matches.
            Int32 index_pocetka = 0;
            for (int i = 0; i < DGV.Rows.Count; i++)
            {
                if (DGV.Rows[i].Cells[0].Value.ToString() == vrijeme)
                {
                    index_pocetka = i;
                    break;
                }
            }
            return index_pocetka;
        }

        private Color DohvatiBoju(string boja)
        {
            // Unknown colour names fall back to white, matching an empty cell.
            switch (boja)
            {
                case "Bijela":
                    return Color.White;
                case "Plava":
                    return Color.LightBlue;
                case "Žuta":
                    return Color.LightYellow;
                case "Zelena":
                    return Color.Green;
                case "Crvena":
                    return Color.IndianRed;
                case "Smeđa":
                    return Color.Brown;
                default:
                    return Color.White;
            }
        }

        private Int32 ProvjeriDuljinuRada(string trajanje)
        {//trajanje je stupac u bazi podataka - Traje:

            Int32 sati = 0;
            Int32 minute = 0;
            try
            {
                String stringSati = "";
                String stringMinute = "";

                // "H:MM" is split at the colon; a missing colon or non-numeric part leaves 0
                // hours, which yields 0.
                stringSati = trajanje.Remove(trajanje.IndexOf(":"), (trajanje.Length - trajanje.IndexOf(":")));
                stringMinute = trajanje.Remove(0, (trajanje.IndexOf(":") + 1));

                int satiInt = Int32.Parse(stringSati);
                minute = Int32.Parse(stringMinute);

                sati = satiInt;
            }
            catch (Exception)
            {
            }

            // Hours count double plus one only for exactly 30 minutes: "2:30" gives 5 rows and
            // "1:45" gives 2. With 0 hours the result is 0 whatever the minutes.
            if (sati != 0)
            {
                sati = sati * 2;
                if (minute == 30)
                {
                    sati++;
                }
            }

            return sati;
        }
        private void IzracunajPopunjenost()
        {
        }

        private void DGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //aktualni sadržaj odabrane ćelije
                String sadrzaj = "";
                try
                {
                    // The column comes from CurrentCell, not from e; a null value throws, is
                    // caught, and leaves the cell treated as empty.
                    sadrzaj = DGV.Rows[e.RowIndex].Cells[DGV.CurrentCell.ColumnIndex].Value.ToString();
                    if (sadrzaj != "")
                    {
                        if (sadrzaj.Contains("->"))
                        {
                            // Keeps only the customer text before "->", the key used to look the
                            // booking up.
                            sadrzaj = sadrzaj.Remove(sadrzaj.IndexOf("->"), (sadrzaj.Length - sadrzaj.IndexOf("->"))).Trim();
                        }
                    }
                }
                catch (Exception)
                {
                }
                //naziv mehaničara prema stupcu na kojem je kursor pozicioniran
                String nazivMehanicara = DohvatiNazivMehanicara(DGV.CurrentCell.ColumnIndex);

                //pronalaženje u bazi podataka aktualnih naloga za pozicioniran mehaničar
                String sat = DGV.Rows[DGV.CurrentCell.RowIndex].Cells[0].Value.ToString();

                //dohvati aktualni datum
                DateTime aktualni_datum = IzracunajDatum(lblDatum.Text);

                //Ako sadržaj ćelije sadrži ->, a to je uvijek slučaj ukoliko za taj termin postoji raspored.
                if (sadrzaj == "")
                {
                    // Sunday yields null working hours, so no form opens for it.
                    RadnoVrijeme radnoVrijeme = Dohvati_radno_vrijeme_za_dan(aktualni_datum);

                    if (radnoVrijeme != null)
                    {
                        // The form gets this grid, so changes made there can refresh it.
                        RasporedNoviTermin nt = new RasporedNoviTermin(raspored, DOPS, aktualni_datum.ToString("dd.MM.yyyy."), sat, nazivMehanicara, radnoVrijeme, this);
                        nt.Show();
                    }
                }
                else
                {
                    //preko upisanog teksta identificiranje rasporeda tog mehaničara tog datuma i tog puta. 

                    Raspored raspored = DOPS.DohvatiRasporedZaCeliju(aktualni_datum.ToString("dd.MM.yyyy."), sat, nazivMehanicara, sadrzaj);

                    RadnoVrijeme radnoVrijeme = Dohvati_radno_vrijeme_za_dan(aktualni_datum);

                    if (radnoVrijeme != null)
                    {
                        RasporedPregledaj rasporedPregledaj = new RasporedPregledaj(this.raspored, raspored, DOPS, radnoVrijeme, this);
                        rasporedPregledaj.Show();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        
        private String DohvatiNazivMehanicara(Int32 columnIndex)
        {
            String nazivMehanicara;
            // For column 0 this returns the "Sat" header, not a mechanic name.
            nazivMehanicara = DGV.Columns[columnIndex].HeaderText;
            return nazivMehanicara;
        }

        private void RasporedDetaljanPregled_Resize(object sender, EventArgs e)
        {
            // Half the form width minus 174, half of the panels' 348 px width, centres both
            // panels; both are also moved to Y = 0.
            int screenWidth = Size.Width;
            screenWidth = screenWidth / 2;
            screenWidth = screenWidth - 174;

            Panel pnlProvjera = pnlStrelice;
            Panel pnlProvjera2 = pnlPopunjenost;
            Point pnlPomera = new Point(screenWidth, 0);
            pnlProvjera2.Location = pnlPomera;
            pnlProvjera.Location = pnlPomera;
        }

        //=============================================     Provjeravanje odnosa broja praznih i obilnih termina u rasporedu   ==============================================	
        private void IzracunPopunjenosti()
        {
            //ucitavanje vrijednosti
            int popunjeno = 0;
            int brojTermina = 0;
            for (int i = 0; i < DGV.Rows.Count; i++)
            {
                // Column 0 holds times, so only mechanic cells count; each row-column pair is one
                // slot.
                for (int j = 1; j < DGV.Columns.Count; j++)
                {
                    brojTermina++;
                    try
                    {
                        // A null value throws on ToString and is caught, so that slot counts
                        // toward the total but not as filled.
                        string value = DGV.Rows[i].Cells[j].Value.ToString();
                        if (value != null)
                        {
                            if (value != "")
                            {
                                popunjeno++;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Maximum is set before Value, so a Value no larger than the new Maximum is accepted.
            pb.Maximum = brojTermina;
            pb.Value = popunjeno;
            pb.Refresh();
            double postotak = Izracunaj_postotak(popunjeno, brojTermina);

            lblPostotak.Text = postotak.ToString() + " %";
            lblPostotak.ForeColor = Dohvati_boju_labela(postotak);
            lblPostotak.Refresh();
        }

        private Color Dohvati_boju_labela(double postotak)
        {
            // Below 60 % green, 60–80 % inclusive orange, above 80 % red; 75 gives orange.
            if (postotak < 60)
            {
                return Color.Green;
            }
            else if (postotak >= 60 && postotak <= 80)
            {
                return Color.Orange;
            }
            else { return Color.Red; }
        }

        private double Izracunaj_postotak(Int32 popunjenoTermina, Int32 ukupnoTermina)
        {
            double postotak = 0;
            // Both operands are integers, so the division truncates before conversion: 1 filled of
            // 3 gives 33, and the result is always a whole number.
            postotak = (popunjenoTermina) * 100 / (ukupnoTermina * 1);
            postotak = Math.Round(postotak, 1, MidpointRounding.AwayFromZero);
            return postotak;
        }
    }
}
