/*
 * Wires form events to dialog windows, reloads the document search list, sets the statistics date
 * range and reapplies fonts on paint. Each dialog gets the shared DOPS object. The trazenjeRacuna
 * flag decides whether the list is reloaded as "RAČUN" or "PONUDA" documents.
 */
using System;
using System.Collections.Concurrent;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;

namespace Service_Manager
{
    public partial class Form1 : Form
    {
        private void BELNOVIO_DoubleClick(object sender, EventArgs e)
        {
            Servis_things.OtkljucajZakljucajBazu otkljucajZakljucajBazu = new Servis_things.OtkljucajZakljucajBazu(DOPS);
            otkljucajZakljucajBazu.Show();
        }

        /// <summary>
        /// Reloads only while the search panel is visible, so calls made while it is hidden do
        /// nothing.
        /// </summary>
        internal void Azuriraj_Prikaz_Racuna()
        {
            if (pnlTraziPonuduRacun.Visible)
            {
                if (trazenjeRacuna)
                {
                    NapuniDokumente("RAČUN");
                }
                else
                {
                    NapuniDokumente("PONUDA");
                }
            }
        }

        private void tbNazivStrankePretraga_TextChanged(object sender, EventArgs e)
        {
            // In invoice mode with a filter other than rbSvi checked, the reload goes through the
            // rbSvi handler instead of straight to NapuniDokumente. It is called with null sender
            // and arguments.
            if(trazenjeRacuna && !(rbSvi.Checked))
            {
                rbSvi_CheckedChanged(null, null);
            }
            else if (trazenjeRacuna)
            {
                NapuniDokumente("RAČUN");
            }
            else
            {
                NapuniDokumente("PONUDA");
            }
        }
        #region STATISTIKA I IZVJEŠTAJI

        private void Statistika_radnika_Click(object sender, EventArgs e)
        {
            Servis_things.OdabirDatuma statsitika_radnika = new Servis_things.OdabirDatuma("STATISTIKA RADNIKA", DOPS);
            statsitika_radnika.Show();
        }

        private void Statistika_usluga_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // The range covers today from 00:00:01 to 23:59:59 in Ticks. The first second of the
            // day and the fraction after 23:59:59 fall outside it.
            long _datumOd = new DateTime(now.Year, now.Month, now.Day, 00, 00, 01).Ticks;
            long _datumDo = new DateTime(now.Year, now.Month, now.Day, 23, 59, 59).Ticks;
            Servis_things.StatistikaUsluga statistikaUsluga = new Servis_things.StatistikaUsluga(DOPS, _datumOd, _datumDo);
            statistikaUsluga.Show();
        }
        #endregion

        #region FORMAT
        private void lblDatum_Click_1(object sender, EventArgs e)
        {
            Servis_things.ExcelManipulator exelManipulator = new Servis_things.ExcelManipulator(DOPS);
            exelManipulator.Show();
        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the form, and of the panel below, so font setup repeats
            // with each redraw.
            Namjesti_svuda_font();
        }

        private void pnlPretrazivanje_Paint(object sender, PaintEventArgs e)
        {
            Namjesti_svuda_font();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
