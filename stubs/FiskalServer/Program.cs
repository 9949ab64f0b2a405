// A stand-in for the tax authority's fiscalization service (CIS, schema .../fin/2012/types/f73): listens on
// 127.0.0.1:PORT (the first argument) for the SOAP invoice request (RacunZahtjev), checks that it is well formed
// (the required fields, in their patterns) and signed (an enveloped XML signature over the request, checked with
// the certificate it carries), and answers RacunOdgovor with a fresh JIR, or with the service's error answer
// (Greske: s001 malformed, s004 bad signature) and HTTP status 500.
using System;
using System.Net;
using System.Security;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

class FiskalServer
{
    const string Tns = "http://www.apis-it.hr/fin/2012/types/f73";
    /// <summary>
    /// Only these fields are checked, each for presence and pattern; tax lists and other amounts
    /// pass unchecked, unlike the real service's full schema validation.
    /// </summary>
    static readonly string[,] Polja = {
        { "Zaglavlje/IdPoruke", "^[0-9a-f-]{36}$" }, { "Zaglavlje/DatumVrijeme", @"^\d\d\.\d\d\.\d{4}T\d\d:\d\d:\d\d$" },
        { "Racun/Oib", @"^\d{11}$" }, { "Racun/DatVrijeme", @"^\d\d\.\d\d\.\d{4}T\d\d:\d\d:\d\d$" }, { "Racun/OznSlijed", "^[NP]$" },
        { "Racun/BrRac/BrOznRac", @"^\d{1,20}$" }, { "Racun/BrRac/OznPosPr", "^[0-9a-zA-Z]{1,20}$" }, { "Racun/BrRac/OznNapUr", @"^\d{1,20}$" },
        { "Racun/IznosUkupno", @"^-?\d{1,15}\.\d{2}$" }, { "Racun/NacinPlac", "^[GKCTO]$" }, { "Racun/OibOper", @"^\d{11}$" },
        { "Racun/ZastKod", "^[a-f0-9]{32}$" }, { "Racun/NakDost", "^(true|false)$" } };

    static void Main(string[] args)
    {
        var slusatelj = new HttpListener();
        slusatelj.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        slusatelj.Start();
        Console.WriteLine("FiskalServer: 127.0.0.1:" + args[0]);
        while (true)
        {
            HttpListenerContext k = slusatelj.GetContext();
            string idPoruke = "", greska = null;
            try
            {
                var dok = new XmlDocument { PreserveWhitespace = true };
                dok.Load(k.Request.InputStream);
                var ns = new XmlNamespaceManager(dok.NameTable);
                ns.AddNamespace("tns", Tns);
                ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
                var zahtjev = (XmlElement)dok.SelectSingleNode("/*[local-name()='Envelope']/*[local-name()='Body']/tns:RacunZahtjev", ns);
                if (zahtjev == null)
                    throw new FormatException("nema RacunZahtjev");
                for (int i = 0; i < Polja.GetLength(0); i++)
                {
                    XmlNode polje = zahtjev.SelectSingleNode("tns:" + Polja[i, 0].Replace("/", "/tns:"), ns);
                    if (polje == null || !Regex.IsMatch(polje.InnerText, Polja[i, 1]))
                        throw new FormatException(Polja[i, 0] + (polje == null ? " nedostaje" : " '" + polje.InnerText + "'"));
                }
                idPoruke = zahtjev.SelectSingleNode("tns:Zaglavlje/tns:IdPoruke", ns).InnerText;
                var potpis = new SignedXml(zahtjev);
                var ds = (XmlElement)zahtjev.SelectSingleNode("ds:Signature", ns);
                if (ds != null)
                    potpis.LoadXml(ds);
                // CheckSignature without arguments only uses the key in the request's own
                // certificate, so any self-made certificate passes; the real service also requires
                // a certificate issued for fiscalization.
                if (ds == null || potpis.SignedInfo.References.Count != 1
                    || ((Reference)potpis.SignedInfo.References[0]).Uri != "#" + zahtjev.GetAttribute("Id") || !potpis.CheckSignature())
                    greska = "s004|Neispravan digitalni potpis.";
            }
            catch (Exception e) when (e is XmlException || e is FormatException)
            {
                greska = "s001|Poruka nije u skladu s XML shemom: " + e.Message;
            }

            string odgovor = "<tns:Zaglavlje><tns:IdPoruke>" + SecurityElement.Escape(idPoruke) + "</tns:IdPoruke><tns:DatumVrijeme>"
                + DateTime.Now.ToString("dd.MM.yyyyTHH:mm:ss") + "</tns:DatumVrijeme></tns:Zaglavlje>"
                + (greska == null ? "<tns:Jir>" + Guid.NewGuid() + "</tns:Jir>" : "<tns:Greske><tns:Greska><tns:SifraGreske>" + greska.Split('|')[0]
                + "</tns:SifraGreske><tns:PorukaGreske>" + SecurityElement.Escape(greska.Split('|')[1]) + "</tns:PorukaGreske></tns:Greska></tns:Greske>");
            // This answer carries no signature, unlike the real service's signed answers.
            byte[] tijelo = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<tns:RacunOdgovor xmlns:tns=\"" + Tns + "\" Id=\"RacunOdgovor\">" + odgovor + "</tns:RacunOdgovor></soap:Body></soap:Envelope>");
            Console.WriteLine(greska ?? "JIR izdan");
            k.Response.StatusCode = greska == null ? 200 : 500;
            k.Response.ContentType = "text/xml; charset=utf-8";
            k.Response.OutputStream.Write(tijelo, 0, tijelo.Length);
            k.Response.Close();
        }
    }
}
