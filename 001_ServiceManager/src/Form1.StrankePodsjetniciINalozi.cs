/*
 * Handles the main form's menu hover effects, the customer and reminder lists with their search
 * filters, the paged tiles of active work orders, the order search grid, and opening the offer,
 * invoice and fiscal-invoice forms. Data is loaded and changed through calls on DOPS, and FDOPS
 * supplies the certificate settings. The grids are the link between the user's selection and those
 * calls: a selected row's cell values are read back to look up, rebuild or delete a record, so the
 * column order set when a grid is filled must match the order read later. The order tiles share
 * TrenutnaStranica, listaAktivnihNaloga and listaAktivnihPanelaNaloga, and each redraw must clear
 * the old tiles before drawing new ones.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using QRCoder;
using Service_Manager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class Form1 : Form
    {
        #region MENU
        /// <summary>
        /// Turns the hovered menu control into a section key by its control name, for labels,
        /// picture boxes and panels alike, then hands the key to HideAllMeniPanels. An unmatched
        /// name or any other control type leaves the key empty, the same value that
        /// Form1_MouseEnter and pnlMenu_MouseEnter pass. Both pnlMPodsjetnici and pnlMPodsjetnik
        /// give PODSJETNIK.
        /// </summary>
        private void MeniElements_MouseEnter(object sender, EventArgs e)
        {
            String panel = "";
            // The check uses the runtime type's short name, so a subclass of Label, PictureBox or
            // Panel matches none of the branches.
            Type type = sender.GetType();
            if (type.Name == "Label")
            {
                Label lbl = (Label)sender;
                switch (lbl.Name.ToString())
                {
                    case "lblMNalog":
                        panel = "NALOG";
                        break;
                    case "lblMRacun":
                        panel = "RACUN";
                        break;
                    case "lblMKnjiga":
                        panel = "KNJIGA";
                        break;
                    case "lblMSkladiste":
                        panel = "SKLADISTE";
                        break;
                    case "lblMStranke":
                        panel = "STRANKE";
                        break;
                    case "lblMPodsjetnik":
                        panel = "PODSJETNIK";
                        break;
                    case "lblMPostavke":
                        panel = "POSTAVKE";
                        break;
                    case "lblSigKopija":
                        panel = "FISKAL";
                        break;
                    case "lblMRaspored":
                        panel = "RASPORED";
                        break;
                    case "lblMStatistika":
                        panel = "STATISTIKA";
                        break;
                }
            }
            else if (type.Name == "PictureBox")
            {
                PictureBox pb = (PictureBox)sender;
                switch (pb.Name.ToString())
                {
                    case "pbMNalog":
                        panel = "NALOG";
                        break;
                    case "pbMRacun":
                        panel = "RACUN";
                        break;
                    case "pbMKnjiga":
                        panel = "KNJIGA";
                        break;
                    case "pbMSkladiste":
                        panel = "SKLADISTE";
                        break;
                    case "pbMStranke":
                        panel = "STRANKE";
                        break;
                    case "pbMPodsjetnik":
                        panel = "PODSJETNIK";
                        break;
                    case "pbMPostavke":
                        panel = "POSTAVKE";
                        break;
                    case "pbSigKopija":
                        panel = "FISKAL";
                        break;
                    case "pbMRaspored":
                        panel = "RASPORED";
                        break;
                    case "pbMStatistika":
                        panel = "STATISTIKA";
                        break;
                }
                // The hovered icon grows by 10 pixels and moves 5 up and 5 left, so it enlarges
                // around its centre. For example, a 40x40 icon at (20,30) becomes 50x50 at
                // (15,25). MenuElements_MouseLeave reverses exactly this, so every enter must be
                // followed by its leave, or the icon keeps the extra size.
                pb.Location = new Point(pb.Location.X - 5, pb.Location.Y - 5);
                pb.Size = new Size(pb.Size.Height + 10, pb.Size.Width + 10);

            }
            else if (type.Name == "Panel")
            {
                Panel pnl = (Panel)sender;
                switch (pnl.Name)
                {
                    case "pnlMNalog":
                        panel = "NALOG";
                        break;
                    case "pnlMRacun":
                        panel = "RACUN";
                        break;
                    case "pnlMKnjiga":
                        panel = "KNJIGA";
                        break;
                    case "pnlMSkladiste":
                        panel = "SKLADISTE";
                        break;
                    case "pnlMPodsjetnici":
                        panel = "PODSJETNIK";
                        break;
                    case "pnlMStranke":
                        panel = "STRANKE";
                        break;
                    case "pnlMPodsjetnik":
                        panel = "PODSJETNIK";
                        break;
                    case "pnlMPostavke":
                        panel = "POSTAVKE";
                        break;
                    case "pnlSigKopija":
                        panel = "FISKAL";
                        break;
                    case "pnlMRaspored":
                        panel = "RASPORED";
                        break;
                    case "pnlMStatistika":
                        panel = "STATISTIKA";
                        break;
                }
            }
            HideAllMeniPanels(panel);
        }

        /// <summary>
        /// Only picture boxes are restored, because labels and panels are never resized on enter.
        /// </summary>
        private void MenuElements_MouseLeave(object sender, EventArgs e)
        {
            Type type = sender.GetType();
            if (type.Name == "PictureBox")
            {
                PictureBox pb = (PictureBox)sender;
                pb.Location = new Point(pb.Location.X + 5, pb.Location.Y + 5);
                pb.Size = new Size(pb.Size.Height - 10, pb.Size.Width - 10);
            }
        }

        /// <summary>
        /// Moving onto the form background passes an empty key, the same value an unmatched menu
        /// control gives.
        /// </summary>
        private void Form1_MouseEnter(object sender, EventArgs e)
        {
            HideAllMeniPanels("");
        }

        private void pnlMenu_MouseEnter(object sender, EventArgs e)
        {
            HideAllMeniPanels("");
        }

        /// <summary>
        /// The second argument is null here, while SviPBPogledaj_Click and
        /// PogledajIzmjeniNalog_Click pass an order they have looked up in that position.
        /// </summary>
        private void NoviNalog_Click(object sender, EventArgs e)
        {
            NoviNalog noviNalog = new NoviNalog(DOPS, null, null, this, null);
            noviNalog.Show();
            noviNalog.BringToFront();
        }

        /// <summary>
        /// Unlike DodajStranku_Click, this gives the customer form no reference to this form.
        /// </summary>
        private void NovaStranka_Click(object sender, EventArgs e)
        {
            pnlStranke.Visible = false;
            NovaStranka nova = new NovaStranka(DOPS, null, null, null,null);
            nova.Show();
        }

        /// <summary>
        /// The grid is filled before Anuliraj_trazilicu resets the search box and the name mode, so
        /// the list shown matches an empty filter. The selection is cleared last, so no customer
        /// starts out selected.
        /// </summary>
        private void SveStranke_Click(object sender, EventArgs e)
        {
            pnlStranke.Visible = false;
            HideAllPanels();
            List<Stranka> listaStranki = DOPS.DohvatiSveStranke();
            OsvjeziDGVStranke(listaStranki);
            pnlSveStranke.Location = new Point(0, 0);
            pnlSveStranke.Dock = DockStyle.Fill;
            Anuliraj_trazilicu();
            pnlSveStranke.Visible = true;
            pnlSveStranke.BringToFront();
            tbNaziv.Focus();
            dgvStranke.ClearSelection();
        }

        /// <summary>
        /// Changing the search mode clears the term and reloads every customer, so a term typed
        /// under one mode is never run under another.
        /// </summary>
        private void TraziStrankuPoRB_CheckedChanged(object sender, EventArgs e)
        {
            tbNazivStranke.Text = "";
            List<Stranka> listaStranki = DOPS.DohvatiSveStranke();
            OsvjeziDGVStranke(listaStranki);
            tbNazivStranke.Focus();
        }

        /// <summary>
        /// Empties both the chassis box and the search box in one chained assignment, then selects
        /// the name search mode.
        /// </summary>
        public void Anuliraj_trazilicu()
        {
            tbSasija.Text = tbNazivStranke.Text = "";
            rbNaziv.Checked = true;
        }

        /// <summary>
        /// Rebuilds the customer grid from scratch. Column 0 is a running number taken from the row
        /// count before the add, so rows read 1, 2, 3 and so on. Column 1 holds Naziv, which
        /// PogledajStranku and ObrisiStrankuDA_Click read back to find or delete the customer, so
        /// the column order must stay as it is.
        /// </summary>
        public void OsvjeziDGVStranke(List<Stranka> listaStranki)
        {
            dgvStranke.Rows.Clear();
            for (int i = 0; i < listaStranki.Count; i++)
            {
                Stranka stranka = listaStranki.ElementAt(i);
                dgvStranke.Rows.Add(dgvStranke.Rows.Count + 1,
                    stranka.Naziv, stranka.Adresa, stranka.Postanski,
                    stranka.Grad, stranka.Telefon, stranka.Mobitel,
                    stranka.Mail, stranka.OIB);
                // Rows[i] is the row just added only because the grid was cleared at the start.
                // Even indexes get Linen and odd ones White.
                dgvStranke.Rows[i].DefaultCellStyle.BackColor = i % 2 == 0 ? Color.Linen : Color.White;
            }
            if (dgvStranke.Rows.Count == 0)
            {
                dgvVozilaStranke.Rows.Clear();
                tbSasija.Text = "";
            }
            dgvStranke.ClearSelection();
            // The vehicle grid and chassis box are emptied on every refresh, because any earlier
            // customer selection is gone after the rebuild.
            dgvVozilaStranke.Rows.Clear();
            tbSasija.Text = "";
            tbNazivStranke.Focus();
        }

        /// <summary>
        /// An empty box shows all customers. Otherwise the checked radio button decides which DOPS
        /// lookup gets the typed text. If none of the three is checked, the grid keeps its current
        /// rows.
        /// </summary>
        private void tbNazivStranke_TextChanged(object sender, EventArgs e)
        {
            if (tbNazivStranke.Text == "")
            {
                OsvjeziDGVStranke(DOPS.DohvatiSveStranke());
            }
            else
            {
                if (rbNaziv.Checked)
                {
                    OsvjeziDGVStranke(DOPS.DohvatiStrankuKojaPocinjeS(tbNazivStranke.Text));
                }
                else if (rbRegistracija.Checked)
                {
                    OsvjeziDGVStranke(DOPS.DohvatiStrankePoTablici(tbNazivStranke.Text));
                }
                else if (rbSasija.Checked)
                {
                    OsvjeziDGVStranke(DOPS.DohvatiStrankePoSasiji(tbNazivStranke.Text));
                }
            }
        }        

        private void DodajStranku_Click(object sender, EventArgs e)
        {
            NovaStranka stranka = new NovaStranka(DOPS, null, null, this,null);
            stranka.Show();
        }

        private void IzmjeniStranku_Click(object sender, EventArgs e)
        {
            PogledajStranku();
        }

        private void dgvStranke_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            PogledajStranku();
        }

        /// <summary>
        /// Opens the customer form for the row holding the current cell, looked up by the name in
        /// column 1. With no current cell, a message asks the user to select a row instead.
        /// </summary>
        private void PogledajStranku()
        {
            if (dgvStranke.CurrentCell != null && dgvStranke.CurrentCell.RowIndex != -1)
            {
                NovaStranka stranka = new NovaStranka(DOPS, DOPS.DohvatiStrankuPoNazivu(dgvStranke.Rows[dgvStranke.CurrentCell.RowIndex].Cells[1].Value.ToString()), null, this, null);
                stranka.Show();
            }
            else MessageBox.Show("Odaberite stranku koju želite izmijeniti označavanjem reda u kojem se stranka nalazi.");
        }

        /// <summary>
        /// With a row selected, this calls ObrisiStrankuDA_Click directly. The delete therefore
        /// runs at once, by the name in column 1, with no confirmation panel in between.
        /// </summary>
        private void ObrisiStranku_Click(object sender, EventArgs e)
        {
            if (dgvStranke.CurrentCell != null && dgvStranke.CurrentCell.RowIndex != -1)
            {
                ObrisiStrankuDA_Click(null, new EventArgs());
            }
            else MessageBox.Show("Odaberite stranku koju želite obrisati označavanjem reda u kojem se stranka nalazi.");
        }

        private void ZatvoriStranke_Click(object sender, EventArgs e)
        {
            pnlSveStranke.Visible = false;
        }

        private void OdustaniOdBrisanja_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When DOPS reports success, the search box is cleared and the full list is reloaded. When
        /// it reports failure, nothing here changes and no message appears.
        /// </summary>
        private void ObrisiStrankuDA_Click(object sender, EventArgs e)
        {
            if (DOPS.ObrisiStranku(dgvStranke.Rows[dgvStranke.CurrentCell.RowIndex].Cells[1].Value.ToString()))
            {
                MessageBox.Show("Stranka uspješno obrisana.");
                tbNazivStranke.Text = "";
                OsvjeziDGVStranke(DOPS.DohvatiSveStranke());
            }
        }

        /// <summary>
        /// Hides the reminders menu first. Unlike DodavanjePodsjetnika_Click, this gives the new
        /// form no reference to this form.
        /// </summary>
        private void NoviPodsjetnik_Click(object sender, EventArgs e)
        {
            pnlPodsjetnici.Visible = false;
            Novi_podsjetnik noviPodsjetnik = new Novi_podsjetnik(DOPS, "", null, "", null, null);
            noviPodsjetnik.Show();
        }

        /// <summary>
        /// Resets the filter to customer mode with an empty term before loading in SVI mode. The
        /// active checkbox keeps its current state and is passed along.
        /// </summary>
        private void PrikaziSvePodsjetnike_Click(object sender, EventArgs e)
        {
            HideAllPanels();
            rbStranka.Checked = true;
            tbPojam.Text = "";
            List<Podsjetnik> podsjetnici = DOPS.DohvatiSvePodsjetnike("SVI", chbAktivni.Checked, "");
            OsvjeziDGVPodsjetnici(podsjetnici);
            pnlSviPodsjetnici.Location = new Point(1, 110);
            pnlSviPodsjetnici.Size = new Size(1227, 611);
            pnlSviPodsjetnici.Visible = true;
            pnlSviPodsjetnici.BringToFront();
        }

        /// <summary>
        /// Column 5 shows DA when Izvrsen is false and NE when it is true. StvoriPodsjetnik
        /// reverses this mapping, and dgvPodsjetnici_SelectionChanged reads the same cell. Columns
        /// 1 to 4 hold the customer name, manufacturer, registration and text, the order
        /// StvoriPodsjetnik reads back. Stranka and Vozilo are read directly from each reminder.
        /// </summary>
        private void OsvjeziDGVPodsjetnici(List<Podsjetnik> listaPodsjetnika)
        {
            dgvPodsjetnici.Rows.Clear();
            for (int i = 0; i < listaPodsjetnika.Count; i++)
            {
                Podsjetnik podsjetnik = listaPodsjetnika.ElementAt(i);
                string aktivan = podsjetnik.Izvrsen ? "NE" : "DA";
                dgvPodsjetnici.Rows.Add(dgvPodsjetnici.Rows.Count + 1,
                    podsjetnik.Stranka.Naziv, podsjetnik.Vozilo.Proizvodac,
                    podsjetnik.Vozilo.Registracija, podsjetnik.TekstPodsjetnika,
                    aktivan);
                dgvPodsjetnici.Rows[i].DefaultCellStyle.BackColor = i % 2 == 0 ? Color.Linen : Color.White;
            }
            dgvPodsjetnici.ClearSelection();
            tbPojam.Focus();
        }

        /// <summary>
        /// An empty term reloads in SVI mode. Any other term takes its mode from the radio buttons
        /// through ProvjeriKojiRBjeOznacen.
        /// </summary>
        private void tbPojam_TextChanged(object sender, EventArgs e)
        {
            List<Podsjetnik> podsjetnici = new List<Podsjetnik>();
            if (tbPojam.Text == "")
            {
                podsjetnici = DOPS.DohvatiSvePodsjetnike("SVI", chbAktivni.Checked, "");
            }
            else
            {
                podsjetnici = ProvjeriKojiRBjeOznacen();
            }
            OsvjeziDGVPodsjetnici(podsjetnici);
        }

        /// <summary>
        /// Turns the checked radio button into the mode string STRANKA, REGA or NALOG, sent with
        /// the term and the active flag. With none checked, it returns an empty list.
        /// chbAktivni_CheckedChanged also calls it, so there a radio mode is used even when the
        /// term is empty, rather than SVI.
        /// </summary>
        private List<Podsjetnik> ProvjeriKojiRBjeOznacen()
        {
            List<Podsjetnik> podsjetnici = new List<Podsjetnik>();
            if (rbStranka.Checked)
            {
                podsjetnici = DOPS.DohvatiSvePodsjetnike("STRANKA", chbAktivni.Checked, tbPojam.Text);
            }
            else if (rbRega.Checked)
            {
                podsjetnici = DOPS.DohvatiSvePodsjetnike("REGA", chbAktivni.Checked, tbPojam.Text);
            }
            else if (rbNalog.Checked)
            {
                podsjetnici = DOPS.DohvatiSvePodsjetnike("NALOG", chbAktivni.Checked, tbPojam.Text);
            }
            return podsjetnici;
        }

        /// <summary>
        /// After DOPS reports success, only the row's status cell is rewritten, to NE after
        /// deactivation or DA after activation, matching OsvjeziDGVPodsjetnici. The grid is not
        /// reloaded, so the row keeps its place. A failure shows nothing.
        /// </summary>
        private void AktivirajDeaktivirajPodsjetnik_Click(object sender, EventArgs e)
        {
            if (dgvPodsjetnici.CurrentCell == null || dgvPodsjetnici.CurrentCell.RowIndex == -1)
            {
                MessageBox.Show("Odaberite podsjetnik koji želite aktivirati / deaktivirati označavanjem reda u kojem se nalazi.");
                return;
            }

            // The reminder is rebuilt from the row's cells as they are before the status cell
            // changes below.
            if (DOPS.AktivirajDeaktivirajPodsjetnik(StvoriPodsjetnik(), lblStatus.Text))
            {
                if (lblStatus.Text == "Deaktiviraj")
                {
                    MessageBox.Show("Podsjetnik uspješno deaktiviran.");
                    dgvPodsjetnici.Rows[dgvPodsjetnici.CurrentCell.RowIndex].Cells[5].Value = "NE";
                }
                else
                {
                    MessageBox.Show("Podsjetnik uspješno aktiviran.");
                    dgvPodsjetnici.Rows[dgvPodsjetnici.CurrentCell.RowIndex].Cells[5].Value = "DA";
                }
            }
        }

        private void DodavanjePodsjetnika_Click(object sender, EventArgs e)
        {
            Novi_podsjetnik noviPodsjetnik = new Novi_podsjetnik(DOPS, "", null, "", null, this);
            noviPodsjetnik.Show();
        }

        /// <summary>
        /// The edit form gets the reminder rebuilt from the selected row, with this form as its
        /// last argument.
        /// </summary>
        private void IzmjeniPodsjetnik_Click(object sender, EventArgs e)
        {
            Novi_podsjetnik noviPodsjetnik = new Novi_podsjetnik(DOPS, "", null, "", StvoriPodsjetnik(), this);
            noviPodsjetnik.Show();
        }

        /// <summary>
        /// Only opens the confirmation panel; PotvrdioBrisanje_Click does the actual delete. If
        /// there is no current cell, reading RowIndex throws, and the empty catch turns the click
        /// into nothing.
        /// </summary>
        private void ObrišiPodsjetnik_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPodsjetnici.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Odaberite koji podsjetnik želite obrisati označavanjem reda u kojem se podsjetnik nalazi.");
                    return;
                }
                pnlBrisiPodsjetnik.Location = new Point(434, 135);
                pnlBrisiPodsjetnik.Size = new Size(434, 279);
                pnlBrisiPodsjetnik.Visible = true;
                pnlBrisiPodsjetnik.BringToFront();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds a reminder from cells 1 to 5 of the current row rather than from a stored object.
        /// Only the customer name, manufacturer, registration, text and Izvrsen are set, and every
        /// other field keeps its default. Izvrsen is true exactly when the status cell reads NE.
        /// </summary>
        private Podsjetnik StvoriPodsjetnik()
        {
            Podsjetnik podsjetnik = new Podsjetnik();
            podsjetnik.Stranka = new Stranka();
            podsjetnik.Stranka.Naziv = dgvPodsjetnici.Rows[dgvPodsjetnici.CurrentCell.RowIndex].Cells[1].Value.ToString();
            podsjetnik.Vozilo = new Vozilo();
            podsjetnik.Vozilo.Proizvodac = dgvPodsjetnici.Rows[dgvPodsjetnici.CurrentCell.RowIndex].Cells[2].Value.ToString();
            podsjetnik.Vozilo.Registracija = dgvPodsjetnici.Rows[dgvPodsjetnici.CurrentCell.RowIndex].Cells[3].Value.ToString();
            podsjetnik.TekstPodsjetnika = dgvPodsjetnici.Rows[dgvPodsjetnici.CurrentCell.RowIndex].Cells[4].Value.ToString();
            string lblDA = dgvPodsjetnici.Rows[dgvPodsjetnici.CurrentCell.RowIndex].Cells[5].Value.ToString();
            podsjetnik.Izvrsen = lblDA == "NE" ? true : false;
            return podsjetnik;
        }

        private void ZatvoriPodsjetnike_Click(object sender, EventArgs e)
        {
            pnlSviPodsjetnici.Visible = false;
        }

        private void OdustaoOdBrisanja_Click(object sender, EventArgs e)
        {
            pnlBrisiPodsjetnik.Visible = false;
        }
    
        /// <summary>
        /// On success, the row is removed by its index without a reload, and the confirmation panel
        /// closes. On failure, the panel stays open.
        /// </summary>
        private void PotvrdioBrisanje_Click(object sender, EventArgs e)
        {
            if (DOPS.ObrisiPodsjetntik(StvoriPodsjetnik()))
            {
                MessageBox.Show("Podsjetnik uspješno obrisan.");
                dgvPodsjetnici.Rows.RemoveAt(dgvPodsjetnici.CurrentCell.RowIndex);
                pnlBrisiPodsjetnik.Visible = false;
            }
        }

        private void dgvPodsjetnici_SelectionChanged(object sender, EventArgs e)
        {
            // The label text follows the selected row's status column.
            // AktivirajDeaktivirajPodsjetnik_Click passes this same text to the data layer as the
            // action to perform. Under Mono the grid raises this while it is cleared (no current
            // cell) and while a row is added (its cells still empty).
            if (dgvPodsjetnici.CurrentCell == null) return;
            // Adding "" turns a null cell into an empty string, so a row whose cells are still
            // empty gets Aktiviraj. The comparison ignores case. The longer word Deaktiviraj is
            // placed 10 pixels further left.
            if ((dgvPodsjetnici.Rows[dgvPodsjetnici.CurrentCell.RowIndex].Cells[5].Value + "").ToUpper() == "DA")
            {
                lblStatus.Text = "Deaktiviraj";
                lblStatus.Location = new Point(442, 543);
            }
            else
            {
                lblStatus.Text = "Aktiviraj";
                lblStatus.Location = new Point(452, 543);
            }
        }

        /// <summary>
        /// Runs both for the button that becomes checked and for the one that becomes unchecked.
        /// Only the checked one clears the term and reloads in SVI mode, while focus moves to the
        /// search box either way.
        /// </summary>
        private void rbNalog_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                tbPojam.Text = "";
                OsvjeziDGVPodsjetnici(DOPS.DohvatiSvePodsjetnike("SVI", chbAktivni.Checked, ""));
            }
            tbPojam.Focus();
        }

        private void chbAktivni_CheckedChanged(object sender, EventArgs e)
        {
            OsvjeziDGVPodsjetnici(ProvjeriKojiRBjeOznacen());
        }

        public void UcitajSveAktivneNaloge_Click(object sender, EventArgs e)
        {
            HideAllPanels();
            TrenutnaStranica = 1;
            listaAktivnihNaloga = DOPS.DohvatiAktivneNaloge();
            // The right arrow shows when there are more than ten orders, and the left one is
            // hidden on page 1. A null sender means the method was called from code, so an empty
            // result then shows no message.
            if (listaAktivnihNaloga.Count > 10)
            {
                pbDesno.Visible = true;
            }
            else pbDesno.Visible = false;
            pbLijevo.Visible = false;
            if (listaAktivnihNaloga.Count() > 0)
            {
                // Old tiles are removed before the page is drawn. With no orders at all, the
                // earlier tiles stay in place and the panel is not brought forward.
                Obrisi_sve_postavljene_panele();
                Nacrtaj_naloge_stranice();
                Prikazi_panel_aktivni_nalozi();
            }
            else if (sender != null) MessageBox.Show("Nemate otvorenih naloga.");
        }
        private void pbDesno_Click(object sender, EventArgs e)
        {
            // Arrows are shown only when a further page exists in that direction, which keeps
            // TrenutnaStranica within range. PostaviStrelice then redraws the page.
            TrenutnaStranica++;
            PostaviStrelice();
        }

        private void pbLijevo_Click(object sender, EventArgs e)
        {
            TrenutnaStranica--;
            PostaviStrelice();
        }

        /// <summary>
        /// Ova metoda iscrtava na plohu svaki panel ovisno od pozicije (stranice) na kojoj se korisnik računa nalazi
        /// </summary>
        private void Nacrtaj_naloge_stranice()
        {
            // Page p shows indexes from (p-1)*10 up to min(p*10, count)-1. For example, with 23
            // orders page 2 shows 10 to 19 and page 3 shows 20 to 22.
            int granica = TrenutnaStranica * 10 > listaAktivnihNaloga.Count ? listaAktivnihNaloga.Count : TrenutnaStranica * 10;
            for (int i = (TrenutnaStranica - 1) * 10; i < granica; i++)
            {
                string string_oznaka = listaAktivnihNaloga.ElementAt(i).OznakaRn;
                StvoriPanel(listaAktivnihNaloga.ElementAt(i));
            }
        }

        /// <summary>
        /// Removes each tile from the container and then starts an empty list. StvoriPanel places
        /// tiles by the list's count, so layout starts again from the first slot.
        /// </summary>
        private void Obrisi_sve_postavljene_panele()
        {
            for (int i = 0; i < listaAktivnihPanelaNaloga.Count; i++)
            {
                pnlAktivniNalozi.Controls.Remove(listaAktivnihPanelaNaloga.ElementAt(i));
            }

            listaAktivnihPanelaNaloga.Clear();
            listaAktivnihPanelaNaloga = new List<Panel>();
        }

        private void PostaviStrelice()
        {
            // The right arrow shows while orders remain past this page. With 23 orders, page 2
            // gives 23-20=3 and the arrow shows; page 3 gives -7 and it hides.
            pbDesno.Visible = listaAktivnihNaloga.Count - TrenutnaStranica * 10 > 0 ? true : false;
            pbLijevo.Visible = TrenutnaStranica == 1 ? false : true;
            Obrisi_sve_postavljene_panele();
            Nacrtaj_naloge_stranice();
        }

        private void Prikazi_panel_aktivni_nalozi()
        {
            pnlAktivniNalozi.Location = new Point(1, 110);
            pnlAktivniNalozi.Size = new Size(1275, 627);
            pnlAktivniNalozi.Visible = true;
            pnlAktivniNalozi.BringToFront();
        }

        /// <summary>
        /// Places a tile by how many tiles the page already holds. The first five sit in a row at
        /// y=17 and the next five at y=316, each at x = 90 + slot*224, with the slot starting again
        /// at 0 on the second row. For example, the seventh tile (count 6) is in slot 1, at (314,
        /// 316). The separator is shown once a second row begins. A page holds at most ten tiles,
        /// so two rows are enough.
        /// </summary>
        private void StvoriPanel(Nalog nalog)
        {
            Panel panel = new Panel();
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Size = new System.Drawing.Size(184, 258);
            int pomjeraj = 17;
            int VelicinaX = 90;
            if (listaAktivnihPanelaNaloga.Count > 4)
            {
                pomjeraj = 316;
            }
            if (listaAktivnihPanelaNaloga.Count < 5)
            {
                VelicinaX = 90 + listaAktivnihPanelaNaloga.Count * 224;
            }
            else
            {
                VelicinaX = 90 + (listaAktivnihPanelaNaloga.Count - 5) * 224;
                pnlOdvojnikNaloga.Visible = true;
            }
            panel.Location = new Point(VelicinaX, pomjeraj);

            //logo
            PictureBox logo = new PictureBox();
            logo.BackgroundImage = Service_Manager.Properties.Resources.Car_Repair_Blue_icon;
            logo.BackgroundImageLayout = ImageLayout.Stretch;
            logo.Cursor = Cursors.Hand;
            logo.Location = new Point(64, 16);
            // The logo is named after its tile's index on the page, and no click handler is
            // attached to it.
            logo.Name = "pb" + (listaAktivnihPanelaNaloga.Count);
            logo.Size = new Size(50, 50);
            panel.Controls.Add(logo);

            //Registracijska oznaka vozila
            Label lblRega = new Label();
            lblRega.Location = new Point(46, 85);
            lblRega.AutoSize = true;
            // An order whose registration is null or empty shows PRAZAN NALOG instead.
            lblRega.Text = nalog.Vozilo.Registracija != null && nalog.Vozilo.Registracija != "" ? nalog.Vozilo.Registracija : "PRAZAN NALOG";
            lblRega.ForeColor = Color.White;
            panel.Controls.Add(lblRega);

            //Datum prijema naloga
            Label lblDatum = new Label();
            lblDatum.Location = new Point(48, 122);
            lblDatum.AutoSize = true;
            lblDatum.Text = nalog.DatumPrijema;
            lblDatum.ForeColor = Color.White;
            panel.Controls.Add(lblDatum);

            //Broj/Oznaka naloga
            Label lblOznaka = new Label();
            lblOznaka.Location = new Point(54, 157);
            lblOznaka.AutoSize = true;
            lblOznaka.Text = nalog.OznakaRn;
            lblOznaka.ForeColor = Color.White;
            panel.Controls.Add(lblOznaka);

            //Pogledaj nalog
            PictureBox pbPog = new PictureBox();
            pbPog.BackgroundImage = Service_Manager.Properties.Resources.Search;
            pbPog.BackgroundImageLayout = ImageLayout.Stretch;
            pbPog.Cursor = Cursors.Hand;
            pbPog.Location = new Point(69, 197);
            // The view icon's Name carries the lookup key: pbPog followed by the order mark,
            // customer name, registration and intake date, joined by '*'. SviPBPogledaj_Click
            // splits it back apart, so the first three values must not contain '*'.
            pbPog.Name = "pbPog" + nalog.OznakaRn + "*" + nalog.Stranka.Naziv + "*" + nalog.Vozilo.Registracija + "*" + nalog.DatumPrijema;
            pbPog.Size = new Size(40, 40);
            pbPog.Click += SviPBPogledaj_Click;
            pbPog.MouseEnter += _MouseEnter;
            pbPog.MouseLeave += _MouseLeave;
            panel.Controls.Add(pbPog);

            //panel njegovo dodavanje i njegov podešavanja
            listaAktivnihPanelaNaloga.Add(panel);
            pnlAktivniNalozi.Controls.Add(panel);
        }


        /// <summary>
        /// Splits the clicked icon's Name back into the four values set in StvoriPanel, then looks
        /// up the order through DOPS and opens it. For example, pbPogA1*X*R2*D3 gives the order
        /// mark A1, customer X, registration R2 and date D3. The outer loop makes one pass, because
        /// the inner loops use up the string.
        /// </summary>
        private void SviPBPogledaj_Click(object sender, EventArgs e)
        {
            PictureBox element = (PictureBox)sender;
            string oznakaRn = "";
            string nazivStranke = "";
            string registracija = "";
            string datumPrijema = "";
            string naziv = element.Name;
            // Removes the five characters of the pbPog prefix.
            naziv = naziv.Remove(0, 5);
            for (int i = 0; i < naziv.Count(); i++)
            {
                while (naziv.ElementAt(i).ToString() != "*")
                {
                    oznakaRn += naziv.ElementAt(i).ToString();
                    i++;
                }
                i++;
                while (naziv.ElementAt(i).ToString() != "*")
                {
                    nazivStranke += naziv.ElementAt(i).ToString();
                    i++;
                }
                i++;
                while (naziv.ElementAt(i).ToString() != "*")
                {
                    registracija += naziv.ElementAt(i).ToString();
                    i++;
                }
                i++;
                // Everything after the third '*' is the date, read up to the end of the string.
                while (i < naziv.Count())
                {
                    datumPrijema += naziv.ElementAt(i).ToString();
                    i++;
                }
            }
            Nalog nalog = DOPS.NadiNalogPoParametrima(oznakaRn, nazivStranke, registracija, datumPrijema);
            NoviNalog noviNalog = new NoviNalog(DOPS, nalog, null, this, null);
            noviNalog.Show();
        }
        private void ZatvoriAktivneNaloge_Click(object sender, EventArgs e)
        {
            pnlAktivniNalozi.Visible = false;
        }

        /// <summary>
        /// The mode string PONUDA and null settings open PonudaRacun as an offer.
        /// </summary>
        private void Ponuda_Click(object sender, EventArgs e)
        {
            PonudaRacun ponuda = new PonudaRacun(DOPS, null, null, this, "PONUDA", null, false, false,false);
            ponuda.Show();
        }

        /// <summary>
        /// Same form as Ponuda_Click, but with the mode string RAČUN.
        /// </summary>
        private void TransakcijskiRacun_Click(object sender, EventArgs e)
        {
            PonudaRacun ponuda = new PonudaRacun(DOPS, null, null, this, "RAČUN", null, false, false,false);
            ponuda.Show();
        }

        /// <summary>
        /// Hides the invoice menu, then checks the requirements in order: certificate path and
        /// password, NP and PP, company OIB, and at least one operator. The first missing item
        /// shows its message and stops. Only when every check passes is the form opened in
        /// FISKALNIRAČUN mode, with the settings object passed in.
        /// </summary>
        private void FiskalniRacun_Click(object sender, EventArgs e)
        {
            pnlRacuniOdabir.Visible = false;
            ProgramSettings ps = FDOPS.DohvatiPostavkeCert();
            Tvrtka tvrtka = DOPS.DohvatiPodatkeTvrtke();
            if (string.IsNullOrEmpty(ps.CertifikatPassword) || string.IsNullOrEmpty(ps.CertifikatPutanja))
            {
                MessageBox.Show("Prije izdavanja fiskalnog računa potrebno je namjestiti postavke. " + Environment.NewLine + Environment.NewLine + "Postavke - Fiskalizacija.");
            }
            else if (string.IsNullOrEmpty(ps.NP) || string.IsNullOrEmpty(ps.PP))
            {
                MessageBox.Show("Prije izdavanja fiskalnog računa namjestite oznaku poslovnog prostora i oznaku naplatnog uređaja. " + Environment.NewLine + Environment.NewLine + "Postavke - Fiskalizacija.");
            }
            else if (string.IsNullOrEmpty(tvrtka.Oib))
            {
                MessageBox.Show("Prije izdavanja fiskalnog računa unesite OIB tvrtke. " + Environment.NewLine + Environment.NewLine + "Postavke - Postavke tvrtke.");
            }
            else if (!DOPS.ProvjeriJelPostojiOperater())
            {
                MessageBox.Show("Prije izdavanja fiskalnog računa dodajte barem jednog operatera te OIB operatera. " + Environment.NewLine + Environment.NewLine + "Postavke - Operateri.");
            }
            else
            {
                PonudaRacun ponuda = new PonudaRacun(DOPS, null, null, this, "FISKALNIRAČUN", ps, false, false,false);
                ponuda.Show();
            }
        }

        private void panel22_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides the search menu, resets the filter to customer mode with an empty term, and loads
        /// every order before showing the panel.
        /// </summary>
        private void TraziNaloge_Click(object sender, EventArgs e)
        {
            pnlPretrazivanje.Visible = false;
            HideAllPanels();
            tbTraziNalog.Text = "";
            rbNStranka.Checked = true;
            OsvjeziDGVNalozi(DOPS.DohvatiSveNaloge());
            pnltraziNaloge.Location = new Point(1, 109);
            pnltraziNaloge.Size = new Size(1308, 575);
            pnltraziNaloge.Visible = true;
            pnltraziNaloge.BringToFront();
            tbTraziNalog.Focus();
            dgvNalozi.ClearSelection();
        }

        private void tbTraziNalog_TextChanged(object sender, EventArgs e)
        {
            PromjenaUFilteruNaloga();
        }

        /// <summary>
        /// An empty term loads every order. Otherwise the checked radio button sets the criteria
        /// string; if none is checked, an empty criteria string is still passed to DOPS.
        /// </summary>
        private void PromjenaUFilteruNaloga()
        {
            if (tbTraziNalog.Text == "")
            {
                OsvjeziDGVNalozi(DOPS.DohvatiSveNaloge());
            }
            else
            {
                string criteria = "";
                if (rbNStranka.Checked) criteria = "STRANKA";
                else if (rbNProizvodac.Checked) criteria = "VOZILO";
                else if (rbNSasija.Checked) criteria = "ŠASIJA";
                else if (rbNRega.Checked) criteria = "REGA";
                else if (rbNNalog.Checked) criteria = "NALOG";
                OsvjeziDGVNalozi(DOPS.DohvatiNalogKoji(tbTraziNalog.Text, criteria));
            }
        }

        /// <summary>
        /// Fills the columns as order mark, customer name, intake date, manufacturer, chassis,
        /// registration, mileage and finished flag; NadiNalog reads columns 0, 1, 5 and 2 back. An
        /// order with no vehicle gets empty vehicle cells. An exception while adding a row is
        /// swallowed, and the loop goes on to the next order.
        /// </summary>
        public void OsvjeziDGVNalozi(List<Nalog> lista)
        {
            dgvNalozi.Rows.Clear();
            for (int i = 0; i < lista.Count; i++)
            {
                try
                {
                    Nalog nalog = lista.ElementAt(i);
                    if (nalog.Vozilo != null)
                    {
                        dgvNalozi.Rows.Add(nalog.OznakaRn, nalog.Stranka.Naziv, nalog.DatumPrijema,
                            nalog.Vozilo.Proizvodac, nalog.Vozilo.Sasija, nalog.Vozilo.Registracija,
                            nalog.Kilometraza, nalog.NalogZavrsen);
                    }
                    else
                    {
                        dgvNalozi.Rows.Add(nalog.OznakaRn, nalog.Stranka.Naziv, nalog.DatumPrijema,
                            "", "", "", "", nalog.NalogZavrsen);
                    }
                    dgvNalozi.Rows[i].DefaultCellStyle.BackColor = i % 2 == 0 ? Color.Linen : Color.White;
                }
                catch (Exception)
                {
                }
            }
            dgvNalozi.ClearSelection();
        }

        private void PogledajIzmjeniNalog_Click(object sender, EventArgs e)
        {
            Nalog nalog = NadiNalog();
            if (nalog != null && nalog != new Nalog())
            {
                NoviNalog noviNalog = new NoviNalog(DOPS, nalog, null, this, null);
                noviNalog.Show();
            }
        }

        /// <summary>
        /// Rebuilds the lookup key from the current row and returns null when the grid is empty.
        /// For an order without a vehicle, column 5 is empty, so an empty registration is passed.
        /// </summary>
        private Nalog NadiNalog()
        {
            if (dgvNalozi.Rows.Count != 0)
            {
                string oznakaRn = dgvNalozi.Rows[dgvNalozi.CurrentCell.RowIndex].Cells[0].Value.ToString();
                string nazivStranke = dgvNalozi.Rows[dgvNalozi.CurrentCell.RowIndex].Cells[1].Value.ToString();
                string registracija = dgvNalozi.Rows[dgvNalozi.CurrentCell.RowIndex].Cells[5].Value.ToString();
                string datumPrijema = dgvNalozi.Rows[dgvNalozi.CurrentCell.RowIndex].Cells[2].Value.ToString();
                return DOPS.NadiNalogPoParametrima(oznakaRn, nazivStranke, registracija, datumPrijema);
            }
            return null;
        }

        /// <summary>
        /// Only shows the delete confirmation panel at a fixed position and size.
        /// </summary>
        private void ObrisiNalog_Click(object sender, EventArgs e)
        {
            pnlBrisiNalog.Location = new Point(394, 151);
            pnlBrisiNalog.Size = new Size(428, 289);
            pnlBrisiNalog.Visible = true;
            pnlBrisiNalog.BringToFront();
        }
        #endregion
    }
}
