/*
 * Converts between dates, tick counts and Croatian month names. StvoriDatumIzTeksta parses a
 * fixed-width date text. The two tick methods give the first and last tick of a month for range
 * queries. The two name methods map month numbers to names and back, and each falls back to
 * January on unknown input.
 */
using System;
using System.Linq;

namespace Service_Manager
{
    class Datum
    {
        #region FUNKCIJE ZA SUSTAV

        /// <summary>
        /// Expects exactly 11 characters such as "05.03.2024.", reading the day at positions 0-1,
        /// the month at 3-4 and the year at 6-9; the separators are not checked. Any other length
        /// leaves all parts at 0, and the DateTime constructor then throws. A null input returns
        /// the current time.
        /// </summary>
        public static DateTime StvoriDatumIzTeksta(string dat)
        {
            if(dat != null)
            {
                DateTime datum = new DateTime();

                string dan = "";
                string mjesec = "";
                string godina = "";

                int danInt = 0;
                int mjesecInt = 0;
                int godinaInt = 0;
                
                if (dat.Length == 11)
                {
                    dan = dat.ElementAt(0).ToString() + dat.ElementAt(1).ToString();
                    mjesec = dat.ElementAt(3).ToString() + dat.ElementAt(4).ToString();
                    godina = dat.ElementAt(6).ToString() + dat.ElementAt(7).ToString() + dat.ElementAt(8).ToString() + dat.ElementAt(9).ToString();
                    
                    danInt = Int32.Parse(dan);
                    mjesecInt = Int32.Parse(mjesec);
                    godinaInt = Int32.Parse(godina);
                }

                datum = new DateTime(godinaInt, mjesecInt, danInt);
                return datum;
            }
            else
            {
                return DateTime.Now;
            }
        }

        public static long Stvori_pocetni_tick_mjeseca(int mjesec, int godina)
        {
            // The start is midnight, so items stamped exactly at 00:00:00 on the
            // first of the month fall inside the range.
            DateTime date = new DateTime(godina, mjesec, 1, 0, 0, 0);
            var tick = date.Ticks;
            return tick;
        }

        /// <summary>
        /// Returns the tick of 23:59:59 on the month's last day, so later moments within that last
        /// second fall outside an inclusive range. February gets 29 days in leap years: February
        /// 2024 ends on the 29th, February 2023 on the 28th.
        /// </summary>
        public static long Stvori_krajnji_tick_mjeseca(int mjesec, int godina)
        {
            int dan = otkrijDan(mjesec);
            if (mjesec == 2 && DateTime.IsLeapYear(godina))
            {
                dan = 29;
            }
            DateTime date = new DateTime(godina, mjesec, dan, 23, 59, 59);
            var tick = date.Ticks;
            return tick;
        }

        /// <summary>
        /// Gives the days in each month for a non-leap year. A value outside 1-12 returns 30, and
        /// the caller's DateTime constructor then throws for that month.
        /// </summary>
        private static int otkrijDan(int mjesec)
        {
            switch (mjesec)
            {
                case 1:
                    return 31;
                case 3:
                    return 31;
                case 5:
                    return 31;
                case 7:
                    return 31;
                case 8:
                    return 31;
                case 10:
                    return 31;
                case 12:
                    return 31;
                case 4:
                    return 30;
                case 6:
                    return 30;
                case 9:
                    return 30;
                case 11:
                    return 30;
                case 2:
                    return 28;
            }
            return 30;
        }

        /// <summary>
        /// Any number outside 1-12 returns Siječanj, the same result as 1.
        /// </summary>
        internal static string Dohvati_mjesec_po_broju(int i)
        {
            switch (i)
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
            }
            return "Siječanj";
        }

        /// <summary>
        /// Needs an exact, case-sensitive match with a name from Dohvati_mjesec_po_broju. Any other
        /// text returns 1.
        /// </summary>
        internal static int Dohvati_broj_po_mjesecu(string mjesec)
        {
            switch (mjesec)
            {
                case "Siječanj":
                    return 1;
                case "Veljača":
                    return 2;
                case "Ožujak":
                    return 3;
                case "Travanj":
                    return 4;
                case "Svibanj":
                    return 5;
                case "Lipanj":
                    return 6;
                case "Srpanj":
                    return 7;
                case "Kolovoz":
                    return 8;
                case "Rujan":
                    return 9;
                case "Listopad":
                    return 10;
                case "Studeni":
                    return 11;
                case "Prosinac":
                    return 12;
            }
            return 1;
        }

        #endregion
    }
}
