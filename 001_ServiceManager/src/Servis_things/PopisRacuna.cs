/*
 * Fills a grid with documents from RDOPS, either all of them or those matching a customer name and
 * date range, and shows the rounded sum of the amount column in lblUkupno. Clicking a cell stores
 * its row index in indexOfRow. The mark button sends that row's date and label to
 * RDOPS.OznaciPlacenim, and only if that returns true does it remove the row and recompute the
 * sum. Every refill or removal resets indexOfRow to -1, so a stale index never points at a
 * different row. Hover handlers grow each picture box and show its caption.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Service_Manager.Baze;

namespace Service_Manager.Servis_things
{
    public partial class PopisRacuna : Form
    {
        /// <summary>
        /// -1 means no row is selected, and pbOznaci_Click then does nothing; a click on the column
        /// header also sets -1, because its RowIndex is -1.
        /// </summary>
        int indexOfRow = -1;
        RacuniDatabase RDOPS; DatabaseOperations DOPS;
        public PopisRacuna(RacuniDatabase RDOPS,DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.RDOPS = RDOPS;
            this.DOPS = DOPS;
            List<string> lista = DOPS.DohvatiNaziveStranki();
            NapuniCB(lista);
            // Set before NapuniDGV so the first total is parsed and formatted under hr-HR; it
            // stays in force for the whole UI thread afterwards.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hr-HR");
            NapuniDGV(RDOPS.DohvatiSve());
            cbStranke.Focus();
            dgv.ClearSelection();
        }

        public void NapuniDGV(List<Dokument> lista)
        {
            dgv.Rows.Clear();
            for(int i =0;i<lista.Count;i++)
            {
                Dokument doc = lista.ElementAt(i);
                // Rows.Count is read before the add, so numbering is 1-based: the third document
                // gets 3. Cells 1, 2 and 4 are read back later by pbOznaci_Click and
                // OsvjeziUkupnoNePlacenih, so the column order must stay as it is.
                dgv.Rows.Add(dgv.Rows.Count + 1, doc.Datum, doc.Oznaka, doc.Stranka.Naziv, doc.Ukupno, "NE PLAĆEN");
            }
            OsvjeziUkupnoNePlacenih();
            indexOfRow = -1;
            dgv.ClearSelection();
        }

        private void OsvjeziUkupnoNePlacenih()
        {
            double ukupno = 0; double pom = 0; string tekst = "";
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                pom = 0; tekst = "";
                // Any cell that is null or unparsable counts as 0 instead of stopping the total.
                try
                {
                    tekst = dgv.Rows[i].Cells[4].Value.ToString(); //Ukupno
                    // Drops the currency ("€", or "kn" converted to euro); the hr-HR culture set in
                    // the constructor decides that "," is the decimal separator.
                    pom = Broj.Stvori_broj_iz_teksta(tekst);
                }
                catch (Exception) { }
                ukupno += pom;
            }
            // AwayFromZero rounds a midpoint up in size: 10.125 becomes 10.13, where the default
            // banker's rounding would give 10.12.
            lblUkupno.Text = Broj.SrediBroj(Math.Round(ukupno, 2, MidpointRounding.AwayFromZero).ToString())+" €";
        }

        private void NapuniCB(List<string> lista)
        {
            cbStranke.Items.Clear();
            // Empty names and the placeholder entry are skipped, so neither can be picked as a
            // filter.
            for (int i = 0; i < lista.Count; i++)
                if (lista.ElementAt(i) != "" && lista.ElementAt(i) != "Odaberite stranku")
                    cbStranke.Items.Add(lista.ElementAt(i));
            // Both pickers start at today, so a search with unchanged dates covers a single day.
            dtpOd.Value=dtpDo.Value = DateTime.Now;
        }

        private void SviPbovi_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // Moving 5 pixels up and left while growing 10 keeps the icon centred; MouseLeave
            // undoes both steps exactly.
            pb.Location = new Point(pb.Location.X - 5, pb.Location.Y - 5);
            pb.Size = new Size(pb.Size.Height + 10, pb.Size.Width + 10);
            if (pb.Name == "pbUcitajSve")
                lblUcitajSve.Visible = true;
            else if (pb.Name == "pbTrazi")
                lblTrazi.Visible = true;
            else if (pb.Name == "pbDodaj")
                lblDodaj.Visible = true;
            else if (pb.Name == "pbOznaci")
                lblPlacen.Visible = true;
            else if (pb.Name == "pbZatvori")
                lblZatvori.Visible = true;
        }

        private void pbUcitajSve_MouseLeave(object sender, EventArgs e)
        {
            // Hides every caption, whichever box was left, since only one can be showing at a
            // time.
            lblUcitajSve.Visible = lblTrazi.Visible =lblZatvori.Visible=lblDodaj.Visible =lblPlacen.Visible= false;
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X + 5, pb.Location.Y + 5);
            pb.Size = new Size(pb.Size.Height - 10, pb.Size.Width - 10);
        }

        private void pbZatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbDodaj_Click(object sender, EventArgs e)
        {
            NoviNePlaceni npl = new NoviNePlaceni(DOPS, RDOPS,this);
            npl.Show();
        }

        private void pbOznaci_Click(object sender, EventArgs e)
        {
            if (indexOfRow == -1)
                return;
            else
            {
                // Passes the selected row's date and label text as shown in the grid; on false
                // nothing changes and no message appears.
                if (RDOPS.OznaciPlacenim(dgv.Rows[indexOfRow].Cells[1].Value.ToString(), dgv.Rows[indexOfRow].Cells[2].Value.ToString()))
                {
                    MessageBox.Show("Promjene uspješno spremljene.");
                    dgv.Rows.RemoveAt(indexOfRow);
                    OsvjeziUkupnoNePlacenih();
                    dgv.ClearSelection();
                    indexOfRow = -1;
                }
            }
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            indexOfRow = e.RowIndex;
        }

        private void PopisRacuna_Shown(object sender, EventArgs e)
        {
            cbStranke.Focus();
        }

        private void pbTrazi_Click(object sender, EventArgs e)
        {
            dgv.Rows.Clear();
            // Uses the combo's typed text, which may be empty or a name that is not in the list.
            List<Dokument> lista = RDOPS.DohvatiPoKriteriju(cbStranke.Text,dtpOd.Value,dtpDo.Value);
            NapuniDGV(lista);
        }

        private void pbUcitajSve_Click(object sender, EventArgs e)
        {
            // Clears the filter fields so they match the full list that is loaded next.
            cbStranke.Text = "";
            dtpDo.Value=dtpOd.Value = DateTime.Now;
            NapuniDGV(RDOPS.DohvatiSve());
        }
    }
}
