/*
 * Form that, when constructed, loads every client through DOPS.DohvatiSveStranke and reports how
 * long the load took. The form itself has no controls.
 */
using Service_Manager.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public class PregledStranki: Form
    {
        DatabaseOperations DOPS;

        private IContainer components = null;

        public PregledStranki(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;

            Stopwatch SW = new Stopwatch();
            SW.Start();

            List<Stranka> SveStranke = DOPS.DohvatiSveStranke();

            SW.Stop();
            // Elapsed.Seconds is only the seconds component (0–59), so a 1.8 s load shows 1 and a
            // 75 s load shows 15.
            MessageBox.Show("Učitavanje je trajalo " + SW.Elapsed.Seconds + " sekundi");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PregledStranki
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(800, 450);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PregledStranki";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PregledStranki";
            this.ResumeLayout(false);
        }
    }
}
