using System;
using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    /// <summary>
    /// One appointment with edit, delete and make-an-order. The week view disables itself before opening
    /// this form, so closing it unblocks (and rebuilds) the week view.
    /// </summary>
    public partial class RasporedPregledaj : Form
    {
        private RasporedNovo rasporedNovo;
        private Raspored termin;
        private DatabaseOperations DOPS;
        private RadnoVrijeme radnoVrijeme;
        private RasporedDetaljanPregled rasporedDetaljanPregled;

        public RasporedPregledaj(RasporedNovo rasporedNovo, Raspored termin, DatabaseOperations DOPS, RadnoVrijeme radnoVrijeme, RasporedDetaljanPregled rasporedDetaljanPregled)
        {
            InitializeComponent();
            this.rasporedNovo = rasporedNovo;
            this.termin = termin;
            this.DOPS = DOPS;
            this.radnoVrijeme = radnoVrijeme;
            this.rasporedDetaljanPregled = rasporedDetaljanPregled;

            string usluge = "";
            foreach (StavkaRasporeda s in termin.listaStavki)
                usluge += Environment.NewLine + "    " + s.Naziv + " (" + s.Trajanje + ")";
            lblDetalji.Text = "Datum: " + termin.Datum + " u " + termin.PravoVrijeme + ", trajanje " + termin.Trajanje + Environment.NewLine
                + "Mehaničar: " + termin.Mehanicar + Environment.NewLine
                + "Naručitelj: " + termin.Narucitelj + ", kontakt: " + termin.Kontakt + Environment.NewLine
                + "Vozilo: " + termin.Vozilo + " " + termin.Model + " " + termin.Registracija + Environment.NewLine
                + "Dijelovi naručeni: " + termin.DijeloviNaruceni + Environment.NewLine
                + "Usluge:" + usluge;
        }

        private void Izmjeni_Click(object sender, EventArgs e)
        {
            new NoviRaspored(DOPS, termin, rasporedNovo, termin.Mehanicar, termin.Datum, termin.PravoVrijeme, radnoVrijeme, rasporedDetaljanPregled).Show();
            Close();
        }

        private void Obrisi_Click(object sender, EventArgs e)
        {
            RasporedBrisanjeTermina brisanje = new RasporedBrisanjeTermina(rasporedNovo, termin, DOPS);
            // The delete dialog rebuilds only the week view.
            brisanje.FormClosed += (s, a) => rasporedDetaljanPregled?.OsvjeziRaspored();
            brisanje.Show();
            Close();
        }

        private void IzradiNalog_Click(object sender, EventArgs e)
        {
            if (RasporedHelper.Pretvori_u_radni_nalog(termin, DOPS))
                Close();
        }

        private void RasporedPregledaj_FormClosing(object sender, FormClosingEventArgs e)
        {
            rasporedNovo?.OdblokirajRaspored();
        }

        private Label lblDetalji;

        private void InitializeComponent()
        {
            lblDetalji = new Label { Name = "lblDetalji", AutoSize = true };
            FlowLayoutPanel gumbi = new FlowLayoutPanel { AutoSize = true };
            gumbi.Controls.AddRange(new Control[] { NoviRaspored.Gumb("Izmjeni", Izmjeni_Click), NoviRaspored.Gumb("Obriši", Obrisi_Click), NoviRaspored.Gumb("Izradi radni nalog", IzradiNalog_Click) });
            FlowLayoutPanel flp = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
            flp.Controls.Add(lblDetalji);
            flp.Controls.Add(gumbi);
            Controls.Add(flp);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += new FormClosingEventHandler(RasporedPregledaj_FormClosing);
            Name = "RasporedPregledaj";
            Text = "Pregled termina";
        }
    }
}
