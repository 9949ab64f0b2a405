/*
 * Builds the PDF of a service order on one A4 page and writes it to the given path. CreateDocument
 * first hands company data to SetHeaderAndFooter2 and opens the document with that page event. It
 * then draws every field at fixed coordinates: the title, the customer box, the vehicle and work
 * details, optionally a damage and checklist section for blank forms, and finally an optional note
 * flowed onto a following page. Header and footer are added by the page event as each page ends.
 * Failures produce a message box and a false result.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager
{
    class PDFNaloga
    {
        int pozJmj = 250;
        int pozKol = 300;
        int pozCij = 360;
        int pozRab = 440;
        int pozIznos = 505;
        int y = 0;
        bool rcn = true;
        string PDVstopa;

        /// <summary>
        /// Kreira se PDF dokument naloga
        /// </summary>
        /// <param name="saveName">Željeno ime naloga</param>
        /// <param name="tvrtka">Tvrtka čije podatke će dokument sadržavati</param>
        /// <param name="nalog">Nalog pretvoren u objekt koji sadži podatke vozila i stranke te informacije iz naloga ( računa )</param>
        public bool CreateDocument(string saveName, Tvrtka tvrtka, Nalog nalog, string napomenaNaloga,bool prazanNalog)
        {
            // Fonts are loaded from the Windows fonts folder with Identity-H encoding and
            // embedding, which lets labels such as "Proizvođač" render. A missing font file throws
            // and lands in the catch below, as does any other failure inside this block.
            try
            {
                //kreiranje dokumenta
                iTextSharp.text.Font font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);
                // This must run before any page ends, because the page event reads the company
                // data and font from the static fields set here.
                SetHeaderAndFooter2.SetClases2(tvrtka, font);
                Document doc = new Document(PageSize.A4);
                // FileMode.Create overwrites an existing file at saveName. If another program
                // holds the file open, this constructor throws the IOException whose message the
                // catch block looks for.
                System.IO.FileStream izlaz = new System.IO.FileStream(saveName, System.IO.FileMode.Create);
                PdfWriter writer = PdfWriter.GetInstance(doc, izlaz);
                // OnEndPage of this event draws the header and footer on each page and numbers the
                // pages from 1.
                writer.PageEvent = new SetHeaderAndFooter2();
                doc.Open();
                Paragraph p = new Paragraph();
                // Everything below is placed at absolute coordinates on this direct-content layer,
                // with the origin at the bottom left of a 595 by 842 point A4 page. These calls
                // therefore neither move the document's text flow nor cause page breaks.
                PdfContentByte canvas = writer.DirectContent;

                #region Upis podataka u dokument
                // broj naloga bold
                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 14);
                // A missing order label prints underscores so the field can be filled in by hand.
                // Most fields below follow the same pattern.
                if (nalog.OznakaRn != null)
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase("RADNI NALOG : " + nalog.OznakaRn, font), 300, 650, 0);
                else
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase("RADNI NALOG : _______________", font), 300, 650, 0);

                // The customer box occupies the left side between y 635 and 475. UpisiOstalo
                // starts its right-hand column at x 350 on the same top row, y 620.
                NacrtajTablicu(nalog, canvas, nalog.Stranka);

                UpisiOstalo(nalog, canvas, nalog.Stranka);

                // Only blank forms get the damage picture and checklist, which occupy y 370 down
                // to 110 on the first page.
                if(prazanNalog)
                {
                    Dodaj_podatke_za_prazan_nalog(canvas);
                }

                // napomenaNaloga is separate from nalog.Napomena, which UpisiOstalo already prints
                // on the first page. This one goes to a new page.
                if (napomenaNaloga != "" && napomenaNaloga != null)
                    PostaviNapomenu(doc, canvas, napomenaNaloga);
                #endregion
                // Closing ends the last page, which fires OnEndPage once more so that page also
                // gets its header and footer.
                doc.Close();
                // iTextSharp.LGPLv2.Core leaves the file open after Close; the next print would
                // find temp.pdf still in use.
                izlaz.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The locked-file case is recognised only by this substring of the exception
                // message. Any other message falls through to the generic error.
                if (ex.Message.Contains("process cannot access the file"))
                    MessageBox.Show("Prazni nalog je već otvoren u PDF pregledniku. Molimo zatvorite Adobe reader i pokušajte ponovno.");
                else
                    MessageBox.Show("Greška prilikom izrade dokumenta.");
                return false;
            }

        }

        /// <summary>
        /// Extra content for blank forms, made up of only the damage section.
        /// </summary>
        private void Dodaj_podatke_za_prazan_nalog(PdfContentByte canvas)
        {
            SlikaPrimjecenaOstecenjaa(canvas);
        }

        /// <summary>
        /// Starts a new page and adds the note as a normal paragraph. Long text therefore wraps and
        /// breaks across pages on its own, and each of those pages still gets its header and footer
        /// from the page event.
        /// </summary>
        private void PostaviNapomenu(Document doc, PdfContentByte canvas, string napomena)
        {
            doc.NewPage();
            iTextSharp.text.Font font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            string napom = "";
            // Ten leading line breaks push the note's first line down the new page, toward the
            // area below the header block that OnEndPage draws between y 800 and 678.
            for (int i = 0; i < 10; i++)
            {
                napom += Environment.NewLine;
            }
            napom += napomena;
            Chunk c = new Chunk(napom, font);
            Phrase p = new Phrase(c);
            Paragraph linijaap = new Paragraph();
            linijaap.Add(p);
            doc.Add(linijaap);

        }

        /// <summary>
        /// Draws the blank-form section: a label at y 370, the damage picture from the project
        /// resources, two rating rows and four ruled note lines. Its lowest row, at y 110, stays
        /// above the footer rule at y 90.
        /// </summary>
        private void SlikaPrimjecenaOstecenjaa(PdfContentByte canvas)
        {
            // Any failure here, for example while loading the resource or a font, is swallowed.
            // Whatever was already drawn stays, and the rest of the document is still produced.
            try
            {
                iTextSharp.text.Font font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Zamijećena oštećenja : ", font), 50, 370, 0);

                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // The resource bitmap is re-encoded as JPEG into memory so that iText can build
                // its Image from the raw bytes.
                Properties.Resources.Ostecenja_novo.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                Image gif = Image.GetInstance(ms.ToArray());
                // With its bottom-left corner at (150, 200) and a forced 300 by 150 size, the
                // picture fills x 150 to 450 and y 200 to 350, just under the label at 370. Height
                // and width are set independently, so the source's aspect ratio is not kept.
                gif.SetAbsolutePosition(150, 200);
                gif.ScaleAbsoluteHeight(150);
                gif.ScaleAbsoluteWidth(300);
                gif.Rotation = 0;
                gif.RotationDegrees = 0;
                // add the images to the PDF canvas
                canvas.SaveState();
                // Because this sits between SaveState and RestoreState, the graphics state set
                // here and the image drawing stay local, and later drawing on the same canvas is
                // unaffected.
                PdfGState gstate = new PdfGState();
                canvas.SetGState(gstate);
                canvas.AddImage(gif);
                canvas.RestoreState();

                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
                // The left column holds pick-one rows: each bold heading has its three options 15
                // points beneath it, at y 170/155 and 130/115.
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("STANJE GUMA : ", font), 50, 170, 0);

                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("ODLIČNO       DOBRO       LOŠE", font), 50, 155, 0);

                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("METLICE BRISAČA : ", font), 50, 130, 0);

                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("ODLIČNO       DOBRO       LOŠE", font), 50, 115, 0);

                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("NAPOMENA : __________________________________", font), 250, 170, 0);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("______________________________________________", font), 250, 150, 0);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("______________________________________________", font), 250, 130, 0);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("______________________________________________", font), 250, 110, 0);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Upisuju se podaci u nalog koji se odnose na vozilo, stranku, kilometražu i slično
        /// </summary>
        /// <param name="nalog">Nalog koji se prebaci u predefinirane strukture </param>
        /// <param name="canvas">Plan na koji se dodaju elementi</param>
        /// <param name="s">Podaci o stranci u obliku objekta</param>
        private void UpisiOstalo(Nalog nalog, PdfContentByte canvas, Stranka s)
        {

            // Fills the right column at x 350 from y 620 down to 460 in steps of 20, then the
            // multi-line blocks on the left from y 440 downward. The left blocks share a running y
            // that each printed row lowers, so every block shifts down as the blocks above it
            // grow.
            iTextSharp.text.Font font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);

            if (nalog.DatumPrijema != null)
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Datum prijema : " + nalog.DatumPrijema, font), 350, 620, 0);
            else
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Datum prijema : _______________", font), 350, 620, 0);

            try
            {
                // When nalog.Vozilo is null, the property access throws NullReferenceException and
                // the catch prints the blank line instead. A null Registracija itself concatenates
                // as empty text, leaving the label with nothing after it. The five vehicle fields
                // that follow behave the same way.
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Registracija : " + nalog.Vozilo.Registracija, font), 350, 600, 0);
            }
            catch (Exception)
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Registracija : _________________", font), 350, 600, 0);
            }

            try
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Broj šasije : " + nalog.Vozilo.Sasija, font), 350, 580, 0);
            }
            catch (Exception)
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Broj šasije : __________________", font), 350, 580, 0);
            }

            try
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Proizvođač : " + nalog.Vozilo.Proizvodac, font), 350, 560, 0);
            }
            catch (Exception)
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Proizvođač : __________________", font), 350, 560, 0);
            }

            try
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Tip vozila : " + nalog.Vozilo.Tip, font), 350, 540, 0);
            }
            catch (Exception)
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Tip vozila : ___________________", font), 350, 540, 0);
            }

            try
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Model : " + nalog.Vozilo.Model, font), 350, 520, 0);
            }
            catch (Exception)
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Model : ______________________", font), 350, 520, 0);
            }

            try
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Snaga u kW : " + nalog.Vozilo.Snaga, font), 350, 500, 0);
            }
            catch (Exception)
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Snaga u kW : _________________", font), 350, 500, 0);
            }

            try
            {
                // A null value prints the blank line, and the catch prints the same line for any
                // other failure.
                if (nalog.Kilometraza != null)
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Stanje kilometara : " + nalog.Kilometraza, font), 350, 480, 0);
                else
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Stanje kilometara : ____________", font), 350, 480, 0);
            }
            catch (Exception)
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Stanje kilometara : ____________", font), 350, 480, 0);
            }

            try
            {
                if (nalog.Serviser != null)
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Serviser : " + nalog.Serviser, font), 350, 460, 0);
                else
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Serviser : ____________________ ", font), 350, 460, 0);
            }
            catch (Exception)
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Serviser : ____________________ ", font), 350, 460, 0);

            }

            // This shares the y 460 row with Serviser, but sits on the left at x 80.
            if (nalog.VoziloPredao != null)
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Vozilo predao : " + nalog.VoziloPredao, font), 80, 460, 0);
            else
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Vozilo predao : _______________", font), 80, 460, 0);


            // This is the running y for the left-hand blocks. Each printed row lowers it by 15,
            // and each block adds its own gap.
            int y = 440;
            try
            {
                // A null or empty Preuzeto prints nothing, but y still drops by 20 afterwards,
                // which leaves an empty gap.
                if (nalog.Preuzeto != "" && nalog.Preuzeto != null)
                {
                    // Text containing newlines is split into rows. The label stays at x 80 and
                    // each row is printed at x 220, the first on the label's own line and each
                    // later one 15 points lower.
                    if (nalog.Preuzeto.Contains("\n"))
                    {
                        ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Preuzeta oprema / dijelovi: ", font), 80, y, 0);
                        int x = 220;
                        string str = "";
                        // Characters accumulate in str until a newline, which prints the row and
                        // resets str; the check at the last index prints a final row that has no
                        // trailing newline. Example: "A\nB" starting at y 440 prints A at 440 and
                        // B at 425, and leaves y at 410. A trailing newline adds no extra row,
                        // while two newlines in a row print an empty one.
                        for (int i = 0; i < nalog.Preuzeto.Length; i++)
                        {
                            if (nalog.Preuzeto.ElementAt(i).ToString() != "\n")
                                str += nalog.Preuzeto.ElementAt(i).ToString();
                            else
                            {
                                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(str, font), x, y, 0);
                                y -= 15;
                                str = "";
                            }
                            if (i == nalog.Preuzeto.Length - 1 && str != "")
                            {
                                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(str, font), x, y, 0);
                                y -= 15;
                                str = "";
                            }
                        }
                    }
                    else
                    {
                        if (nalog.Preuzeto != null)
                            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Preuzeta oprema / dijelovi: " + nalog.Preuzeto, font), 80, y, 0);
                    }
                }
            }
            catch (Exception)
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Preuzeta oprema / dijelovi: ", font), 80, y, 0);
            }
            // This is the 20-point gap between the received-items block and the Naručeni radovi
            // block.
            y -= 20;
            try
            {
                // A null NaruceniRadovi throws at Contains, so the catch prints only the label and
                // lowers y by 15. Multi-line text is split exactly as in the block above, with
                // rows at x 200.
                if (nalog.NaruceniRadovi.Contains("\n"))
                {
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Naručeni radovi : ", font), 80, y, 0);
                    int x = 200;
                    string str = "";
                    for (int i = 0; i < nalog.NaruceniRadovi.Length; i++)
                    {
                        if (nalog.NaruceniRadovi.ElementAt(i).ToString() != "\n")
                            str += nalog.NaruceniRadovi.ElementAt(i).ToString();
                        else
                        {
                            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(str, font), x, y, 0);
                            y -= 15;
                            str = "";
                        }
                        if (i == nalog.NaruceniRadovi.Length - 1 && str != "")
                        {
                            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(str, font), x, y, 0);
                            y -= 15;
                            str = "";
                        }
                    }

                }
                else
                {
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Naručeni radovi : " + nalog.NaruceniRadovi, font), 80, y, 0);
                }
            }
            catch (Exception)
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Naručeni radovi : ", font), 80, y, 0);
                y -= 15;
            }

            try
            {
                // An empty string skips the whole block. Null passes this test, throws in Replace,
                // and is dropped by the empty catch, so nothing is drawn for it.
                if (nalog.IzvrseniRadovi != "")
                {

                    y -= 20;
                    // Commas also count as row breaks, and the converted text is written back to
                    // nalog.IzvrseniRadovi. Example: "oil,filter" becomes two rows, oil at the
                    // current y and filter 15 points below it.
                    nalog.IzvrseniRadovi = nalog.IzvrseniRadovi.Replace(",", "\n");
                    if (nalog.IzvrseniRadovi.Contains("\n"))
                    {
                        ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Izvršeni radovi : ", font), 80, y, 0);
                        int x = 200;
                        string str = "";
                        for (int i = 0; i < nalog.IzvrseniRadovi.Length; i++)
                        {
                            if (nalog.IzvrseniRadovi.ElementAt(i).ToString() != "\n")
                                str += nalog.IzvrseniRadovi.ElementAt(i).ToString();
                            else
                            {
                                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(str, font), x, y, 0);
                                y -= 15;
                                str = "";
                            }
                            if (i == nalog.IzvrseniRadovi.Length - 1 && str != "")
                            {
                                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(str, font), x, y, 0);
                                y -= 15;
                                str = "";
                            }
                        }
                        // A full-width rule 5 points under the current y closes the Izvršeni
                        // radovi block. After a split text, y already sits one row below the last
                        // printed line.
                        canvas.MoveTo(20, y-5);
                        canvas.LineTo(575, y-5);
                        canvas.Stroke();
                    }
                    else
                    {
                        ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Izvršeni radovi : " + nalog.IzvrseniRadovi, font), 80, y, 0);
                        canvas.MoveTo(20, y - 5);
                        canvas.LineTo(575, y - 5);
                        canvas.Stroke();
                    }
                }
            }
            catch (Exception)
            {
            }

            // The note's label gets a row to itself, and the text starts 20 points lower at x 80,
            // split on newlines like the blocks above.
            if (nalog.Napomena != "" && nalog.Napomena != null)
            {
                try
                {

                    y -= 20;
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Napomena : ", font), 80, y, 0);
                    y -= 20;
                    if (nalog.Napomena.Contains("\n"))
                    {
                        string str = "";
                        for (int i = 0; i < nalog.Napomena.Length; i++)
                        {
                            if (nalog.Napomena.ElementAt(i).ToString() != "\n")
                                str += nalog.Napomena.ElementAt(i).ToString();
                            else
                            {
                                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(str, font), 80, y, 0);
                                y -= 15;
                                str = "";
                            }
                            // The final row does not lower y, because nothing is drawn after it.
                            if (i == nalog.Napomena.Length - 1 && str != "")
                            {
                                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(str, font), 80, y, 0);

                            }
                        }
                    }
                    else
                    {
                        ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(nalog.Napomena, font), 80, y, 0);

                    }
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// Kreira se tablica o informacijama o vozilu / popravljaču
        /// </summary>
        /// <param name="nalog">Nalog koji se prebacuje u predefinirane strukture</param>
        /// <param name="canvas">Plan na koji se dodaju elementi</param>
        /// <param name="stranka">Podaci o stranci u obliku objekta</param>
        private void NacrtajTablicu(Nalog nalog, PdfContentByte canvas, Stranka stranka)
        {
            // Draws the customer box: four bold labels at x 80 on rows 620, 580, 540 and 500, each
            // with its value at x 90 15 points below. A rectangle from (75, 475) to (330, 635)
            // frames them.
            iTextSharp.text.Font font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);

            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Naručitelj radova : ", font), 80, 620, 0);

            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            // Each value sits in its own try. A null Stranka throws on property access and only
            // leaves that value blank, while the labels and frame are still drawn.
            try
            {
                // The name is read through nalog.Stranka while the other values use the stranka
                // parameter. CreateDocument passes nalog.Stranka as that parameter, so both refer
                // to the same object.
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(nalog.Stranka.Naziv, font), 90, 605, 0);
            }
            catch (Exception) { }

            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Adresa : ", font), 80, 580, 0);

            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            try
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(stranka.Adresa, font), 90, 565, 0);
            }
            catch (Exception) { }

            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Telefon : ", font), 80, 540, 0);

            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            try
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(stranka.Telefon, font), 90, 525, 0);
            }
            catch (Exception) { }

            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Mobitel : ", font), 80, 500, 0);

            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            try
            {
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(stranka.Mobitel, font), 90, 485, 0);
            }
            catch (Exception) { }

            // The four sides are collected as separate subpaths and all drawn by the single Stroke
            // at the end.
            canvas.MoveTo(75, 635);
            canvas.LineTo(330, 635);
            canvas.MoveTo(75, 635);
            canvas.LineTo(75, 475);
            canvas.MoveTo(330, 635);
            canvas.LineTo(330, 475);
            canvas.MoveTo(75, 475);
            canvas.LineTo(330, 475);
            canvas.Stroke();
        }
    }
}
