/*
 * Builds a multi-page A4 PDF summary of sales over a date range: a cover page and then four ruled
 * tables, with every figure taken from the DatabaseOperations object given to the constructor.
 * NapraviIzvjestaj is the only public entry point. It stores the dates, opens the writer and calls
 * the page builders in a fixed order, starting a new page between them. All drawing goes straight
 * onto the writer's DirectContent at absolute coordinates. The shared field y is the vertical
 * cursor: every builder and heading helper reads and moves it, and the border helpers turn a
 * starting y and an ending y into vertical column lines. Any exception is shown in a message box
 * and reported by returning false.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager.PDF
{
    /// <summary>
    /// Holds the state for one report run. The date fields and y are overwritten on every
    /// NapraviIzvjestaj call, so one instance must not build two reports at the same time.
    /// </summary>
    public class NoviIzvjestajKnjigovodstvo
    {
        /// <summary>
        /// Supplies every number, date list and customer list drawn in the tables. It is also
        /// passed to SetHeaderAndFooter.
        /// </summary>
        DatabaseOperations DOPS;
        List<Dokument> listaRacuna;
        /// <summary>
        /// Captions for the period, in dd.MM.yyyy. text form, as shown under each table title and
        /// on the cover page.
        /// </summary>
        string datumOd;
        string datumDo;
        /// <summary>
        /// Shared vertical text baseline in PDF points, measured up from the bottom edge of the
        /// page. Each drawing step lowers it, usually by 25 per row.
        /// </summary>
        int y = 0;
        /// <summary>
        /// The raw range boundaries passed to the DOPS queries. datumOd and datumDo are only their
        /// display text.
        /// </summary>
        DateTime pocDat;
        DateTime zavDat;
        
        /// <summary>
        /// Only stores the references. No query runs and no file is touched until NapraviIzvjestaj
        /// is called.
        /// </summary>
        public NoviIzvjestajKnjigovodstvo(DatabaseOperations DOPS, List<Dokument> listaRacuna)
        {
            this.DOPS = DOPS;
            this.listaRacuna = listaRacuna;
        }        
        
        /// <summary>
        /// Writes the whole report to saveName. It returns true after document.Close and false when
        /// anything in the try block throws. The drawing methods rely on the four date fields, so
        /// those are set before any page is built.
        /// </summary>
        public bool NapraviIzvjestaj(string saveName, Tvrtka tvrtka, DateTime datumOd, DateTime datumDo)
        {

            // The pattern gives a two-digit day and month, a four-digit year and a trailing dot,
            // matching the rest of the captions.
            this.datumOd = datumOd.ToString("dd.MM.yyyy.");
            this.datumDo = datumDo.ToString("dd.MM.yyyy.");
            pocDat = datumOd;
            zavDat = datumDo;

            try
            {
                // A4 portrait is 595 by 842 points. The x positions used below (20 to 570) and the
                // starting y of 700 fit inside it.
                iTextSharp.text.Document document = new iTextSharp.text.Document(PageSize.A4);

                // IDENTITY_H with EMBEDDED embeds the TrueType font with Unicode encoding, so
                // letters such as č, ć and š in the captions render. The font is read from a fixed
                // Windows path, so the run fails into the catch block if that file is missing.
                BaseFont fontArialBase = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
                Font defaultFont = new Font(fontArialBase, 12, Font.NORMAL, BaseColor.Black);                
                
                // Static values are set on SetHeaderAndFooter before an instance is registered as
                // the writer's page event. They are therefore in place before document.Open starts
                // the first page.
                SetHeaderAndFooter.SetClases(tvrtka, DOPS, defaultFont);

                // FileMode.Create replaces any existing file of that name.
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(saveName, FileMode.Create));
                SetHeaderAndFooter insert = new SetHeaderAndFooter();
                writer.PageEvent = insert;
                // The document must be open before DirectContent can be drawn on or NewPage has
                // any effect.
                document.Open();

                Paragraph uvod = new Paragraph();

                // Everything is placed on this direct layer at absolute positions, not through
                // flowing document elements. Page breaks therefore happen only where the code
                // calls NewPage.
                PdfContentByte canvas = writer.DirectContent;

                // The cover page is the first page.
                Natpis(document, canvas);

                document.NewPage();
                // Resetting y after each NewPage keeps the cursor in step with the fresh page.
                // Each table builder also sets its own start height.
                y = 700;

                // Draws the payment-method table and the card-type table together on one page.
                PrvaTablica(document, canvas);

                document.NewPage();
                y = 700;

                // The daily table by payment method may add its own pages while it runs.
                DrugaTablica(document, canvas);

                document.NewPage();
                y = 700;

                // The daily cash table with receipt counts may span several pages.
                TrecaTablica(document, canvas);

                document.NewPage();
                y = 700;

                // The customer recap may span several pages.
                CetvrtaTablica(document, canvas);

                document.NewPage();


                document.Close();

                return true;
            }
            catch (Exception ex)
            {
                // Covers font loading, file creation, every DOPS call and all drawing. The user
                // sees the message and the caller gets false.
                System.Windows.Forms.MessageBox.Show("Greška prilikom izrade izvještaja." + Environment.NewLine + ex.Message);
                return false;
            }            
        }

        private void Natpis(iTextSharp.text.Document doc, PdfContentByte canvas)
        {
            y = 475;

            BaseFont fontArialBIBase = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            Font defaultFontBI = new Font(fontArialBIBase, 18, Font.NORMAL, BaseColor.Black);     
            // Alignment value 1 is Element.ALIGN_CENTER, so the phrase is centred on x 300.
            ColumnText.ShowTextAligned(canvas, 1, new Phrase("Ovaj dokument sadrži sljedeće izvještaje ", defaultFontBI), 300, y, 0);

            defaultFontBI = new Font(fontArialBIBase, 12, Font.NORMAL, BaseColor.Black);
           
            // Trace: title at 475, then the list lines at 435, 410, 385 and 360.
            y -= 40;
            ColumnText.ShowTextAligned(canvas, 1, new Phrase(" - Dnevni izvještaj prometa gotovine ", defaultFontBI), 300, y, 0);
            y -= 25;
            ColumnText.ShowTextAligned(canvas, 1, new Phrase(" - Ukupni promet po sredstvima plaćanja ", defaultFontBI), 300, y, 0);
            y -= 25;
            ColumnText.ShowTextAligned(canvas, 1, new Phrase(" - Rekapitulacija prometa po kupcima i plaćanjima ", defaultFontBI), 300, y, 0);
            y -= 25;
            ColumnText.ShowTextAligned(canvas, 1, new Phrase(" - Ukupni promet po plaćanjima u vremenskom periodu", defaultFontBI), 300, y, 0);

            // The date block is placed at a fixed low height, independent of the list above it.
            // The creation date at 150 and the period at 125.
            y = 150;
            // Uses the machine's current local date when the PDF is built, not the report range.
            ColumnText.ShowTextAligned(canvas, 1, new Phrase(" Datum izrade izvještaja " + DateTime.Now.ToString("dd.MM.yyyy."), defaultFontBI), 300, y, 0);
            y -= 25;
            ColumnText.ShowTextAligned(canvas, 1, new Phrase(" Period od " + datumOd + " do " + datumDo, defaultFontBI), 300, y, 0);
            
            y -= 60;
        }

        /// <summary>
        /// Draws two tables on one page. Each table has a header band, one row per payment method
        /// or card type and a bold total row. Traced y values: the first table's header at 635,
        /// rows at 610, 585, 560 and its total at 535. The second table's title at 485, header at
        /// 420, rows from 395 down to 295 and its total at 270, all above the bottom of the page.
        /// </summary>
        private void PrvaTablica(iTextSharp.text.Document doc, PdfContentByte canvas)
        {
            y = 700;

            BaseFont fontArialBIBase = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            Font defaultFontBI = new Font(fontArialBIBase, 10, Font.NORMAL, BaseColor.Black);

            ColumnText.ShowTextAligned(canvas, 1, new Phrase("UKUPNI PROMET PO SREDSTVIMA PLAĆANJA", defaultFontBI), 300, y, 0);
            y -= 15;

            BaseFont fontArialBase = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            defaultFontBI = new Font(fontArialBase, 9, Font.NORMAL, BaseColor.Black);

            ColumnText.ShowTextAligned(canvas, 1, new Phrase("Od " + datumOd + " do " + datumDo, defaultFontBI), 300, y, 0);
            y -= 50;

            // Top border height, kept so the vertical column lines can be drawn down from here
            // once the last row is known.
            int ukupoPocetak = y + 15;

            // Two horizontal lines frame the header band: one 15 points above the header baseline
            // and one 7 below it.
            canvas.MoveTo(20, y + 15);
            canvas.LineTo(570, y + 15);
            canvas.Stroke();
            canvas.MoveTo(20, y - 7);
            canvas.LineTo(570, y - 7);
            canvas.Stroke();


            // Header captions are right-aligned at x 110, 235, 385 and 530. Their cells are
            // bounded by the dividers that ZavrsiPrvuTablicu draws at 140, 290 and 430.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Način plaćanja", defaultFontBI), 110, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Osnovica", defaultFontBI), 235, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Porez 25%", defaultFontBI), 385, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Ukupno iznos", defaultFontBI), 530, y, 0);

            // Running column totals for the first table. pomocna holds one cell value before it is
            // added in.
            double osnovica = 0;
            double pdv = 0;
            double ukupno = 0;
            double pomocna = 0;
            y -= 25;

            // The cash figures go straight into the totals, which start at 0, so the totals equal
            // the cash row before the other rows are added.
            osnovica += DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "GOTOVINAOSNOVICA");            
            pdv += DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "GOTOVINAPDV");
            ukupno += DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "GOTOVINAUKUPNO");

            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Gotovina", defaultFontBI), 60, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(osnovica.ToString()), defaultFontBI), 270, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pdv.ToString()), defaultFontBI), 410, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupno.ToString()), defaultFontBI), 550, y, 0);            
            // Underlines this row 9 points below its baseline.
            NacrtajLinijuIspod(y, canvas, 20, 570);

            y -= 25;

            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Kartice", defaultFontBI), 60, y, 0);

            // For the card and transfer rows, each value is fetched once into pomocna, added to
            // its column total and drawn from the same variable.
            pomocna = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "KARTICAOSNOVICA");
            osnovica += pomocna;
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocna.ToString()), defaultFontBI), 270, y, 0);

            pomocna = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "KARTICEPDV");
            pdv += pomocna;
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocna.ToString()), defaultFontBI), 410, y, 0);

            pomocna = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "KARTICEUKUPNO");
            ukupno += pomocna;
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocna.ToString()), defaultFontBI), 550, y, 0);            
            NacrtajLinijuIspod(y, canvas, 20, 570);
            y -= 25;

            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Trans. račun", defaultFontBI), 60, y, 0);

            pomocna = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "TRANSAKCIJSKIOSNOVICA");
            osnovica += pomocna;
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocna.ToString()), defaultFontBI), 270, y, 0);

            pomocna = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "TRANSAKCIJSKIPDV");
            pdv += pomocna;
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocna.ToString()), defaultFontBI), 410, y, 0);

            pomocna = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "TRANSAKCIJSKIUKUPNO");
            ukupno += pomocna;
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocna.ToString()), defaultFontBI), 550, y, 0);            
            NacrtajLinijuIspod(y, canvas, 20, 570);

            // Bold Arial at 9 points sets the total row apart from the regular rows above.
            BaseFont fontArialSF = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            defaultFontBI = new Font(fontArialSF, 9, Font.NORMAL, BaseColor.Black);

            y -= 25;            

            // Each total cell is the sum of the three rows above it. For example, bases of 100, 50
            // and 20 give a base total of 170.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Ukupno", defaultFontBI), 60, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(osnovica.ToString()), defaultFontBI), 270, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pdv.ToString()), defaultFontBI), 410, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupno.ToString()), defaultFontBI),550, y, 0);            
            NacrtajLinijuIspod(y, canvas, 20, 570);
            
            // Passing the total row's y lets the vertical lines end at y - 9, the same height as
            // the total row's underline, so the grid closes exactly at the last line.
            ZavrsiPrvuTablicu(ukupoPocetak, y, canvas);

            // The second table starts 50 points below the first table's total row on the same
            // page.
            y -= 50;

            defaultFontBI = new Font(fontArialBIBase, 10, Font.NORMAL, BaseColor.Black);
            ColumnText.ShowTextAligned(canvas, 1, new Phrase("UKUPNI PROMET PO VRSTAMA KARTICE", defaultFontBI), 300, y, 0);

            defaultFontBI = new Font(fontArialBase, 9, Font.NORMAL, BaseColor.Black);

            y -= 15;
            ColumnText.ShowTextAligned(canvas, 1, new Phrase("Od " + datumOd + " do " + datumDo, defaultFontBI), 300, y, 0);

            y -= 50;

            // Top border of the card-type table, used later by ZavrsiPrvuTablicu.
            ukupoPocetak = y + 15;

            canvas.MoveTo(20, y + 15);
            canvas.LineTo(570, y + 15);
            canvas.Stroke();
            canvas.MoveTo(20, y - 7);
            canvas.LineTo(570, y - 7);
            canvas.Stroke();

            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Vrsta kartice", defaultFontBI), 110, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Osnovica", defaultFontBI), 235, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Porez 25%", defaultFontBI), 385, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Ukupno iznos", defaultFontBI), 530, y, 0);
            
            // The totals are reset here, so the card-type total row covers only the five card rows
            // below.
            osnovica = 0;
            pdv = 0;
            ukupno = 0;

            double pomocnaOsnovica = 0;
            double pomocnaPdv = 0;
            double pomocnaUkupno = 0;
            y -= 25;

            // Each card row uses its own keys for base, tax and total. Each fetched value is added
            // to the matching column total and then drawn.
            pomocnaOsnovica = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "MAESTROOSNOVICA");
            osnovica += pomocnaOsnovica;
            pomocnaPdv = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "MAESTROPDV");
            pdv += pomocnaPdv;
            pomocnaUkupno = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "MAESTROUKUPNO");
            ukupno += pomocnaUkupno;

            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("MAESTRO", defaultFontBI), 60, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaOsnovica.ToString()), defaultFontBI), 270, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaPdv.ToString()), defaultFontBI), 410, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaUkupno.ToString()), defaultFontBI), 550, y, 0);
            NacrtajLinijuIspod(y, canvas, 20, 570);
            y -= 25;

            // The three helpers are zeroed and then overwritten at once by the next queries. Only
            // the query results reach the totals.
            pomocnaUkupno = pomocnaPdv = pomocnaOsnovica = 0;
            pomocnaOsnovica = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "MASTERCARDOSNOVICA");
            osnovica += pomocnaOsnovica;
            pomocnaPdv = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "MASTERCARDPDV");
            pdv += pomocnaPdv;
            pomocnaUkupno = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "MASTERCARDUKUPNO");
            ukupno += pomocnaUkupno;

            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("MASTERCARD", defaultFontBI), 60, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaOsnovica.ToString()), defaultFontBI), 270, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaPdv.ToString()), defaultFontBI), 410, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaUkupno.ToString()), defaultFontBI), 550, y, 0);
            NacrtajLinijuIspod(y, canvas, 20, 570);
            y -= 25;

            pomocnaUkupno = pomocnaPdv = pomocnaOsnovica = 0;
            pomocnaOsnovica = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "VISAOSNOVICA");
            osnovica += pomocnaOsnovica;
            pomocnaPdv = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "VISAPDV");
            pdv += pomocnaPdv;
            pomocnaUkupno = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "VISAUKUPNO");
            ukupno += pomocnaUkupno;

            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("VISA", defaultFontBI), 60, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaOsnovica.ToString()), defaultFontBI), 270, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaPdv.ToString()), defaultFontBI), 410, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaUkupno.ToString()), defaultFontBI), 550, y, 0);
            NacrtajLinijuIspod(y, canvas, 20, 570);
            y -= 25;

            pomocnaUkupno = pomocnaPdv = pomocnaOsnovica = 0;
            pomocnaOsnovica = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "DINNERSOSNOVICA");
            osnovica += pomocnaOsnovica;
            pomocnaPdv = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "DINNERSPDV");
            pdv += pomocnaPdv;
            pomocnaUkupno = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "DINNERSUKUPNO");
            ukupno += pomocnaUkupno;

            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("DINNERS", defaultFontBI), 60, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaOsnovica.ToString()), defaultFontBI), 270, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaPdv.ToString()), defaultFontBI), 410, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaUkupno.ToString()), defaultFontBI), 550, y, 0);
            NacrtajLinijuIspod(y, canvas, 20, 570);
            y -= 25;

            pomocnaUkupno = pomocnaPdv = pomocnaOsnovica = 0;
            pomocnaOsnovica = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "OSTALOOSNOVICA");
            osnovica += pomocnaOsnovica;
            pomocnaPdv = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "OSTALOPDV");
            pdv += pomocnaPdv;
            pomocnaUkupno = DOPS.DohvatiPodatkeZaPrviIzvjestaj(pocDat, zavDat, "OSTALOUKUPNO");
            ukupno += pomocnaUkupno;

            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("OSTALO", defaultFontBI), 60, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaOsnovica.ToString()), defaultFontBI), 270, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaPdv.ToString()), defaultFontBI), 410, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaUkupno.ToString()), defaultFontBI), 550, y, 0);
            NacrtajLinijuIspod(y, canvas, 20, 570);

            // Bold again for the second total row.
            BaseFont fontArialSB = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            defaultFontBI = new Font(fontArialSB, 9, Font.NORMAL, BaseColor.Black);

            y -= 25;            

            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Ukupno", defaultFontBI), 60, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(osnovica.ToString()), defaultFontBI), 270, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pdv.ToString()), defaultFontBI), 410, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupno.ToString()), defaultFontBI), 550, y, 0);
            NacrtajLinijuIspod(y, canvas, 20, 570);

            // Same closing border logic as the first table, from this table's own top to the total
            // row's underline.
            ZavrsiPrvuTablicu(ukupoPocetak, y, canvas);
        }

        /// <summary>
        /// Draws the five vertical lines of a first-page table, at x 20, 140, 290, 430 and 570.
        /// Each runs from yPocetka down to y - 9, the underline height of the row drawn at y.
        /// </summary>
        private void ZavrsiPrvuTablicu(int yPocetka, int y, PdfContentByte canvas)
        {
            canvas.MoveTo(20, yPocetka);
            canvas.LineTo(20, y - 9);
            canvas.Stroke();
            canvas.MoveTo(570, yPocetka);
            canvas.LineTo(570, y - 9);
            canvas.Stroke();
            canvas.MoveTo(140, yPocetka);
            canvas.LineTo(140, y - 9);
            canvas.Stroke();
            canvas.MoveTo(290, yPocetka);
            canvas.LineTo(290, y - 9);
            canvas.Stroke();
            canvas.MoveTo(430, yPocetka);
            canvas.LineTo(430, y - 9);
            canvas.Stroke();
        }

        /// <summary>
        /// Draws a horizontal line from pX to kX, 9 points below the baseline y. For a row at y 610
        /// the line sits at 601, inside the 25-point row spacing.
        /// </summary>
        private void NacrtajLinijuIspod(int y, PdfContentByte canvas, int pX, int kX)
        {
            canvas.MoveTo(pX, y - 9);
            canvas.LineTo(kX, y - 9);
            canvas.Stroke();
        }

        /// <summary>
        /// Draws one row per date with the cash, card and transfer amounts and their sum, then a
        /// grand total row. When the cursor gets near the bottom, the grid on that page is closed
        /// and the heading is repeated on a new page.
        /// </summary>
        private void DrugaTablica(iTextSharp.text.Document doc, PdfContentByte canvas)
        {
            // The heading helper sets y to 700 itself, so this value is replaced at once.
            y = 450;
            // Returns the top border height and leaves y on the first data row. Trace: title at
            // 700, period at 685, header at 635, top border at 650, first row at 610.
            int ukupnoPocetak = NapraviPocetakDrugeTablice(doc, canvas);

            BaseFont fontArialSB = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            Font defaultFontSB = new Font(fontArialSB, 10, Font.NORMAL, BaseColor.Black);

            // Dates arrive as strings and are drawn and passed back to DOPS in that same form.
            List<string> datumi = DOPS.DohvatiDatumeURasponu(pocDat, zavDat, "SVI");
            // The ukupno... and ukupno...Ukupno values are built from the same amounts. The grand
            // total row draws the ...Ukupno ones.
            double ukupnoGotovina = 0; double ukupnoKartice = 0; double ukupnoTrans = 0; double ukupno = 0;
            double pomocnaGotovina = 0; double pomocnaKartice = 0; double pomocnaTrans = 0; double pomocnaUkupno = 0;
            double ukupnoGotovinaUkupno = 0; double ukupnoKarticeUkupno = 0; double ukupnoTransUkupno = 0; double ukupnoUkupno = 0;
    
            for(int i = 0; i < datumi.Count; i++)
            {
                // The date is left-aligned at x 30, in the first column between the lines at 20
                // and 90.
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(datumi.ElementAt(i), defaultFontSB), 30, y, 0);

                // pomocnaGotovina is reused for all three payment columns in turn, not just cash.
                // Each value is drawn before it is replaced by the next query.
                pomocnaGotovina = DOPS.DohvatiPodatkeZaDrugiIzvjestaj(datumi.ElementAt(i), "GOTOVINA");
                ukupnoGotovina += pomocnaGotovina;
                // pomocnaUkupno builds the row sum. For example, cash 10, cards 20 and transfer 5
                // give 35 in the last column.
                pomocnaUkupno += pomocnaGotovina;
                ukupnoGotovinaUkupno += pomocnaGotovina;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaGotovina.ToString()), defaultFontSB), 170, y, 0);

                pomocnaGotovina = DOPS.DohvatiPodatkeZaDrugiIzvjestaj(datumi.ElementAt(i), "KARTICE");
                ukupnoKartice += pomocnaGotovina;
                pomocnaUkupno += pomocnaGotovina;
                ukupnoKarticeUkupno += pomocnaGotovina;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaGotovina.ToString()), defaultFontSB), 300, y, 0);

                pomocnaGotovina = DOPS.DohvatiPodatkeZaDrugiIzvjestaj(datumi.ElementAt(i), "TRANSAKCIJSKI");
                ukupnoTrans += pomocnaGotovina;
                pomocnaUkupno += pomocnaGotovina;
                ukupnoTransUkupno += pomocnaGotovina;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaGotovina.ToString()), defaultFontSB), 430, y, 0);

                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaUkupno.ToString()), defaultFontSB), 560, y, 0);
                // The row sum goes into the grand total and the per-row values are then zeroed for
                // the next date.
                ukupnoUkupno += pomocnaUkupno;
                pomocnaUkupno = pomocnaGotovina = pomocnaKartice = pomocnaTrans = 0;
                NacrtajLinijuIspod(y, canvas, 20, 570);
                y -= 25;
                // The check runs after y has moved to the next row. With rows starting at 610, the
                // row at 160 is the last on a page: y then becomes 135, which is at most 150, and
                // a break follows. That gives 19 rows per page.
                if (y <= 150)
                {
                    // y is already one row below the last drawn row here, so ZavrsiDruguTablicu
                    // adds 16 to reach that row's underline.
                    ZavrsiDruguTablicu(ukupnoPocetak, y, canvas);
                    doc.NewPage();
                    y = 700;
                    // Repeats the title, period and column header on the new page and returns that
                    // page's top border.
                    ukupnoPocetak = NapraviPocetakDrugeTablice(doc, canvas);
                }
            }

            // The total row uses the sums of all dates across every page, not only the current
            // page.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("UKUPNO", defaultFontSB), 30, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupnoGotovinaUkupno.ToString()), defaultFontSB), 170, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupnoKarticeUkupno.ToString()), defaultFontSB), 300, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupnoTransUkupno.ToString()), defaultFontSB), 430, y, 0);            
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupnoUkupno.ToString()), defaultFontSB), 560, y, 0);
            NacrtajLinijuIspod(y, canvas, 20, 570);
            // Moving down first keeps the same y + 16 rule in ZavrsiDruguTablicu, so the borders
            // end on the total row's underline.
            y -= 25;
            ZavrsiDruguTablicu(ukupnoPocetak, y, canvas);
        }

        /// <summary>
        /// Draws the six vertical lines of the daily payment table at x 20, 90, 190, 320, 450 and
        /// 570. They end at y + 16, because callers pass a y already 25 below the last row. A last
        /// row at 200 has its underline at 191, the caller passes 175, and 175 + 16 is 191.
        /// </summary>
        private void ZavrsiDruguTablicu(int yPocetka, int y, PdfContentByte canvas)
        {
            canvas.MoveTo(20, yPocetka);
            canvas.LineTo(20, y + 16);
            canvas.Stroke();
            canvas.MoveTo(570, yPocetka);
            canvas.LineTo(570, y + 16);
            canvas.Stroke();
            canvas.MoveTo(90, yPocetka);
            canvas.LineTo(90, y + 16);
            canvas.Stroke();
            canvas.MoveTo(190, yPocetka);
            canvas.LineTo(190, y + 16);
            canvas.Stroke();
            canvas.MoveTo(320, yPocetka);
            canvas.LineTo(320, y + 16);
            canvas.Stroke();
            canvas.MoveTo(450, yPocetka);
            canvas.LineTo(450, y + 16);
            canvas.Stroke();
        }

        /// <summary>
        /// Starts the daily payment table on the current page at y 700 and draws the title, the
        /// period and the framed column header. It returns the top border height and leaves y at
        /// the first data row, 610.
        /// </summary>
        private int NapraviPocetakDrugeTablice(iTextSharp.text.Document doc, PdfContentByte canvas)
        {
            y = 700;

            if(y <= 120)
            {
                doc.NewPage();
                y = 700;
            }

            BaseFont fontArialBIBase = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            Font defaultFontBI = new Font(fontArialBIBase, 10, Font.NORMAL, BaseColor.Black);

            ColumnText.ShowTextAligned(canvas, 1, new Phrase("UKUPNI PROMET PO PLAĆANJIMA U VREMENSKOM RAZDOBLJU", defaultFontBI), 300, y, 0);
            y -= 15;

            BaseFont fontArialBase = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            defaultFontBI = new Font(fontArialBase, 9, Font.NORMAL, BaseColor.Black);

            ColumnText.ShowTextAligned(canvas, 1, new Phrase("Od " + datumOd + " do " + datumDo, defaultFontBI), 300, y, 0);
            y -= 50;

            // 15 above the header baseline. It is the top of both the header band and the vertical
            // lines.
            int ukupnoPocetak = y + 15;

            canvas.MoveTo(20, y + 15);
            canvas.LineTo(570, y + 15);
            canvas.Stroke();
            canvas.MoveTo(20, y - 7);
            canvas.LineTo(570, y - 7);
            canvas.Stroke();

            // Unlike the first tables, these captions are left-aligned at their x positions.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Datum", defaultFontBI), 40, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Gotovina", defaultFontBI), 120, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Kartice", defaultFontBI), 240, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Trans. račun", defaultFontBI), 360, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Ukupno", defaultFontBI), 495, y, 0);
            y -= 25;

            return ukupnoPocetak;
        }

        /// <summary>
        /// Draws one row per date with the number of receipts and the amount, then a bold total
        /// row. The grid is 90 to 450 wide, narrower than the daily payment table.
        /// </summary>
        private void TrecaTablica(iTextSharp.text.Document doc, PdfContentByte canvas)
        {
            // The heading helper sets y to 700 and leaves it at the first data row.
            int ukupnoPocetak = NapraviPocetakTreceTablice(doc, canvas);

            BaseFont fontArialSB = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            Font defaultFontSB = new Font(fontArialSB, 10, Font.NORMAL, BaseColor.Black);

            // The dates come from a separate query key than the daily payment table, so this list
            // can differ from that table's dates.
            List<string> datumi = DOPS.DohvatiDatumeURasponu(pocDat, zavDat, "FISKALNI");

            // broj is the receipt count for one date and ukupno adds up the counts, both as
            // integers.
            int broj = 0;
            int ukupno = 0;

            double ukupnoPromet = 0;           
            double pomocnaPromet = 0;

            for(int i = 0; i < datumi.Count; i++)
            {
                // Cleared before each date, so a row never shows the previous date's figures.
                broj = 0;
                pomocnaPromet = 0;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(datumi.ElementAt(i), defaultFontSB), 125, y, 0);

                broj = DOPS.DohvatiBrojFiskalnihNaDatum(datumi.ElementAt(i));
                ukupno += broj;
                // The count is centred at x 270, in the column between the lines at 210 and 330.
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase(broj.ToString(), defaultFontSB), 270, y, 0);

                pomocnaPromet = DOPS.DohvatiPodatkeZaTreciIzvjestaj(datumi.ElementAt(i));
                ukupnoPromet += pomocnaPromet;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(pomocnaPromet.ToString()), defaultFontSB), 435, y, 0);
                // The row underline spans only this table's width, 90 to 450.
                NacrtajLinijuIspod(y, canvas, 90, 450);

                // Unlike the other tables, the check runs before y is lowered. That is why
                // ZavrsiTrecuTablicu gets the current row's y and ends at its y - 9 underline. The
                // break happens after the first row drawn below 100.
                if (y < 100)
                {
                    ZavrsiTrecuTablicu(ukupnoPocetak, y, canvas);
                    doc.NewPage();
                    y = 700;
                    ukupnoPocetak = NapraviPocetakTreceTablice(doc, canvas);
                }

                // Moves down to where the next date, or else the total row, is drawn.
                y -= 25;
            }

            // The grid is closed first using the y where the total row is then drawn. Its lines
            // reach y - 9, so the total row is inside them.
            ZavrsiTrecuTablicu(ukupnoPocetak, y, canvas);
            BaseFont fontArialBold = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            defaultFontSB = new Font(fontArialBold, 10, Font.NORMAL, BaseColor.Black);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("UKUPNO :", defaultFontSB), 125, y, 0);
            // Sum of the per-date counts.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase(ukupno.ToString(), defaultFontSB), 270, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupnoPromet.ToString()), defaultFontSB), 435, y, 0);
            // The total row's underline is drawn inline, with the same offset and width as
            // NacrtajLinijuIspod uses for this table.
            canvas.MoveTo(90, y - 9);
            canvas.LineTo(450, y - 9);
            canvas.Stroke();
        }

        /// <summary>
        /// Draws the four vertical lines of the daily cash table at x 90, 210, 330 and 450, from
        /// the top border down to y - 9.
        /// </summary>
        private void ZavrsiTrecuTablicu(int yPocetka, int y, PdfContentByte canvas)
        {
            canvas.MoveTo(90, yPocetka);
            canvas.LineTo(90, y - 9);
            canvas.Stroke();
            canvas.MoveTo(450, yPocetka);
            canvas.LineTo(450, y - 9);
            canvas.Stroke();
            canvas.MoveTo(210, yPocetka);
            canvas.LineTo(210, y - 9);
            canvas.Stroke();
            canvas.MoveTo(330, yPocetka);
            canvas.LineTo(330, y - 9);
            canvas.Stroke();
        }

        /// <summary>
        /// Starts the daily cash table on the current page. It draws the title at 700, the period
        /// at 685 and the header at 635. It returns a top border of 650 and leaves y at 610.
        /// </summary>
        private int NapraviPocetakTreceTablice(iTextSharp.text.Document doc, PdfContentByte canvas)
        {
            BaseFont fontArialSB = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            Font defaultFontSB = new Font(fontArialSB, 10, Font.NORMAL, BaseColor.Black);

            y = 700;
            if (y <= 120)
            {
                doc.NewPage();
                y = 700;
            }
            // y holds 700 here, so the expression yields 700 and the title sits at the same height
            // as on the other table pages.
            y = y != 700 ? y -= 40 : 700;
            BaseFont fontArialBIBase = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            Font defaultFontBI = new Font(fontArialBIBase, 10, Font.NORMAL, BaseColor.Black);

            ColumnText.ShowTextAligned(canvas, 1, new Phrase("DNEVNA IZVJEŠĆA PO DANIMA - GOTOVINA", defaultFontBI), 300, y, 0);
            y -= 15;

            BaseFont fontArialBase = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            defaultFontBI = new Font(fontArialBase, 9, Font.NORMAL, BaseColor.Black);

            ColumnText.ShowTextAligned(canvas, 1, new Phrase("Od " + datumOd + " do " + datumDo, defaultFontBI), 300, y, 0);
            y -= 50;

            int ukupnoPocetak = y + 15;

            canvas.MoveTo(90, y + 15);
            canvas.LineTo(450, y + 15);
            canvas.Stroke();
            // The lower header line is 9 below the baseline here, where the daily payment table
            // uses 7.
            canvas.MoveTo(90, y - 9);
            canvas.LineTo(450, y - 9);
            canvas.Stroke();

            // Column captions left-aligned inside the cells bounded by 90, 210, 330 and 450.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Datum", defaultFontBI), 135, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Izdano računa", defaultFontBI), 240, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Ukupno", defaultFontBI), 375, y, 0);
            y -= 25;

            return ukupnoPocetak;
        }

        /// <summary>
        /// Builds the customer recap in two groups, cash then transfer account. Each group has a
        /// payment label on its first line, one line per customer with its amount, and a bold
        /// subtotal. The grid continues on new pages when the cursor drops below 120.
        /// </summary>
        private void CetvrtaTablica(iTextSharp.text.Document doc, PdfContentByte canvas)
        {
            y -= 25;
            // The helper sets y to 700 itself, so the decrement above does not affect where the
            // heading lands. It returns the top border and leaves y at 610.
            int ukupnoPocetak = NapraviPocetakCetvrteTablice(doc, canvas);

            BaseFont fontArialSB = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            BaseFont fontArialBold = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            Font defaultFontSB = new Font(fontArialSB, 10, Font.NORMAL, BaseColor.Black);
            // The payment label is drawn once, on the same baseline as the group's first customer,
            // in the column from 90 to 205.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Gotovina", defaultFontSB), 125, y, 0);           

            // Customer names come back as strings and are passed back unchanged to fetch each
            // customer's amount.
            List<string> kupci = DOPS.DohvatiKupceUPeriodu(pocDat, zavDat, "GOTOVINA");
            double ukupnoIznos = 0;
            double ukupno = 0;
            // The loop runs once per customer. The cash subtotal starts at 0 above.
            for (int i = 0; i < kupci.Count; i++)
            {
                ukupnoIznos = 0;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(kupci.ElementAt(i), defaultFontSB), 210, y, 0);
                // The amount is read for this customer, the whole range and the cash key. It is
                // added to the group subtotal and drawn right-aligned at x 435.
                ukupnoIznos = DOPS.DohvatiPodatkeZaCetvrtiIzvjestaj(pocDat, zavDat, kupci.ElementAt(i), "GOTOVINA");
                ukupno += ukupnoIznos;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupnoIznos.ToString()), defaultFontSB), 435, y, 0);
                // The customer underline starts at 210, so the payment-label column stays open for
                // the whole group.
                NacrtajLinijuIspod(y, canvas, 210, 450);
                y -= 25;

                // Checked after moving down. The grid is closed, and the heading is redrawn on a
                // new page once the next row would fall below 120.
                if (y < 120)
                {
                    ZavrsiCetvrtuTablicu(ukupnoPocetak, y, canvas);
                    doc.NewPage();
                    y = 700;
                    // The heading helper leaves y one row below the column titles, where the
                    // first data row goes.
                    ukupnoPocetak = NapraviPocetakCetvrteTablice(doc, canvas);
                }
            }

            // Bold font for the group subtotal row.
            defaultFontSB = new Font(fontArialBold, 10, Font.NORMAL, BaseColor.Black);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("UKUPNO ", defaultFontSB), 210, y, 0);            
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupno.ToString()), defaultFontSB), 435, y, 0);
            // The subtotal's underline runs the full table width, from 90, which closes off the
            // cash group including its label column.
            NacrtajLinijuIspod(y, canvas, 90, 450);

            fontArialSB = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            defaultFontSB = new Font(fontArialSB, 10, Font.NORMAL, BaseColor.Black);

            // The transfer group starts on the next row. If that row is already below 120, no page
            // break happens before it.
            y -= 25;
            // Both values are reset, so the second subtotal covers only transfer-account
            // customers.
            ukupnoIznos = ukupno = 0;
            List<string> kupciTrans = DOPS.DohvatiKupceUPeriodu(pocDat, zavDat, "TRANSAKCIJSKI");
            // Transfer group label, placed on the baseline of its first customer.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Transakcijski r.", defaultFontSB), 125, y, 0);
            for (int i = 0; i < kupciTrans.Count; i++)
            {
                ukupnoIznos = 0;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(kupciTrans.ElementAt(i), defaultFontSB), 210, y, 0);
                // Same lookup as the cash group, with the transfer key.
                ukupnoIznos = DOPS.DohvatiPodatkeZaCetvrtiIzvjestaj(pocDat, zavDat, kupciTrans.ElementAt(i), "TRANSAKCIJSKI");
                ukupno += ukupnoIznos;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupnoIznos.ToString()), defaultFontSB), 435, y, 0);
                NacrtajLinijuIspod(y, canvas, 210, 450);
                y -= 25;
                // Same page break rule as in the cash group. The grid is closed at the current y
                // and a fresh heading is drawn.
                if (y < 120)
                {
                    ZavrsiCetvrtuTablicu(ukupnoPocetak, y, canvas);
                    doc.NewPage();
                    y = 700;
                    ukupnoPocetak = NapraviPocetakCetvrteTablice(doc, canvas);
                }
            }

            defaultFontSB = new Font(fontArialBold, 10, Font.NORMAL, BaseColor.Black);
            // Sum of the transfer-account customers only, not a grand total of both groups.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("UKUPNO ", defaultFontSB), 210, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(ukupno.ToString()), defaultFontSB), 435, y, 0);

            defaultFontSB = new Font(fontArialSB, 10, Font.NORMAL, BaseColor.Black);
            // Full-width underline below the transfer subtotal.
            NacrtajLinijuIspod(y, canvas, 90, 450);

            // Closes the grid at the subtotal row, so the vertical lines end at its y - 9
            // underline.
            ZavrsiCetvrtuTablicu(ukupnoPocetak, y, canvas);
        }

        /// <summary>
        /// Draws the four vertical lines of the customer recap at x 90, 205, 355 and 450, from the
        /// top border down to y - 9.
        /// </summary>
        private void ZavrsiCetvrtuTablicu(int yPocetka, int y, PdfContentByte canvas)
        {
            canvas.MoveTo(90, yPocetka);
            canvas.LineTo(90, y - 9);
            canvas.Stroke();
            canvas.MoveTo(450, yPocetka);
            canvas.LineTo(450, y - 9);
            canvas.Stroke();
            canvas.MoveTo(205, yPocetka);
            canvas.LineTo(205, y - 9);
            canvas.Stroke();
            canvas.MoveTo(355, yPocetka);
            canvas.LineTo(355, y - 9);
            canvas.Stroke();
        }

        /// <summary>
        /// Starts the customer recap on the current page, the same way as the other heading
        /// helpers. It draws the title at 700, the period at 685 and the framed header at 635,
        /// returns 650 as the top border and leaves y at 610.
        /// </summary>
        private int NapraviPocetakCetvrteTablice(iTextSharp.text.Document doc, PdfContentByte canvas)
        {
            BaseFont fontArialSB = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            Font defaultFontSB = new Font(fontArialSB, 10, Font.NORMAL, BaseColor.Black);

            y = 700;
            if (y <= 120)
            {
                doc.NewPage();
                y = 700;
            }
            // As in the daily cash heading, y is 700 here, so the title is placed at 700.
            y = y != 700 ? y -= 40 : 700;
            BaseFont fontArialBIBase = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            Font defaultFontBI = new Font(fontArialBIBase, 10, Font.NORMAL, BaseColor.Black);

            ColumnText.ShowTextAligned(canvas, 1, new Phrase("REKAPITULACIJA PO KUPCIMA", defaultFontBI), 300, y, 0);
            y -= 15;

            BaseFont fontArialBase = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            defaultFontBI = new Font(fontArialBase, 9, Font.NORMAL, BaseColor.Black);

            ColumnText.ShowTextAligned(canvas, 1, new Phrase("Od " + datumOd + " do " + datumDo, defaultFontBI), 300, y, 0);
            y -= 50;

            // Top of the header band and starting height for ZavrsiCetvrtuTablicu.
            int ukupnoPocetak = y + 15;

            canvas.MoveTo(90, y + 15);
            canvas.LineTo(450, y + 15);
            canvas.Stroke();
            canvas.MoveTo(90, y - 9);
            canvas.LineTo(450, y - 9);
            canvas.Stroke();

            // Captions for the payment method, customer and amount columns, left-aligned inside
            // the cells bounded by 90, 205, 355 and 450.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Način plaćanja", defaultFontBI), 120, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Kupac", defaultFontBI), 255, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Ukupan iznos", defaultFontBI), 375, y, 0);
            y -= 25;

            return ukupnoPocetak;
        }
    }
}
