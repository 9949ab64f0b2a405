/*
 * Shows a borderless dialog that confirms deleting one schedule slot (termin) through
 * DatabaseOperations. Both the delete label and the delete icon run the same handler, and both
 * close controls call Close. Every close path, whether after a successful delete or a plain
 * dismissal, raises FormClosing, which unblocks the calling RasporedNovo if one was passed.
 * Hovering enlarges an icon around its centre, and leaving restores it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    public partial class RasporedBrisanjeTermina : Form
    {
        RasporedNovo raspored;
        Raspored termin;
        DatabaseOperations DOPS;

        public RasporedBrisanjeTermina(RasporedNovo raspored, Raspored termin,DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.raspored = raspored;
            this.termin = termin;
            this.DOPS = DOPS;
        }

        private void PotvrdioBrisanje_Click(object sender, EventArgs e)
        {
            // With a null termin nothing happens, and the dialog stays open.
            if(termin != null) 
            {
                // If the delete reports false, no message is shown and the dialog stays open, so
                // the user can retry or close.
                if(DOPS.ObrisiRasporedTermin(termin))
                {
                    MessageBox.Show("Termin uspješno obrisan.");
                    this.Close();
                }
            }
        }

        private void _MouseEnter(object sender, EventArgs e)
        {
            try
            {
                PictureBox p = (PictureBox)sender;
                // Moving up-left by 5 while growing by 10 keeps the icon centred; the 45x45 icons
                // become 55x55.
                p.Location = new Point(p.Location.X - 5, p.Location.Y - 5);
                p.Size = new Size(p.Size.Height + 10, p.Size.Width + 10);
            }
            catch (Exception) { }
        }

        private void _MouseLeave(object sender, EventArgs e)
        {
            try
            {
                PictureBox p = (PictureBox)sender;
                // Exactly undoes the MouseEnter change; an Enter without a matching Leave would
                // leave the icon enlarged.
                p.Location = new Point(p.Location.X + 5, p.Location.Y + 5);
                p.Size = new Size(p.Size.Height - 10, p.Size.Width - 10);
            }
            catch (Exception) { }
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RasporedBrisanjeTermina_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, including the one after a successful delete, so the schedule
            // is unblocked on both paths.
            raspored?.OdblokirajRaspored();
        }
    }
}
