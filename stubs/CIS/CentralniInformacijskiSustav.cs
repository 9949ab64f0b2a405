// A stand-in for the fiscalization client library: builds the invoice request (RacunZahtjev) of
// the tax authority's fiscalization schema, signs it with the certificate (XML signature,
// enveloped, RSA-SHA1) and POSTs it as a SOAP message to CisUrl, returning the answer.
using Service_Manager.CIS.Schema;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Service_Manager.CIS
{
    public class CentralniInformacijskiSustav
    {
        private static readonly XNamespace tns = "http://www.apis-it.hr/fin/2012/types/f73";

        public int TimeOut { get; set; }
        public string CisUrl { get; set; }
        /// <summary>
        /// CA certificates (PEM) the service's TLS certificate is trusted by.
        /// </summary>
        public string PemPath { get; set; }

        public XmlDocument PosaljiRacun(RacunType racun, X509Certificate2 cert)
        {
            XElement zahtjev = new XElement(tns + "RacunZahtjev", new XAttribute("Id", "RacunZahtjev"),
                new XElement(tns + "Zaglavlje",
                    new XElement(tns + "IdPoruke", Guid.NewGuid().ToString()),
                    new XElement(tns + "DatumVrijeme", DateTime.Now.ToString("dd.MM.yyyyTHH:mm:ss"))),
                new XElement(tns + "Racun",
                    new XElement(tns + "Oib", racun.Oib),
                    new XElement(tns + "DatVrijeme", racun.DatVrijeme),
                    new XElement(tns + "OznSlijed", racun.OznSlijed),
                    new XElement(tns + "BrRac",
                        new XElement(tns + "BrOznRac", racun.BrRac.BrOznRac),
                        new XElement(tns + "OznPosPr", racun.BrRac.OznPosPr),
                        new XElement(tns + "OznNapUr", racun.BrRac.OznNapUr)),
                    Porezi("Pdv", racun.Pdv),
                    Porezi("Pnp", racun.Pnp),
                    new XElement(tns + "IznosOslobPdv", racun.IznosOslobPdv),
                    new XElement(tns + "IznosMarza", racun.IznosMarza),
                    new XElement(tns + "IznosNePodlOpor", racun.IznosNePodlOpor),
                    new XElement(tns + "IznosUkupno", racun.IznosUkupno),
                    new XElement(tns + "NacinPlac", racun.NacinPlac),
                    new XElement(tns + "OibOper", racun.OibOper),
                    new XElement(tns + "ZastKod", racun.ZastKod),
                    new XElement(tns + "NakDost", racun.NakDost)));

            XmlDocument dokument = new XmlDocument { PreserveWhitespace = true };
            dokument.LoadXml(zahtjev.ToString(SaveOptions.DisableFormatting));
            SignedXml potpis = new SignedXml(dokument) { SigningKey = cert.GetRSAPrivateKey() };
            potpis.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            potpis.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            Reference referenca = new Reference("#RacunZahtjev") { DigestMethod = SignedXml.XmlDsigSHA1Url };
            referenca.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referenca.AddTransform(new XmlDsigExcC14NTransform());
            potpis.AddReference(referenca);
            potpis.KeyInfo.AddClause(new KeyInfoX509Data(cert));
            potpis.ComputeSignature();
            dokument.DocumentElement.AppendChild(dokument.ImportNode(potpis.GetXml(), true));

            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(CisUrl);
            http.Method = "POST";
            http.ContentType = "text/xml; charset=utf-8";
            http.Headers.Add("SOAPAction", "http://e-porezna.porezna-uprava.hr/fiskalizacija/2012/services/FiskalizacijaService/racuni");
            http.Timeout = TimeOut;
            if (File.Exists(PemPath))
            {
                List<string> ca = Regex.Matches(File.ReadAllText(PemPath), "-----BEGIN CERTIFICATE-----(.*?)-----END", RegexOptions.Singleline).Cast<Match>()
                    .Select(m => new X509Certificate2(Convert.FromBase64String(m.Groups[1].Value)).Thumbprint).ToList();
                http.ServerCertificateValidationCallback = (s, c, lanac, greske) => greske == SslPolicyErrors.None
                    || lanac.ChainElements.Cast<X509ChainElement>().Any(el => ca.Contains(el.Certificate.Thumbprint));
            }
            byte[] soap = Encoding.UTF8.GetBytes("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>"
                + dokument.OuterXml + "</soapenv:Body></soapenv:Envelope>");
            using (Stream tok = http.GetRequestStream())
                tok.Write(soap, 0, soap.Length);

            WebResponse odgovor;
            try
            {
                odgovor = http.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                // The service sends its error answer (Greske) with an HTTP error status.
                odgovor = e.Response;
            }
            XmlDocument xmlOdgovor = new XmlDocument();
            using (odgovor)
                xmlOdgovor.Load(odgovor.GetResponseStream());
            return xmlOdgovor;
        }

        private static XElement Porezi(string naziv, List<PorezType> porezi)
        {
            if (porezi == null || porezi.Count == 0)
                return null;
            return new XElement(tns + naziv, porezi.Select(p => new XElement(tns + "Porez",
                new XElement(tns + "Stopa", p.Stopa), new XElement(tns + "Osnovica", p.Osnovica), new XElement(tns + "Iznos", p.Iznos))));
        }
    }
}
