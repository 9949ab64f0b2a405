// A stand-in for the fiscalization client library: protective code (ZKI), certificate loading
// and reading the JIR from the service's answer, as the tax authority's specification gives them.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace Service_Manager.CIS.Popratne_funkcije
{
    public static class Razno
    {
        /// <summary>
        /// ZKI: the MD5, as 32 lowercase hex digits, of the RSA-SHA1 signature of OIB, date and
        /// time (dd.MM.yyyy HH:mm:ss), invoice number, premises, device and total joined.
        /// </summary>
        public static string ZastitniKodIzracun(X509Certificate2 cert, string oib, string datVrijeme, string brOznRac, string oznPosPr, string oznNapUr, string iznosUkupno)
        {
            byte[] podaci = Encoding.UTF8.GetBytes(oib + datVrijeme + brOznRac + oznPosPr + oznNapUr + iznosUkupno);
            byte[] potpis = cert.GetRSAPrivateKey().SignData(podaci, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
            return string.Concat(MD5.Create().ComputeHash(potpis).Select(b => b.ToString("x2")));
        }
    }

    public static class Potpisivanje
    {
        public static X509Certificate2 DohvatiCertifikat(string certifikatDatoteka, string zaporka)
        {
            return new X509Certificate2(certifikatDatoteka, zaporka);
        }
    }

    public static class XmlDokumenti
    {
        /// <summary>
        /// The JIR of the answer; an answer without one is an error answer, thrown with its message.
        /// </summary>
        public static string DohvatiJir(XmlDocument xmlPoruka)
        {
            const string tns = "http://www.apis-it.hr/fin/2012/types/f73";
            XmlNodeList jir = xmlPoruka.GetElementsByTagName("Jir", tns);
            if (jir.Count > 0)
                return jir[0].InnerText;
            XmlNodeList greska = xmlPoruka.GetElementsByTagName("PorukaGreske", tns);
            throw new Exception(greska.Count > 0 ? greska[0].InnerText : "Odgovor ne sadrži JIR.");
        }
    }
}
