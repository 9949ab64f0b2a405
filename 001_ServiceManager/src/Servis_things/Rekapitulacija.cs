/*
 * Shows a recap of work orders, offers, transaction receipts and fiscal receipts for a chosen day,
 * month or year, reading every figure through the shared DatabaseOperations instance. The header
 * labels switch between a daily panel and a combined monthly/yearly panel. Changing the date
 * picker reloads the daily figures. The monthly/yearly panel uses one combo box that holds either
 * month names or years. Its text is turned into a tick range, from the first second to the last
 * second of the period, which is passed to the database queries. The info icons open a message box
 * with the card and cash split for the current day or period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class Rekapitulacija : Form
    {
        #region Variables
        /// <summary>
        /// Data access object passed in by the caller; every statistic on this form is fetched
        /// through it, and it is handed on to the graph window.
        /// </summary>
        private DatabaseOperations DOPS;
        #endregion

        public Rekapitulacija(DatabaseOperations DOPS)
        {
            InitializeComponent();

            this.DOPS = DOPS;

            // The designer leaves the monthly panel visible, so both panels are hidden here and
            // the form opens showing only the header.
            HideAllPanels();
        }

        #region Method

        //sakrij sve panele
        private void HideAllPanels()
        {
            // Hides both panels so a header click can show exactly one of them.
            pnlDnevna.Visible = pnlMjesecna.Visible = false;
        }

        //bojanje label-a na hover
        private void AllLabels_MouseEnter(object sender, EventArgs e)
        {
            // Shared by the DNEVNA, MJESEČNA and GODIŠNJA labels; the cast assumes the sender is
            // always a Label.
            Label lbl = (Label)sender;
            lbl.ForeColor = System.Drawing.Color.Green;
        }

        //maknuti boju label-a na mouse leave
        private void AllLabels_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            // Restores white, which is the designer's default colour for these header labels.
            lbl.ForeColor = System.Drawing.Color.White;
        }

        //na klik na label DNEVNA --> punjenje panela DNEVNA
        private void lblDnevna_Click(object sender, EventArgs e)
        {
            HideAllPanels();

            // Docks the daily panel just under the 103-pixel header and stretches it to the form
            // size, replacing its small designer size.
            pnlDnevna.Location = new System.Drawing.Point(0, 110);
            pnlDnevna.Size = Size;

            // Assigning the current time can raise ValueChanged, which loads the figures for today
            // through dtpDatum_ValueChanged.
            dtpDatum.Value = DateTime.Now;

            pnlDnevna.Visible = true;
            pnlDnevna.BringToFront();

            lblDan.ForeColor = System.Drawing.Color.Green;

            // The inner data panel starts hidden in the designer and is shown only on this path;
            // lblPeriod_Click hides it again.
            pnlPodaci.Visible = true;

     }

        //napuni podatke za periode : dnevni, mjesecni :: Vrsta je "DNEVNA" / "MJESEČNA"
        private void NapuniPodatkeDnevnaMjesecna(string vrsta)
        {
            // Keeps DAN highlighted and resets the other header labels to white.
            MakniBojuLabelima("DAN");

            // A fresh Statistika is filled only for "DNEVNA"; any other value leaves this default
            // object in place.
            Statistika dnevna = new Statistika() ;

            if (vrsta == "DNEVNA")
            {
                dnevna = DOPS.DohvatiStatistikuZaDanas(dtpDatum.Value);
            }

            lblbNaloga.Text = dnevna.NapNaloga;
            lblNNb.Text = dnevna.NajIznosNaloga;
            lblNNd.Text = dnevna.NajDatumNaloga;
            // Maximum is set before Value because a ProgressBar throws if Value falls outside
            // Minimum..Maximum. The bar shows the day's count against the best day's count. For
            // example, best day "5" and today "3" give a bar at 3/5. Both strings must parse as
            // integers.
            pb1.Maximum = Int32.Parse(dnevna.NajIznosNaloga);
            pb1.Value = Int32.Parse(dnevna.NapNaloga);


            lblbPonuda.Text = dnevna.NapPonuda;
            lblPIznos.Text = dnevna.IznosPonuda;
            lblNPb.Text = dnevna.NajIznosPonuda;
            lblNPd.Text = dnevna.NajDatumPonuda;
            // Same pattern for offers, scaled against the best-day count.
            pb2.Maximum = Int32.Parse(dnevna.NajIznosPonuda);
            pb2.Value = Int32.Parse(dnevna.NapPonuda);

            lblbTracuna.Text = dnevna.NapTransakcijskih;
            lblTiznos.Text = dnevna.IznosTransakcijskih;
            lblNTb.Text = dnevna.NajIznosTransakcijskih;
            lblNTd.Text = dnevna.NajDatumTransakcijskih;
            // Transaction receipts use pb4; the bar numbering does not follow the group order.
            pb4.Maximum = Int32.Parse(dnevna.NajIznosTransakcijskih);
            pb4.Value = Int32.Parse(dnevna.NapTransakcijskih);

            lblbFracuna.Text = dnevna.NapFiskalnih;
            lblFiznos.Text = dnevna.IznosFiskalnih;
            lblNFb.Text = dnevna.NajIznosFiskalnih;
            lblNFd.Text = dnevna.NajDatumFiskalnih;
            // Fiscal receipts use pb3.
            pb3.Maximum = Int32.Parse(dnevna.NajIznosFiskalnih);
            pb3.Value = Int32.Parse(dnevna.NapFiskalnih);
        }

        //makni boju labelima prilikom klika u jednom od panela
        private void MakniBojuLabelima(string komeNe)
        {
            // Resets all four to white first, so that at most one label ends up green.
            lblDan.ForeColor = lblMjesec.ForeColor = lblGodina.ForeColor = lblOdDo.ForeColor = System.Drawing.Color.White;

            // A key that matches no case leaves every label white.
            switch (komeNe)
            {
                case "DAN" :
                    lblDan.ForeColor = System.Drawing.Color.Green;
                    break;

                case "MJESEC" :
                    lblMjesec.ForeColor = System.Drawing.Color.Green;
                    break;

                case "GODINA" :
                    lblGodina.ForeColor = System.Drawing.Color.Green;
                    break;

                case "ODDO" :
                    lblOdDo.ForeColor = System.Drawing.Color.Green;
                    break;
            }
        }

        //efekt za hover na pictureboxe
        private void AllPbs_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // Shifts the icon 5 px up and left and grows it by 10, so it stays centred. For
            // example, a 40x40 icon at (918,17) becomes 50x50 at (913,12). MouseLeave undoes this
            // exactly.
            pb.Location = new System.Drawing.Point(pb.Location.X - 5, pb.Location.Y - 5);
            pb.Size = new System.Drawing.Size(pb.Size.Height + 10, pb.Size.Width + 10);
        }

        //makni efekt hovera
        private void AllPbs_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new System.Drawing.Point(pb.Location.X + 5, pb.Location.Y + 5);
            pb.Size = new System.Drawing.Size(pb.Size.Height - 10, pb.Size.Width - 10);
        }

        #endregion

        #region Events
        /// <summary>
        /// Close icon on the daily panel; it only hides the panels and leaves the header in place.
        /// </summary>
        private void pbZatvori_Click(object sender, EventArgs e)
        {
            HideAllPanels();
        }

        private void lblMjesec_Click(object sender, EventArgs e)
        {
            HideAllPanels();
            // The list is refilled before the panel is shown. The refill selects the current
            // month, and that selection loads its data.
            NapuniCBMjesecima();
            pnlMjesecna.Location = new System.Drawing.Point(0, 110);
            pnlMjesecna.Size = Size;
            pnlMjesecna.Visible = true;
            pnlMjesecna.BringToFront();

            lblMjesec.ForeColor = System.Drawing.Color.Green;
        }

        //Napuni CB mjesecima
        private void NapuniCBMjesecima()
        {
            // The combo box is shared with the year view, so it is cleared and refilled with month
            // names on each visit.
            cbMjeseci.Items.Clear();

            cbMjeseci.Items.Add("Siječanj");
            cbMjeseci.Items.Add("Veljača");
            cbMjeseci.Items.Add("Ožujak");
            cbMjeseci.Items.Add("Travanj");
            cbMjeseci.Items.Add("Svibanj");
            cbMjeseci.Items.Add("Lipanj");
            cbMjeseci.Items.Add("Srpanj");
            cbMjeseci.Items.Add("Kolovoz");
            cbMjeseci.Items.Add("Rujan");
            cbMjeseci.Items.Add("Listopad");
            cbMjeseci.Items.Add("Studeni");
            cbMjeseci.Items.Add("Prosinac");

            // Index is month minus one. For example, month 5 selects index 4, "Svibanj". The
            // change fires SelectedIndexChanged.
            cbMjeseci.SelectedIndex = DateTime.Now.Month - 1;
        }

        private void cbMjeseci_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items sets the index to -1; this guard stops a load for an empty
            // selection.
            if (cbMjeseci.SelectedIndex != -1)
                NapuniPodatkeOMjesecu(cbMjeseci.SelectedIndex);
        }

        //napravi sve Ticks od mjeseca
        private void NapuniPodatkeOMjesecu(int selectedIndex)
        {
           
            // Works from the combo box text rather than the index, because that text may be a
            // month name or a year. The tick helpers accept both.
            if (cbMjeseci.Text != "")
            {
                long tickOd = stvoriTickOd(cbMjeseci.Text);
                long tickDo = stvoriTickDo(cbMjeseci.Text);

                //POPUNI PODATKE ZA NALOGE I PONUDE
                Statistika stat = DOPS.DohvatiStat_za_mjesec_godinu(tickOd, tickDo);
                // PopuniPodatke writes counts and amounts from the statistics object. The three
                // lines below then overwrite the two invoiced totals and the grand total with
                // turnover queried per receipt type.
                PopuniPodatke(stat);

                //POPUNI PODATKE ZA TRANSAKCIJSKE I FISKALNE
                double tran_je_pro_ve_mj = DOPS.Dohvati_promet_vrste_racuna_za_period(tickOd, tickDo, "TRANSAKCIJSKI");
                double fis_je_pro_ve_mj = DOPS.Dohvati_promet_vrste_racuna_za_period(tickOd, tickDo, "FISKALNI");

                double sve_zajedno = tran_je_pro_ve_mj + fis_je_pro_ve_mj;
                // Rounds halves away from zero. For example, 2.125 becomes 2.13, where
                // Math.Round's default would give 2.12.
                sve_zajedno = Math.Round(sve_zajedno, 2, MidpointRounding.AwayFromZero);

                faktTrans.Text = Broj.SrediBroj(tran_je_pro_ve_mj.ToString()) + " €";
                faktFisk.Text = Broj.SrediBroj(fis_je_pro_ve_mj.ToString()) + " €";
                lblUkupno.Text = "Ukupno : " + Broj.SrediBroj(sve_zajedno.ToString()) + " €";
            }
        }

        //vrati index od mjeseca
        private int DohvatiMjesec(string cbMjTekst)
        {
            // Maps a Croatian month name to 1–12. Any other text, including a year string, falls
            // back to 1.
            switch (cbMjTekst)
            {
                case "Siječanj" : return 1;
                case "Veljača"  : return 2;
                case "Ožujak"   : return 3;
                case "Travanj"  : return 4;
                case "Svibanj"  : return 5;
                case "Lipanj"   : return 6;
                case "Srpanj"   : return 7;
                case "Kolovoz"  : return 8;
                case "Rujan"    : return 9;
                case "Listopad" : return 10;
                case "Studeni"  : return 11;
                case "Prosinac" : return 12;
                default         : return 1;
            }
        }

        //vrati "početno vrijeme"
        private long stvoriTickOd(string cbMjTekst)
        {
            DateTime d = DateTime.Now;
            int godina = 0;

            try
            {
                // A year string parses to a non-zero integer. A month name throws, and godina
                // stays 0.
                godina = Int32.Parse(cbMjTekst);
            }
            catch (Exception)
            {
                godina = 0;
            }

            if (godina != 0) //RADI SE O GODINI
            {
                // Starts one second after midnight on 1 January of that year.
                d = new DateTime(godina, 1, 1, 0, 0, 1);
            }
            else //O MJESECU
            {
                int mjesec = DohvatiMjesec(cbMjTekst);

                // Months always resolve in the current year. For example, "Ožujak" gives 1 March
                // at 00:00:01 of this year.
                d = new DateTime(DateTime.Now.Year, mjesec, 1, 0, 0, 1);
            }

            return d.Ticks;
        }

        //vrati "krajnje vrijeme"..GOD==0 --> MJESEC
        private long stvoriTickDo(string cbMjTekst)
        {
            DateTime d = DateTime.Now;
            int godina = 0;

            try
            {
                godina = Int32.Parse(cbMjTekst);
            }
            catch(Exception)
            {
                godina = 0;
            }
            

            if(godina != 0) //RADI SE O GODINI
            {
                // Ends at 23:59:59 on 31 December, matching the one-second-inside start of
                // stvoriTickOd.
                d = new DateTime(godina, 12, 31, 23, 59, 59);
            }
            else //O MJESECU
            {
                int mjesec = DohvatiMjesec(cbMjTekst);

                // Thirty-one-day months are listed explicitly; for example, "Kolovoz" (8) ends on
                // the 31st at 23:59:59.
                if (mjesec == 1 || mjesec == 3 || mjesec == 5 || mjesec == 7 || mjesec == 8 || mjesec == 10 || mjesec == 12)
                {
                    d = new DateTime(DateTime.Now.Year, mjesec, 31, 23, 59, 59);
                }
                else if(mjesec == 4 || mjesec == 6 || mjesec == 9 || mjesec == 11)
                {
                    d = new DateTime(DateTime.Now.Year, mjesec, 30, 23, 59, 59);
                }
                else
                {
                    // Only February reaches this branch; DaysInMonth gives 28 or 29 depending on
                    // the current year.
                    d = new DateTime(DateTime.Now.Year, mjesec, DateTime.DaysInMonth(DateTime.Now.Year, mjesec), 23, 59, 59);
                }
            }

            return d.Ticks;
        }

        private void PopuniPodatke(Statistika stat)
        {
            // Fills the monthly/yearly panel from one statistics object; the best-day labels show
            // a date and that day's count.
            napNaloga.Text = stat.NapNaloga;
            najviseNalDat.Text = stat.NajDatumNaloga;
            najviseNalIzn.Text = stat.NajIznosNaloga;

            napPonuda.Text = stat.NapPonuda;
            najvisePonDat.Text = stat.NajDatumPonuda;
            najvisePonIzn.Text = stat.NajIznosPonuda;

            napTrans.Text = stat.NapTransakcijskih;
            // These two amounts are raw strings with " €" appended. NapuniPodatkeOMjesecu replaces
            // them right after this call.
            faktTrans.Text = stat.IznosTransakcijskih + " €";

            napFisk.Text = stat.NapFiskalnih;
            faktFisk.Text = stat.IznosFiskalnih + " €";

            //igre s konverzijom
            double tran = 0;
            try
            {
                // Parses with the current culture, so the amounts must use its decimal separator;
                // a comma fits the "0,00 €" designer text.
                double tranIznos = double.Parse(stat.IznosTransakcijskih, System.Globalization.CultureInfo.CurrentCulture);
                double fisk = double.Parse(stat.IznosFiskalnih, System.Globalization.CultureInfo.CurrentCulture);

                tran = tranIznos + fisk;
                // If either parse throws, the catch leaves tran at 0, and the total shows zero
                // instead of a partial sum. Math.Round here uses the default to-even rounding.
                tran = Math.Round(tran, 2);
            }
            catch (Exception)
            {

            }

            lblUkupno.Text = "Ukupno : " + Broj.SrediBroj(tran.ToString()) + " €";
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Close icon on the monthly/yearly panel.
            HideAllPanels();
        }

        //prikaži podatke za tekuću godinu
        private void lblGodina_Click(object sender, EventArgs e)
        {
            HideAllPanels();
            // The year view reuses the month panel and combo box; only the list contents differ.
            NapuniCBGodinama();
            pnlMjesecna.Location = new System.Drawing.Point(0, 110);
            pnlMjesecna.Size = Size;
            pnlMjesecna.Visible = true;
            pnlMjesecna.BringToFront();
        }

        //dohvati sve godine --> napuni CB
        private void NapuniCBGodinama()
        {
            cbMjeseci.Items.Clear();
            // Clearing first means the combo box never mixes months with years.
            cbMjeseci.SelectedIndex = -1;

            List<string> SVE_GODINE = DOPS.DohvatiGodineRacuna();
            // The years are four-digit strings, so an ordinal sort puts them in numeric order. The
            // reverse loop below adds the newest year first.
            SVE_GODINE.Sort();

            for (int i = SVE_GODINE.Count - 1; i >= 0; i--)
            {
                cbMjeseci.Items.Add(SVE_GODINE.ElementAt(i));
            }

            cbMjeseci.SelectedIndex = cbMjeseci.Items.IndexOf(DateTime.Now.Year);
            // Setting the text to the current year makes the tick helpers take their year branch.
            cbMjeseci.Text = DateTime.Now.Year.ToString();
        }

        //prikaži statistiku za period
        private void lblPeriod_Click(object sender, EventArgs e)
        {
            HideAllPanels();
            // Shows the daily panel at a fixed size with its data panel hidden, unlike
            // lblDnevna_Click.
            pnlPodaci.Visible = false;

            pnlDnevna.Location = new System.Drawing.Point(0, 110);
            pnlDnevna.Size = new System.Drawing.Size(994, 564);

            pnlDnevna.Visible = true;
            pnlDnevna.BringToFront();
        }

        //datumar promijenjen --> nadji podatke za jedan dan
        private void ppbDatumar_Click(object sender, EventArgs e)
        {
            long tickOD = stvoriOdDatumar();
            long tickDO = stvoriDoDatumar();

            // Blanks the panel before the reload, so a failed reload does not leave stale figures.
            OcistiSvePodatke();

            //POPUNI PODATKE O FAKTURI
            NapuniPodatkeDnevnaMjesecna("DNEVNA");
        }

        //očisti panele:: NOVO: datumarpromijenjen --> panel neispravan --> refreshaj
        private void OcistiSvePodatke()
        {
            // Chained assignment blanks every label in the four daily groups.
            lblbNaloga.Text = lblNNb.Text = lblNNd.Text = lblbPonuda.Text = lblPIznos.Text = lblNPb.Text = lblNPd.Text = lblbFracuna.Text = lblFiznos.Text = lblNFb.Text = lblNFd.Text = lblbTracuna.Text = lblTiznos.Text = lblNTb.Text = lblNTd.Text = "";

            // Zeroes every bar's value and maximum, leaving them empty until the next load.
            pb1.Value = pb2.Value = pb3.Value = pb4.Value = pb1.Maximum = pb2.Maximum = pb3.Maximum = pb4.Maximum = 0;
        }

        //napravi TICK od datumara
        private long stvoriDoDatumar()
        {
            DateTime d = dtpDatum.Value;

            // The day window ends at 23:59:59, the same last second used by the month and year
            // ranges.
            DateTime x = new DateTime(d.Year, d.Month, d.Day, 23, 59, 59);

            return x.Ticks;
        }

        //napravi TICK od datumara
        private long stvoriOdDatumar()
        {
            DateTime d = dtpDatum.Value;

            // The day window starts at 00:00:01, mirroring the monthly start.
            DateTime x = new DateTime(d.Year, d.Month, d.Day, 0, 0, 1);

            return x.Ticks;
        }

        private void dtpDatum_ValueChanged(object sender, EventArgs e)
        {
            // Every date change, including the one in lblDnevna_Click, reloads all four daily
            // groups.
            NapuniPodatkeDnevnaMjesecna("DNEVNA");
        }

        //dnevna statistika :: Plaćanje :  Kartice : gotovina : zajedno
        private void DnevnaStatistika_Click(object sender, EventArgs e)
        {
            // The day is passed as text in the "dd.MM.yyyy." format, the same format the picker
            // displays. Broj.SrediBroj formats each returned amount before the euro sign is added.
            string kartice = Broj.SrediBroj(DOPS.Dohvati_Iznos_Kartica_Na_Dan(dtpDatum.Value.ToString("dd.MM.yyyy."))) + " €";
            string gotovina = Broj.SrediBroj(DOPS.Dohvati_Iznos_Gotovine_Na_Dan(dtpDatum.Value.ToString("dd.MM.yyyy."))) + " €";
            string ukupno = Broj.SrediBroj(DOPS.DohvatiUkupnoZaDan(dtpDatum.Value.ToString("dd.MM.yyyy."))) + " €";

            MessageBox.Show(dtpDatum.Value.ToString("dd.MM.yyyy.") + Environment.NewLine + Environment.NewLine
                + "Plaćanje karticama " + kartice + Environment.NewLine + "Plaćanje gotovinom " + gotovina + Environment.NewLine + Environment.NewLine
                + "Ukupno " + ukupno);
        }

        //mjesečna ili godišnja statistika :: Plaćanje : Kartice : gotovina : zajedno
        private void MjGod_Click(object sender, EventArgs e)
        {
            string kartice = "";
            string gotovina = "";
            string ukupno = "";

            // Only the month list contains "Srpanj", so its presence tells month mode from year
            // mode.
            if (cbMjeseci.Items.Contains("Srpanj")) //jel MJESEC ili GODINA 
            {
                long tickOD = dohvatiRaspon(cbMjeseci.Text, "OD", "MJE");
                long tickDO = dohvatiRaspon(cbMjeseci.Text, "DO", "MJE");

                // Cards, cash and the combined total are three separate queries over the same tick
                // range.
                kartice = Broj.SrediBroj(DOPS.DohvatiKarticeRaspon(tickOD, tickDO)) + " €";
                gotovina = Broj.SrediBroj(DOPS.DohvatiGotovinuRaspon(tickOD, tickDO)) + " €";
                ukupno = Broj.SrediBroj(DOPS.DohvatiZajednoRaspon(tickOD, tickDO)) + " €";
            }
            else
            {
                long tickOD = dohvatiRaspon(cbMjeseci.Text, "OD", "GOD");
                long tickDO = dohvatiRaspon(cbMjeseci.Text, "DO", "GOD");

                kartice = Broj.SrediBroj(DOPS.DohvatiKarticeRaspon(tickOD, tickDO)) + " €";
                gotovina = Broj.SrediBroj(DOPS.DohvatiGotovinuRaspon(tickOD, tickDO)) + " €";
                ukupno = Broj.SrediBroj(DOPS.DohvatiZajednoRaspon(tickOD, tickDO)) + " €";
            }

            // The header line shows the picker's date, not the selected month or year.
            MessageBox.Show(dtpDatum.Value.ToString("dd.MM.yyyy.") + Environment.NewLine + Environment.NewLine
                + "Plaćanje karticama " + kartice + Environment.NewLine + "Plaćanje gotovinom " + gotovina + Environment.NewLine + Environment.NewLine
                + "Ukupno " + ukupno);
        }

        //dohvati rasponi
        private long dohvatiRaspon(string mjesec_ili_godina, string OD_ili_DO, string mj_ili_god)
        {
            // Builds one end of a tick range. "OD" gives the first second, and anything else gives
            // the last second.
            DateTime d = new DateTime();

            if(mj_ili_god == "MJE") //mjesec
            {
                int mjesec = DohvatiMjesec(cbMjeseci.Text);
                // In month mode the month comes from the combo box text, and the year is the
                // current one.
                int dan = DohvatiMaxDan(mjesec);

                if(OD_ili_DO == "OD")
                {
                    d = new DateTime(DateTime.Now.Year, mjesec, 1, 0, 0, 1);
                }
                else
                {
                    d = new DateTime(DateTime.Now.Year, mjesec, dan, 23, 59, 59);
                }
            }
            else //godina
            {
                if (OD_ili_DO == "OD")
                {
                    // Year mode needs the text to be a year. Int32.Parse throws on anything else.
                    d = new DateTime(Int32.Parse(mjesec_ili_godina), 1, 1, 0, 0, 1);
                }
                else
                {
                    d = new DateTime(Int32.Parse(mjesec_ili_godina), 12, 31, 23, 59, 59);
                }
            }

            return d.Ticks;
        }

        //nadji max dano za ovaj period
        private int DohvatiMaxDan(int mjesec)
        {
            // Returns the number of days in a month of the current year. For example, 4 gives 30,
            // and 2 gives 28 or 29. An out-of-range number gives 28.
            switch (mjesec)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    return 31;

                case 2:
                    return DateTime.DaysInMonth(DateTime.Now.Year, 2);

                case 4:
                case 6:
                case 9:
                case 11:
                    return 30;

                default:
                    return 28;
            }
        }

        //prikaži grafičku statistiku
        private void GrafickaStatistika_Click(object sender, EventArgs e)
        {
            //pokreni otvaranje forme
            GrafStat GS = new GrafStat(DOPS);
            // Opens a new non-modal graph window on each click, sharing the same DOPS.
            GS.Show();
        }
        #endregion
    }
}
