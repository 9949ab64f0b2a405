/*
 * Shows one week of workshop bookings as one grid per day, Monday to Friday plus Saturday when the
 * database reports Saturday as a working day, with a half-hour row per slot and one column per
 * mechanic. Loading runs in a fixed order: row template, mechanic columns, time rows from the
 * stored working hours, the week's dates in the header labels, then the bookings and the occupancy
 * bars. Day labels hold "dd.MM." text and the range labels "dd.MM.yyyy."; full dates are rebuilt
 * from them by character position for every query, so week navigation only rewrites labels and
 * refreshes. Clicking a cell opens a new-booking or booking-view form, and opening settings hides
 * this form until OdblokirajRaspored reloads it.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class RasporedNovo : Form
    {
        /// <summary>
        /// Every database read and write of this form goes through this object, which the caller
        /// passes to the constructor and which is handed on to each child form.
        /// </summary>
        DatabaseOperations DOPS;
        /// <summary>
        /// Set together with Trenutni_DGV on each accepted cell click, so both hold the day grid
        /// the user last clicked.
        /// </summary>
        DataGridView trenutniDGV;
        Raspored odabraniRaspored;
        DataGridView Trenutni_DGV;
        /// <summary>
        /// Working-hour entries loaded by NapisiVremena_u_DGV; Dohvati_radno_vrijeme_za_dan reads
        /// it, so it stays null until the first load has run.
        /// </summary>
        List<RadnoVrijeme> listaRadnogVremena;
        /// <summary>
        /// The one settings form this window keeps open; PostaviPNLPostavke replaces it and the
        /// closing handler closes it.
        /// </summary>
        RasporedPostavke postavke_rasporeda;
        int staraSirina = 0;

        /// <summary>
        /// Decides whether the layout has 6 or 5 columns and whether any Saturday grid, label or
        /// bar is touched; it is re-read from the database on every full reload.
        /// </summary>
        bool subotaRadna = false;
        /// <summary>
        /// Sets the column count before Napuni_podatke so the layout already matches the Saturday
        /// setting; Napuni_podatke checks the setting again, which keeps later reloads consistent
        /// with the database.
        /// </summary>
        public RasporedNovo(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            subotaRadna = DOPS.Provjeri_jel_subota_radna();
            prikazRasporeda.ColumnCount = subotaRadna ? 6 : 5;
            Napuni_podatke();
            ClearSelection();
        }
        /// <summary>
        /// Full reload, also run by OdblokirajRaspored after settings change. The order matters:
        /// the row template must be set before rows exist, columns must exist before time rows are
        /// added, and the day labels must hold this week's dates before OsvjeziRaspored queries
        /// bookings by them. Any exception is swallowed, so a failed step leaves the grids partly
        /// built rather than stopping the form.
        /// </summary>
        public void Napuni_podatke()
        {
            try
            {
                subotaRadna = DOPS.Provjeri_jel_subota_radna();
                prikazRasporeda.ColumnCount = subotaRadna ? 6 : 5;
                PostavkeIzgledaDGVa();
                Postavi_mehanicare_u_DGV();
                NapisiVremena_u_DGV();
                PostaviDanasnjiDatum();
                OsvjeziRaspored();
                ClearSelection();  
                // Re-enabled here because ZablokirajRaspored and the booking view disable it;
                // SviDGVovi_CellClick refuses clicks while it is disabled.
                prikazRasporeda.Enabled = true;
            }catch(Exception) { }
        }
        /// <summary>
        /// Saturday's grid is only cleared when Saturday is a working day, matching every other
        /// Saturday branch in the form.
        /// </summary>
        private void ClearSelection()
        {
            dgvPon.ClearSelection();
            dgvUto.ClearSelection();
            dgvSri.ClearSelection();
            dgvCet.ClearSelection();
            dgvPet.ClearSelection();
            if (subotaRadna)
                dgvSub.ClearSelection();
        }
        /// <summary>
        /// Puts the current week into the range labels and each day label; both are read back later
        /// as text to build query dates.
        /// </summary>
        private void PostaviDanasnjiDatum()
        {
            int danasnjiDanUTjednu = (int)DateTime.Now.DayOfWeek;
            // DayOfWeek counts Sunday as 0 and Wednesday as 3, so on a Wednesday the offset is -3
            // + 1 = -2 days, giving that week's Monday. On Sunday the offset is +1, so the week
            // shown starts on the following day.
            DateTime pocetakTjedna = DateTime.Now.AddDays((-1 * danasnjiDanUTjednu) + 1);
            lblOdDatuma.Text = pocetakTjedna.ToString("dd.MM.yyyy.");
            // The end date is six days after the start, e.g. 05.12.2022. to 11.12.2022., so the
            // range always covers Monday to Sunday even though at most six grids exist.
            lblDoDatuma.Text = pocetakTjedna.AddDays(6).ToString("dd.MM.yyyy.");

            // The start label is parsed back so every day label is derived from the same value the
            // navigation handler will later read; datumDo is parsed but not used further here.
            DateTime datumOD = IzracunajDatum(lblOdDatuma.Text);
            DateTime datumDo = IzracunajDatum(lblDoDatuma.Text);

            lblPon.Text = datumOD.ToString("dd.MM.");
            lblUto.Text = datumOD.AddDays(1).ToString("dd.MM.");
            lblSri.Text = datumOD.AddDays(2).ToString("dd.MM.");
            lblCet.Text = datumOD.AddDays(3).ToString("dd.MM.");
            lblPet.Text = datumOD.AddDays(4).ToString("dd.MM.");
            if(subotaRadna)
                lblSub.Text = datumOD.AddDays(5).ToString("dd.MM.");
        }
        /// <summary>
        /// Builds the grid columns: column 0 holds the time text and each further column belongs to
        /// one mechanic, in the order the database returns them. All day grids get the same
        /// columns, which DohvatiIndexKolone and DohvatiNazivMehanicara rely on because they look
        /// up headers only in dgvPon.
        /// </summary>
        private void Postavi_mehanicare_u_DGV()
        {
            List<Mehanicar> mehanicari = DOPS.DohvatiMehanicare();
            // With no mechanics, a demo mechanic is inserted and the list fetched again; only if
            // that still yields none is the user sent to settings and this form closed.
            if (mehanicari.Count == 0)
            {
                DOPS.Ubaci_demo_mehanicara();
                mehanicari = DOPS.DohvatiMehanicare();
                if (mehanicari.Count == 0)
                {
                    MessageBox.Show("Prije korištenja rasporeda, molimo dodajte prvog mehaničara i postavite radno vrijeme.");
                    PostaviPNLPostavke();
                    Close();
                }
            }
            if (mehanicari.Count > 0)
            {
                // All columns use Fill sizing, so the weights are relative: with two mechanics the
                // time column gets 75 of 75 + 100 + 100 = 275 parts, about 27 % of the width.
                int sirinaStupca = OdrediSirinuStupca(mehanicari.Count);
                string offset = "Sat";
                try
                {
                    // Existing columns are cleared first so a reload after settings changes does
                    // not append a second set of mechanic columns.
                    dgvPon.Columns.Clear();
                    dgvUto.Columns.Clear();
                    dgvSri.Columns.Clear();
                    dgvCet.Columns.Clear();
                    dgvPet.Columns.Clear();
                    DataGridViewTextBoxColumn ponTxtColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn utoTxtColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn sriTxtColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn cetTxtColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn petTxtColumn = new DataGridViewTextBoxColumn();
                    // Chained assignment gives all five weekday time columns the same header and
                    // weight; Saturday's is built separately only when it is a working day.
                    ponTxtColumn.HeaderText =
                     utoTxtColumn.HeaderText =
                     sriTxtColumn.HeaderText =
                     cetTxtColumn.HeaderText =
                     petTxtColumn.HeaderText = offset;
                    ponTxtColumn.FillWeight =
                    utoTxtColumn.FillWeight =
                    sriTxtColumn.FillWeight =
                    cetTxtColumn.FillWeight =
                    petTxtColumn.FillWeight = 75;
                    dgvPon.Columns.AddRange(new DataGridViewColumn[] { ponTxtColumn });
                    dgvUto.Columns.AddRange(new DataGridViewColumn[] { utoTxtColumn });
                    dgvSri.Columns.AddRange(new DataGridViewColumn[] { sriTxtColumn });
                    dgvCet.Columns.AddRange(new DataGridViewColumn[] { cetTxtColumn });
                    dgvPet.Columns.AddRange(new DataGridViewColumn[] { petTxtColumn });
                    if (subotaRadna)
                    {
                        dgvSub.Columns.Clear();
                        DataGridViewTextBoxColumn subTxtColumn = new DataGridViewTextBoxColumn();
                        subTxtColumn.HeaderText = offset;
                        subTxtColumn.FillWeight = 75;
                        dgvSub.Columns.AddRange(new DataGridViewColumn[] { subTxtColumn });
                    }
                }catch(Exception)
                {
                    
                }
                // One column per mechanic is added to each grid in the same loop iteration, so
                // column i + 1 refers to the same mechanic in every day grid.
                for (int i = 0; i < mehanicari.Count; i++)
                {
                    DataGridViewTextBoxColumn ponTxtColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn utoTxtColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn sriTxtColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn cetTxtColumn = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn petTxtColumn = new DataGridViewTextBoxColumn();
                    // The header text is the mechanic name, and it is the only link between a
                    // stored booking and its column when bookings are placed.
                    ponTxtColumn.HeaderText = mehanicari.ElementAt(i).Naziv;
                    ponTxtColumn.FillWeight = sirinaStupca;
                    utoTxtColumn.HeaderText = mehanicari.ElementAt(i).Naziv;
                    utoTxtColumn.FillWeight = sirinaStupca;
                    sriTxtColumn.HeaderText = mehanicari.ElementAt(i).Naziv;
                    sriTxtColumn.FillWeight = sirinaStupca;
                    cetTxtColumn.HeaderText = mehanicari.ElementAt(i).Naziv;
                    cetTxtColumn.FillWeight = sirinaStupca;
                    petTxtColumn.HeaderText = mehanicari.ElementAt(i).Naziv;
                    petTxtColumn.FillWeight = sirinaStupca;
                    

                    
                    dgvPon.Columns.AddRange(new DataGridViewColumn[] { ponTxtColumn });
                    dgvUto.Columns.AddRange(new DataGridViewColumn[] { utoTxtColumn });
                    dgvSri.Columns.AddRange(new DataGridViewColumn[] { sriTxtColumn });
                    dgvCet.Columns.AddRange(new DataGridViewColumn[] { cetTxtColumn });
                    dgvPet.Columns.AddRange(new DataGridViewColumn[] { petTxtColumn });

                    if (subotaRadna)
                    {
                        DataGridViewTextBoxColumn subTxtColumn = new DataGridViewTextBoxColumn();
                        subTxtColumn.HeaderText = mehanicari.ElementAt(i).Naziv;
                        subTxtColumn.FillWeight = sirinaStupca;
                        dgvSub.Columns.AddRange(new DataGridViewColumn[] { subTxtColumn });
                    }
                }
            }
        }

        /// <summary>
        /// Maps the mechanic count to a fill weight for each mechanic column: 1 gives 150, 2 gives
        /// 100, 3 gives 70, and 4 or more gives 50, as does any other value.
        /// </summary>
        private int OdrediSirinuStupca(int count)
        {
            switch (count)
            {
                case 1:
                    return 150;
                case 2:
                    return 100;
                case 3:
                    return 70;
                case 4:
                    return 50;
                default:
                    return 50;
            }
        }

        /// <summary>
        /// Refreshes the bookings shown for the dates in the day labels: old cell text and colours
        /// are wiped, bookings placed again, selection cleared, and occupancy recomputed from the
        /// new cell contents.
        /// </summary>
        internal void OsvjeziRaspored()
        {
            
            IsprazniDGVove();
            NapuniDGVove();
            ClearSelection();
            IzracunajPopunjenost();
        }
        /// <summary>
        /// Colours each mechanic's column header by how many half-hour cells it has filled that
        /// day, then updates the day's progress bar and percentage. It only runs when dgvPon has a
        /// column beyond the time column, i.e. when at least one mechanic exists.
        /// </summary>
        private void IzracunajPopunjenost()
        {
            if (dgvPon.Columns.Count > 1)
            {
                double duzinaRada = 0;
                int popunjeniTermini = 0;

                #region PONEDJELJAK
                // Column 0 is skipped because it holds times; each later column is one mechanic.
                for (int i = 1; i < dgvPon.Columns.Count; i++)
                {
                    popunjeniTermini = 0;

                    duzinaRada = 0;
                    for (int j = 0; j < dgvPon.Rows.Count; j++)
                    {
                        try
                        {
                            // A cell with a null value throws on ToString, which the catch
                            // swallows, so it counts as empty just like the "" written by
                            // IsprazniDGVove.
                            string value = dgvPon.Rows[j].Cells[i].Value.ToString();
                            if (value != null && value != "")
                                popunjeniTermini++;
                        }catch(Exception) { }
                    }
                    //Duljina rada je u opsegu [ _ ; 10 [
                    //Duljina rada je u opsegu [ 10 ; 14 >
                    //Duljina rada je u opsegu [ 14 ; [
                    if (popunjeniTermini < 10)
                    {
                        // Header back colours are only drawn when visual styles are off for
                        // headers, so this flag must be cleared before the colour can show. With
                        // half-hour rows, 9 filled cells (4.5 hours) is green, 10 to 13 is yellow
                        // and 14 or more (7 hours and up) is red.
                        dgvPon.EnableHeadersVisualStyles = false;
                        dgvPon.Columns[i].HeaderCell.Style.BackColor = Color.Green;
                    }
                    else if (popunjeniTermini >= 10 && popunjeniTermini < 14)
                    {
                        dgvPon.EnableHeadersVisualStyles = false;
                        dgvPon.Columns[i].HeaderCell.Style.BackColor = Color.Yellow;
                    }
                    else
                    {
                        dgvPon.EnableHeadersVisualStyles = false;
                        dgvPon.Columns[i].HeaderCell.Style.BackColor = Color.Red;
                    }
                }
                // The whole-day bar and percentage for Monday are computed after its headers are
                // coloured; the same pattern repeats for every day below.
                NapuniCbove(dgvPon);
                #endregion
                #region UTORAK
                for (int i = 1; i < dgvUto.Columns.Count; i++)
                {
                    popunjeniTermini = 0;
                    duzinaRada = 0;
                    for (int j = 0; j < dgvUto.Rows.Count; j++)
                    {
                        try
                        {
                            string value = dgvUto.Rows[j].Cells[i].Value.ToString();
                            if (value != null && value != "")
                                popunjeniTermini++;
                        }catch(Exception) { }
                    }
                    //Duljina rada je u opsegu [ _ ; 10 [
                    //Duljina rada je u opsegu [ 10 ; 14 >
                    //Duljina rada je u opsegu [ 14 ; [
                    if (popunjeniTermini < 10)
                    {
                        dgvUto.EnableHeadersVisualStyles = false;
                        dgvUto.Columns[i].HeaderCell.Style.BackColor = Color.Green;
                    }
                    else if (popunjeniTermini >= 10 && popunjeniTermini < 14)
                    {
                        dgvUto.EnableHeadersVisualStyles = false;
                        dgvUto.Columns[i].HeaderCell.Style.BackColor = Color.Yellow;
                    }
                    else
                    {
                        dgvUto.EnableHeadersVisualStyles = false;
                        dgvUto.Columns[i].HeaderCell.Style.BackColor = Color.Red;
                    }
                }
                NapuniCbove(dgvUto);
                #endregion
                #region SRIJEDA
                for (int i = 1; i < dgvSri.Columns.Count; i++)
                {
                    popunjeniTermini = 0;
                    duzinaRada = 0;
                    for (int j = 0; j < dgvSri.Rows.Count; j++)
                    {
                        try
                        {
                            string value = dgvSri.Rows[j].Cells[i].Value.ToString();
                            if (value != null && value != "")
                                popunjeniTermini++;
                        }catch(Exception) { }
                    }
                    //Duljina rada je u opsegu [ _ ; 10 [
                    //Duljina rada je u opsegu [ 10 ; 14 >
                    //Duljina rada je u opsegu [ 14 ; [
                    if (popunjeniTermini < 10)
                    {
                        dgvSri.EnableHeadersVisualStyles = false;
                        dgvSri.Columns[i].HeaderCell.Style.BackColor = Color.Green;
                    }
                    else if (popunjeniTermini >= 10 && popunjeniTermini < 14)
                    {
                        dgvSri.EnableHeadersVisualStyles = false;
                        dgvSri.Columns[i].HeaderCell.Style.BackColor = Color.Yellow;
                    }
                    else
                    {
                        dgvSri.EnableHeadersVisualStyles = false;
                        dgvSri.Columns[i].HeaderCell.Style.BackColor = Color.Red;
                    }
                }
                NapuniCbove(dgvSri);
                #endregion
                #region CETVRTAK
                for (int i = 1; i < dgvCet.Columns.Count; i++)
                {
                    popunjeniTermini = 0;
                    duzinaRada = 0;
                    for (int j = 0; j < dgvCet.Rows.Count; j++)
                    {
                        try
                        {
                            string value = dgvCet.Rows[j].Cells[i].Value.ToString();
                            if (value != null && value != "")
                                popunjeniTermini++;
                        }catch(Exception) { }
                    }
                    //Duljina rada je u opsegu [ _ ; 10 [
                    //Duljina rada je u opsegu [ 10 ; 14 >
                    //Duljina rada je u opsegu [ 14 ; [
                    if (popunjeniTermini < 10)
                    {
                        dgvCet.EnableHeadersVisualStyles = false;
                        dgvCet.Columns[i].HeaderCell.Style.BackColor = Color.Green;
                    }
                    else if (popunjeniTermini >= 10 && popunjeniTermini < 14)
                    {
                        dgvCet.EnableHeadersVisualStyles = false;
                        dgvCet.Columns[i].HeaderCell.Style.BackColor = Color.Yellow;
                    }
                    else
                    {
                        dgvCet.EnableHeadersVisualStyles = false;
                        dgvCet.Columns[i].HeaderCell.Style.BackColor = Color.Red;
                    }
                }
                NapuniCbove(dgvCet);
                #endregion
                #region PETAK
                for (int i = 1; i < dgvPet.Columns.Count; i++)
                {
                    popunjeniTermini = 0;
                    duzinaRada = 0;
                    for (int j = 0; j < dgvPet.Rows.Count; j++)
                    {
                        try
                        {
                            string value = dgvPet.Rows[j].Cells[i].Value.ToString();
                            if (value != null && value != "")
                                popunjeniTermini++;
                        }catch(Exception) { }
                    }
                    //Duljina rada je u opsegu [ _ ; 10 [
                    //Duljina rada je u opsegu [ 10 ; 14 >
                    //Duljina rada je u opsegu [ 14 ; [
                    if (popunjeniTermini < 10)
                    {
                        dgvPet.EnableHeadersVisualStyles = false;
                        dgvPet.Columns[i].HeaderCell.Style.BackColor = Color.Green;
                    }
                    else if (popunjeniTermini >= 10 && popunjeniTermini < 14)
                    {
                        dgvPet.EnableHeadersVisualStyles = false;
                        dgvPet.Columns[i].HeaderCell.Style.BackColor = Color.Yellow;
                    }
                    else
                    {
                        dgvPet.EnableHeadersVisualStyles = false;
                        dgvPet.Columns[i].HeaderCell.Style.BackColor = Color.Red;
                    }
                }
                NapuniCbove(dgvPet);
                #endregion
                #region SUBOTA
                // Saturday is only processed when it is a working day, since its grid is otherwise
                // left without columns and rows.
                if (subotaRadna)
                {
                    for (int i = 1; i < dgvSub.Columns.Count; i++)
                    {
                        popunjeniTermini = 0;
                        duzinaRada = 0;
                        for (int j = 0; j < dgvSub.Rows.Count; j++)
                        {
                            try
                            {
                                string value = dgvSub.Rows[j].Cells[i].Value.ToString();
                                if (value != null && value != "")
                                    popunjeniTermini++;
                            }
                            catch (Exception) { }
                        }
                        //Duljina rada je u opsegu [ _ ; 10 [
                        //Duljina rada je u opsegu [ 10 ; 14 >
                        //Duljina rada je u opsegu [ 14 ; [
                        if (popunjeniTermini < 10)
                        {
                            dgvSub.EnableHeadersVisualStyles = false;
                            dgvSub.Columns[i].HeaderCell.Style.BackColor = Color.Green;
                        }
                        else if (popunjeniTermini >= 10 && popunjeniTermini < 14)
                        {
                            dgvSub.EnableHeadersVisualStyles = false;
                            dgvSub.Columns[i].HeaderCell.Style.BackColor = Color.Yellow;
                        }
                        else
                        {
                            dgvSub.EnableHeadersVisualStyles = false;
                            dgvSub.Columns[i].HeaderCell.Style.BackColor = Color.Red;
                        }
                    }
                    NapuniCbove(dgvSub);
                }
                #endregion
            }
        }

        /// <summary>
        /// Counts filled cells over every time row and every mechanic column of one day grid and
        /// shows the ratio in that day's bar and label. Example: 18 rows and 2 mechanics give 36
        /// slots; with 9 filled the bar is 9 of 36 and the label reads 25 %.
        /// </summary>
        private void NapuniCbove(DataGridView dgv)
        {
            int popunjeniTermini = 0;
            int ukupnoTermina = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                for (int j = 1; j < dgv.Columns.Count; j++)
                {
                    ukupnoTermina++;
                    try
                    {
                        string value = dgv.Rows[i].Cells[j].Value.ToString();
                        if (value != null && value != "")
                            popunjeniTermini++;
                    }
                    catch (Exception) { }
                }
            }

            // The bar and label are found by the grid's Name, so a grid renamed in the designer
            // would no longer match DohvatiProgressBar and DohvatiLabel.
            ProgressBar pb = DohvatiProgressBar(dgv);
            pb.Maximum = ukupnoTermina;
            // Maximum is set before Value so the filled count never exceeds the bar range; with no
            // rows both become 0.
            pb.Value = popunjeniTermini; pb.Refresh(); //Refresh prikaza progressBar-a

            Label lbl = DohvatiLabel(dgv);

            double postotak = Izracunaj_postotak(popunjeniTermini, ukupnoTermina);
            lbl.Text = postotak.ToString() + " %"; //Postavaljnje postotka u Label
            lbl.ForeColor = Dohvati_boju_labela(postotak); //Postavljanje boje labele na zelenu, narančastu ili crvenu ovisno o postotku
            lbl.Refresh();//Osvježavanje prikaza Labele

        }

        /// <summary>
        /// Below 60 % is green, 60 % to 80 % inclusive is orange, above 80 % is red; e.g. 80.0
        /// stays orange while 80.1 turns red.
        /// </summary>
        private Color Dohvati_boju_labela(double postotak)
        {
            if (postotak < 60)
                return Color.Green;
            if (postotak >= 60 && postotak <= 80)
                return Color.Orange;
            else
                return Color.Red;
        }
        /// <summary>
        /// Funkcija koja vraća postotak popunjenih termina
        /// </summary>
        /// <param name="popunjeniTermini">Broj popunjenih termina</param>
        /// <param name="ukupnoTermina">Ukupan broj termina</param>
        /// <returns></returns>
        private double Izracunaj_postotak(int popunjeniTermini, int ukupnoTermina)
        {
            // Returns 0 when there are no slots, so an empty grid shows 0 % instead of dividing by
            // zero. The result is rounded to one decimal with midpoints away from zero: 1 of 3
            // gives 33.3, 1 of 16 gives 6.25 and becomes 6.3.
            double postotak = 0;
            try
            {
                if (ukupnoTermina != 0)
                    postotak = popunjeniTermini * 100.0 / ukupnoTermina;
                postotak = Math.Round(postotak, 1, MidpointRounding.AwayFromZero);
            }catch(Exception) { }
            return postotak;
        }

        /// <summary>
        /// Maps a day grid to its percentage label by the grid's Name; any other name returns null.
        /// Only the six day grids are passed in.
        /// </summary>
        private Label DohvatiLabel(DataGridView dgv)
        {
            switch (dgv.Name)
            {
                case "dgvPon":
                    return lblPonStat;
                case "dgvUto":
                    return lblUtoStat;
                case "dgvSri":
                    return lblSriStat;
                case "dgvCet":
                    return lblCetStat;
                case "dgvPet":
                    return lblPetStat;
                case "dgvSub":
                    return lblSubStat;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same name-based mapping as DohvatiLabel, for the day's progress bar; unknown names
        /// return null.
        /// </summary>
        private ProgressBar DohvatiProgressBar(DataGridView dgv)
        {
            switch (dgv.Name)
            {
                case "dgvPon":
                    return pbPon;
                case "dgvUto":
                    return pbUto;
                case "dgvSri":
                    return pbSri;
                case "dgvCet":
                    return pbCet;
                case "dgvPet":
                    return pbPet;
                case "dgvSub":
                    return pbSub;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Each day label holds "dd.MM.", so the year is appended before the database is asked for
        /// that day's bookings; Saturday is queried only when it is a working day.
        /// </summary>
        private void NapuniDGVove()
        {
            Napuni_jedan_DGV(DOPS.DohvatiRasporedZaDan(DohvatiPuniDatum(lblPon.Text)), dgvPon);
            Napuni_jedan_DGV(DOPS.DohvatiRasporedZaDan(DohvatiPuniDatum(lblUto.Text)), dgvUto);
            Napuni_jedan_DGV(DOPS.DohvatiRasporedZaDan(DohvatiPuniDatum(lblSri.Text)), dgvSri);
            Napuni_jedan_DGV(DOPS.DohvatiRasporedZaDan(DohvatiPuniDatum(lblCet.Text)), dgvCet);
            Napuni_jedan_DGV(DOPS.DohvatiRasporedZaDan(DohvatiPuniDatum(lblPet.Text)), dgvPet);
            if (subotaRadna)
                Napuni_jedan_DGV(DOPS.DohvatiRasporedZaDan(DohvatiPuniDatum(lblSub.Text)), dgvSub);
        }
        /// <summary>
        /// Funkcija koja popunjava DGV za jedan dan po jednom uvjetu,
        /// </summary>
        /// <param name="lista_za_dan">Lista koja sadrži objekte za dan koji se trenutno mijenja u DGV-u</param>
        /// <param name="DGV">DGV koji se puni</param>
        private void Napuni_jedan_DGV(List<Raspored> lista_za_dan, DataGridView DGV)
        {
            // Places each booking into the grid: start row from its start time, column from its
            // mechanic name, then colours and labels as many half-hour rows as its duration
            // covers. An exception outside the inner try stops the remaining bookings of this day
            // and is reported with the grid name.
            try
            {
                for (int i = 0; i < lista_za_dan.Count; i++)
                {
                    Raspored trenutni = lista_za_dan.ElementAt(i);
                    // DohvatiIndexKolone and DohvatiIndexPocetka return 0 when no header or time
                    // matches. A booking with no matching mechanic column is skipped, and one with
                    // no matching time lands in row 0.
                    int kolona = DohvatiIndexKolone(trenutni.Mehanicar),
                        indexPocetka = DohvatiIndexPocetka(trenutni.PravoVrijeme, DGV);
                    if (kolona == 0)
                        continue;

                    // The start cell is written even for bookings with no duration, so a zero-slot
                    // result from ProvjeriDuljinuRada still shows one cell.
                    DGV.Rows[indexPocetka].Cells[kolona].Style.BackColor = DohvatiBoju(trenutni.Boja);
                    DGV.Rows[indexPocetka].Cells[kolona].Value = trenutni.Narucitelj;
                    // The font is set on the whole column, so every cell of a mechanic who has at
                    // least one booking that day gets the smaller font.
                    DGV.Columns[kolona].DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Regular);
                    int ukupneMinute = ProvjeriDuljinuRada(trenutni.Trajanje);       
                    if (ukupneMinute > 1)//Ukoliko je raspored ukupnih minuta veći od 30, znači da ima više redova zauzeće.
                    {
                        try
                        {
                            // The loop starts at the start row again and writes as many rows as
                            // there are slots: a "1:30" booking starting at "08 : 00" fills "08 :
                            // 00", "08 : 30" and "09 : 00". If the booking runs past the last row,
                            // the index error is caught here, the rows already written stay, and
                            // the next booking continues.
                            for (int j = 0; j < ukupneMinute; j++)
                            {
                                DGV.Rows[indexPocetka + j].Cells[kolona].Style.BackColor = DohvatiBoju(trenutni.Boja);
                                DGV.Rows[indexPocetka + j].Cells[kolona].Value = trenutni.Narucitelj;
                            }
                        }
                        catch (Exception) { } // Ovdje završava vrijeme rada u disgnus terminalu
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom punjenja rasporeda " + DGV.Name + Environment.NewLine + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Converts an "H:MM" duration into a number of half-hour rows. Durations with 0 hours
        /// return 0, so "0:30" yields 0 and only the start cell is drawn; minutes other than
        /// exactly 30 are ignored, so "1:15" yields 2. A text without a colon makes Remove throw,
        /// which is caught, and 0 is returned.
        /// </summary>
        private int ProvjeriDuljinuRada(string trajanje)
        {
            int cijeliDioVremena = 0;
            int minute = 0;
            try
            {
                string prviDio = "";
                string drugiDio = "";
                // Removes everything from the colon onward, leaving the hour part, e.g. "2:30"
                // becomes "2".
                prviDio = trajanje.Remove(trajanje.IndexOf(":"), trajanje.Length - trajanje.IndexOf(":"));
                // Removes everything up to and including the colon, leaving the minutes, e.g.
                // "2:30" becomes "30".
                drugiDio = trajanje.Remove(0, trajanje.IndexOf(":") + 1);
                int satovi = int.Parse(prviDio);
                minute = int.Parse(drugiDio);
                cijeliDioVremena = satovi;
            }
            catch (Exception)
            {

            }
            if (cijeliDioVremena != 0)
            {
                //Time slot se mjeri na pola : Ako dodje Raspored koji traje 1h , onda in je cijeliDioVremena = 1; minute = 0; sto znaci da je prvo potrebno promesti na vrijeme pomnozivanjem sa 2, tj. ukupno trajanje = 2 time slota. Ukoliko se trajanje razlikuje za pola sata, onda se prvo pretvori u minute, tj 1h je 60 minuta, pa se pomnozi sa 2 i podijeli sa 30 = 2 time slota
                cijeliDioVremena = cijeliDioVremena * 2;
                //Ukoliko su postojale minute u trajanju rasporeda, npr Trajanje = "1:30", onda je cijeliDioVremena = 1; minute = 30; 1 * 2 = 2; Ukupno trajanje u konačnici je 2 time slota
                if (minute == 30)
                    cijeliDioVremena = cijeliDioVremena + 1;
            }
            return cijeliDioVremena;
        }

        /// <summary>
        /// Turns a booking's stored colour name into the cell back colour; any name not listed,
        /// including null, falls back to white.
        /// </summary>
        private Color DohvatiBoju(string boja)
        {
            switch (boja)
            {
                case "Bijela":
                    return Color.White;
                case "Plava":
                    return Color.LightBlue;
                case "Žuta":
                    return Color.LightYellow;
                case "Zelena":
                    return Color.Green;
                case "Crvena":
                    return Color.IndianRed;
                case "Smeđa":
                    return Color.Brown;
                default:
                    return Color.White;
            }
        }

        /// <summary>
        /// Funkcija koja vraća index prvog reda 
        /// </summary>
        /// <param name="vrijeme">Vrijeme početka termina</param>
        /// <param name="DGV">DGV u kojem se poziva funckija</param>
        /// <returns></returns>
        private int DohvatiIndexPocetka(string vrijeme, DataGridView DGV)
        {
            // Times are matched as exact text against column 0, so a booking's start time must use
            // the same "HH : mm" spacing and zero padding that NapisiVremena_u_DGV writes.
            int index = 0;
            for (int i = 0; i < DGV.Rows.Count; i++)
            {
                if (DGV.Rows[i].Cells[0].Value.ToString() == vrijeme)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Funkcija koja vraća index trenutnog mehaničara po imenu
        /// </summary>
        /// <param name="mehanicar">Ime mehaničara koji se želi pronaći u Columns.Text</param>
        private int DohvatiIndexKolone(string mehanicar)
        {
            // Only dgvPon's headers are searched, which is valid for every day grid because all of
            // them receive the same column order. Column 0's header is "Sat", so a match there
            // also returns 0, which Napuni_jedan_DGV treats as no mechanic column.
            int index = 0;
            for (int i = 0; i < dgvPon.Columns.Count; i++)
            {
                if (dgvPon.Columns[i].HeaderText == mehanicar)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Funkcija koja vraća tekst datuma u bazi
        /// </summary>
        /// <param name="puniDatum">Tekst datuma (dan i mjesec) kojem se dodaje godina</param>
        /// <returns></returns>
        private string DohvatiPuniDatum(string puniDatum)
        {
            // The year is always taken from the week's start label at positions 6 to 9; with
            // "05.12.2022." and a day label "07.12." the result is "07.12.2022.".
            string krajnjiDatum = lblOdDatuma.Text;
            string godina = krajnjiDatum.ElementAt(6).ToString() +
                                krajnjiDatum.ElementAt(7).ToString() +
                                krajnjiDatum.ElementAt(8).ToString() +
                                krajnjiDatum.ElementAt(9).ToString();
            puniDatum = puniDatum + godina + ".";
            return puniDatum;
        }

        /// <summary>
        /// Funkcija koja prazni sve datagridove i postavlja im pozadinu ćelija u bijelo
        /// </summary>
        private void IsprazniDGVove()
        {
            // Column 0 is left alone so the time text stays. A single catch covers all grids, so
            // an exception in one grid skips clearing the grids after it.
            try
            {
                for (int i = 1; i < dgvPon.Columns.Count; i++)
                {
                    for (int j = 0; j < dgvPon.Rows.Count; j++)
                    {
                        dgvPon.Rows[j].Cells[i].Value = "";
                        dgvPon.Rows[j].Cells[i].Style.BackColor = Color.White;
                    }
                }
                for (int i = 1; i < dgvUto.Columns.Count; i++)
                {
                    for (int j = 0; j < dgvUto.Rows.Count; j++)
                    {
                        dgvUto.Rows[j].Cells[i].Value = "";
                        dgvUto.Rows[j].Cells[i].Style.BackColor = Color.White;
                    }
                }
                for (int i = 1; i < dgvSri.Columns.Count; i++)
                {
                    for (int j = 0; j < dgvSri.Rows.Count; j++)
                    {
                        dgvSri.Rows[j].Cells[i].Value = "";
                        dgvSri.Rows[j].Cells[i].Style.BackColor = Color.White;
                    }
                }
                for (int i = 1; i < dgvCet.Columns.Count; i++)
                {
                    for (int j = 0; j < dgvCet.Rows.Count; j++)
                    {
                        dgvCet.Rows[j].Cells[i].Value = "";
                        dgvCet.Rows[j].Cells[i].Style.BackColor = Color.White;
                    }
                }
                for (int i = 1; i < dgvPet.Columns.Count; i++)
                {
                    for (int j = 0; j < dgvPet.Rows.Count; j++)
                    {
                        dgvPet.Rows[j].Cells[i].Value = "";
                        dgvPet.Rows[j].Cells[i].Style.BackColor = Color.White;
                    }
                }
                if (subotaRadna)
                {
                    for (int i = 1; i < dgvSub.Columns.Count; i++)
                    {
                        for (int j = 0; j < dgvSub.Rows.Count; j++)
                        {
                            dgvSub.Rows[j].Cells[i].Value = "";
                            dgvSub.Rows[j].Cells[i].Style.BackColor = Color.White;
                        }
                    }
                }
            }catch(Exception) { }
        }
        private void PregledRasporeda_Shown(object sender, EventArgs e)
        {
            MakniOznacenostDGVa();
        }

        private void MakniOznacenostDGVa()
        {
            dgvPon.ClearSelection();
            dgvUto.ClearSelection();
            dgvSri.ClearSelection();
            dgvCet.ClearSelection();
            dgvPet.ClearSelection();
        }
        /// <summary>
        /// Sets a 40-pixel row height on each grid's row template; it must run before
        /// NapisiVremena_u_DGV adds rows, since only rows added afterwards take the template
        /// height. Exceptions are swallowed, so a grid without a first column does not stop the
        /// reload.
        /// </summary>
        private void PostavkeIzgledaDGVa()
        {
            try
            {
                DataGridViewRow ponRow = dgvPon.RowTemplate,
                                utoRow = dgvUto.RowTemplate,
                                sriRow = dgvSri.RowTemplate,
                                cetRow = dgvCet.RowTemplate,
                                petRow = dgvPet.RowTemplate;

                cetRow.Height = petRow.Height = sriRow.Height = utoRow.Height = ponRow.Height = 40;
                if (subotaRadna)
                {
                    dgvSub.RowTemplate.Height = 40;
                    dgvSub.Columns[0].DefaultCellStyle.Font = new Font("Verdana", 4, FontStyle.Bold);
                }
                dgvCet.Columns[0].DefaultCellStyle.Font = dgvPet.Columns[0].DefaultCellStyle.Font = 
                dgvSri.Columns[0].DefaultCellStyle.Font = dgvUto.Columns[0].DefaultCellStyle.Font =                                                                         
                dgvPon.Columns[0].DefaultCellStyle.Font = new Font("Verdana", 4, FontStyle.Bold);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Metoda koja prikazuje radno vrijeme u rasporedu
        /// </summary>
        private void NapisiVremena_u_DGV()
        {
            // The list is kept in a field because Dohvati_radno_vrijeme_za_dan later needs the
            // matching entry to pass to the booking forms.
            listaRadnogVremena = DOPS.Dohvati_radno_vrijeme_servisa();
            try
            {
                // Each entry adds two rows per full hour from its start hour up to, but not
                // including, its end hour. Example: "08:00" to "16:00" adds hours 8 to 15, i.e. 16
                // rows from "08 : 00" to "15 : 30". Minutes are cut off first, so a start of
                // "07:30" is treated as hour 7.
                for (int i = 0; i < listaRadnogVremena.Count; i++)
                {
                    RadnoVrijeme trenutni = listaRadnogVremena.ElementAt(i);
                    string pocetnoVrijeme = trenutni.pocetak;
                    if (pocetnoVrijeme.Contains(":"))//Izvlačenje sata iz vremena
                        pocetnoVrijeme = pocetnoVrijeme.Remove(pocetnoVrijeme.IndexOf(":"), pocetnoVrijeme.Length - pocetnoVrijeme.IndexOf(":"));
                    string krajnjeVrijeme = trenutni.kraj;
                    if (krajnjeVrijeme.Contains(":"))//Izvlačenje sata iz vremena
                        krajnjeVrijeme = krajnjeVrijeme.Remove(krajnjeVrijeme.IndexOf(":"), krajnjeVrijeme.Length - krajnjeVrijeme.IndexOf(":"));
                    int sati_pocetni = int.Parse(pocetnoVrijeme, CultureInfo.CurrentCulture);
                    int sati_krajnji = int.Parse(krajnjeVrijeme, CultureInfo.CurrentCulture);
                    // An end hour equal to or lower than the start hour adds no rows for that
                    // entry.
                    for (int sat = sati_pocetni; sat < sati_krajnji; sat++)
                    {
                        // Entries marked "TJEDAN" fill all five weekday grids; any other entry
                        // fills the Saturday grid, and only when Saturday is a working day.
                        if (trenutni.tjedan_ili_subota == "TJEDAN")
                        {
                            // Hours below 10 get a leading zero so row text is always two-digit,
                            // e.g. "08 : 00", which booking start times must match exactly.
                            if (sat < 10)
                            {
                                dgvPon.Rows.Add("0" + sat + " : 00");
                                dgvPon.Rows.Add("0" + sat + " : 30");
                                dgvUto.Rows.Add("0" + sat + " : 00");
                                dgvUto.Rows.Add("0" + sat + " : 30");
                                dgvSri.Rows.Add("0" + sat + " : 00");
                                dgvSri.Rows.Add("0" + sat + " : 30");
                                dgvCet.Rows.Add("0" + sat + " : 00");
                                dgvCet.Rows.Add("0" + sat + " : 30");
                                dgvPet.Rows.Add("0" + sat + " : 00");
                                dgvPet.Rows.Add("0" + sat + " : 30");
                            }
                            else
                            {
                                dgvPon.Rows.Add(sat + " : 00");
                                dgvPon.Rows.Add(sat + " : 30");
                                dgvUto.Rows.Add(sat + " : 00");
                                dgvUto.Rows.Add(sat + " : 30");
                                dgvSri.Rows.Add(sat + " : 00");
                                dgvSri.Rows.Add(sat + " : 30");
                                dgvCet.Rows.Add(sat + " : 00");
                                dgvCet.Rows.Add(sat + " : 30");
                                dgvPet.Rows.Add(sat + " : 00");
                                dgvPet.Rows.Add(sat + " : 30");
                            }
                        }
                        else
                        {
                            if (subotaRadna)
                            {
                                if (sat < 10)
                                {
                                    dgvSub.Rows.Add("0" + sat + " : 00");
                                    dgvSub.Rows.Add("0" + sat + " : 30");
                                }
                                else
                                {
                                    dgvSub.Rows.Add(sat + " : 00");
                                    dgvSub.Rows.Add(sat + " : 30");
                                }
                            }
                        }
                    }
                }
            }catch(Exception ex)
            {
                // A start or end that cannot be parsed as a whole hour ends here, leaving rows
                // added by earlier entries in place.
                MessageBox.Show("Greška prilikom prilagođavanja rasporeda radnom vremenu servisa. Molimo provjerite unos radnog vremena servisa unutar postavki." + Environment.NewLine + ex.Message);
            }
        }
        /// <summary>
        /// Hover effect for the picture-box buttons: moving 5 pixels up and left while growing 10
        /// pixels enlarges the image around its centre. The hooked boxes are square (30×30 and
        /// 45×45), so passing Height as width and Width as height gives the same size.
        /// </summary>
        private void _MouseEnter(object sender, EventArgs e)
        {
            try
            {
                PictureBox trenutni = (PictureBox)sender;
                trenutni.Location = new Point(trenutni.Location.X - 5, trenutni.Location.Y - 5);
                trenutni.Size = new Size(trenutni.Size.Height + 10, trenutni.Size.Width + 10);
            }
            catch(Exception) { }
        }

        /// <summary>
        /// Exact reverse of _MouseEnter; the two must stay paired or every hover would shift or
        /// grow the box a little more.
        /// </summary>
        private void _MouseLeave(object sender, EventArgs e)
        {
            try
            {
                PictureBox trenutni = (PictureBox)sender;
                trenutni.Location = new Point(trenutni.Location.X + 5, trenutni.Location.Y + 5);
                trenutni.Size = new Size(trenutni.Size.Height - 10, trenutni.Size.Width - 10);
            }
            catch(Exception) { }
        }

        /// <summary>
        /// Moves the shown week by seven days in either direction: pbSljedeci goes forward, any
        /// other sender goes back. Example: 05.12.2022. - 11.12.2022. becomes 12.12.2022. -
        /// 18.12.2022. going forward. Only the labels change; OsvjeziRaspored then reloads bookings
        /// for the new dates into the existing rows and columns.
        /// </summary>
        private void SljedeciPrethodniTjedan_Click(object sender, EventArgs e)
        {
            DateTime pocetniDatum = IzracunajDatum(lblOdDatuma.Text);
            DateTime zavrsniDatum = IzracunajDatum(lblDoDatuma.Text);

            PictureBox trenutni = (PictureBox)sender;
            if (trenutni.Name == "pbSljedeci")
            {
                lblOdDatuma.Text = pocetniDatum.AddDays(7).ToString("dd.MM.yyyy.");
                lblDoDatuma.Text = zavrsniDatum.AddDays(7).ToString("dd.MM.yyyy.");
                // The local start date is moved as well so the day labels below are built from the
                // new week, not the old one.
                pocetniDatum = pocetniDatum.AddDays(7);
            }
            else
            {
                lblOdDatuma.Text = pocetniDatum.AddDays(-7).ToString("dd.MM.yyyy.");
                lblDoDatuma.Text = zavrsniDatum.AddDays(-7).ToString("dd.MM.yyyy.");
                pocetniDatum = pocetniDatum.AddDays(-7);
            }
            lblPon.Text = pocetniDatum.ToString("dd.MM.");
            lblUto.Text = pocetniDatum.AddDays(1).ToString("dd.MM.");
            lblSri.Text = pocetniDatum.AddDays(2).ToString("dd.MM.");
            lblCet.Text = pocetniDatum.AddDays(3).ToString("dd.MM.");
            lblPet.Text = pocetniDatum.AddDays(4).ToString("dd.MM.");
            if (subotaRadna)
                lblSub.Text = pocetniDatum.AddDays(5).ToString("dd.MM.");
            OsvjeziRaspored();
            ClearSelection();
        }

        /// <summary>
        /// Parses "dd.MM.yyyy." text by character position: 0-1 day, 3-4 month, 6-9 year. Any text
        /// shorter than ten characters or with an impossible date is caught and returns the default
        /// DateTime (1 January of year 1).
        /// </summary>
        private DateTime IzracunajDatum(string text)
        {
            DateTime datum = new DateTime();
            try
            {
                string dan = text.ElementAt(0).ToString() + text.ElementAt(1).ToString();
                string mjesec = text.ElementAt(3).ToString() + text.ElementAt(4).ToString();
                string godina = text.ElementAt(6).ToString() +
                                text.ElementAt(7).ToString() +
                                text.ElementAt(8).ToString() +
                                text.ElementAt(9).ToString();
                int danInt = int.Parse(dan, CultureInfo.CurrentCulture);
                int mjesecInt = int.Parse(mjesec, CultureInfo.CurrentCulture);
                int godinaInt = int.Parse(godina, CultureInfo.CurrentCulture);
                datum = new DateTime(godinaInt, mjesecInt, danInt);
            }catch(Exception) { }
            return datum;
        }
        /// <summary>
        /// The schedule is hidden and disabled before the settings form opens, so it cannot be
        /// clicked while settings are being changed.
        /// </summary>
        private void pbPostavke_Click(object sender, EventArgs e)
        {
            ZablokirajRaspored();
            PostaviPNLPostavke();
        }

        /// <summary>
        /// Closes any settings form still open before creating a new one, so this form only tracks
        /// a single settings window.
        /// </summary>
        private void PostaviPNLPostavke()
        {
            Zatvori_postavke_rasporeda();
            postavke_rasporeda = new RasporedPostavke(DOPS, this);
            postavke_rasporeda.Show();
        }

        private void Zatvori_postavke_rasporeda()
        {
            try
            {
                // Only the instance stored in postavke_rasporeda is closed when a form named
                // RasporedPostavke is among the open forms; any exception in the loop is
                // swallowed.
                FormCollection collection = Application.OpenForms;
                foreach (Form item in collection)
                {
                    if (item.Name == "RasporedPostavke")
                    {
                        postavke_rasporeda.Close();
                    }
                }
            }catch(Exception) { }
        }

        /// <summary>
        /// Counterpart of OdblokirajRaspored: disabling the grid makes SviDGVovi_CellClick refuse
        /// clicks, and hiding removes the window until it is unblocked.
        /// </summary>
        public void ZablokirajRaspored()
        {
            prikazRasporeda.Enabled = false;
            Hide();
        }
        /// <summary>
        /// Brings the form back after ZablokirajRaspored with a full reload, so changes to
        /// mechanics, working hours or the Saturday setting are shown. If anything throws during
        /// this, the form closes instead of showing a partial schedule.
        /// </summary>
        public void OdblokirajRaspored()
        {
            try
            {
                prikazRasporeda.Enabled = true;
                Napuni_podatke();
                Show();
            }catch(Exception)
            {
                Close();
            }
        }
        /// <summary>
        /// Funkcija koja će se izvršavati priliko CellDoubleClick za bilo koji DGV
        /// </summary>
        private void SviDGVovi_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView trenutni = (DataGridView)sender;
            if (trenutni.CurrentCell.ColumnIndex != 0)//Ono pravo popunjavanje DGV-a, tj. dogadjaj dvoKlik je ako korisnik ne odabere kolonu Vrijeme dnevnog rada 
            {
                string puniDatum = DohvatiDatumDGVa(trenutni.Name);
                string pocetak = trenutni.Rows[trenutni.CurrentCell.RowIndex].Cells[0].Value.ToString();
                string mehanicar = DohvatiNazivMehanicara(trenutni.CurrentCell.ColumnIndex);
                string vrijeme = trenutni.Rows[trenutni.CurrentCell.RowIndex].Cells[trenutni.CurrentCell.ColumnIndex].Value.ToString();
                Raspored dohvaceniRaspored = DOPS.DohvatiRasporedZaCeliju(puniDatum,
                                                                            pocetak,
                                                                            mehanicar,
                                                                            vrijeme);

                RadnoVrijeme radnoVrijeme = Dohvati_radno_vrijeme_za_dan(puniDatum);              
                NoviRaspored dodavanje = new NoviRaspored(DOPS, dohvaceniRaspored, this, mehanicar, puniDatum, pocetak, radnoVrijeme, null);
                dodavanje.Show();
            }
        }
        /// <summary>
        /// Funkcija koja vraća naziv odabranog mehaničara po indexu kolone u datagrad-u
        /// </summary>
        /// <param name="columnIndex">Index kolone koja je odabrana u SviDGVovi_CellDoubleClick funkciji</param>
        /// <returns></returns>
        private string DohvatiNazivMehanicara(int columnIndex)
        {
            // Reads the header from dgvPon for a column index clicked in any day grid, relying on
            // all grids having the same mechanic column order.
            return dgvPon.Columns[columnIndex].HeaderText;
        }
        /// <summary>
        /// Funkcija koja vraća puni datum dana kojem pripada datagrid
        /// </summary>
        /// <param name="name">Naziv odredjenog Datagrad-a</param>
        /// <returns></returns>
        private string DohvatiDatumDGVa(string name)
        {
            string dohvaceniDatum = "";
            switch (name)
            {
                case "dgvPon":
                    dohvaceniDatum = lblPon.Text;
                    break;
                case "dgvUto":
                    dohvaceniDatum = lblUto.Text;
                    break;
                case "dgvSri":
                    dohvaceniDatum = lblSri.Text;
                    break;
                case "dgvCet":
                    dohvaceniDatum = lblCet.Text;
                    break;
                case "dgvPet":
                    dohvaceniDatum = lblPet.Text;
                    break;
                case "dgvSub":
                    dohvaceniDatum = lblSub.Text;
                    break;
            }
            if (dohvaceniDatum != "")
            {
                string godina = lblDoDatuma.Text;
                godina = godina.ElementAt(6).ToString() +
                                godina.ElementAt(7).ToString() +
                                godina.ElementAt(8).ToString() +
                                godina.ElementAt(9).ToString();
                dohvaceniDatum = dohvaceniDatum + godina + ".";
            }
            return dohvaceniDatum;
        }

        /// <summary>
        /// Entry point for every cell click in all six grids. While the grid panel is disabled,
        /// only a message is shown. Clicking the time column clears all selections; clicking a
        /// mechanic cell clears the other days' selections so only one cell in the week appears
        /// selected, then opens the matching booking form.
        /// </summary>
        private void SviDGVovi_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!prikazRasporeda.Enabled)
                MessageBox.Show("Pristup rasporedu nije moguć dok ne završite započetu radnju ( pregled termina, brisanje ...) ");
            else
            {
                Trenutni_DGV = (DataGridView)sender;
                trenutniDGV = Trenutni_DGV;
                // Column 0 holds the time text only, so no booking form is opened for it.
                if (Trenutni_DGV.CurrentCell.ColumnIndex == 0)
                {
                    dgvPon.ClearSelection();
                    dgvUto.ClearSelection();
                    dgvSri.ClearSelection();
                    dgvCet.ClearSelection();
                    dgvPet.ClearSelection();
                    if (subotaRadna)
                        dgvSub.ClearSelection();
                }
                else
                {
                    if (Trenutni_DGV.Name == "dgvPon")
                    {
                        dgvUto.ClearSelection();
                        dgvSri.ClearSelection();
                        dgvCet.ClearSelection();
                        dgvPet.ClearSelection();
                        if (subotaRadna)
                            dgvSub.ClearSelection();
                        PostaviPnlDetalji(1, Trenutni_DGV.CurrentCell.RowIndex, Trenutni_DGV);
                    }
                    else if (Trenutni_DGV.Name == "dgvUto")
                    {
                        dgvPon.ClearSelection();
                        dgvSri.ClearSelection();
                        dgvCet.ClearSelection();
                        dgvPet.ClearSelection();
                        if (subotaRadna)
                            dgvSub.ClearSelection();
                        PostaviPnlDetalji(2, Trenutni_DGV.CurrentCell.RowIndex, Trenutni_DGV);
                    }
                    if (Trenutni_DGV.Name == "dgvSri")
                    {
                        dgvUto.ClearSelection();
                        dgvPon.ClearSelection();
                        dgvCet.ClearSelection();
                        dgvPet.ClearSelection();
                        if (subotaRadna)
                            dgvSub.ClearSelection();
                        PostaviPnlDetalji(3, Trenutni_DGV.CurrentCell.RowIndex, Trenutni_DGV);
                    }
                    if (Trenutni_DGV.Name == "dgvCet")
                    {
                        dgvUto.ClearSelection();
                        dgvSri.ClearSelection();
                        dgvPon.ClearSelection();
                        dgvPet.ClearSelection();
                        if (subotaRadna)
                            dgvSub.ClearSelection();
                        PostaviPnlDetalji(4, Trenutni_DGV.CurrentCell.RowIndex, Trenutni_DGV);
                    }
                    if (Trenutni_DGV.Name == "dgvPet")
                    {
                        dgvUto.ClearSelection();
                        dgvSri.ClearSelection();
                        dgvCet.ClearSelection();
                        dgvPon.ClearSelection();
                        if (subotaRadna)
                            dgvSub.ClearSelection();                       
                        PostaviPnlDetalji(5, Trenutni_DGV.CurrentCell.RowIndex, Trenutni_DGV);
                    }
                    // Only one of these name checks can match, since each grid has a distinct
                    // Name.
                    if (Trenutni_DGV.Name == "dgvSub")
                    {
                        dgvPon.ClearSelection();
                        dgvUto.ClearSelection();
                        dgvSri.ClearSelection();
                        dgvCet.ClearSelection();
                        dgvPet.ClearSelection();
                        PostaviPnlDetalji(6, Trenutni_DGV.CurrentCell.RowIndex, Trenutni_DGV);
                    }
                }

            }

        }
        /// <summary>
        /// Metoda koja postavlja detalje o odabranom terminu 
        /// </summary>
        /// <param name="kojiDGV">Koji od šest DGVova</param>
        /// <param name="rowIndex">Index trenutnog reda</param>
        /// <param name="DGV">DGV u kojem je odabran termin</param>
        private void PostaviPnlDetalji(int kojiDGV, int rowIndex, DataGridView DGV)
        {
            try
            {
                string valueCell = "";
                try//Pokusava se dohvatiti vrijednost, ukoliko je try/catch-u statement, vrijednost je "" te se pokazuje opcija za novi termin
                {
                    // A null cell value throws here and leaves valueCell as "", so never-filled
                    // cells and cells cleared to "" both take the new-booking path.
                    valueCell = DGV.Rows[rowIndex].Cells[DGV.CurrentCell.ColumnIndex].Value.ToString();
                }
                catch (Exception) { }
                string datum = DohvatiDatumDGVa(DGV.Name);
                string mehanicar = DohvatiNazivMehanicara(DGV.CurrentCell.ColumnIndex);
                // The time is taken from column 0 of the clicked row, so for a booking spanning
                // several rows it is the clicked slot's time, not necessarily the booking's start.
                string vrijeme = DGV.Rows[DGV.CurrentCell.RowIndex].Cells[0].Value.ToString();
                if (valueCell == "")
                {
                    RadnoVrijeme radnoVrijeme = Dohvati_radno_vrijeme_za_dan(datum);
                    RasporedNoviTermin noviDetaljnelbl = new RasporedNoviTermin(this, DOPS, datum, vrijeme, mehanicar, radnoVrijeme, null);
                    noviDetaljnelbl.Show();
                }
                else
                {
                    prikazRasporeda.Enabled = false;
                    // The booking is looked up by date, slot time, mechanic and the client text
                    // shown in the cell.
                    Raspored dohvaceniRaspored = DOPS.DohvatiRasporedZaCeliju(datum, vrijeme, mehanicar, valueCell);
                    RadnoVrijeme radnoVrijeme = Dohvati_radno_vrijeme_za_dan(datum);
                    RasporedPregledaj detaljniPregledRasporeda = new RasporedPregledaj(this, dohvaceniRaspored, DOPS, radnoVrijeme, null);
                    detaljniPregledRasporeda.Show();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Funckija koja vraća radno vrijeme za trenutni dan
        /// </summary>
        /// <param name="datum">Datum u tekstu koji je odabran unutar DGV-a</param>
        /// <returns></returns>
        private RadnoVrijeme Dohvati_radno_vrijeme_za_dan(string datum)
        {
            // Because the Saturday label holds only "dd.MM.", a full date like "10.12.2022." is
            // recognised as Saturday when it starts with "10.12."; null or any other date uses the
            // weekday entry.
            string datumTjedanSubota = subotaRadna && datum != null && datum.StartsWith(lblSub.Text) ? "SUBOTA" : "TJEDAN";
            RadnoVrijeme subotaVrijeme = null;
            for (int i = 0; i < listaRadnogVremena.Count; i++)
            {
                if (listaRadnogVremena.ElementAt(i).tjedan_ili_subota == datumTjedanSubota)
                    subotaVrijeme = listaRadnogVremena.ElementAt(i);
            }
            return subotaVrijeme; 
        }

        private void PogledajTermin_Click(object sender, EventArgs e)
        {
            Raspored dohvaceniRaspored = BrziPregled_DohvatiRaspored(); 
            if(dohvaceniRaspored!=null)
            {
                RadnoVrijeme radnoVrijemeZaKonkretanDan = Dohvati_radno_vrijeme_za_dan(dohvaceniRaspored.Datum);
                NoviRaspored dodavanje = new NoviRaspored(DOPS, dohvaceniRaspored, this, dohvaceniRaspored.Mehanicar, dohvaceniRaspored.Datum, dohvaceniRaspored.PravoVrijeme, radnoVrijemeZaKonkretanDan, null);
                dodavanje.Show();
            }
        }

        private Raspored BrziPregled_DohvatiRaspored()
        {
            return null;
        }

        private void ObrisiTermin_Click(object sender, EventArgs e)
        {
            RasporedBrisanjeTermina brisanje = new RasporedBrisanjeTermina(this, odabraniRaspored, DOPS);
            brisanje.Show();
        }

        private void Otvori_Detaljan_Pregled_Rasporeda_Click(object sender, EventArgs e)
        {
            string datum = "";
            string dan = "";
            List<Raspored> termini_za_dan;
            if (sender is PictureBox)
            {
                PictureBox pb = (PictureBox)sender;
                switch (pb.Name)
                {
                    case "pbPon":
                        datum = lblPon.Text;
                        dan = "PONEDJELJAK";
                        break;
                    case "pbUto":
                        datum = lblUto.Text;
                        dan = "UTORAK";
                        break;
                    case "pbSri":
                        datum = lblSri.Text;
                        dan = "SRIJEDA";
                        break;
                    case "pbCet":
                        datum = lblCet.Text;
                        dan = "ČETVRTAK";
                        break;
                    case "pbPet":
                        datum = lblPet.Text;
                        dan = "PETAK";
                        break;
                    case "pbSub":
                        datum = lblSub.Text;
                        dan = "SUBOTA";
                        break;
                }
            }
            else
            {
                Label lbl = (Label)sender;
                switch (lbl.Name)
                {
                    case "lblNazivPon":
                        datum = lblPon.Text;
                        dan = "PONEDJELJAK";
                        break;
                    case "lblNazivUto":
                        datum = lblPon.Text;
                        dan = "UTORAK";
                        break;
                    case "lblNazivSri":
                        datum = lblPon.Text;
                        dan = "SRIJEDA";
                        break;
                    case "lblNazivCet":
                        datum = lblPon.Text;
                        dan = "ČETVRTAK";
                        break;
                    case "lblNazivPet":
                        datum = lblPon.Text;
                        dan = "PETAK";
                        break;
                    case "lblNazivSub":
                        datum = lblPon.Text;
                        dan = "SUBOTA";
                        break;
                }
            }
            termini_za_dan = DOPS.DohvatiRasporedZaDan(datum);
        }

        /// <summary>
        /// Clears selection once the form is on screen so no cell appears selected when the
        /// schedule first appears.
        /// </summary>
        private void RasporedNovo_Shown(object sender, EventArgs e)
        {
            ClearSelection();
        }

        /// <summary>
        /// Re-centres the arrow panel and resizes the occupancy bars whenever the window size
        /// changes. Example: a width of 1321 puts the panel at x = 1321 / 2 - 340 = 320, and a
        /// 214-pixel grid gives 164-pixel bars with the percentage labels at x = 169.
        /// </summary>
        private void RasporedNovo_Resize(object sender, EventArgs e)
        {
            int panelX;
            Size size;  
            size = Size;
            panelX = size.Width;
            panelX = panelX / 2 - 340;
            pnlStrelice.Location = new Point(panelX, 0);
            // Every bar takes its width from dgvPon alone, which works because all day columns
            // share equal percentage widths in the layout table.
            pbPon.Size = pbUto.Size =
            pbSri.Size = pbCet.Size =
            pbPet.Size = pbSub.Size = new Size(dgvPon.Size.Width - 50, pbSub.Size.Height);

            lblSubStat.Location =
            lblPetStat.Location =
            lblCetStat.Location =
            lblSriStat.Location =
            lblUtoStat.Location =
            lblPonStat.Location = new Point(pbPon.Size.Width + 5, 17);

            this.Refresh();
        }


        /// <summary>
        /// Shared click handler for the search icons, date labels and day-name labels above each
        /// grid: it turns the clicked control into that day's full "dd.MM.yyyy." date and opens the
        /// day's detailed view with the matching working hours. Unknown controls give "" and
        /// nothing opens.
        /// </summary>
        private void Pogledaj_detaljno_Click(object sender, EventArgs e)
        {
            string dan = "";
            if (sender is PictureBox)
            {
                PictureBox pb = (PictureBox)sender;
                dan = Dohvati_datum_po_pb(pb);
            }
            else
            {
                Label lbl = (Label)sender;
                dan = Dohvati_datum_po_lbl(lbl);
            }
            if (dan != "")
            {
                RadnoVrijeme radnoVrijeme = Dohvati_radno_vrijeme_za_dan(dan);
                RasporedDetaljanPregled detaljanPregled = new RasporedDetaljanPregled(this, DOPS, dan, radnoVrijeme);
                detaljanPregled.Show();
            }
        }
        /// <summary>
        /// Funkcija koja vraća datum za svaki dan u tjednu ovisno o labeli u koji je kliknuto
        /// </summary>
        /// <param name="lbl">Predaje se Label iz kojega se poziva funkcija</param>
        /// <returns></returns>
        private string Dohvati_datum_po_lbl(Label lbl)
        {
            switch (lbl.Name)
            {
                case "lblPon":
                case "lblNazivPon":
                    return DohvatiPuniDatum(lblPon.Text);
                case "lblUto":
                case "lblNazivUto":
                    return DohvatiPuniDatum(lblUto.Text);
                case "lblSri":
                case "lblNazivSri":
                    return DohvatiPuniDatum(lblSri.Text);
                case "lblCet":
                case "lblNazivCet":
                    return DohvatiPuniDatum(lblCet.Text);
                case "lblPet":
                case "lblNazivPet":
                    return DohvatiPuniDatum(lblPet.Text);
                case "lblSub":
                case "lblNazivSub":
                    return DohvatiPuniDatum(lblSub.Text);
                default:
                    return "";
            }
        }
        /// <summary>
        /// Funkcija koja vraća datum za svaki dan u tjednu ovisno o PictureBox gumbu u koji je kliknuto
        /// </summary>
        /// <param name="pb">Predaje se PictureBox iz kojega se poziva funkcija</param>
        /// <returns></returns>
        private string Dohvati_datum_po_pb(PictureBox pb)
        {
            switch (pb.Name)
            {
                case "pbDet1":
                    return DohvatiPuniDatum(lblPon.Text);
                case "pbDet2":
                    return DohvatiPuniDatum(lblUto.Text);
                case "pbDet3":
                    return DohvatiPuniDatum(lblSri.Text);
                case "pbDet4":
                    return DohvatiPuniDatum(lblCet.Text);
                case "pbDet5":
                    return DohvatiPuniDatum(lblPet.Text);
                case "pbDet6":
                    return DohvatiPuniDatum(lblSub.Text);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Closes the settings form too, so it does not remain open after the schedule window is
        /// closed.
        /// </summary>
        private void RasporedNovo_FormClosing(object sender, FormClosingEventArgs e)
        {
            Zatvori_postavke_rasporeda();
        }
    }
}
