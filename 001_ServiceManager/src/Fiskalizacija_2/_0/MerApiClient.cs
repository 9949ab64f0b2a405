/*
 * Sends UBL invoices to an e-invoicing service's v2 HTTP JSON API and queries its outbox for
 * document status. The demo or production host is picked from the client's sandbox flag. Both
 * calls serialize an anonymous object of credentials and IDs from MerClientData with
 * Newtonsoft.Json and POST it. The send path also Base64-encodes the XML file, parses the reply
 * into MerDocuments and stores it through DatabaseOperations. On any exception a message box is
 * shown and null is returned, so callers must check for null before reading Success.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using Newtonsoft.Json;


namespace Service_Manager.Fiskalizacija_2._0
{
    /// <summary>
    /// Outcome of one call: Success is true only for a 2xx HTTP status, and ResponseText holds the
    /// raw body even when the status fails.
    /// </summary>
    public class MerApiResponse
    {
        public bool Success { get; set; }
        public string ResponseText { get; set; }
    }

    public static class MerApiClient
    {
        private const string MerProdUrl = "https://www.moj-eracun.hr/apis/v2/send/";
        private const string MerDemoUrl = "https://demo.moj-eracun.hr/apis/v2/send/";

        //Po API v2 uputstvima

        private const string Demo_SID = "Test-001";
        private const string Production_SID = "PRODUCTION_SID_PLACEHOLDER";

        public static async Task<MerApiResponse> ProvjeriStatusDokumentaAsync(string documentId, MerClientData client)
        {

            try
            {
                // These property names become the JSON keys the service reads, so renaming one
                // changes the request.
                var body = new
                {
                    username = client.Username,
                    password = client.Password,
                    SID = client.CompanyID,
                    BID = client.SoftwareID,
                    DocumentId = documentId
                };

                string json = JsonConvert.SerializeObject(body);

                using (var http = new HttpClient())
                {
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    // SandBox_Activated true selects the demo host; false selects the production
                    // host.
                    string url = client.SandBox_Activated
                        ? $"https://demo.moj-eracun.hr/apis/v2/queryOutbox/"
                        : $"https://www.moj-eracun.hr/apis/v2/queryOutbox/";

                    var result = await http.PostAsync(url, content);
                    string response = await result.Content.ReadAsStringAsync();
                    // Returned without parsing, so the caller reads status details from
                    // ResponseText.
                    return new MerApiResponse { Success = result.IsSuccessStatusCode, ResponseText = response };
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Greška kod provjere statusa dokumenta.{Environment.NewLine}{ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Steps run in order: read the XML, post, parse the reply, store it, return. Saving
        /// depends only on the reply deserializing, not on the HTTP status.
        /// </summary>
        public static async Task<MerApiResponse> SendInvoiceAsync(string xmlPath, string pdfPath, MerClientData client, DatabaseOperations DOPS, Dokument dokument_za_slanje)
        {
            
            try
            {
                // The file is read as UTF-8 text and turned back into UTF-8 bytes before Base64
                // encoding.
                string xmlContent = File.ReadAllText(xmlPath, Encoding.UTF8);

                var body = new
                {
                    username = client.Username,
                    password = client.Password,
                    SID = client.CompanyID,
                    BID = client.SoftwareID,
                    Base64EncodedUBL = Convert.ToBase64String(Encoding.UTF8.GetBytes(xmlContent))
                };

                string json = JsonConvert.SerializeObject(body);

                using (var http = new HttpClient())
                {
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    string url = client.SandBox_Activated ? MerDemoUrl : MerProdUrl;

                    var result = await http.PostAsync(url, content);
                    string response = await result.Content.ReadAsStringAsync();

                    // Null when the body does not deserialize, and then nothing is stored.
                    MerDocuments merDocument = ParseMerDocument(response);

                    if (merDocument != null)
                    {
                        DOPS.Spremi_e_Racun(merDocument, dokument_za_slanje);
                    }
                    return new MerApiResponse { Success = result.IsSuccessStatusCode, ResponseText = response };
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Greška prilikom slanja E-Računa.{Environment.NewLine}{ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Deserializes a reply and stamps it with local time: DateTick gets the ticks, Date a
        /// day.month.year string with a trailing dot, and Year four digits. Any exception leaves
        /// null, including a body of null, where setting DateTick throws and is swallowed.
        /// </summary>
        public static MerDocuments ParseMerDocument(string json)
        {
            DateTime datum_slanja = DateTime.Now;
            MerDocuments merDocument = null;

            try
            {
                merDocument = JsonConvert.DeserializeObject<MerDocuments>(json);
                merDocument.DateTick = datum_slanja.Ticks;
                merDocument.Date = datum_slanja.ToString("dd.MM.yyyy.");
                merDocument.Year = datum_slanja.Year.ToString();
                // Each freshly parsed document starts with ReportedSuccessfully false, overriding
                // any value from the JSON.
                merDocument.ReportedSuccessfully = false;
            }
            catch (Exception)
            {
            }

            return merDocument;
        }
    }
}
