/*
 * Shows two bar charts comparing monthly turnover for a chosen year and the year before it, with
 * cash, card and transaction subtotals and a year-end projection. Choosing a year in the combo box
 * runs three steps in a fixed order: derive both year numbers, load and draw both years from DOPS,
 * then build the projection. The fields odabranaGodina and prethodnaGodina carry the years from
 * the first step to the second. The projection reads the current year's total back from the text
 * of lblUkupnoTekuca, so it must run after the charts and labels are filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

using Service_Manager.Properties;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Klasa koja se koristi za usporedbu prometa po mjesecima u odabranim godinama
    /// </summary>
    public partial class UsporedbaPoMjesecima : Form
    {
        /// <summary>
        /// DOPS has to be assigned before NapuniGodine, because NapuniGodine asks it for the list
        /// of years.
        /// </summary>
        public UsporedbaPoMjesecima( DatabaseOperations DOPS )
        {
            InitializeComponent();
            this.DOPS = DOPS;
            NapuniGodine();
            if ( cbGodina.Items.Count > 0 )
            {
                // Setting the index raises SelectedIndexChanged, which does the first load. With
                // no years in the list, nothing is loaded and the designer's placeholder texts
                // stay on screen.
                cbGodina.SelectedIndex = ( 0 );
            }
        }

        /// <summary>
        /// Shared by both picture boxes; the sender is cast to PictureBox, so only picture boxes
        /// may be wired to it.
        /// </summary>
        private void pb_MouseEnter( object sender, EventArgs e )
        {
            Animate.Povecaj( (PictureBox)sender );
        }

        private void pb_MouseLeave( object sender, EventArgs e )
        {
            Animate.Smanji( (PictureBox)sender );
        }

        private void Zatvori_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        /// <summary>
        /// Order matters: Namjesti_godine sets the year fields that Napuni_grafove_i_podatke
        /// queries, and Postavi_predvidanje_godine parses a label that the loading step has just
        /// written.
        /// </summary>
        private void cbGodina_SelectedIndexChanged( object sender, EventArgs e )
        {
            Namjesti_godine();
            Napuni_grafove_i_podatke();
            Postavi_predvidanje_godine();
        }

        private void Postavi_predvidanje_godine()
        {
            // Both controls start hidden so that a projection from a previous selection does not
            // remain when another year is picked.
            pbPredvidanje.Visible = lblPredvidanje.Visible = false;
            // A projection is made only when the selected year is the calendar year now.
            if ( cbGodina.Text == DateTime.Now.Year.ToString() )
            {
                try
                {
                    // The "Ukupno : " prefix, the euro sign and any spaces are stripped so that
                    // only the number is left to parse.
                    string iznos = lblUkupnoTekuca.Text;
                    if ( iznos.Contains( "Ukupno : " ) )
                    {
                        iznos = iznos.Replace( "Ukupno : ", "" );
                    }
                    if ( iznos.Contains( "€" ) )
                    {
                        iznos = iznos.Replace( "€", "" ).Trim();
                        if ( iznos.Contains( " " ) )
                        {
                            iznos = iznos.Replace( " ", "" );
                        }
                    }
                    // When the text cannot be parsed in the current culture, the exception is
                    // caught and both controls stay hidden.
                    double totalIznos = double.Parse( iznos, System.Globalization.CultureInfo.CurrentCulture );
                    int danaVodeca = DateTime.Now.DayOfYear;
                    // The total is spread over the days elapsed and scaled to a full year. For
                    // example, 12000 on day 100 gives 120 per day, times 365 is 43800.
                    double rezultat = totalIznos / danaVodeca;
                    rezultat *= 365;
                    rezultat = Math.Round( rezultat, 2, MidpointRounding.AwayFromZero );
                    lblPredvidanje.Text = "Predviđanje završetka godine : " + Broj.SrediBroj( rezultat.ToString() ) + " €";
                    pbPredvidanje.Visible = lblPredvidanje.Visible = true;
                }
                catch ( Exception ) { /* ignore */ }
            }
        }

        private void Namjesti_godine()
        {
            lblOdabrana.Text = lblPrikazTekuca.Text = cbGodina.Text;
            try
            {
                // When parsing fails, both year fields keep their earlier values, which start at 0
                // before any year has loaded.
                odabranaGodina = Int32.Parse( lblOdabrana.Text, System.Globalization.CultureInfo.CurrentCulture );
                prethodnaGodina = odabranaGodina - 1;
            }
            catch ( Exception ) { /* ignorisi */ }
            lblPrethodna.Text = lblPrikazPrethodna.Text = prethodnaGodina.ToString();
        }

        private void Napuni_grafove_i_podatke()
        {
            // Both lists are fetched before anything is drawn; each element becomes one bar in its
            // chart, in list order.
            List<PrometMjeseca> tekuca = DOPS.Dohvati_promete_godine( odabranaGodina );
            List<PrometMjeseca> prethodna = DOPS.Dohvati_promete_godine( prethodnaGodina );
            try
            {
                // Clearing the points stops bars from the previous selection from piling up on the
                // new ones.
                chart1.Series[ "Series1" ].Points.Clear();
                chart2.Series[ "Series1" ].Points.Clear();
            }
            catch ( Exception ) { /* ignore */ }
            double totalGotovina = 0;
            double totalKartice = 0;
            double totalTransakcijski = 0;
            double totalIznos = 0;
            double medijan = 0;
            for ( int i = 0; i < tekuca.Count; i++ )
            {
                PrometMjeseca odabrani = tekuca.ElementAt( i );
                // The new point's index equals i, which is why the label and colour steps below
                // can address Points[i].
                chart1.Series[ "Series1" ].Points.AddXY( odabrani.Mjesec, odabrani.UkupnoMjesec );
                totalGotovina += odabrani.UkupnoGotovina;
                totalKartice += odabrani.UkupnoKartice;
                totalTransakcijski += odabrani.UkupnoTransakcijski;
                totalIznos += odabrani.UkupnoMjesec;
                // Only the bar label is rounded here; the running totals keep full precision and
                // are rounded once after the loop.
                double rounded = Math.Round( odabrani.UkupnoMjesec, 2, MidpointRounding.AwayFromZero );
                chart1.Series[ "Series1" ].Points[ i ].Label = Broj.SrediBroj( rounded.ToString() ) + " €";
            }
            // Despite its name, this value is the arithmetic mean of the monthly totals. With no
            // months in the list the division is 0/0, but there are then no points to colour.
            medijan = totalIznos / tekuca.Count;
            for ( int i = 0; i < tekuca.Count; i++ )
            {
                PrometMjeseca odabrani = tekuca.ElementAt( i );
                // Months at or above the mean are green and those below it are yellow. For monthly
                // totals 100, 200 and 300 the mean is 200, so only 100 is yellow.
                if ( odabrani.UkupnoMjesec >= medijan )
                {
                    chart1.Series[ "Series1" ].Points[ i ].Color = Color.Green;
                }
                else if ( odabrani.UkupnoMjesec < medijan )
                {
                    chart1.Series[ "Series1" ].Points[ i ].Color = Color.Yellow;
                }
            }
            totalTransakcijski = Math.Round( totalTransakcijski, 2, MidpointRounding.AwayFromZero );
            totalGotovina = Math.Round( totalGotovina, 2, MidpointRounding.AwayFromZero );
            totalKartice = Math.Round( totalKartice, 2, MidpointRounding.AwayFromZero );
            totalIznos = Math.Round( totalIznos, 2, MidpointRounding.AwayFromZero );

            lblTransakcijskiTekuca.Text = Broj.SrediBroj( totalTransakcijski.ToString() ) + " €";
            lblGotovinaTekuca.Text = Broj.SrediBroj( totalGotovina.ToString() ) + " €";
            lblKarticnoTekuca.Text = Broj.SrediBroj( totalKartice.ToString() ) + " €";
            lblUkupnoTekuca.Text = "Ukupno : " + Broj.SrediBroj( totalIznos.ToString() ) + " €";

            // Reset za prethodnu godinu
            totalGotovina = 0;
            totalKartice = 0;
            totalTransakcijski = 0;
            totalIznos = 0;
            // Same steps as for the selected year, but filling chart2 and the previous-year
            // labels.
            for ( int i = 0; i < prethodna.Count; i++ )
            {
                PrometMjeseca odabrani = prethodna.ElementAt( i );
                chart2.Series[ "Series1" ].Points.AddXY( odabrani.Mjesec, odabrani.UkupnoMjesec );
                totalGotovina += odabrani.UkupnoGotovina;
                totalKartice += odabrani.UkupnoKartice;
                totalTransakcijski += odabrani.UkupnoTransakcijski;
                totalIznos += odabrani.UkupnoMjesec;
                double rounded = Math.Round( odabrani.UkupnoMjesec, 2, MidpointRounding.AwayFromZero );
                chart2.Series[ "Series1" ].Points[ i ].Label = Broj.SrediBroj( rounded.ToString() ) + " €";
            }
            medijan = totalIznos / prethodna.Count;
            for ( int i = 0; i < prethodna.Count; i++ )
            {
                PrometMjeseca odabrani = prethodna.ElementAt( i );
                if ( odabrani.UkupnoMjesec >= medijan )
                {
                    chart2.Series[ "Series1" ].Points[ i ].Color = Color.Green;
                }
                else if ( odabrani.UkupnoMjesec < medijan )
                {
                    chart2.Series[ "Series1" ].Points[ i ].Color = Color.Yellow;
                }
            }
            totalTransakcijski = Math.Round( totalTransakcijski, 2, MidpointRounding.AwayFromZero );
            totalGotovina = Math.Round( totalGotovina, 2, MidpointRounding.AwayFromZero );
            totalKartice = Math.Round( totalKartice, 2, MidpointRounding.AwayFromZero );
            totalIznos = Math.Round( totalIznos, 2, MidpointRounding.AwayFromZero );

            lblTransakcijskiPrethodna.Text = Broj.SrediBroj( totalTransakcijski.ToString() ) + " €";
            lblGotovinaPrethodna.Text = Broj.SrediBroj( totalGotovina.ToString() ) + " €";
            lblKarticnoPrethodna.Text = Broj.SrediBroj( totalKartice.ToString() ) + " €";
            lblUkupnoPrethodna.Text = "Ukupno : " + Broj.SrediBroj( totalIznos.ToString() ) + " €";
        }

        private void pbPredvidanje_Click( object sender, EventArgs e )
        {
            // The tooltip is set only on click, so hovering shows nothing until the icon has been
            // clicked once.
            toolTip1.SetToolTip( pbPredvidanje, "Iznos prometa ove godine podijeljen je s brojem proteklih dana ove godine te je pomnožen sa 365. Temeljem toga, dobiven je rezultat predviđanja s koliko bi mogli završiti poslovnu godinu ako nastavite ovim tempom." );
            MessageBox.Show( "Iznos prometa ove godine podijeljen je s brojem proteklih dana ove godine te je pomnožen sa 365. Temeljem toga, dobiven je rezultat predviđanja s koliko bi mogli završiti poslovnu godinu ako nastavite ovim tempom." );
        }
    }
}
