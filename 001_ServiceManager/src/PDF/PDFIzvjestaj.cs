/*
 * Builds an A4 PDF report of issued documents for a date range and writes it to a chosen file. The
 * constructor loads company data once. StvoriIzvjestaj stores the range in fields and calls
 * Izracunaj_i_napisi_podatke for a first-page summary, which reads database totals using the tick
 * bounds from stvoriTickOd and stvoriTickDo. It then lists cash rows and then card rows on the
 * following pages. NacrtajTablicu draws a page's header and table frame when that page is finished
 * and advances the shared page counter, so it runs before each doc.NewPage. Errors are shown in a
 * message box and the method returns false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Service_Manager.PDF
{
    class PDFIzvjestaj
    {
        DatabaseOperations DOPS;
        /// <summary>
        /// Company data read once in the constructor; every page header prints its name, address,
        /// city and Oib.
        /// </summary>
        Tvrtka t;
        /// <summary>
        /// Set at the start of StvoriIzvjestaj; the tick helpers and the page headers read these
        /// fields, not the method parameters.
        /// </summary>
        DateTime odDatuma, doDatuma;
        /// <summary>
        /// Page counter shared by the first-page header and NacrtajTablicu; it is never reset, so a
        /// second report made with the same instance continues numbering from where the previous
        /// one ended.
        /// </summary>
        private int brojStranice = 1;
        public PDFIzvjestaj(DatabaseOperations DOPS)
        {
            this.DOPS = DOPS;
            // Fetched only here, so company data changed later is not seen by an existing
            // instance.
            t = DOPS.DohvatiPodatkeTvrtke();
        }
        /// <summary>
        /// Temeljna funkcija za kreiranje PDF izvještaja.
        /// </summary>
        /// <param name="listaRacuna">Lista dokumenata</param>
        /// <param name="odDatuma">Od kojeg datuma se stvara izvještaj</param>
        /// <param name="doDatuma">Do kojeg datuma se stvara izvještaj</param>
        /// <param name="lokacijaSpremanja">Lokacija na disku gdje se spremamo</param>
        /// <returns></returns>
        internal bool StvoriIzvjestaj(List<Dokument> listaRacuna,DateTime odDatuma, DateTime doDatuma ,String lokacijaSpremanja)
        {
            // These must be assigned before Izracunaj_i_napisi_podatke runs, because stvoriTickOd
            // and stvoriTickDo build their bounds from the fields.
            this.odDatuma = odDatuma;
            this.doDatuma = doDatuma;
            try
            {
                //Potrebni resursi za rad s PDF dokumentima
                Font font = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);
                Document doc = new Document(PageSize.A4);
                // FileMode.Create replaces an existing file at that path; a path that cannot be
                // opened throws, and the catch below reports it.
                PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(lokacijaSpremanja, FileMode.Create));
                doc.Open();
                PdfContentByte canvas = writer.DirectContent;
                // IDENTITY_H with embedding lets Croatian letters such as Č and Š render; the font
                // is loaded from the Windows fonts folder, and if the file is missing CreateFont
                // throws into the catch.
                canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 9);

                // Running sums built by parsing each printed cash or card row, independent of the
                // database totals shown in the summary.
                double placeno = 0;
                double placenoKartica = 0;
                double placenoGotovina = 0;
                // PDF coordinates start at the bottom-left, so y moves down the page as it
                // decreases; A4 is about 842 points high.
                int y = 700;
                // Returns the y below the summary: 700 - 60 = 640 without VAT, or 700 - 320 = 380
                // with VAT.
                y = Izracunaj_i_napisi_podatke(doc,canvas, font,y);

                //Prikaz detaljnog prikaza - dodajemo, oduzimamo
                y -= 15;
                canvas.BeginText();
                // No font is set here, so the note uses what the summary left: Arial 9 in the
                // non-VAT branch, Arial 11 in the VAT branch.
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Detaljan prikaz računa nalazi se niže u dokumentu.", 80, y, 0);
                canvas.EndText();

                //Inicijalni ispis - zaglavlje (dio koji se ispisuje na svakoj stranici)
                canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 14);
                canvas.BeginText();
                canvas.ShowTextAligned(Element.ALIGN_CENTER, "IZVJEŠTAJ", 300, 810, 0);
                canvas.EndText();
                canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
                canvas.BeginText();
                canvas.ShowTextAligned(Element.ALIGN_CENTER, "Izdani računi u periodu od " + odDatuma.ToString("dd.MM.yyyy.") + " do " + doDatuma.ToString("dd.MM.yyyy."), 300, 790, 0);
                canvas.ShowTextAligned(Element.ALIGN_CENTER, t.Naziv + ", " + t.Adresa + ", " + t.Grad + ", " + t.Oib, 300, 770, 0);
                // The first page is always numbered 1; detail pages get their numbers later from
                // NacrtajTablicu.
                canvas.ShowTextAligned(Element.ALIGN_CENTER, "Stranica " + brojStranice, 300, 750, 0);
                canvas.EndText();
                // Advanced to 2 so the first detail page continues the sequence.
                brojStranice += 1;

                //--------------Detaljni prikaz------------------------------
                y = 700;
                // The detail rows start on a fresh page at y = 700; that page gets its header only
                // when it is closed.
                doc.NewPage();
                List<Dokument> kartica = new List<Dokument>();
                List<Dokument> gotovina = new List<Dokument>();
                List<Dokument> fzip = new List<Dokument>();
                
                // Rows are sorted by exact text match on Nacin. Cash rows are drawn at once, while
                // card rows are held in kartica and drawn after the loop, so every cash row comes
                // before any card row. Anything else goes to fzip.
                for (int i = 0; i < listaRacuna.Count; i++)
                {
                    Dokument d = listaRacuna.ElementAt(i);
                    if (d.Nacin == "KARTIČNO PLAĆANJE")
                    {
                        kartica.Add(d);
                    }
                    else if (d.Nacin == "GOTOVINSKO PLAĆANJE")
                    {
                        String dohvVrstu = "GOTOVINA";
                        // The font is reset for every row because NacrtajTablicu switches the
                        // canvas to bold 14 and 10 at each page break.
                        canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 7);
                        canvas.BeginText();
                        // X positions place each value between the column separators that
                        // NacrtajTablicu draws, for example right-aligned at 80 inside the line at
                        // 87.
                        canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.Oznaka, 80, y, 0);
                        canvas.ShowTextAligned(Element.ALIGN_CENTER, dohvVrstu, 130, y, 0);
                        canvas.ShowTextAligned(Element.ALIGN_CENTER, d.Datum, 200, y, 0);
                        canvas.ShowTextAligned(Element.ALIGN_CENTER, d.VrijemeIzdavanja, 250, y, 0);
                        canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.UkBezRabata, 335, y, 0);
                        canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.IznosRabata, 385, y, 0);
                        canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.Ukrabat, 450, y, 0);
                        canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.PDV, 500, y, 0);
                        canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.Ukupno, 570, y, 0);
                        canvas.EndText();
                        // Page break after the row just written. From 700 the rows fall to 700 -
                        // 15·44 = 40 ≤ 50, so 45 rows fit. The frame closes at that row's y before
                        // the new page starts.
                        if (y <= 50)
                        {
                            NacrtajTablicu(canvas, y);
                            doc.NewPage();
                            // With the -15 below, the first row on the new page lands at 705, just
                            // under the header rule at 715. That allows 45 rows again (705 - 660 =
                            // 45).
                            y = 720;
                        }
                        // Drops the last three characters of the printed amount before parsing. A
                        // string shorter than three throws ArgumentOutOfRangeException, and
                        // non-numeric text makes double.Parse throw FormatException under the
                        // current culture; both end in the catch.
                        String zaPribrajanje = d.Ukupno.Remove(d.Ukupno.Length - 3, 3);
                        placeno += double.Parse(zaPribrajanje.Trim());
                        placenoGotovina += double.Parse(zaPribrajanje.Trim());
                        y -= 15;
                    }
                    else
                    {
                        fzip.Add(d);
                    }
                }
                // Card rows continue at the current y on the same page with no separate heading;
                // only the "KARTIČNO" column tells them apart.
                for (int i = 0; i < kartica.Count; i++)
                {
                    Dokument d = kartica.ElementAt(i);
                    String dohvVrstu = "KARTIČNO";
                    canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 7);
                    canvas.BeginText();
                    canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.Oznaka, 80, y, 0);
                    canvas.ShowTextAligned(Element.ALIGN_CENTER, dohvVrstu, 130, y, 0);
                    canvas.ShowTextAligned(Element.ALIGN_CENTER, d.Datum, 200, y, 0);
                    canvas.ShowTextAligned(Element.ALIGN_CENTER, d.VrijemeIzdavanja, 250, y, 0);
                    canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.UkBezRabata, 335, y, 0);
                    canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.IznosRabata, 385, y, 0);
                    canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.Ukrabat, 450, y, 0);
                    canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.PDV, 500, y, 0);
                    canvas.ShowTextAligned(Element.ALIGN_RIGHT, d.Ukupno, 570, y, 0);
                    canvas.EndText();
                    if (y <= 50)
                    {
                        // Same break rule as the cash loop, so card rows also fit 45 to a page.
                        NacrtajTablicu(canvas, y);
                        doc.NewPage();
                        y = 720;
                    }
                    String zaPribrajanje = d.Ukupno.Remove(d.Ukupno.Length - 3, 3);
                    placeno += double.Parse(zaPribrajanje.Trim());
                    placenoKartica += double.Parse(zaPribrajanje.Trim());
                    y -= 15;
                }
                // Closes the frame of the last page. Here y is already 15 below the final row, so
                // the bottom edge sits under it. This also advances the page counter.
                NacrtajTablicu(canvas, y);
                y -= 15;
                // Math.Round without a mode rounds to even, whereas the summary rounds away from
                // zero, so a value of exactly 0.125 shows as 0.12 here and as 0.13 there.
                String ukupno = Broj.SrediBroj(Math.Round(placeno, 2).ToString()) + " kn";
                String ukupnoGot = Broj.SrediBroj(Math.Round(placenoGotovina, 2).ToString()) + " kn";
                String ukupnoKart = Broj.SrediBroj(Math.Round(placenoKartica, 2).ToString()) + " kn";
                canvas.BeginText();
                // The three totals are written at 15-point steps, right-aligned to the table's
                // right edge.
                canvas.ShowTextAligned(Element.ALIGN_RIGHT, "Ukupno : " + ukupno, 570, y, 0);
                y -= 15;
                canvas.ShowTextAligned(Element.ALIGN_RIGHT, "Ukupno kartice : " + ukupnoKart, 570, y, 0);
                y -= 15;
                canvas.ShowTextAligned(Element.ALIGN_RIGHT, "Ukupno gotovina: " + ukupnoGot, 570, y, 0);
                canvas.EndText();

                // The file is complete only after Close finishes and flushes the document.
                doc.Close();
                return true;
            }
            catch (Exception e)
            {
                // Any failure, such as a missing font, a locked path or an unparsable amount, is
                // shown with its message and turned into false.
                MessageBox.Show("Greška prilikom izrade izvještaja" + Environment.NewLine + e.Message);
                return false;
            }
        }
        private int Izracunaj_i_napisi_podatke(Document doc, PdfContentByte canvas, Font font,int y)
        {
            // Chooses between the short totals layout and the base-plus-VAT layout.
            bool uPDVu = DOPS.ProvjeriJelUPDVu();
            long odDat = stvoriTickOd();
            long doDat = stvoriTickDo();
            // "T", "G" and "K" are passed through to the database layer as category codes; the
            // date bounds are inclusive tick values.
            double sveTrans = DOPS.Dohvati_Iznos_Racuna_u_periodu(odDat, doDat, "T");
            double samoGot = DOPS.Dohvati_Iznos_Racuna_u_periodu(odDat, doDat, "G");
            double samoKart = DOPS.Dohvati_Iznos_Racuna_u_periodu(odDat, doDat, "K");
            // Rounding is away from zero, so exactly 0.125 becomes 0.13.
            sveTrans = Math.Round(sveTrans, 2, MidpointRounding.AwayFromZero);
            samoGot = Math.Round(samoGot, 2, MidpointRounding.AwayFromZero);
            samoKart = Math.Round(samoKart, 2, MidpointRounding.AwayFromZero);
            // The fiscal total is the sum of the already rounded cash and card amounts.
            double sveFzip = samoGot + samoKart;
            double sveSkupa = sveFzip + sveTrans;

            if (!uPDVu)
            {
                // This branch uses the 9-point font set by the caller and draws four lines, moving
                // y down by 60 in total.
                canvas.BeginText();
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Ukupno transakcijski računi : " + Broj.SrediBroj(sveTrans.ToString()) + " kn", 80, y, 0);
                y -= 15;
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Ukupno fiskalnih računa : " + Broj.SrediBroj(sveFzip.ToString()) + " kn", 80, y, 0);
                y -= 15;
                // Cash and card lines are indented to x = 150 to read as parts of the fiscal total
                // above.
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Ukupno gotovinski : " + Broj.SrediBroj(samoGot.ToString()) + " kn", 150, y, 0);
                y -= 15;
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Ukupno kartično : " + Broj.SrediBroj(samoKart.ToString()) + " kn", 150, y, 0);
                y -= 15;
                canvas.EndText();
            }
            else
            {
                // Base and VAT are fetched separately for each of the three codes, which takes six
                // more queries.
                double sveTransOsn = DOPS.DohvatiOsnovicu(odDat, doDat, "T");
                double samoGotOsn = DOPS.DohvatiOsnovicu(odDat, doDat, "G");
                double samoKartOsn = DOPS.DohvatiOsnovicu(odDat, doDat, "K");
                double sveTransPDV = DOPS.DohvatiPDV(odDat, doDat, "T");
                double samoGotPDV = DOPS.DohvatiPDV(odDat, doDat, "G");
                double samoKartPDV = DOPS.DohvatiPDV(odDat, doDat, "K");
                sveTransOsn = Math.Round(sveTransOsn, 2, MidpointRounding.AwayFromZero);
                samoGotOsn = Math.Round(samoGotOsn, 2, MidpointRounding.AwayFromZero);
                samoKartOsn = Math.Round(samoKartOsn, 2, MidpointRounding.AwayFromZero);
                sveTransPDV = Math.Round(sveTransPDV, 2, MidpointRounding.AwayFromZero);
                samoGotPDV = Math.Round(samoGotPDV, 2, MidpointRounding.AwayFromZero);
                samoKartPDV = Math.Round(samoKartPDV, 2, MidpointRounding.AwayFromZero);

                // Fiscal base and VAT are cash plus card, each summed after rounding.
                double sveFzipOsn = samoGotOsn + samoKartOsn;
                double sveFzipPDV = samoGotPDV + samoKartPDV;
                double sveSkupaOsn = sveFzipOsn + sveTransOsn;
                double sveSkupaPDV = sveFzipPDV + sveTransPDV;

                // Each of the four blocks is a bold 12-point heading followed by base, VAT and
                // total lines in regular 11-point. The steps 15 + 15 + 20 + 30 take 80 points per
                // block and 320 for all four.
                canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);
                canvas.BeginText();
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Transakcijski računi : ", 80, y, 0);
                y -= 15;
                canvas.EndText();
                canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 11);
                canvas.BeginText();
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Osnovica : " + Broj.SrediBroj(sveTransOsn.ToString()) + " kn", 150, y, 0);
                y -= 15;
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "PDV : " + Broj.SrediBroj(sveTransPDV.ToString()) + " kn", 150, y, 0);
                y -= 20;
                // The block total is the sum of the rounded base and the rounded VAT, not a
                // separate database figure.
                double sven = sveTransOsn + sveTransPDV;
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Ukupno : " + Broj.SrediBroj(sven.ToString()) + " kn", 150, y, 0);
                y -= 30;
                canvas.EndText();

                canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);
                canvas.BeginText();
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Fiskalni računi : ", 80, y, 0);
                y -= 15;
                canvas.EndText();
                canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 11);
                canvas.BeginText();
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Osnovica : " + Broj.SrediBroj(sveFzipOsn.ToString()) + " kn", 150, y, 0);
                y -= 15;
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "PDV : " + Broj.SrediBroj(sveFzipPDV.ToString()) + " kn", 150, y, 0);
                y -= 20;
                double ivn = sveFzipOsn + sveFzipPDV;
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Ukupno : " + Broj.SrediBroj(ivn.ToString()) + " kn", 150, y, 0);
                y -= 30;
                canvas.EndText();

                canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);
                canvas.BeginText();
                // Cash and card blocks sit at x = 100 and 120, indented under the fiscal block as
                // its parts.
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Plaćeno gotovinom : ", 100, y, 0);
                y -= 15;
                canvas.EndText();
                canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 11);
                canvas.BeginText();
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Osnovica : " + Broj.SrediBroj(samoGotOsn.ToString()) + " kn", 120, y, 0);
                y -= 15;
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "PDV : " + Broj.SrediBroj(samoGotPDV.ToString()) + " kn", 120, y, 0);
                y -= 20;
                double gotov = samoGotOsn + samoGotPDV;
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Ukupno : " + Broj.SrediBroj(gotov.ToString()) + " kn", 120, y, 0);
                y -= 30;
                canvas.EndText();

                canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);
                canvas.BeginText();
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Plaćeno karticama : ", 100, y, 0);
                y -= 15;
                canvas.EndText();
                canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 11);
                canvas.BeginText();
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Osnovica : " + Broj.SrediBroj(samoKartOsn.ToString()) + " kn", 120, y, 0);
                y -= 15;
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "PDV : " + Broj.SrediBroj(samoKartPDV.ToString()) + " kn", 120, y, 0);
                y -= 20;
                double kart = samoKartOsn + samoKartPDV;
                canvas.ShowTextAligned(Element.ALIGN_LEFT, "Ukupno : " + Broj.SrediBroj(kart.ToString()) + " kn", 120, y, 0);
                y -= 30;
                canvas.EndText();
            }
            // The caller continues drawing from this returned position.
            return y;
        }
        /// <summary>
        /// Privratna metoda koja se poziva kada se kreće kreirati izvještaj
        /// Vraća ticks oznaku od polja 'odDatuma'
        /// </summary>
        /// <returns>Tick oznaka</returns>
        private long stvoriTickOd()
        {
            // Keeps only the date and fixes the time at 00:00:01, discarding any time of day in
            // odDatuma. Ticks count 100-nanosecond units from 1 January of year 1.
            DateTime x = new DateTime(odDatuma.Year, odDatuma.Month, odDatuma.Day, 0, 0, 1);
            long dohvaceno = x.Ticks;
            return dohvaceno;
        }
        /// <summary>
        /// Privratna metoda koja se poziva kada se kreće kreirati izvještaj
        /// Vraća ticks oznaku od polja 'doDatuma'
        /// </summary>
        /// <returns>Tick oznaka</returns>
        private long stvoriTickDo()
        {
            // Fixes the time at 23:59:59 so the upper bound covers the whole last day to the
            // second.
            DateTime x = new DateTime(doDatuma.Year, doDatuma.Month, doDatuma.Day, 23, 59, 59);
            long dohvaceno = x.Ticks;
            return dohvaceno;
        }
        /// <summary>
        /// Metoda koja nacrta tablicu ispod detaljnog prikaza računa
        /// </summary>
        /// <param name="canvas">Platno potrebno za crtanje</param>
        /// <param name="y">Margina od 'vrha' dokumenta, od koje će se crtati tablica</param>
        private void NacrtajTablicu(PdfContentByte canvas, int y)
        {
            // Repeats the first-page title, period, company line and page number, so every detail
            // page carries the same header block.
            canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 14);
            canvas.BeginText();
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "IZVJEŠTAJ", 300, 810, 0);
            canvas.EndText();
            canvas.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            canvas.BeginText();
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "Izdani računi u periodu od " + odDatuma.ToString("dd.MM.yyyy.") + " do " + doDatuma.ToString("dd.MM.yyyy."), 300, 790, 0);
            canvas.ShowTextAligned(Element.ALIGN_CENTER, t.Naziv + ", " + t.Adresa + ", " + t.Grad + ", " + t.Oib, 300, 770, 0);
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "Stranica " + brojStranice, 300, 750, 0);
            canvas.EndText();

            canvas.BeginText();
            // Column labels sit at 720, between the top rule at 730 and the rule at 715.
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "Ozn. dok. ", 50, 720, 0);
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "Vrsta računa", 130, 720, 0);
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "Datum", 200, 720, 0);
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "Vrijeme", 253, 720, 0);
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "Bez rabata", 310, 720, 0);
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "Rabat", 370, 720, 0);
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "Ukupno", 425, 720, 0);
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "PDV", 483, 720, 0);
            canvas.ShowTextAligned(Element.ALIGN_CENTER, "Ukupno", 545, 720, 0);
            canvas.EndText();
            //--------------------------------------------vertikalne--------------------------
            //prva
            canvas.MoveTo(20, 730);
            // The outer verticals run from the top rule down to y, so the frame height follows how
            // far the rows reached.
            canvas.LineTo(20, y);
            //zadnja
            canvas.MoveTo(580, 730);
            canvas.LineTo(580, y);
            //--------------------------------------------horizontalne--------------------------
            //1
            canvas.MoveTo(20, 730);
            canvas.LineTo(580, 730);
            //2
            canvas.MoveTo(20, 715);
            // This rule separates the column labels from the data rows.
            canvas.LineTo(580, 715);
            //3
            canvas.MoveTo(20, y);
            // The bottom edge is drawn exactly at the y passed in by the caller.
            canvas.LineTo(580, y);
            //---------------------------------------------između---------------------------
            canvas.MoveTo(87, 730);
            // Eight inner separators, together with the outer lines at 20 and 580, form nine
            // columns that match the nine labels.
            canvas.LineTo(87, y);
            canvas.MoveTo(172, 730);
            canvas.LineTo(172, y);
            canvas.MoveTo(230, 730);
            canvas.LineTo(230, y);
            canvas.MoveTo(275, 730);
            canvas.LineTo(275, y);
            canvas.MoveTo(345, 730);
            canvas.LineTo(345, y);
            canvas.MoveTo(395, 730);
            canvas.LineTo(395, y);
            canvas.MoveTo(455, 730);
            canvas.LineTo(455, y);
            canvas.MoveTo(510, 730);
            canvas.LineTo(510, y);

            // MoveTo and LineTo only build a path; this single Stroke paints all of the segments,
            // and without it no lines appear.
            canvas.Stroke();
            // The counter advances once per finished page, so the next header shows the following
            // number.
            brojStranice += 1;
        }
    }
}
