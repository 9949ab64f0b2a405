/*
 * A plain holder for the SMTP account values that MailPostavke edits and Mailer sends with.
 */
namespace Service_Manager
{
    public class MailSettings
    {
        public string MailAdresa { get; set; }
        public string MailLozinka { get; set; }
        public string MailHost { get; set; }
        public int Port { get; set; }
        public bool EnableSSL { get; set; }
        public int TimeOut { get; set; }
    }
}
