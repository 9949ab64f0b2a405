/*
 * Converts money amounts between text and numbers in the comma-decimal format 1.234,56. Tocka and
 * MakniTocku treat a dot as decimal only when one or two digits follow it, SrediBroj pads and
 * groups text for display, and BrojZaFiskalizaciju turns that display form back into dot-decimal
 * text. Parse failures show a message box and yield 0 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager
{
    public class Broj
    {
        public static string Tocka(string broj)              // decimalnu točku zamijeni zarezom
        {
            // The first dot must sit one or two places from the end, so "12.5" becomes "12,5"
            // while "1.234" keeps its dot as a thousands separator.
            if (broj.Contains(".") && (broj.IndexOf(".") == broj.Length - 3 || broj.IndexOf(".") == broj.Length - 2))
            {
                broj = broj.Replace(".", ",");
            }

            return broj;
        }

        public static double MakniTocku(string broj, string kojaVrijednost)         // makni znak "." na zadanom broju, vrati taj broj kao double
        {
            // Setting hr-HR on the thread makes comma the decimal separator for this parse and for
            // every later parse on the same thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hr-HR");

            double sBrojem = 0;

            if (broj.Contains(".") && (broj.IndexOf(".") == broj.Length - 3 || broj.IndexOf(".") == broj.Length - 2))
            {
                broj = broj.Replace(".", ",");
            }

            try
            {
                sBrojem = double.Parse(broj, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                // After the message the method still returns 0, so callers get zero for the field
                // named by kojaVrijednost.
                MessageBox.Show("Greška prilikom izračuna. Molimo provjerite unos polja " + kojaVrijednost + " .");
            }

            return sBrojem;
        }

        public static string SrediBroj(string broj)        // formatira broj u oblik 1.234,56
        {
            if (broj != null && broj != "")
            {
                if (broj.Contains("€"))
                {
                    broj = broj.Replace("€", "").Trim();

                    if (broj.Contains(" "))
                    {
                        broj = broj.Replace(" ", "").Trim();
                    }
                }

                broj = broj.Trim();

                if (broj != "" && broj != null)
                {
                    // Pads the decimals to two digits: "1234" becomes "1234,00" and "12,5" becomes
                    // "12,50".
                    if (!broj.Contains(","))
                    {
                        broj = broj + ",00";
                    }
                    else if (broj.ElementAt(broj.Length - 2).ToString() == ",")
                    {
                        broj = broj + "0";
                    }

                    if (broj.ElementAt(0).ToString() != "-")
                    {
                        // At most one dot is inserted, before the last three integer digits:
                        // "1234,00" has length 7, so it becomes "1.234,00".
                        if (broj.Length > 6 && broj.ElementAt(broj.Length - 7).ToString() != ".")
                        {
                            broj = broj.Insert(broj.Length - 6, ".");
                        }
                    }
                    else
                    {
                        // The minus sign counts in the length, so the threshold is 7: "-123,45"
                        // stays as is, and "-1234,00" becomes "-1.234,00".
                        if (broj.Length > 7 && broj.ElementAt(broj.Length - 7).ToString() != ".")
                        {
                            broj = broj.Insert(broj.Length - 6, ".");
                        }
                    }
                }
            }
            return broj;
        }

        public static string BrojZaFiskalizaciju(string broj)      // ovo mi je isti efekt kao prethodna funkcija, samo obrnuto, umjesto zareza, tocka
        {
            if (broj.Contains("kn"))
            {
                broj = broj.Replace("kn", "");
                broj = broj.Trim();
            }

            if (broj.Contains("€"))
            {
                broj = broj.Replace("€", "");
                broj = broj.Trim();
            }

            // Removes every thousands dot before the comma becomes the decimal point, so "1.234,56
            // €" ends as "1234.56".
            while (broj.Contains("."))
            {
                broj = broj.Remove(broj.IndexOf("."), 1);
            }

            broj = broj.Replace(",", ".");

            return broj;
        }

        public static double Stvori_broj_iz_teksta(string ukupno)
        {
            double broj = 0;

            try
            {
                if (ukupno.Contains("kn"))
                {
                    ukupno = ukupno.Replace("kn", "");
                    if (ukupno.Contains(" "))
                    {
                        ukupno = ukupno.Replace(" ", "");
                    }
                    broj = double.Parse(ukupno);
                    // Kuna amounts are divided by the fixed rate 7.5345 and rounded to two
                    // decimals away from zero; "75,35 kn" gives about 10.0007, rounded to 10.00.
                    broj = broj / 7.5345;
                    broj = Math.Round(broj, 2, MidpointRounding.AwayFromZero);
                }
                else if (ukupno.Contains("€"))
                {
                    ukupno = ukupno.Replace("€", "");
                    if (ukupno.Contains(" "))
                    {
                        ukupno = ukupno.Replace(" ", "");
                    }
                    // Euro and unmarked text are parsed as is after stripping spaces, using the
                    // current culture's separators.
                    broj = double.Parse(ukupno, System.Globalization.CultureInfo.CurrentCulture);
                }
                else
                {
                    if (ukupno.Contains(" "))
                    {
                        ukupno = ukupno.Replace(" ", "");
                    }
                    broj = double.Parse(ukupno, System.Globalization.CultureInfo.CurrentCulture);
                }
            }
            catch(Exception e)
            {
                // The message shows the text after currency and space stripping, and the method
                // returns 0.
                MessageBox.Show("Greška priliokm pretvaranja teksta " + ukupno + " u broj." + System.Environment.NewLine + e.Message);
            }
            return broj;
        }
    }
}
