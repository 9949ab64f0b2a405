/*
 * Checks whether the machine can reach the internet and whether a licence key is listed on a fixed
 * remote page. CheckLicenca downloads that page and passes its text to IspravnaLicenca, which
 * collects every <h1> entry and matches the key exactly. ProvjeriPeriodickuLicencu does no network
 * work at all.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Service_Manager
{
    public class Outgoing_operations
    {
        /// <summary>
        /// Returns true only when the fixed address answers with status OK; HttpWebRequest throws
        /// for error statuses and unreachable hosts, so those cases reach the catch, which tells
        /// the user the licence check needs an internet connection.
        /// </summary>
        public bool CheckConnection()
        {
            bool ret = false;
            try
            {
                string url = "http://google.com";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    response.Close();
                    ret = true;
                }
            }

            catch (Exception)
            {
                MessageBox.Show("Za instalaciju programa, računalo treba biti povezano na internet radi provjere Vaše licence." + Environment.NewLine + Environment.NewLine + "Provjerite Vašu vezu te pokušajte ponovno.");
                ret = false;
            }
            return ret;
        }

        public bool CheckLicenca(string licenca)
        {
            string ves = "";
            using (WebClient web = new WebClient())
            {
                try
                {
                    ves = web.DownloadString(@"http://licence.example/serv.html");
                }
                catch (Exception)
                {
                    MessageBox.Show("Greška prilikom provjere licence.");
                }
            }
            // If the download failed, ves is still empty, so no <h1> entries are found and the
            // result is false.
            return IspravnaLicenca(ves, licenca);
        }

        private bool IspravnaLicenca(string html, string licenca)
        {
            List<string> listaLicenci = new List<string>();
            for (int i = 0; i < html.Length; ++i)
            {
                if (html.ElementAt(i).ToString() == "<"
                    && html.ElementAt(i + 1).ToString() == "h"
                    && html.ElementAt(i + 2).ToString() == "1"
                    && html.ElementAt(i + 3).ToString() == ">")
                {
                    // Skips to the '>' so the pre-increment below starts at the entry's first
                    // character; for "<h1>ABC</h1>" this collects "ABC" and stops at the '<' of
                    // the closing tag.
                    i += 3;
                    string s = "";
                    while (html.ElementAt(++i).ToString() != "<")
                    {
                        s += html.ElementAt(i).ToString();
                    }
                    listaLicenci.Add(s);
                }
            }
            return listaLicenci.Contains(licenca);
        }

        /// <summary>
        /// Returns true for any argument, including null.
        /// </summary>
        internal bool ProvjeriPeriodickuLicencu(Licenca l)
        {
            return true;
        }
    }
}
