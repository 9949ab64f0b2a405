/*
 * Runs the main window's start-up and menu handling for the service program. When the form is
 * first shown, it stops a second running copy, checks the licence, and blocks the menu if a fiscal
 * invoice lacks its ZKI. Otherwise it offers operator login, checks for a newer version and server
 * messages, and shows the count of this month's reminders. After that, most behaviour is event
 * handlers. Menu buttons open drop-down panels through HideAllMeniPanels, settings entries open
 * separate forms built on the shared DOPS object, and pnlMenu.Enabled is the switch that
 * activation, login and the password lock turn off and on.
 */
using Service_Manager.Baze;
using Service_Manager.Servis_things;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class Form1 : Form
    {
        private void Form1_Shown(object sender, EventArgs e)
        {
            // The check counts running processes with the entry exe's file name, and the current
            // process is one of them, so only a count above one means another copy is running.
            string exe = System.Reflection.Assembly.GetEntryAssembly().Location;
            bool vec_pokrenut = System.Diagnostics.Process.GetProcessesByName(System.IO.Path.GetFileNameWithoutExtension(exe)).Count() > 1;
            // Under Mono every other Mono process goes by the runtime's name, so the copies are counted by their command line.
            if (Type.GetType("Mono.Runtime") != null && Directory.Exists("/proc"))
                vec_pokrenut |= Directory.GetDirectories("/proc").Count(d => Pokrenut_u_Monu(d, Path.GetFileName(exe))) > 1;
            // A second copy is killed outright rather than closed, so none of the later start-up
            // steps run in it.
            if (vec_pokrenut)
            {
                MessageBox.Show("Program je već pokrenut."); //Provjera da se ne može pokrenuti još jedan program
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            // Licence checking starts only after the launch location is saved and before any
            // data-dependent UI is set up; ProvjeraLicence receives this form and may call back
            // into it.
            DOPS.SpremiMjestoPokretanja();
            Provjeri_Licencu_i_MAC();

            // If an invoice without ZKI exists, ima_bez_ZKI stays true and the menu stays
            // disabled. Login, the version and message checks, and the reminder count are then all
            // skipped.
            if (DOPS.ImaBezZKIa())
            {
                MessageBox.Show("Među Vašim računima nalazi se fiskalni račun bez ZKI-a ( Zaštitnog koda izdavatelja ). Odmah prestanite izdavati fiskalne račune i kontaktirajte distributera ili programersku tvrtku ( info@vendor.example / 000 000 000 ) kako se nebi poremetio slijedni niz oznaka računa.");
                ima_bez_ZKI = true;
                pnlMenu.Enabled = false;
                BELNOVIO_DoubleClick(null, null);
            }
            if (!ima_bez_ZKI)
            {
                PostaviLogin();
                ProvjeriImaLiNovaVerzija();
                ProvjeriImaLiPoruka();
                PostaviBrojPodsjetnika();

                // 1276×731 is the size at which the font adjustment is skipped; any other form
                // size triggers Namjesti_svuda_font.
                if (this.Size != new System.Drawing.Size(1276, 731))
                {
                    Namjesti_svuda_font();
                }
            }
        }

        /// <summary>
        /// Whether the process of the /proc folder (a numbered one: "self" is this process again) is Mono running the given exe.
        /// </summary>
        private static bool Pokrenut_u_Monu(string proces, string exe)
        {
            // Only all-digit folder names are process entries, which also filters out "self", so
            // the current process is counted once, through its own number.
            if (!Path.GetFileName(proces).All(char.IsDigit)) return false;
            try
            {
                // cmdline holds the arguments separated by NUL characters. A process that exits or
                // cannot be read throws here, which the catch turns into "not a copy".
                string[] argumenti = File.ReadAllText(Path.Combine(proces, "cmdline")).Split('\0');
                // A match needs argument zero to be a mono executable and some argument to have
                // exactly the same file name as this exe. The comparison is by name only, so a
                // copy of the same exe started from a different folder also counts.
                return Path.GetFileName(argumenti[0]).StartsWith("mono") && argumenti.Any(a => Path.GetFileName(a) == exe);
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Fetches one pending server message for the installed licence. The message is marked as
        /// read on the server before it is shown, so it is displayed once even if the user closes
        /// the program at the dialog. Network or database errors are swallowed, and start-up
        /// continues without a message.
        /// </summary>
        private void ProvjeriImaLiPoruka()
        {
            try
            {
                Baze.ServerRegistracija sr = new Baze.ServerRegistracija();

                Baze.LicDatabaseOperations ldo = new Baze.LicDatabaseOperations();
                Licenca licenca = ldo.DohvatiLicencu();
                string poruka = sr.Provjeri_poruke(licenca);
                if (poruka != "")
                {
                    sr.Poruka_je_procitana(poruka, licenca);
                    MessageBox.Show(poruka);
                }
            }
            catch (Exception)
            {
                //ne radi nista
            }
        }

        /// <summary>
        /// The reminder count is the number of records DOPS.DohvatiRege returns for the current
        /// month's Croatian name from OtkrijMjesec. For example, month 3 gives "Ožujak".
        /// </summary>
        internal void PostaviBrojPodsjetnika()
        {
            string mjesec = OtkrijMjesec(DateTime.Now.Month);
            List<Servis_things.Rega> rege = DOPS.DohvatiRege(mjesec);
            lblBrojRegistracija.Text = rege.Count.ToString();
        }

        /// <summary>
        /// Maps 1–12 to Croatian month names; any other value yields an empty string.
        /// </summary>
        private string OtkrijMjesec(int mjesec)
        {
            switch (mjesec)
            {
                case 1:
                    return "Siječanj";
                case 2:
                    return "Veljača";
                case 3:
                    return "Ožujak";
                case 4:
                    return "Travanj";
                case 5:
                    return "Svibanj";
                case 6:
                    return "Lipanj";
                case 7:
                    return "Srpanj";
                case 8:
                    return "Kolovoz";
                case 9:
                    return "Rujan";
                case 10:
                    return "Listopad";
                case 11:
                    return "Studeni";
                case 12:
                    return "Prosinac";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Compares the installed version stamp with the one published on the update server, and
        /// opens NovaVerzijaPrograma only when the server one is newer. Any exception, including
        /// having no internet connection, ends the check silently.
        /// </summary>
        private void ProvjeriImaLiNovaVerzija()
        {
            try
            {
                Baze.VersionDatabase vd = new Baze.VersionDatabase();
                long trenutno_instalirana_verzija_u_racunalu = vd.DohvatiInstaliranuVerziju();

                long trenutno_instalirana_verzija_u_programu = 0;
                long nova_verzija_korisniku_dostupna = 0;

                // An eight-digit value is read as year, month and day digits and turned into
                // ticks; any other value is used directly as a tick count.
                if (trenutno_instalirana_verzija_u_racunalu.ToString().Length == 8)
                {
                    trenutno_instalirana_verzija_u_programu = this.Stvori_long_iz_datuma(trenutno_instalirana_verzija_u_racunalu.ToString(), "INSTALIRANA");
                }
                else
                {
                    //vjerojatno je ovo trenutno setiran default value u bazi coz it should be dates
                    trenutno_instalirana_verzija_u_programu = trenutno_instalirana_verzija_u_racunalu;
                }

                string procitana_verzija_u_mraku = "";
                using (System.Net.WebClient wc = new System.Net.WebClient())
                {
                    // The downloaded text must be a plain integer. If parsing fails, the server
                    // value stays 0.
                    procitana_verzija_u_mraku = wc.DownloadString("http://updates.example/test/verzija.html");
                }
                long nova_verzija_na_serveru = 0;
                try
                {
                    nova_verzija_na_serveru = long.Parse(procitana_verzija_u_mraku, System.Globalization.CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {


                }


                if (nova_verzija_na_serveru.ToString().Length == 8)
                {
                    nova_verzija_korisniku_dostupna = this.Stvori_long_iz_datuma(nova_verzija_na_serveru.ToString(), "NOVA");
                }
                else
                {
                    //vjerojatno je ovo trenutno setiran default value u bazi coz it should be dates
                    nova_verzija_korisniku_dostupna = nova_verzija_na_serveru;
                }

                // The published stamp is moved back two days. The installed one is set to 23:59:59
                // of its day and the new one to 00:00:01, so the prompt appears only when the new
                // day is at least three days after the installed day. For example, installed day D
                // and new day D+2 gives D 00:00:01, which is not newer, so no prompt. A server
                // value of 0 is tick zero, and subtracting two days from it throws, which the
                // outer catch swallows.
                DateTime dat_nova = new DateTime(nova_verzija_korisniku_dostupna);
                dat_nova = dat_nova.AddDays(-2);
                nova_verzija_korisniku_dostupna = dat_nova.Ticks;
                DateTime dat_instalirana = new DateTime(trenutno_instalirana_verzija_u_programu);
                DateTime dat_za_60_dana_ispred = new DateTime(nova_verzija_korisniku_dostupna);
                if (nova_verzija_korisniku_dostupna > trenutno_instalirana_verzija_u_programu) //je li instalirana verzija starija od one sa servera
                {
                    Servis_things.NovaVerzijaPrograma nvp = new Servis_things.NovaVerzijaPrograma(vd, nova_verzija_korisniku_dostupna, trenutno_instalirana_verzija_u_programu);
                    nvp.Show();
                }



            }
            catch (Exception)//ne pali nista ako nema interneta
            {

            }

        }

        /// <summary>
        /// Expects exactly eight characters: four for the year, two for the month and two for the
        /// day. The caller checks the length first, because ElementAt beyond the end would throw.
        /// </summary>
        private long Stvori_long_iz_datuma(string datum, string nova_ili_instalirana)
        {
            try
            {
                string godina = (datum.ElementAt(0).ToString() + datum.ElementAt(1).ToString() + datum.ElementAt(2).ToString() + datum.ElementAt(3).ToString());
                string mjesec = (datum.ElementAt(4).ToString() + datum.ElementAt(5).ToString());
                string dan = (datum.ElementAt(6).ToString() + datum.ElementAt(7).ToString());
                int dan_int = int.Parse(dan, System.Globalization.CultureInfo.CurrentCulture);
                int mjesec_int = int.Parse(mjesec, System.Globalization.CultureInfo.CurrentCulture);
                int godina_int = int.Parse(godina, System.Globalization.CultureInfo.CurrentCulture);
                DateTime dt = new DateTime();
                // The installed stamp uses the last second of its day and the new one the first
                // second, so a same-day release never counts as newer.
                if (nova_ili_instalirana == "INSTALIRANA")
                {
                    dt = new DateTime(godina_int, mjesec_int, dan_int, 23, 59, 59);
                }
                else
                {
                    dt = new DateTime(godina_int, mjesec_int, dan_int, 0, 0, 1);
                }
                return dt.Ticks;
            }
            catch (Exception)
            {
                // Digits that do not form a valid date (such as month 13) fall back to the current
                // moment's ticks for either kind of stamp.
                return DateTime.Now.Ticks;
            }
        }

        internal void OnesposobiMeni()
        {
            this.pnlMenu.Enabled = false;
            this.pnlLogin.Enabled = false;

        }

        /// <summary>
        /// Does nothing when the menu is already disabled, for example by the missing-ZKI block.
        /// The combo box lists every operator's PunoIme in the order DOPS returns them.
        /// </summary>
        private void PostaviLogin()
        {// na početku
            if (pnlMenu.Enabled)
            {
                List<Operater> operateri = DOPS.DohvatiSveOperatere();
                cbOperateri.Items.Clear();
                for (int i = 0; i < operateri.Count; i++)
                {
                    cbOperateri.Items.Add(operateri.ElementAt(i).PunoIme);
                }
                // Only with two or more operators is the login panel shown and the menu locked;
                // with one or none the menu stays usable without choosing.
                if (operateri.Count > 1)
                {
                    pnlLogin.Location = new System.Drawing.Point(420, 180);
                    pnlMenu.Enabled = false;
                    pnlLogin.Size = new System.Drawing.Size(472, 321);
                    pnlLogin.Visible = true;
                    pnlLogin.BringToFront();
                    cbOperateri.Focus();
                }
                cbOperateri.Focus();
            }
        }

        /// <summary>
        /// Disables the menu and brings the activation panel to the front at a fixed place and
        /// size; PokreniProgram or OtkljucajMeni undo this.
        /// </summary>
        public void PrikaziAktivaciju()
        {
            pnlMenu.Enabled = false;
            pnlAktivacija.Location = new System.Drawing.Point(222, 146);
            pnlAktivacija.Size = new System.Drawing.Size(877, 477);
            pnlAktivacija.Visible = true;
            pnlAktivacija.BringToFront();
        }
        /// <summary>
        /// Keeps the loaded licence in instaliranaLicenca and hands it, with the company data and
        /// this form, to ProvjeraLicence, which runs the check.
        /// </summary>
        private void Provjeri_Licencu_i_MAC()
        {
            LicDatabaseOperations LDO = new LicDatabaseOperations();

            instaliranaLicenca = LDO.DohvatiLicencu();
            Tvrtka t = DOPS.DohvatiPodatkeTvrtke();
            Servis_things.ProvjeraLicence PL = new Servis_things.ProvjeraLicence(instaliranaLicenca, this, t, null);
            PL.ZapocniProvjeru();
        }
        /// <summary>
        /// Builds a notice from the licence label, the company name, the MAC stored with the
        /// licence and the MAC that MAC.Get returns now. It sends the notice through Mail.Prevara;
        /// sending errors are ignored so the program keeps running.
        /// </summary>
        private void PokusajPrevare(Licenca l, Tvrtka t)
        {
            string text = "Program s licencom " + l.Oznaka + " koja je registrirana na " + t.Naziv + " na računalu ( " + l.MAC + " ) pokušan je pokrenuti na računalu oznake " + MAC.Get();
            try
            {
                Servis_things.Mail.Prevara(text);
            }
            catch (Exception)
            {
                // ne radi nista
            }
        }

        /// <summary>
        /// Re-enables the menu and hides the activation panel; the confirmation box appears only
        /// when aktivacija is true.
        /// </summary>
        internal void PokreniProgram(bool aktivacija)
        {
            if (aktivacija)
            {
                MessageBox.Show("Program uspješno aktiviran.");
            }
            pnlMenu.Enabled = true;
            pnlAktivacija.Visible = false;
        }

        private void HideAllPanels()
        {
            pnlInstalacija.Visible = false;
            pnlSviPodsjetnici.Visible = false;
            pnlTraziPonuduRacun.Visible = false;
            pnltraziNaloge.Visible = false;
            pnlSveStranke.Visible = false;
            pnlAktivniNalozi.Visible = false;
        }

        /// <summary>
        /// Enter moves focus through the installation fields in a fixed order, ending at tbMail,
        /// where Enter does nothing more. SuppressKeyPress stops the key from also reaching the
        /// text box.
        /// </summary>
        private void Instalacija_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (tbLicenca.Focused)
                {
                    tbOperater.Focus();
                }
                else if (tbOperater.Focused)
                {
                    tbNaziv.Focus();
                }
                else if (tbNaziv.Focused)
                {
                    tbAdresa.Focus();
                }
                else if (tbAdresa.Focused)
                {
                    tbGrad.Focus();
                }
                else if (tbGrad.Focused)
                {
                    tbPostanski.Focus();
                }
                else if (tbPostanski.Focused)
                {
                    tbMobitel.Focus();
                }
                else if (tbMobitel.Focused)
                {
                    tbMail.Focus();
                }
            }
        }

        /// <summary>
        /// Moving up and left by 5 while growing by 10 keeps the picture centred. _MouseLeave
        /// applies the exact reverse, so the two handlers must stay paired or the picture drifts
        /// with each hover.
        /// </summary>
        private void _MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new System.Drawing.Point(pb.Location.X - 5, pb.Location.Y - 5);
            pb.Size = new System.Drawing.Size(pb.Size.Height + 10, pb.Size.Width + 10);
        }

        private void _MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new System.Drawing.Point(pb.Location.X + 5, pb.Location.Y + 5);
            pb.Size = new System.Drawing.Size(pb.Size.Height - 10, pb.Size.Width - 10);
        }

        /// <summary>
        /// Unlike pnlAktivacija_Click, this also disables the menu before opening the activation
        /// form.
        /// </summary>
        internal void PokreniAktivator()
        {
            pnlMenu.Enabled = false;
            Aktivacija a = new Aktivacija(this.DOPS, null, this);
            a.Show();
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            pnlTraziPonuduRacun.Visible = false;
            pnlMenu.Visible = true;
        }

        private void ZavrsiInstalaciju_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the search term first so the refreshed grid shows every reminder ("SVI"),
        /// filtered only by the active checkbox.
        /// </summary>
        internal void OsvjeziDGVPodsjetniciRadiPromjene()

        {
            tbPojam.Text = "";
            OsvjeziDGVPodsjetnici(DOPS.DohvatiSvePodsjetnike("SVI", chbAktivni.Checked, ""));
        }

        private void OtvoriMjestoInstalacije_Click(object sender, EventArgs e)
        {
            // mjestoInstalacije changes only when the dialog returns OK; cancelling keeps the
            // previous path.
            saveFileDialog1.FileName = "ServiceManager.exe";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                mjestoInstalacije = saveFileDialog1.FileName;
            }
        }

        private void Nalog_Click(object sender, EventArgs e)
        {

        }

        private void Racun_Click(object sender, EventArgs e)
        {

        }

        private void Knjiga_Click(object sender, EventArgs e)
        {

        }

        internal void OtkljucajMeni()
        {
            pnlMenu.Enabled = true;
            pnlAktivacija.Visible = false;
        }

        /// <summary>
        /// Closes every drop-down menu and inner panel, resets pokaziInnerPanel and clears the
        /// background colour of five controls. If trazeniMeni is non-empty, it then opens the
        /// matching drop-down. An empty string or an unknown key leaves everything closed.
        /// </summary>
        private void HideAllMeniPanels(string trazeniMeni)
        {
            pokaziInnerPanel = "";
            Hide_inner_panels();
            pnlNaloziMeni.Visible = false;
            pnlRacuniOdabir.Visible = false;
            pnlPretrazivanje.Visible = false;
            pnlPodsjetnici.Visible = false;
            pnlStranke.Visible = false;
            pnlPostavkeMeni.Visible = false;
            pnlSkladisteMeni.Visible = false;
            pnlNovaStatistika.Visible = false;
            pnlRaspored.Visible = false;

            p23.BackColor = Color.Transparent;
            p24.BackColor = Color.Transparent;
            p12.BackColor = Color.Transparent;
            p13.BackColor = Color.Transparent;
            p14.BackColor = Color.Transparent;

            if (trazeniMeni != "")
            {
                if (this.Size != new System.Drawing.Size(1276, 731))
                {
                    Namjesti_svuda_font();
                }
                switch (trazeniMeni)
                {
                    // Each drop-down is placed under its menu button's X at Y 109 with its own
                    // fixed size.
                    case "NALOG":
                        pnlNaloziMeni.Location = new System.Drawing.Point(pnlMNalog.Location.X, 109);
                        pnlNaloziMeni.Size = new System.Drawing.Size(230, 160);
                        pnlNaloziMeni.Visible = true;
                        pnlNaloziMeni.BringToFront();
                        break;
                    case "RACUN":
                        pnlRacuniOdabir.Location = new System.Drawing.Point(pnlMRacun.Location.X, 109);
                        pnlRacuniOdabir.Size = new System.Drawing.Size(250, 160);
                        pnlRacuniOdabir.Visible = true;
                        pnlRacuniOdabir.BringToFront();
                        break;
                    case "KNJIGA":
                        pnlPretrazivanje.Location = new System.Drawing.Point(pnlMKnjiga.Location.X, 109);
                        pnlPretrazivanje.Size = new System.Drawing.Size(300, 214);
                        pnlPretrazivanje.Visible = true;
                        pnlPretrazivanje.BringToFront();
                        break;
                    case "SKLADISTE":
                        pnlSkladisteMeni.Location = new System.Drawing.Point(pnlMSkladiste.Location.X, 109);
                        pnlSkladisteMeni.Size = new System.Drawing.Size(250, 214);
                        pnlSkladisteMeni.Visible = true;
                        pnlSkladisteMeni.BringToFront();
                        break;
                    case "PODSJETNICI":
                        pnlPodsjetnici.Location = new System.Drawing.Point(pnlMPodsjetnik.Location.X, 109);
                        pnlPodsjetnici.Size = new System.Drawing.Size(250, 104);
                        pnlPodsjetnici.Visible = true;
                        pnlPodsjetnici.BringToFront();
                        break;
                    case "STRANKE":
                        pnlStranke.Location = new System.Drawing.Point(pnlMStranke.Location.X, 109);
                        pnlStranke.Size = new System.Drawing.Size(250, 104);
                        pnlStranke.Visible = true;
                        pnlStranke.BringToFront();
                        break;
                    case "POSTAVKE":
                        // The settings drop-down is shifted 130 to the left of its button, and at
                        // 525 high it is the tallest.
                        pnlPostavkeMeni.Location = new System.Drawing.Point(pnlMPostavke.Location.X - 130, 109);
                        pnlPostavkeMeni.Size = new System.Drawing.Size(350, 525);
                        pnlPostavkeMeni.Visible = true;
                        pnlPostavkeMeni.BringToFront();
                        break;
                    // "PODSJETNIK" opens the same panel as "PODSJETNICI" but 156 high instead of
                    // 104.
                    case "PODSJETNIK":
                        pnlPodsjetnici.Location = new System.Drawing.Point(pnlMPodsjetnik.Location.X, 109);
                        pnlPodsjetnici.Size = new System.Drawing.Size(250, 156);
                        pnlPodsjetnici.Visible = true;
                        pnlPodsjetnici.BringToFront();
                        break;
                    case "RASPORED":
                        pnlRaspored.Location = new System.Drawing.Point(pnlMRaspored.Location.X, 109);

                        pnlRaspored.Size = new System.Drawing.Size(226, 214);

                        pnlRaspored.Visible = true;
                        pnlRaspored.BringToFront();
                        break;
                    case "STATISTIKA":
                        pnlNovaStatistika.Location = new System.Drawing.Point(pnlMStatistika.Location.X, 109);

                        pnlNovaStatistika.Size = new System.Drawing.Size(251, 214);

                        pnlNovaStatistika.Visible = true;
                        pnlNovaStatistika.BringToFront();

                        break;
                    default:
                        break;
                }
            }
        }

        private void Namjesti_svuda_font()
        {
            try
            {
                // The whole block is skipped when l1's font size is exactly 11.
                float zadnji_font = l1.Font.Size;
                if (zadnji_font != (float)(11) )//nema svrhe mijenjati font svaki put pa cu to pustiti na svaki load
                {
                    l53.Font = l54.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(10.75), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    // The chained assignment is evaluated right to left, so every listed control
                    // ends up with the same Font object just given to l53 and l54 at 10.75 points.
                    p1.Font = p2.Font = p3.Font = p4.Font = p5.Font = p6.Font = p7.Font = p8.Font = p9.Font =
                p10.Font = p11.Font = p12.Font = p13.Font = p14.Font = p15.Font = p16.Font = p17.Font = p18.Font = p19.Font = p20.Font = p21.Font = p22.Font =
                p23.Font = p24.Font = p25.Font = p26.Font = p27.Font = p28.Font = p29.Font = p30.Font = p31.Font = p32.Font = p33.Font = p34.Font =
                p35.Font = p36.Font = p37.Font = p38.Font = p39.Font = p40.Font = p41.Font = p42.Font = p43.Font = p44.Font = p45.Font = p46.Font =
                p47.Font = p48.Font = p49.Font = p50.Font = p51.Font = p52.Font = l1.Font = l2.Font = l3.Font = l4.Font = l5.Font = l6.Font =
                l7.Font = l8.Font = l9.Font = l10.Font = l11.Font = l12.Font = l13.Font = l14.Font = l15.Font = l16.Font =
                l17.Font = l18.Font = l19.Font = l20.Font = l21.Font = l22.Font = l23.Font = l24.Font = l25.Font = l26.Font = l27.Font = l28.Font =
                l29.Font = l30.Font = l31.Font = l32.Font = l33.Font = l34.Font = l35.Font = l36.Font = l37.Font = l38.Font = l39.Font = l40.Font =
                l41.Font = l42.Font = l43.Font = l44.Font = l45.Font = l46.Font = l47.Font = l48.Font = l49.Font = l50.Font = l51.Font = l52.Font = l53.Font = l54.Font;
                }
            }
            catch (Exception)
            {

                //ne mora iz nekog razloga izbacivati gresku ali ajde 
            }
        }

        private void Podjsetnici_Click(object sender, EventArgs e)
        {

        }

        private void Stranke_Click(object sender, EventArgs e)
        {
            PregledStranki PS = new PregledStranki(DOPS);
            PS.Show();
        }

        private void USBKopija_Click(object sender, EventArgs e)
        {
            SigKopija sk = new SigKopija(DOPS);
            sk.Show();
        }

        /// <summary>
        /// Unfiscalized invoices block exit: the warning panel is shown and the form stays open.
        /// drugoZatvaranje is set before Close, so it is already true while the closing events run.
        /// </summary>
        private void Izlaz_Click(object sender, EventArgs e)
        {
           List<Dokument> rac= DOPS.DohvatiNeFiskaliziraneRacune();
            if (rac.Count != 0)
            {//ima nefiskaliziranih računa
                pnlNeFiskalizirani.Location = new System.Drawing.Point(396, 235);
                pnlNeFiskalizirani.Size = new System.Drawing.Size(448, 291);
                pnlNeFiskalizirani.Visible = true;
                pnlNeFiskalizirani.BringToFront();
            }
            else
            {
                drugoZatvaranje = true;
                this.Close();
            }
        }

        private void tbPass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                ProvjeriPass();
            }
        }

        private void Otkljucaj_Click(object sender, EventArgs e)
        {
            ProvjeriPass();
        }
        /// <summary>
        /// Compares the entered text with the password from DOPS. On a match it removes the lock,
        /// re-enables the menu and shows prikazaniPanel again if one was set. On a mismatch it
        /// warns, clears the box and refocuses it for another try.
        /// </summary>
        private void ProvjeriPass()
        {
            if (tbPass.Text == DOPS.DohvatiLozinku())
            {

                pnlLocked.Visible = false;
                pnlMenu.Enabled = true;
                if (prikazaniPanel != null)
                {
                    prikazaniPanel.Visible = true;
                }

            }
            else
            {
                MessageBox.Show("Upozorenje!" + Environment.NewLine + "Kriva lozinka.");
                tbPass.Text = "";
                tbPass.Focus();
            }
        }

        /// <summary>
        /// Each settings handler creates a new form, so clicking again opens another instance
        /// rather than reusing the first.
        /// </summary>
        private void pnlPosTvrtke_Click(object sender, EventArgs e)
        {
            Postavke_tvrtke pt = new Postavke_tvrtke(DOPS, DOPS.DohvatiPodatkeTvrtke(), false, this, null);
            pt.Show();
        }

        private void pnlMail_Click(object sender, EventArgs e)
        {
            MailPostavke mp = new MailPostavke(DOPS, null);
            mp.Show();
        }

        private void pnlOperateri_Click(object sender, EventArgs e)
        {
            Operateri o = new Operateri(DOPS, null, false, this, null);
            o.Show();
        }

        private void pnlLozinka_Click(object sender, EventArgs e)
        {
            Opce_postavke op = new Opce_postavke(DOPS, null);
            op.Show();
        }

        private void pnlAktivacija_Click(object sender, EventArgs e)
        {
            Aktivacija a = new Aktivacija(DOPS, null, this);
            a.Show();
        }

        private void UnosArtiklaSkladista_Click(object sender, EventArgs e)
        {

            JedanDio JD = new JedanDio(null, DOPS, null, null);
           JD.Show();
        }

        private void PregledSkladista_Click(object sender, EventArgs e)
        {
            Pregled_skladišta ps = new Pregled_skladišta(DOPS);
            ps.Show();
        }
    }
}
