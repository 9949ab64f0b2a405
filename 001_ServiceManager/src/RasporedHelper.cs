/*
 * Provides static helpers for schedule entries. The overlap check stores the conflicting entry in
 * a static field, which the message method then reads, so Provjeri_dali_gazi_neki_termin must
 * return true before Koji_raspored_gazi is called. Prelazi_u_novi_dan converts closing time, start
 * and duration to minutes from midnight. When the job runs past closing, it rewrites the passed
 * Raspored in place as the next working day's remainder, which Dohvati_raspored_za_sljedeci_dan
 * returns. Pretvori_u_radni_nalog opens a work-order form prefilled from an entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Service_Manager.DatabaseOperations;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    class RasporedHelper
    {
        /// <summary>
        /// Set by each overlap check and null when nothing overlaps; Koji_raspored_gazi
        /// dereferences it without a null check.
        /// </summary>
        private static Raspored raspored_koji_se_gazi = null;
        /// <summary>
        /// Reset to null at the start of every Prelazi_u_novi_dan call, so it only reflects the
        /// most recent call.
        /// </summary>
        private static Raspored raspored_za_sljedeci_dan = null;

        public static bool Provjeri_dali_gazi_neki_termin(Raspored r, DatabaseOperations DOPS)
        {
            raspored_koji_se_gazi = null;
            bool postoji = false;
            // Overlap is judged on date, mechanic, start time and duration together.
            raspored_koji_se_gazi = DOPS.Provjeri_dali_raspored_gazi_neki_termin(r.Datum, r.Mehanicar, r.PravoVrijeme, r.Trajanje);
            if (raspored_koji_se_gazi != null)
            {
                postoji = true;
            }
            return postoji;
        }

        public static void Koji_raspored_gazi()
        {
            // Precondition: the last overlap check returned true; otherwise the field is null and
            // this line throws NullReferenceException.
            string poruka  = "Uneseni raspored preklapa se sa terminom u " + raspored_koji_se_gazi.PravoVrijeme + Environment.NewLine + Environment.NewLine;
            poruka += "Stranka : " + raspored_koji_se_gazi.Narucitelj + Environment.NewLine + Environment.NewLine;
            poruka += "Vozilo : " + raspored_koji_se_gazi.Vozilo + " " + raspored_koji_se_gazi.Model + " " + raspored_koji_se_gazi.Registracija + Environment.NewLine + Environment.NewLine;
            poruka += "Skratite vrijeme trajanja usluge ili prije spremanja novog termina, pomaknite slijedeći termin.";
            System.Windows.MessageBox.Show(poruka);
        }

        internal static bool Pretvori_u_radni_nalog(Raspored ras, DatabaseOperations DOPS)
        {
            try
            {
                // Show is non-modal, so true means only that the form opened, not that a work
                // order was saved.
                var nn = new NoviNalog(DOPS, null, null, null, ras);
                nn.Show();
                return true;
            }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show("Greška prilikom izrade radnog naloga." + Environment.NewLine + e.Message);
                return false;
            }
        }

        internal static bool Prelazi_u_novi_dan(Raspored ras, RadnoVrijeme rv, DatabaseOperations DOPS)
        {
            raspored_za_sljedeci_dan = null;
            try
            {
                // Without a colon in kraj, both parts stay "0", closing is 0 minutes, and any
                // positive end time counts as running past closing. A null kraj throws here and
                // the catch returns false.
                string sat_zatvaranja = "0";
                string minuta_zatvaranja = "0";
                int sati_zatvaranja = 0;
                int minute_zatvaranja = 0;
                if (rv.kraj.Contains(":"))
                {
                    sat_zatvaranja = (rv.kraj.Remove(rv.kraj.IndexOf(":"), rv.kraj.Length - rv.kraj.IndexOf(":"))).Trim();
                    minuta_zatvaranja = (rv.kraj.Remove(0, rv.kraj.IndexOf(":") + 1)).Trim();
                }
                sati_zatvaranja = int.Parse(sat_zatvaranja);
                minute_zatvaranja = int.Parse(minuta_zatvaranja);
                int vrijeme_zatvaranja = sati_zatvaranja * 60 + minute_zatvaranja;

                string pv = ras.PravoVrijeme;
                // Int32.Parse tolerates surrounding spaces, so both "08:00" and "08 : 00" parse. A
                // value without a colon makes Remove throw, and the method returns false.
                string sat_pocetka = pv.Remove(pv.IndexOf(":"), pv.Length - pv.IndexOf(":"));
                string minuta_pocetka = pv.Remove(0, pv.IndexOf(":") + 1);
                int sati_pocetka = Int32.Parse(sat_pocetka);
                int minuta_pocetka_ = Int32.Parse(minuta_pocetka);
                int vrijeme_pocetka = sati_pocetka * 60 + minuta_pocetka_;


                string t = ras.Trajanje;
                sat_pocetka = (t.Remove(t.IndexOf(":"), t.Length - t.IndexOf(":"))).Trim();
                minuta_pocetka = (t.Remove(0, t.IndexOf(":") + 1)).Trim();
                int t_sati = Int32.Parse(sat_pocetka);
                int t_minute = Int32.Parse(minuta_pocetka);

                // Example: kraj "16:30" gives 990; start "15 : 00" gives 900; duration "2 : 30"
                // adds 150, for 1050. That exceeds 990, leaving 60 minutes for the next day.
                int vrijeme = vrijeme_pocetka + t_sati * 60 + t_minute;

                // Ending exactly at closing time is not an overflow.
                if (vrijeme > vrijeme_zatvaranja)
                {
                    int preostalo_vrijeme_termina_u_minutama = vrijeme - vrijeme_zatvaranja;
                    Napravi_raspored_za_sljedeci_dan(ras, preostalo_vrijeme_termina_u_minutama, DOPS);
                    // True means ras itself has already been overwritten with next-day values.
                    return true;
                }
                else { return false; }
            }
            catch (Exception) { return false; }
        }

        private static void Napravi_raspored_za_sljedeci_dan(Raspored ras, int preostalo_vrijeme_termina_u_minutama, DatabaseOperations DOPS)
        {
            // This is the caller's object, not a copy, so date, Sat, PravoVrijeme and Trajanje
            // change on the original entry.
            raspored_za_sljedeci_dan = ras;
            raspored_za_sljedeci_dan.Datum = Datum_sljedeceg_datuma(ras.Datum,DOPS);
            // The remainder always starts at 08:00, independent of rv.pocetak.
            raspored_za_sljedeci_dan.Sat = "08";
            raspored_za_sljedeci_dan.PravoVrijeme = "08 : 00";

            int sati = 0;
            int minute = 0;
            try
            {
                // Rounds the remainder to whole hours plus 30 if any minutes are left: 60 gives
                // 1:0, 75 and 105 both give 1:30, and 150 gives 2:30.
                sati = preostalo_vrijeme_termina_u_minutama / 60;
                int tmp_sati = sati * 60;
                minute = 0;
                if (tmp_sati != preostalo_vrijeme_termina_u_minutama) { minute = 30; }
            }
            catch (Exception) { }

            string trajanje = sati.ToString() + " : " + minute.ToString();
            // Pads a zero minute to two digits. "1 : 0" (colon at index 2) and "10 : 0" (colon at
            // index 3) become "1 : 00" and "10 : 00", while "1 : 30" is untouched.
            if((trajanje.Length == 5  && trajanje.ElementAt(2).ToString() == ":") || (trajanje.Length == 6 && trajanje.ElementAt(3).ToString() == ":"))
            {
                trajanje += "0";
            }
            raspored_za_sljedeci_dan.Trajanje = trajanje;
        }

        private static string Datum_sljedeceg_datuma(string datum, DatabaseOperations DOPS)
        {
            DateTime dt = default(DateTime);
            try
            {
                // Expects the date as dd.MM.yyyy at fixed character positions; a shorter string or
                // a non-digit throws, and the catch keeps the default DateTime.
                string st_dan = (datum.ElementAt(0).ToString() + datum.ElementAt(1).ToString());
                string st_mj = (datum.ElementAt(3).ToString() + datum.ElementAt(4).ToString());
                string st_god = (datum.ElementAt(6).ToString() + datum.ElementAt(7).ToString() + datum.ElementAt(8).ToString() + datum.ElementAt(9).ToString());
                int dan = Int32.Parse(st_dan);
                int mj = Int32.Parse(st_mj);
                int god = Int32.Parse(st_god);
                dt = new DateTime(god,mj,dan);
                dt = dt.AddDays(1);
                // From a Friday, the next day is Saturday; if Saturday is not a working day, two
                // more days land on Monday.
                if(dt.DayOfWeek == DayOfWeek.Saturday)
                {
                    if(!DOPS.Provjeri_jel_subota_radna()) { dt = dt.AddDays(2); }
                }
                // A Sunday reached directly moves to Monday.
                if (dt.DayOfWeek == DayOfWeek.Sunday) { dt = dt.AddDays(1); }
            }
            catch (Exception) { }
            // Output carries a trailing dot; after a parse failure it is the DateTime default
            // formatted the same way.
            return dt.ToString("dd.MM.yyyy.");
        }

        internal static Raspored Dohvati_raspored_za_sljedeci_dan()
        {
            // Null unless the last Prelazi_u_novi_dan call found an overflow.
            return raspored_za_sljedeci_dan;
        }
    }
}
