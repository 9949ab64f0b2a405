/*
 * Opens a window with a read-only text box that fills it. The news is downloaded at once in the
 * constructor and shown as raw text; any error ends in a message box and an empty box.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Prikazuje novosti nove verzije (verzijaNovosti.html), kao prozor programa za ažuriranje.
    /// </summary>
    public class Novosti : Form
    {
        RichTextBox richTextBox1 = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true };

        public Novosti()
        {
            Text = "Novosti";
            ClientSize = new Size(600, 400);
            Controls.Add(richTextBox1);
            PostaviTeskt();
        }

        private void PostaviTeskt()
        {
            try
            {
                string html = "";
                // The WebClient is disposed when the block ends.
                using (WebClient client = new WebClient())
                {
                    html = client.DownloadString("http://updates.example/test/verzijaNovosti.html");
                    richTextBox1.Text = html; //prikazi novosti
                }
            }
            catch (Exception ex)
            {
                // This catches any exception from the download, network errors included.
                MessageBox.Show("Greška prilikom preuzimanja novosti." + Environment.NewLine + ex.Message);
            }
        }
    }
}
