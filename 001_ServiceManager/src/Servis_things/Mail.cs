/*
 * Sends notification emails over SMTP to one fixed support address. Send mails a licence string in
 * the subject with an empty body, and Prevara mails caller-supplied text under a fixed subject.
 * Both build a MailMessage and a new SmtpClient with the same host, port 25, SSL, explicit
 * credentials and timeout, then send synchronously. Neither method returns a status, and send
 * errors are caught and dropped, so callers cannot tell whether the mail went out.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace Service_Manager.Servis_things
{
    public class Mail
    {
        /// <summary>
        /// Prilikom aktivacije licence, poslati www podršci podatak o licenci, kako bi mogli vidjeti koliko ima instalacija i resetirati te ukinuti
        /// instalacije po potrebi.
        /// </summary>
        public static void Send(string licenca)
        {
            MailMessage mail = new MailMessage();
            mail.From = new MailAddress("activation@licensing.example");
            mail.To.Add("support@licensing.example");
            mail.Subject = "Registracija licence " + licenca;
            // The body stays empty; the licence value travels only in the subject line.
            mail.Body = "";
            SmtpClient client = new SmtpClient();
            client.UseDefaultCredentials = false;
            client.Host = "mail.licensing.example";
            client.Port = 25;
            client.EnableSsl = true;
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            client.Credentials = new NetworkCredential("activation@licensing.example", "<SMTP_PASSWORD>");
            // Timeout is in milliseconds, so a slow server blocks the calling thread for up to 10
            // seconds before Send gives up.
            client.Timeout = 10000;
            try
            {
                // Any exception from sending is caught and ignored, so a failed registration mail
                // is silent to the caller.
                client.Send(mail);
            }
            catch (Exception)
            {

            }
            finally
            {
                // Runs on both success and failure, so the message is released either way.
                mail.Dispose();
            }
        }
        /// <summary>
        /// Poslati mail ako je netko mjenjao neki upis u licenci!
        /// </summary>
        public static void Prevara(string tekst)
        {
            // The outer try also covers building the message and client, so no exception from this
            // method reaches the caller.
            try
            {
                MailMessage mail = new MailMessage();
                mail.From = new MailAddress("activation@licensing.example");
                mail.To.Add("support@licensing.example");
                mail.Subject = "Pokušaj prevare s licencom za SM.";
                mail.Body = tekst;
                SmtpClient client = new SmtpClient();
                client.UseDefaultCredentials = false;
                client.Host = "mail.licensing.example";
                client.Port = 25;
                client.EnableSsl = true;
                client.DeliveryMethod = SmtpDeliveryMethod.Network;
                client.Credentials = new NetworkCredential("activation@licensing.example", "<SMTP_PASSWORD>");
                client.Timeout = 10000;
                try
                {
                    // Blocks up to the 10-second timeout; an error here is swallowed like the
                    // others.
                    client.Send(mail);
                }
                catch (Exception)
                {

                }
                finally
                {
                    mail.Dispose();
                }
            }
            catch (Exception)
            {

            }

        }
    }
}
