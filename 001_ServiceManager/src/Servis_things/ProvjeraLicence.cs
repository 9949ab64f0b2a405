/*
 * Decides at startup whether the program may run, and registers a newly entered licence. A licence
 * counts as held when its MAC is set. With a licence, a reachable server clears any recorded
 * offline launches and then checks activity. Without the server, the first offline launch is
 * recorded, and later launches disable the menu once 30 days have passed since the recorded one.
 * Registration checks in order that the licence exists, is unused and is active, and only then
 * stores it locally and starts the program. Progress text goes to the activation window when one
 * is supplied.
 */
using Service_Manager.Baze;
using System;
using System.Net.NetworkInformation;

namespace Service_Manager.Servis_things
{
    public class ProvjeraLicence
    {
        private Form1 form1;
        private Licenca l;
        private ServerRegistracija SR;
        private HelperDatabaseOperations HDO;
        private Tvrtka t;
        /// <summary>
        /// May be null; every use is guarded, so progress text and closing the activation window
        /// are skipped when it is absent.
        /// </summary>
        private Aktivacija akt;

        public ProvjeraLicence(Licenca l, Form1 form1, Tvrtka t, Aktivacija akt)
        {
            this.form1 = form1;
            this.l = l;
            this.t = t;
            this.akt = akt;
            SR = new ServerRegistracija();
            HDO = new HelperDatabaseOperations();
        }

        internal void ZapocniProvjeru()
        {
            if (ImaLicencu(l)) { POKRENI_IMA_LICENCU(); }
            else { POKRENI_NEMA_LICENCU(); }
        }

        private bool ImaLicencu(Licenca l)
        {
            // Only MAC is examined; any non-null value, even empty, counts as a licence.
            if (l.MAC == null) { return false; }
            else { return true; }
        }

        #region IMA LICENCU
        private void POKRENI_NEMA_LICENCU()
        {
            form1.PrikaziAktivaciju();
        }

        private void POKRENI_IMA_LICENCU()
        {
            if (Uspjesno_spajanje())
            {
                // Clearing the record on a successful connection makes the 30-day offline window
                // restart at the next offline launch.
                if (ProvjeriPrethodnePokusaje()) { ResetirajPrethodnePokusaje(); }
                Provjeri_jel_licenca_aktivna();
            }
            else
            {
                // On the first offline launch only a timestamp is written; later offline launches
                // compare against that stored timestamp rather than the latest one.
                if (ProvjeriPrethodnePokusaje()) { if (Proslo_preko_30_dana()) { System.Windows.MessageBox.Show("Prije nastavka korištenja programa potrebno je povezati računalo na internet radi provjere novih ažuriranja. Nakon spajanja računala na internet, ponovno pokrenite program."); form1.OnesposobiMeni(); } }
                else { Upisi_pokretanje_bez_neta(); }
            }
        }
        #endregion

        #region NEMA LICENCU

        internal void Zapocni_Registraciju_Licence()
        {
            // Demo reuse is refused before any connection attempt, and only when the entered
            // licence is itself a DEMO.
            if(HDO.Vec_je_imao_demo() && l.Vrsta == "DEMO") { System.Windows.MessageBox.Show("Na Vašem računalu već je bila instalirana demo verzija. Unesite kupljenu licencu ili kontaktirajte distributera."); }
            else
            {
                if (Uspjesno_spajanje())
                {
                    if (Provjeri_jel_licenca_postoji())
                    {
                        if (!Provjeri_jel_licenca_iskoristena())
                        {
                            // Order matters: the licence is written with the company and marked
                            // used before activity is checked, so an inactive licence is already
                            // marked used when its message appears.
                            Upisi_licencu_na_server();
                            Azuriraj_licenca_je_iskoristena();
                            if (Licenca_aktivna())
                            {
                                // Recorded so a later DEMO registration on this machine is refused
                                // at the first check.
                                if(l.Vrsta == "DEMO") { HDO.Upisi_koristenje_demo_licence(); }
                                Spremi_u_bazu_i_pošalji_mail();
                                // The true argument marks a fresh registration, as opposed to the
                                // false passed on an ordinary startup check.
                                form1.PokreniProgram(true);
                            }
                            else { System.Windows.MessageBox.Show("Unesena licenca nije aktivna"); }
                        }
                        else { System.Windows.MessageBox.Show("Unesena licenca je već iskorištena."); }
                    }
                    else { System.Windows.MessageBox.Show("Licenca koju ste unijeli ne postoji. Provjerite unos."); }
                }
                else { System.Windows.MessageBox.Show("Neuspješna provjera licence. Provjerite vezu na internet."); }
            }
        }

        private void Spremi_u_bazu_i_pošalji_mail()
        {
            var LDBO = new LicDatabaseOperations();
            // Mail is attempted only after the local update succeeds, and any mail exception is
            // swallowed so registration still completes.
            if (LDBO.AzurirajLicencu(l.Oznaka))
            {
                try
                {
                    Mail.Send(l.Oznaka + " za subjekt " + t.Naziv);
                }
                catch (Exception) { }
            }
        }

        private bool Provjeri_jel_licenca_iskoristena()
        {
            PosaljiPoruku("Provjera jel licenca iskorištena.");
            return SR.LicencaIskoristena(l);
        }

        private bool Provjeri_jel_licenca_postoji()
        {
            PosaljiPoruku("Uspješno spajanje." + Environment.NewLine + "Provjera jel licenca postoji.");
            return SR.LicencaPostoji(l);
        }

        private void Azuriraj_licenca_je_iskoristena()
        {
            PosaljiPoruku("Ažuriranje licence, molimo pričekajte...");
            SR.Oznaci_licencu_iskoristenom(l);
        }


        private void Upisi_licencu_na_server()
        {
            PosaljiPoruku("Registracija licence.");
            SR.Upisi_licencu_na_server(l,t);
        }

        private bool Licenca_upisana_na_server()
        {
            return SR.Provjeri_jel_licenca_upisana(l,t);
        }

        #endregion

        #region Opcenito

        private bool Proslo_preko_30_dana()
        {
            DateTime Trenutni = DateTime.Now;
            DateTime Prethodni = HDO.Dohvati_datum_bez_mreze();
            long t1 = Trenutni.Ticks;
            Prethodni = Prethodni.AddDays(30);
            long t2 = Prethodni.Ticks;

            // Equal ticks count as expired, so the limit triggers at exactly 30 days.
            if(t1 < t2) { return false; } //Nije još prošlo 30 dana
            else { return true; } //Prošlo je više od 30 dana
        }

        private void Upisi_pokretanje_bez_neta()
        {
            HDO.Upisi_pokretanje_bez_neta();
        }

        private void ResetirajPrethodnePokusaje()
        {
            HDO.Obrisi_prethodna_spajanja();
        }

        private bool ProvjeriPrethodnePokusaje()
        {
            return HDO.Postoje_prijasnja_spajanja_bez_neta();
        }

        private bool Uspjesno_spajanje()
        {
            PosaljiPoruku("Pokušavaj spajanja na server");
            return SR.CheckConnection();
        }

        private void PosaljiPoruku(string poruka)
        {
            if(akt != null) { akt.Osvjezi_RTB_tekst(poruka); }
        }

        private void Provjeri_jel_licenca_aktivna()
        {
            // Activity is recorded on the server before any expiry check.
            SR.SpremiAktivnost(l,t);

            // Every kind other than "TRAJNA" expires: AktivnaDo is compared directly against the
            // current DateTime ticks.
            if (l.Vrsta != "TRAJNA") //Deaktivacija
            {
                Int64 DateString = DateTime.Now.Ticks;
                if (DateString > l.AktivnaDo)
                {
                    // After deactivation, the server query below is what decides, so the program
                    // goes to the activator instead of starting.
                    SR.DeaktivirajLicencu(l);
                }
                else { if (l.Vrsta == "DEMO") //Poruka
                    {
                        DateTime aktivnaDo = new DateTime(l.AktivnaDo);
                        DateTime AktivnaDo = DateTime.Now;
                        TimeSpan timeSpan = aktivnaDo - AktivnaDo;
                        // The cast truncates, so 6.9 remaining days is shown as 6.
                        int preostaloDana = (int)timeSpan.TotalDays;
                        System.Windows.MessageBox.Show("Vaša DEMO verzija ističe za " + preostaloDana + " dana");
                    }
                }
            }


            // The server's answer decides here, whatever the local expiry branch did.
            if (Licenca_aktivna()) {
                if (akt != null) { akt.ZatvoriAktivaciju(); }
                form1.PokreniProgram(false);
            }
            else {
                System.Windows.MessageBox.Show("Vaša licenca za program nije aktivna. Kontaktirajte distributera ili naručite novu licencu.");
                form1.PokreniAktivator();
            }
        }

        private bool Licenca_aktivna()
        {
            return SR.LicencaAktivna(l);
        }

        #endregion
    }
}
