/*
 * Fiscalises an invoice. It loads the certificate named in the settings and computes ZKI with
 * Razno.ZastitniKodIzracun unless a code is supplied. It then sends the invoice through
 * CentralniInformacijskiSustav and reads the JIR from the reply. The result is a new Dokument
 * carrying only ZKI and JIR, and an empty JIR means sending or reading the reply failed after a
 * message box. CertificateFile writes its problems to the console and returns null, which
 * FiskalizirajRacun turns into a message and an empty Dokument.
 */
using Service_Manager.CIS;
using Service_Manager.CIS.Popratne_funkcije;
using Service_Manager.CIS.Schema;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;

namespace Service_Manager
{
    class Fiskalizacija
    {
        public static Dokument FiskalizirajRacun(ProgramSettings settings, RacunType racun, string ZKI)
        {
            Dokument d = new Dokument();
            var cert = CertificateFile(settings.CertifikatPutanja, settings.CertifikatPassword);
            if(cert == null)
            {
                MessageBox.Show("Certifikat nije pronađen ! ");
                return d;
            }

            #region ZKI

            // Only an exact empty string triggers a new code. Any other value is reused, so a
            // resend with the stored code keeps the same ZKI. The date text has its 'T' replaced
            // by a space before the calculation.
            if (ZKI == "")
            {
                try
                {
                    racun.ZastKod = Razno.ZastitniKodIzracun(cert, racun.Oib, racun.DatVrijeme.Replace('T',' '), racun.BrRac.BrOznRac, racun.BrRac.OznPosPr, racun.BrRac.OznNapUr, racun.IznosUkupno.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Greška prilikom izračuna zaštitnog koda računa ( ZKI ) ");
                }
            }
            else
            {
                racun.ZastKod = ZKI;
            }

            #endregion

            #region FISKALIZACIJA RACUNA

            XmlDocument xmlPoruka = null;
            string jir = string.Empty;

            try
            {
                var cis = new Service_Manager.CIS.CentralniInformacijskiSustav();
                cis.TimeOut = settings.Timeout;
                cis.CisUrl = settings.UrlServisa;
                cis.PemPath = settings.PemFile;
                xmlPoruka = cis.PosaljiRacun(racun, cert);
                jir = XmlDokumenti.DohvatiJir(xmlPoruka);
            }
            catch (Exception E)
            {
                MessageBox.Show("Greška prilikom fiskalizacije"+Environment.NewLine+Environment.NewLine+E.Message);
            }

            d.JIR = jir;
            d.ZKI = racun.ZastKod;
            return d;

            #endregion
        }

        private static X509Certificate2 CertificateFile(string certifikatDatoteka, string zaporka)
        {
            X509Certificate2 result = null;
            // A missing path or password is only reported. Loading is still attempted, and any
            // failure returns null.
            if (string.IsNullOrEmpty(certifikatDatoteka))
            {
                Console.WriteLine("Datoteka sa certifikatom mora biti postavljena.");
            }
            if (string.IsNullOrEmpty(zaporka))
            {
                Console.WriteLine("Lozinka za certifikat mora biti postavljena.");
            }
            try
            {
                result = Potpisivanje.DohvatiCertifikat(certifikatDatoteka, zaporka);
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("Greška kod dohvata certifikata: {0}", ex.Message));
            }
            return result;
        }
    }
}
