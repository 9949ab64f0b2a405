/*
 * Handles the main window's actions for work orders, offers and invoices, plus operator login, the
 * checks run on closing and building the fiscal invoice request. Order and document handlers first
 * resolve the selected grid row through NadiNalog or NadiDokument. They then save a PDF, print one
 * through the shell, or open a PonudaRacun form with the document type passed as a string.
 * NapuniDokumente and the radio-button handler fill dgvDoks through OsvjeziDGVDokumenti, and
 * NadiDokument reads the cells back in that same column order. FiskalizirajRacun turns a Dokument
 * into a RacunType, splitting its Oznaka at the slashes, and returns the JIR. Form1_FormClosing
 * uses the drugoZatvaranje flag to decide whether the window closes or the panel listing
 * unfiscalized invoices appears instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Service_Manager.CIS.Schema;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Resources;

namespace Service_Manager
{
    public partial class Form1 : Form
    {
        private void PDFNaloga_Click(object sender, EventArgs e)
        {
            Nalog nalog = NadiNalog();
            if (nalog != null && nalog != new Nalog())
            {
                // Slashes in the order label become dashes, so they are not read as folder
                // separators in the suggested file name.
                saveFileDialog1.FileName = "Nalog " + nalog.OznakaRn.Replace("/", "-") + ".pdf";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    PDFNaloga p = new PDFNaloga();
                    // The check only asks whether ".pdf" appears anywhere in the name. A name
                    // typed without it gets the extension appended.
                    if (!saveFileDialog1.FileName.Contains(".pdf") )
                    {
                        saveFileDialog1.FileName += ".pdf";
                    }

                    string napomena = DOPS.DohvatiNapomenuNaloga();
                    // The save dialog and the success message both use the path after the
                    // extension has been added.
                    if (p.CreateDocument(saveFileDialog1.FileName, DOPS.DohvatiPodatkeTvrtke(), nalog, napomena, false))
                    {
                        MessageBox.Show("Dokument uspješno spremljen na lokaciju " + saveFileDialog1.FileName);
                    }

                }
            }
        }

        private void PrintNaloga_Click(object sender, EventArgs e)
        {
            Nalog nalog = NadiNalog();
            if (nalog != null && nalog != new Nalog())
            {
                // The executable's folder comes from cutting the path at the last separator. For
                // example, a program at Folder\SM.exe gives Folder, and the PDF goes to
                // Folder\xPrint\temp.pdf. Every print reuses and overwrites that file.
                string processPath = Application.ExecutablePath;
                var lastIndex = processPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                processPath = processPath.Remove(lastIndex, processPath.Length - lastIndex);
                processPath = System.IO.Path.Combine(processPath, "xPrint", "temp.pdf");

                string outputPDFpath = processPath;

                PDFNaloga p = new PDFNaloga();
                string napomena = DOPS.DohvatiNapomenuNaloga();
                
                // The print dialog opens only after the PDF has been written, so printing always
                // uses the freshly generated temp.pdf.
                if (p.CreateDocument(outputPDFpath, DOPS.DohvatiPodatkeTvrtke(), nalog, napomena, false))
                {
                    printDialog1.AllowSomePages = true;
                    printDialog1.ShowHelp = true;

                    DialogResult result = printDialog1.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        try
                        {

                            // With more than one copy, the shell PRINT verb is started once per
                            // copy. A single copy takes the else branch below with the same start
                            // info.
                            if (printDialog1.PrinterSettings.Copies > 1)
                            {
                                for (int i = 0; i < printDialog1.PrinterSettings.Copies; i++)
                                {
                                    // The printer chosen in the dialog is passed in quotes as the
                                    // argument, so a printer name containing spaces stays one
                                    // argument. UseShellExecute is required for a Verb to be used.
                                    ProcessStartInfo printProcessInfo = new ProcessStartInfo()
                                    {
                                        Verb = "PRINT",
                                        FileName = outputPDFpath,
                                        Arguments = "\"" + printDialog1.PrinterSettings.PrinterName + "\"",
                                        CreateNoWindow = true,
                                        WindowStyle = ProcessWindowStyle.Hidden,
                                        UseShellExecute = true
                                    };

                                    // The start info goes through ShellIspis.Prilagodi, and
                                    // Process.Start receives what that call returns.
                                    Process.Start(ShellIspis.Prilagodi(printProcessInfo));

                                    Process.GetCurrentProcess().Close();

                                }
                            }
                            else
                            {

                                ProcessStartInfo printProcessInfo = new ProcessStartInfo
                                {
                                    Verb = "PRINT",
                                    FileName = outputPDFpath,
                                    Arguments = "\"" + printDialog1.PrinterSettings.PrinterName + "\"",
                                    CreateNoWindow = true,
                                    WindowStyle = ProcessWindowStyle.Hidden,
                                    UseShellExecute = true
                                };

                                Process.Start(ShellIspis.Prilagodi(printProcessInfo));

                                Process.GetCurrentProcess().Close();
                            }
                        }
                        catch (Exception exception)
                        { MessageBox.Show(exception.Message); }
                    }
                }
            }
            
        }

        private void IzradiPonudu_Click_1(object sender, EventArgs e)
        {
            Nalog nalog = NadiNalog();
            if (nalog != null && nalog != new Nalog())
            {
                // The same PonudaRacun form serves offers, invoices, fiscal invoices and credit
                // notes. The type string decides which one it builds, and the order is passed as
                // the source of its data.
                PonudaRacun p = new PonudaRacun(DOPS, null, nalog, this, "PONUDA", null, false, false, false);
                p.Show();
            }

        }

        private void IzradiRacun_Click(object sender, EventArgs e)
        {
            Nalog nalog = NadiNalog();
            if (nalog != null && nalog != new Nalog())
            {
                // Same as the offer button, but the form is opened with the type "RAČUN".
                PonudaRacun p = new PonudaRacun(DOPS, null, nalog, this, "RAČUN", null, false, false, false);
                p.Show();
            }
        }

        private void ZatvoriPRetrazivanjeNaloga_Click(object sender, EventArgs e)
        {
            HideAllPanels();
        }

        private void rbNStranka_CheckedChanged(object sender, EventArgs e)
        {
            PromjenaUFilteruNaloga();
        }

        private void NeBrisiNalog_Click(object sender, EventArgs e)
        {
            pnlBrisiNalog.Visible = false;
        }

        /// <summary>
        /// Runs after the delete panel has been confirmed. The order grid is reloaded from DOPS,
        /// not edited in place.
        /// </summary>
        private void BrisiNalogPotvrdeno_Click(object sender, EventArgs e)
        {
            Nalog nalog = NadiNalog();

            if (nalog != null && nalog != new Nalog())
            {
                // The message, the grid refresh and hiding the panel happen only when DOPS reports
                // that the delete succeeded.
                if (DOPS.ObrisiNalog(nalog))
                {
                    MessageBox.Show("Nalog uspješno obrisan.");
                    OsvjeziDGVNalozi(DOPS.DohvatiSveNaloge());
                    pnlBrisiNalog.Visible = false;
                }   
            }
        }

        private void TraziPonudu_Click(object sender, EventArgs e)
        {
            tbNazivStrankePretraga.Text = "";
            // The flag is set before NapuniDokumente because that method ends in
            // OsvjeziDGVDokumenti, which calls Provjeri_ne_fiskalizirane. Offers set it to true
            // and invoices set it to false.
            poruka_ima_nefiskaliziranih_prikazana = true;
            // The search box is cleared first, so the grid opens with every offer.
            NapuniDokumente("PONUDA");
            // trazenjeRacuna is set only after the grid is filled, so filling the grid cannot see
            // the new value.
            trazenjeRacuna = false;
            tbNazivStrankePretraga.Focus();
            
        }

        private void TraziRacun_Click(object sender, EventArgs e)
        {
            tbNazivStrankePretraga.Text = "";
            poruka_ima_nefiskaliziranih_prikazana = false;
            NapuniDokumente("RAČUN");
            trazenjeRacuna = true;
            tbNazivStrankePretraga.Focus();
            
        }

        /// <summary>
        /// TIP is "RAČUN" or "PONUDA". It is stored in vrstaDokumenta and picks the heading. The
        /// invoice-type radio panel is shown only for invoices and panel37 only for offers.
        /// </summary>
        private void NapuniDokumente(string TIP)
        {
            HideAllPanels();
            vrstaDokumenta = TIP;
            lblPretrazivanje.Text = (TIP == "RAČUN") ? "PRETRAŽIVANJE RAČUNA" : "PRETRAŽIVANJE PONUDA";
            pnlTipRačuna.Visible = (TIP == "RAČUN");
            panel37.Visible = (TIP == "PONUDA");

            // Documents are fetched by type and by the current text in the client-name search box.
            List<Dokument> svi = DOPS.DohvatiSveDokumenteZaTrazilicu(TIP, tbNazivStrankePretraga.Text);
            OsvjeziDGVDokumenti(svi);
            

            pnlMenu.Visible = false;

            pnlTraziPonuduRacun.Location = new Point(0, 0);
            pnlTraziPonuduRacun.Size = new Size(1339, 734);
            // Dock Fill is set after Location and Size, so the panel ends up filling its parent.
            pnlTraziPonuduRacun.Dock = DockStyle.Fill;
            pnlTraziPonuduRacun.Visible = true;
            pnlTraziPonuduRacun.BringToFront();
            // The selection is cleared when rows exist, so no document starts out selected.
            if (dgvDoks.Rows.Count != 0)
            {
                dgvDoks.ClearSelection();
            }

            tbNazivStrankePretraga.Focus() ;
        }

        /// <summary>
        /// Each row is added in the column order that NadiDokument and ObrisiRacun_Click read by
        /// index. Column 6 holds the display label from DohvatiVrstuDokumenta, not the raw type.
        /// </summary>
        private void OsvjeziDGVDokumenti(List<Dokument> listaDokumenata)
        {
            dgvDoks.Rows.Clear();

            for (int i = 0; i < listaDokumenata.Count; i++)
            {
                Dokument d = listaDokumenata.ElementAt(i);

                var vrstaDoka = DohvatiVrstuDokumenta(d.VrstaDokumenta);

                dgvDoks.Rows.Add(new object[] 
                {
                    d.Oznaka,
                    d.Stranka.Naziv,
                    d.Datum,
                    d.VrijemeIzdavanja,
                    d.Operater,
                    d.Ukupno,
                    vrstaDoka
                });

                // Even row indexes get Linen and odd ones White, so row 0 is Linen and row 1 is
                // White. The index i matches the row because the grid is cleared first.
                dgvDoks.Rows[i].DefaultCellStyle.BackColor = (i % 2 == 0) ? Color.Linen : Color.White;
            }

            Provjeri_ne_fiskalizirane();
        }

        /// <summary>
        /// Maps a stored type to its display label. Any value other than the first three, including
        /// "PONUDA", becomes "Ponuda".
        /// </summary>
        private string DohvatiVrstuDokumenta(string vrstaDokumenta)
        {
            string vrsta = "";
            if (vrstaDokumenta == "RAČUN")
            {
                vrsta = "Transakcijski";
            }
            else if (vrstaDokumenta == "FISKALNIRAČUN")
            {
                vrsta = "Fiskalni račun";
            }
            else if (vrstaDokumenta == "ODOBRENJE")
            {
                vrsta = "Odobrenje";
            }
            else
            {
                vrsta = "Ponuda";
            }
            return vrsta;
        }

        private void ObrisiRacun_Click(object sender, EventArgs e)
        {
            if (dgvDoks.Rows.Count != 0)
            {
                // The check compares the display label in column 6, not the stored type string.
                string vrstaDokumenta = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[6].Value.ToString();
                if (vrstaDokumenta == "Fiskalni račun")
                {
                    MessageBox.Show("Nije moguće obrisati fiskalni račun, ako ste krivo izdali račun, molimo napravite storno računa.");
                }
                else
                {
                    Dokument trazeniDokument = NadiDokument();
                    if (DOPS.ObrisiDokument(trazeniDokument))
                    {
                        MessageBox.Show("Dokument uspješno obrisan.");
                        // After a successful delete, only the current row is removed and the grid
                        // is not reloaded. The row colours therefore keep their old alternation.
                        dgvDoks.Rows.RemoveAt(dgvDoks.CurrentCell.RowIndex);
                        pnlBrisanjeRacuna.Visible = false;
                    }
                }
            }

        }

        private void PogledajIzmjeniDokument_Click(object sender, EventArgs e)
        {
            bool storno = false;

            // The storno flag is true only when the click came from a control named like label73
            // or from pictureBox57. Any other sender, including the null passed on a double-click,
            // leaves it false.
            if (sender is Label)
            {
                Label l = (Label)sender; 
                if (l.Name.Contains("label73"))
                {
                    storno = true;
                }
            }else if (sender is PictureBox)
            {
                PictureBox p = (PictureBox)sender;
                if (p.Name == "pictureBox57")
                {
                    storno = true;
                }
            }



            Dokument trazeniDokument = NadiDokument();

            if (trazeniDokument != null)
            {
                // A fiscal invoice is blocked only on the storno path. Otherwise every document
                // opens in PonudaRacun under its own stored type.
                if (trazeniDokument.VrstaDokumenta == "FISKALNIRAČUN" & storno == true)
                {
                    MessageBox.Show("Izmjena fiskalnog računa nije moguća. " + Environment.NewLine + Environment.NewLine + "Odaberite pregled računa.");
                }
                else
                {
                    PonudaRacun p = new PonudaRacun(DOPS, trazeniDokument, null, this, trazeniDokument.VrstaDokumenta, null, false, false, false);
                    p.Show();
                }

            }
            else
            {
                MessageBox.Show("Odaberite dokument koji želite pregledati / izmijeniti označavanjem reda u kojem se nalazi.");
            }

        }

        private void PDFDokumenta_Click(object sender, EventArgs e)
        {
            Dokument dokument = NadiDokument();
            if (dokument != null)
            {
                try
                {
                    // When the document has a client, the client's name is added to the suggested
                    // file name. For example, type RAČUN with label 5/P1/1 gives "RAČUN 5-P1-1 - "
                    // followed by the client name.
                    if (dokument.Stranka != null)
                    {
                        saveFileDialog1.FileName = dokument.VrstaDokumenta + " " + dokument.Oznaka.Replace("/", "-") + " - " + dokument.Stranka.Naziv;
                    }
                    else
                    {
                        saveFileDialog1.FileName = dokument.VrstaDokumenta + " " + dokument.Oznaka.Replace("/", "-");
                    }


                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        if (!saveFileDialog1.FileName.Contains(".pdf"))
                        {
                            saveFileDialog1.FileName += ".pdf";
                        }

                        // The VAT flag passed to the PDF is true only for the type "RAČUN". Fiscal
                        // invoices, credit notes and offers get false.
                        bool pdv;
                        if (dokument.VrstaDokumenta == "RAČUN")
                        {
                            pdv = true;
                        }
                        else
                        {
                            pdv = false;
                        }

                        PDFDokumenta p = new PDFDokumenta();
                        if (p.CreateDocument(saveFileDialog1.FileName, DOPS.DohvatiPodatkeTvrtke(), dokument.Stranka, dokument, pdv, DOPS))
                        {
                            MessageBox.Show("Dokument uspješno spremljen na lokaciju" + Environment.NewLine + saveFileDialog1.FileName);
                        }
                    }
                }
                catch (Exception)
                {
                }

            }
            else
            {
                MessageBox.Show("Odaberite dokument koji želite spremiti u PDF oblik označavanjem reda u kojem se nalazi.");
            }
        }

        private void NeBriseRacun_Click(object sender, EventArgs e)
        {
            pnlBrisanjeRacuna.Visible = false;
        }

        private void PotvrdioBrisanjeRacuna_Click(object sender, EventArgs e)
        {
            Dokument trazeniDokument = NadiDokument();

            if (DOPS.ObrisiDokument(trazeniDokument))
            {
                MessageBox.Show("Dokument uspješno obrisan.");
                dgvDoks.Rows.RemoveAt(dgvDoks.CurrentCell.RowIndex);
                pnlBrisanjeRacuna.Visible = false;
            }
        }

        /// <summary>
        /// Follows the same temp.pdf and shell-print steps as PrintNaloga_Click, but builds a
        /// document PDF with the same VAT rule as PDFDokumenta_Click.
        /// </summary>
        private void IspisiDokument_Click(object sender, EventArgs e)
        {
            Dokument dokument = NadiDokument();
            if (dokument != null)
            {
                string processPath = Application.ExecutablePath;
                var lastIndex = processPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                processPath = processPath.Remove(lastIndex, processPath.Length - lastIndex);
                processPath = System.IO.Path.Combine(processPath, "xPrint", "temp.pdf");

                string outputPDFpath = processPath;

                bool pdv;
                if (dokument.VrstaDokumenta == "RAČUN")
                {
                    pdv = true;
                }
                else
                {
                    pdv = false;
                }

                PDFDokumenta p = new PDFDokumenta();

                if (p.CreateDocument(outputPDFpath, DOPS.DohvatiPodatkeTvrtke(), dokument.Stranka, dokument, pdv, DOPS))
                {
                    printDialog1.AllowSomePages = true;
                    printDialog1.ShowHelp = true;

                    DialogResult result = printDialog1.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        try
                        {

                            if (printDialog1.PrinterSettings.Copies > 1)
                            {
                                for (int i = 0; i < printDialog1.PrinterSettings.Copies; i++)
                                {
                                    ProcessStartInfo printProcessInfo = new ProcessStartInfo()
                                    {
                                        Verb = "PRINT",
                                        FileName = outputPDFpath,
                                        Arguments = "\"" + printDialog1.PrinterSettings.PrinterName + "\"",
                                        CreateNoWindow = true,
                                        WindowStyle = ProcessWindowStyle.Hidden,
                                        UseShellExecute = true
                                    };

                                    Process.Start(ShellIspis.Prilagodi(printProcessInfo));

                                    Process.GetCurrentProcess().Close();

                                }
                            }
                            else
                            {

                                ProcessStartInfo printProcessInfo = new ProcessStartInfo
                                {
                                    Verb = "PRINT",
                                    FileName = outputPDFpath,
                                    Arguments = "\"" + printDialog1.PrinterSettings.PrinterName + "\"",
                                    CreateNoWindow = true,
                                    WindowStyle = ProcessWindowStyle.Hidden,
                                    UseShellExecute = true
                                };

                                Process.Start(ShellIspis.Prilagodi(printProcessInfo));

                                Process.GetCurrentProcess().Close();
                            }
                        }
                        catch (Exception exception)
                        { MessageBox.Show(exception.Message); }
                    }
                }
            }
            else
            {
                MessageBox.Show("Odaberite dokument koji želite ispisati označavanjem reda u kojem se nalazi.");
            }
        }

        private Dokument NadiDokument()
        {
            // An empty grid gives null, and every caller checks for null before using the result.
            if(dgvDoks.Rows.Count == 0)
            {
                return null;
            }
            // All seven cells of the current row are read as strings, in the column order that
            // OsvjeziDGVDokumenti writes. Changing the grid's columns would shift these indexes.
            string oznaka = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[0].Value.ToString();
            string naziv = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[1].Value.ToString();
            string datum = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[2].Value.ToString();
            string vrijemeIzdavanja = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[3].Value.ToString();
            string operater = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[4].Value.ToString();
            string ukupno = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[5].Value.ToString();
            string vrstaDokumenta = dgvDoks.Rows[dgvDoks.CurrentCell.RowIndex].Cells[6].Value.ToString();

            // The document is looked up again in DOPS by every shown value, with the display label
            // in place of the stored type.
            Dokument pronadjeniDokument = DOPS.NadiOznaceniDokument(oznaka, naziv, datum, vrijemeIzdavanja, operater, ukupno, vrstaDokumenta);
            return pronadjeniDokument;
        }

        private void EMailDokument_Click(object sender, EventArgs e)
        {
            Dokument dokument = NadiDokument();
            if (dokument != null)
            {
                string processPath = Application.ExecutablePath;
                // The PDF is named by type and label, with slashes turned into dashes, and kept in
                // the xPrint folder, so every document gets its own file there.
                processPath = System.IO.Path.GetDirectoryName(processPath);
                processPath = System.IO.Path.Combine(processPath, "xPrint", dokument.VrstaDokumenta + " " + dokument.Oznaka.Replace("/", "-") + ".pdf");

                bool pdv;
                if (dokument.VrstaDokumenta == "RAČUN")
                {
                    pdv = true;
                }
                else
                {
                    pdv = false;
                }

                PDFDokumenta p = new PDFDokumenta();
                if (p.CreateDocument(processPath, DOPS.DohvatiPodatkeTvrtke(), dokument.Stranka, dokument, pdv, DOPS))
                {
                    // The mail form is opened only when the PDF was created. It receives the file
                    // path and the client's name.
                    Mailer m = new Mailer(DOPS, processPath, null, dokument.Stranka.Naziv);
                    m.Show();
                }
            }
        }

        private void ZatvoriPretrazivanjeDokumenata_Click(object sender, EventArgs e)
        {
            pnlTraziPonuduRacun.Visible = false;
        }

        private void ZapočniInstalaciju_Click(object sender, EventArgs e)
        {
            Service_Manager.Servis_things.Aktivator a = new Service_Manager.Servis_things.Aktivator(DOPS, this);
            a.Show();
        }

        private void DodajUslugu_Click(object sender, EventArgs e)
        {
            NovaUsluga nu = new NovaUsluga(DOPS, null, null);
            nu.Show();
        }

        private void PregledUsluga_Click(object sender, EventArgs e)
        {
            Pregledusluga po = new Pregledusluga(DOPS, null);
            po.Show();
        }

        private void NoviDobavljac_Click(object sender, EventArgs e)
        {
            pnlSkladisteMeni.Visible = false;
            // The warehouse menu panel is hidden before the supplier form opens.
            NoviDobavljač nd = new NoviDobavljač(DOPS, null, null, null);
            nd.Show();
        }

        private void PregledDobavljaca_Click(object sender, EventArgs e)
        {
           pnlSkladisteMeni.Visible = false;
           PregledDobavljaca pd = new PregledDobavljaca(DOPS);
           pd.Show();
        }

        private void UlazRobe_Click(object sender, EventArgs e)
        {
            NovaPrimka np = new NovaPrimka(DOPS, null, null);
            np.Show();
        }

        private void PregledPrimki_Click(object sender, EventArgs e)
        {
            PregledPrimki pp = new PregledPrimki(DOPS);
            pp.Show();
        }
     
        private void ProduziLicencu_Click(object sender, EventArgs e)
        {
            ProduziLicencu();
        }

        /// <summary>
        /// Checks the internet connection through Outgoing_operations. When there is none, it shows
        /// a message and returns.
        /// </summary>
        private void ProduziLicencu()
        {
            Outgoing_operations op = new Outgoing_operations();
            if (!op.CheckConnection())
            {
                MessageBox.Show("Poštovani, " + Environment.NewLine + Environment.NewLine + "Kako bi aktivirali program potreban je pristup internetu. Molimo provjerite Vašu vezu i pokušajte ponovno. Hvala.");
                return;
            }

        }

        private void tbNovaLicenca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Marking the key as handled and suppressing the key press keeps Enter from
                // reaching the text box.
                e.SuppressKeyPress = e.Handled = true;
                ProduziLicencu();
            }
        }

        private void Login_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = e.Handled = true;

                // Pressing Enter in the operator box clears the password and moves focus to it.
                // Pressing Enter in the password box logs in once an operator is chosen, and
                // otherwise sends focus back to the operator box.
                if (cbOperateri.Focused)
                {
                    tbLozinka.Text = "";
                    tbLozinka.Focus();
                }
                else if (tbLozinka.Focused)
                {
                    if (cbOperateri.Text != "")
                    {
                        Login(cbOperateri.Text);
                    }
                    else
                    {
                        cbOperateri.Focus();
                    }
                }
            }

        }

        private void Login(string operater)
        {
            // The operator is looked up by the combo box's text, and the typed password must equal
            // Sifra exactly.
            Operater o =  DOPS.DohvatiOperateraPoNazivu(cbOperateri.Text);
            // Each of the C1 to C12 values enables one menu area only when it is exactly "TRUE".
            // Any other value, including "true", leaves that area disabled.
            if (o.Sifra == tbLozinka.Text)
            {
                //  NAL
                pnlMNalog.Enabled = (o.C1 == "TRUE") ? true : false;
                pbPonuda.Enabled = lblPonuda.Enabled = (o.C2 == "TRUE") ? true : false;
                pnlMRacun.Enabled = (o.C3 == "TRUE") ? true : false;
                //  SERVIS
                p7.Enabled = (o.C4 == "TRUE") ? true : false;
                //  POSTAVKE
                p8.Enabled = (o.C5 == "TRUE") ? true : false;
                p9.Enabled = (o.C6 == "TRUE") ? true : false;
                //  SKLADISTE
                pnlMSkladiste.Enabled = (o.C7 == "TRUE") ? true : false;
                //  STATISTIKA
                pnlMStatistika.Enabled = (o.C8 == "TRUE") ? true : false;
                //  STRANKE
                pnlMStranke.Enabled = (o.C9 == "TRUE") ? true : false;
                //  POSTAVKE
                pnlMPostavke.Enabled = (o.C10 == "TRUE") ? true : false;
                //  RASPORED
                pbRaspored.Enabled = lblRaspored.Enabled = (o.C11 == "TRUE") ? true : false;
                //  PODSJETNIK
                pnlMPodsjetnik.Enabled = (o.C12 == "TRUE") ? true : false;
                // The menu is enabled and the login panel hidden only after a matching password.
                pnlMenu.Enabled = true;
                
                pnlLogin.Visible = false;
            }
            else
            {
                // A wrong password keeps the login panel open and puts focus back on the password
                // box.
                MessageBox.Show("Kriva lozinka.");
                tbLozinka.Focus();
            }
        }

        private void PostavkeFiskalizacije_Click(object sender, EventArgs e)
        {
            Service_Manager.Servis_things.PostavkeFiskalizacije p = new Service_Manager.Servis_things.PostavkeFiskalizacije(FDOPS, null, DOPS);
            p.Show();
        }

        private void label103_Click(object sender, EventArgs e)
        {
            // Setting drugoZatvaranje before Close lets Form1_FormClosing skip the panel for
            // unfiscalized invoices.
            drugoZatvaranje = true;

            this.Close();
        }

        private string DohvatiPEMDatoteku ()
        {
            string processPath = Application.ExecutablePath;
            // The path is cut at the last backslash to get the executable's folder, and the
            // certificate file is expected at PEM\certifikati.pem under it.
            processPath = processPath.Remove(processPath.LastIndexOf("\\"), processPath.Length - processPath.LastIndexOf("\\"));
            processPath = processPath + @"\PEM\certifikati.pem";
            return processPath;
        }

        /// <summary>
        /// Takes the certificate settings from DOPS, sets the PEM path, the service URL and a 10000
        /// ms timeout on them, sends the built RacunType, and returns the JIR of the Dokument that
        /// comes back.
        /// </summary>
        private string FiskalizirajRacun(Dokument dokument, Tvrtka t)
        {
            ProgramSettings pss = DOPS.DohvatiPodatkeCertifikata(); 
            pss.PemFile = DohvatiPEMDatoteku();
            pss.UrlServisa = "https://cistest.apis-it.hr:8449/FiskalizacijaServiceTest";
            pss.Timeout = 10000;
            RacunType r = StvoriRacunIzDokumenta(dokument, t);

            Dokument odgovor = Fiskalizacija.FiskalizirajRacun(pss, r, "");
            return odgovor.JIR;
        }

        private RacunType StvoriRacunIzDokumenta(Dokument d, Tvrtka t)
        {
            // The new instance is passed to IzvuciPodatkeOBrojuRcnRacunu, which fills BrRac and
            // returns the same object.
            RacunType r = new RacunType();
            r = IzvuciPodatkeOBrojuRcnRacunu(r, d);
            // The time is the current local time, not the document's date. The format gives
            // day.month.year, a literal T, then 24-hour time.
            r.DatVrijeme = DateTime.Now.ToString("dd.MM.yyyyTHH:mm:ss");
            r.DatVrijeme = r.DatVrijeme.Replace(" ", "T");
            r.Oib = t.Oib;
            // The operator's OIB is looked up by the operator name stored on the document.
            r.OibOper = DOPS.NadiOIBOperatera(d.Operater);
            r.NacinPlac = NacinPlacanjaType.G;
            r.NacinPlac = NacinPlacanjaType.G;
            r.OznSlijed = OznakaSlijednostiType.N;
            r.OznSlijed = OznakaSlijednostiType.N;
            // The lists for other taxes, fees and consumption tax are sent empty, and only the Pdv
            // list gets an entry.
            r.OstaliPor = new List<PorezOstaloType>();
            
            r.NakDost = false;
            r.Naknade = new List<NaknadaType>();
            r.Pnp = new List<PorezType>();
            r.Pdv = new List<PorezType>();

            // The amounts that are not subject to tax, exempt from VAT or taxed on margin are
            // always sent as "0.00".
            r.IznosNePodlOpor = "0.00";
            r.IznosOslobPdv = "0.00";

            PorezType p = new PorezType();
            // A single VAT line at the company's rate (0.00 outside VAT and on an export invoice)
            // carries the whole base and tax. Ukrabat is the base and PDV the tax amount, both
            // formatted by Broj.BrojZaFiskalizaciju.
            p.Stopa = (t.PDV && !d.RacunZaIzvoz ? double.Parse(t.StopaPDV, System.Globalization.CultureInfo.CurrentCulture) : 0).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // The base and tax come from the document's Ukrabat and PDV fields. The amount written
            // just below is its Ukupno.
            p.Osnovica = Broj.BrojZaFiskalizaciju(d.Ukrabat);
            p.Iznos = Broj.BrojZaFiskalizaciju(d.PDV);

            r.Pdv.Add(p);

            r.IznosMarza = "0.00";
            r.IznosUkupno = Broj.BrojZaFiskalizaciju(d.Ukupno);

            return r;
        }

        /// <summary>
        /// Splits Oznaka at its first two slashes into the invoice number, the premises mark and
        /// the device mark, each trimmed. For example, "12/POS1/1" gives "12", "POS1" and "1". An
        /// empty Oznaka leaves all three empty.
        /// </summary>
        private RacunType IzvuciPodatkeOBrojuRcnRacunu (RacunType r, Dokument d)
        {
            string prvi = "";
            string drugi = "";
            string treci = "";

            int broj = d.Oznaka.IndexOf("/");
            int i = 0;
            while (i < d.Oznaka.Length)
            {
                // Copies the characters before the first slash. If there is no slash, broj is -1
                // and this part stays empty.
                while (i < broj){
                    prvi += d.Oznaka.ElementAt<char>(i).ToString();
                    i++;
                }

                // Starts just past the first slash and collects characters up to the second slash.
                // If the label has fewer than two slashes, ElementAt runs past the end and throws
                // ArgumentOutOfRangeException.
                while (true)
                {
                    i++; // PRESKACE kosu crtu
                    if (d.Oznaka.ElementAt<char>(i).ToString() != "/")
                    {
                        drugi += d.Oznaka.ElementAt<char>(i).ToString();
                    }
                    else
                    {
                        break;
                    }
                }

                // The third part is every character after the second slash.
                treci += d.Oznaka.Substring(i + 1);

                // The outer loop always ends after one pass, because each part is taken exactly
                // once.
                break;
            }

            r.BrRac = new BrojRacunaType();
            r.BrRac.BrOznRac = prvi.Trim();
            r.BrRac.OznPosPr = drugi.Trim();
            r.BrRac.OznNapUr = treci.Trim();

            return r;
        }
        private void PregledFiskalnihRcn_Click(object sender, EventArgs e)
        {
            HideAllPanels();
            pnlStatistika_Inner.Visible = false;
            
            // The fiscal invoice list gets both DOPS and the certificate settings read from FDOPS.
            Service_Manager.Servis_things.FiskalniRacuni f = new Service_Manager.Servis_things.FiskalniRacuni(DOPS, FDOPS.DohvatiPostavkeCert());
            f.Show();
        }

        private void IzvjestajiFiskaliziranih_Click(object sender, EventArgs e)
        {
            Service_Manager.Servis_things.MjesecniIzvjestaji f = new Service_Manager.Servis_things.MjesecniIzvjestaji(DOPS);
            f.Show();
        }

        private void PostavkeFiskalizacijeFinal_Click(object sender, EventArgs e)
        {

        }

        private void Form1_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // If there are no unfiscalized invoices, drugoZatvaranje is set to true right away, so
            // the close goes ahead.
            List<Dokument> neFiskali = DOPS.DohvatiNeFiskaliziraneRacune();
            if (neFiskali.Count == 0)
            {
                drugoZatvaranje = true;
            }

            // If a fiscal invoice has no ZKI, a warning is shown, the menu is locked and
            // drugoZatvaranje is set, so the window closes without offering to fiscalize later.
            if (DOPS.ImaBezZKIa())
            {
                MessageBox.Show("Među Vašim računima nalazi se fiskalni račun bez ZKI-a ( Zaštitnog koda izdavatelja ). Odmah prestanite izdavati fiskalne račune i kontaktirajte distributera ili programersku tvrtku ( info@podrska.example / 091 000 000 ) kako se nebi poremetio slijedni niz oznaka računa.");
                pnlNeFiskalizirani.Visible = false;
                pnlMenu.Enabled = false;
                e.Cancel = false;
                drugoZatvaranje = true;
            }

            // A failed sequence check only shows a warning and does not cancel the close.
            if (!DOPS.ProvjeriSlijednostFiskalnih())
            {
                MessageBox.Show("Došlo je do greške u slijednosti fiskalnih računa. Molimo prestanite izdavati račune i kontaktirajte distributera programa ili podršku. ( PODRSKA.EXAMPLE - 091 / 000 - 000 )");
            }
                                                          

            // While drugoZatvaranje is false, the close is cancelled. The panel for unfiscalized
            // invoices is shown, and its buttons set the flag before closing again.
            if (!drugoZatvaranje)
            {

                e.Cancel = true;
                if (neFiskali.Count != 0)
                {
                
                    pnlNeFiskalizirani.Location = new Point(396, 235);
                    pnlNeFiskalizirani.Size = new Size(448, 291);
                    pnlNeFiskalizirani.Visible = true;
                    pnlNeFiskalizirani.BringToFront();
                    
                }
                else
                {
                    this.Close();
                }
            }

        }

        private void NaknadnoFiskalizirajNeFiskaliziraneRacune_Click(object sender, EventArgs e)
        {
            List<Dokument> neFiskali = DOPS.DohvatiNeFiskaliziraneRacune();
            Service_Manager.Servis_things.NaknadnoFiskaliziraj n = new Servis_things.NaknadnoFiskaliziraj(DOPS, neFiskali, FDOPS.DohvatiPostavkeCert());
            // drugoZatvaranje is set and the window closed only when every invoice was fiscalized.
            // On failure the window stays open and the panel remains.
            if (n.OdradiFiskalizaciju())
            {
                MessageBox.Show("Računi uspješno fiskalizirani.");
                drugoZatvaranje = true;
                this.Close();
            }
            else
            {
                MessageBox.Show("Naknadno fiskaliziranje računa nije uspjelo. Provjerite vezu s internetom i pokušajte ponovno ili kontaktirajte korisničku podršku.");
            }
        }

        private void PostavkePdfa_Click(object sender, EventArgs e)
        {
            Service_Manager.Servis_things.IzgledPDFa i = new Service_Manager.Servis_things.IzgledPDFa(DOPS, null);
            i.Show(); 
        }

        private void TestirajFiskalizacijuKlik_Click(object sender, EventArgs e)
        {
            Service_Manager.Servis_things.PostavkeFiskalizacije p = new Service_Manager.Servis_things.PostavkeFiskalizacije(FDOPS, null, DOPS);
            // The settings form is created but not shown, and its test handler is called directly
            // with a null sender.
            p.TestirajFiskalizaciju_Click(null, new EventArgs());
        }

        private void pnlTraziPonuduRacun_MouseEnter(object sender, EventArgs e)
        {
            HideAllMeniPanels("");
        }

        private void pnltraziNaloge_MouseEnter(object sender, EventArgs e)
        {
            HideAllMeniPanels("");
        }

        private void pnlSveStranke_MouseEnter(object sender, EventArgs e)
        {
            HideAllMeniPanels("");
        }

        private void dgvDoks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The null sender leaves storno false, so a double-click opens any document, a fiscal
            // invoice included, in PonudaRacun.
            PogledajIzmjeniDokument_Click(null, new EventArgs());
        }

        private void dgvNalozi_DoubleClick(object sender, EventArgs e)
        {
            PogledajIzmjeniNalog_Click(null, new EventArgs());
        }

        private void IzradiFiskalniIzNaloga_Click(object sender, EventArgs e)
        {
            Nalog nalog = NadiNalog();
            if (nalog != null && nalog != new Nalog())
            {
                // Same as the offer and invoice buttons, with the type "FISKALNIRAČUN".
                PonudaRacun p = new PonudaRacun(DOPS, null, nalog, this, "FISKALNIRAČUN", null, false, false, false);
                p.Show();
            }
        }

        /// <summary>
        /// Reloads the grid with the filter code of whichever radio button is checked, along with
        /// the current search text. When none of the first three is checked, the credit-note filter
        /// "ODOB" is used.
        /// </summary>
        private void rbSvi_CheckedChanged(object sender, EventArgs e)
        {
            List<Dokument> svi = new List<Dokument>();
            if (rbFiskal.Checked)
            {
                svi = DOPS.DohvatiSveDokumenteZaTrazilicuRadioButton("FISKA", tbNazivStrankePretraga.Text);
            }
            else if (rbTrans.Checked)
            {
                svi = DOPS.DohvatiSveDokumenteZaTrazilicuRadioButton("TRANS", tbNazivStrankePretraga.Text);
            }
            else if (rbSvi.Checked)
            {
                svi = DOPS.DohvatiSveDokumenteZaTrazilicuRadioButton("SVI", tbNazivStrankePretraga.Text);
            }
            else // rbOdobrenje
            {
                svi = DOPS.DohvatiSveDokumenteZaTrazilicuRadioButton("ODOB", tbNazivStrankePretraga.Text);
            }

            dgvDoks.Rows.Clear();
            OsvjeziDGVDokumenti(svi);

            // The selection is cleared after the reload, so no document starts out selected.
            dgvDoks.ClearSelection();
        }

        private void Statistika_Click(object sender, EventArgs e)
        {
            Service_Manager.Servis_things.GrafStat gs = new Service_Manager.Servis_things.GrafStat(DOPS);
            gs.Show();
        }

        private void PlaceniNePlaceni_Click(object sender, EventArgs e)
        {
            Service_Manager.Servis_things.PopisRacuna i = new Service_Manager.Servis_things.PopisRacuna(RDOPS, DOPS);
            i.Show();
        }

        private void NovoOdobrenje_Click(object sender, EventArgs e)
        {
            // A credit note starts with no source document and no order.
            PonudaRacun p = new PonudaRacun(DOPS, null, null, this, "ODOBRENJE", null, false, false, false);
            p.Show();
        }
    }
}
