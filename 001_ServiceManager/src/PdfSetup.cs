/*
 * Draws a header and footer onto each page of an iTextSharp document. SetHeaderAndFooter is the
 * writer's page event, and its static SetClases must run first to supply the database access,
 * company and font that OnEndPage passes on. At each page end, the header reads layout settings
 * from the database and draws three centred lines plus an optional logo. The footer then draws the
 * page number, a rule and two small text lines, all at fixed coordinates measured from the page's
 * bottom-left corner.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using Service_Manager.Servis_things;
using System;
using System.Windows.Forms;

namespace Service_Manager
{
    internal class SetHeaderAndFooter : PdfPageEventHelper
    {
        /// <summary>
        /// Counted per instance, starting at 1 and advanced after each page, so a new helper
        /// instance restarts the numbering.
        /// </summary>
        private int stranicaBroj=1;
        /// <summary>
        /// Shared by every instance, so setting them for one document also affects any other
        /// document using this helper.
        /// </summary>
        private static Tvrtka tvrtka;
        private static Font font;
        private static DatabaseOperations DOPS;

        /// <summary>
        /// Only stores the three references; plain assignments do not throw, so the result is true.
        /// </summary>
        public static bool SetClases(Tvrtka t,DatabaseOperations Dops, Font f)
        {
            try
            {
                tvrtka = t;
                DOPS = Dops;
                font = f;
                return true;
            }
            catch (Exception)
            {
                return false;
            } 
        }

        /// <summary>
        /// Runs as each page is finished, so the header and footer are drawn over the page content;
        /// the footer gets the page number before it is incremented.
        /// </summary>
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            HeaderDokumenta.NapraviHeader(writer, document,DOPS,tvrtka,font);
            FooterDokumenta.NapraviFooter(writer,document,DOPS,tvrtka,stranicaBroj);
            stranicaBroj++;
        }

    }

    class HeaderDokumenta
    {
        public static void NapraviHeader(PdfWriter writer, Document doc, DatabaseOperations DOPS,Tvrtka tvrtka,Font font)
        {
            PdfContentByte cb = writer.DirectContent;
            Servis_things.PostavkePDF postavke = DOPS.DohvatiPostavkePDFa();
            // Settings are fetched again for every page, so when they are missing the message
            // below appears once per page and no header is drawn.
            if (postavke!=null && postavke.PrviRed!= null)
            {
                cb.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, true), 12);
                cb.BeginText();
                cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, postavke.PrviRed, 300, 810, 0);
                cb.EndText();

                cb.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, true), 12);
                cb.BeginText();
                cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, postavke.DrugiRed+" ", 300, 790, 0);
                cb.EndText();

                cb.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, true), 12);
                cb.BeginText();
                cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, postavke.TreciRed, 300, 770, 0);
                cb.EndText();
                //Create image
                try
                {
                    // Any failure in this block, such as a missing image file or a non-numeric
                    // size or position, is swallowed, leaving the header text without a logo.
                    if (postavke.Logo != "" && postavke.Logo != null)
                    {
                        Servis_things.LokacijaLoga lokacijaLoga = DOPS.DohvatiPozicijuLoga();
                        iTextSharp.text.Image png;
                        png = iTextSharp.text.Image.GetInstance(postavke.Logo);
                        if (lokacijaLoga == null)
                        {
                            png.SetAbsolutePosition(50f, 775);
                        }
                        else
                        {
                            int xx;
                            int yy;
                            xx = int.Parse(lokacijaLoga.Lijevo);
                            yy = int.Parse(lokacijaLoga.Gore);
                            // Lijevo and Gore are stored as text, and Gore is measured down from
                            // 790, so Gore "20" puts the logo's bottom-left corner at y 770.
                            png.SetAbsolutePosition(xx, 790 - yy);
                        }

                        #region postavljanja visine i sirine slike preko odnosa

                        // A percent sign is only removed, not applied as a ratio: "50%" becomes 50
                        // and is later used as an absolute size, while an empty value becomes 100.
                        if (postavke.Visina.Contains("%"))
                        {
                            postavke.Visina = postavke.Visina.Remove(postavke.Visina.IndexOf("%"), 1);
                        }
                        else
                        {
                            if (postavke.Visina=="")
                            {
                                postavke.Visina = "100";
                            }
                        }
                        if (postavke.Sirina.Contains("%"))
                        {
                            postavke.Sirina = postavke.Sirina.Remove(postavke.Sirina.IndexOf("%"), 1);
                        }
                        else
                        {
                            if (postavke.Sirina == "")
                            {
                                postavke.Sirina = "100";
                            }
                        }
                        #endregion


                        png.ScaleAbsoluteHeight(float.Parse(postavke.Visina));
                        png.ScaleAbsoluteWidth(float.Parse(postavke.Sirina));
                        png.Rotation = 0;
                        png.RotationDegrees = 0;
                        // Saving and restoring the graphics state keeps the new PdfGState from
                        // carrying over into later drawing on the page.
                        cb.SaveState();

                        PdfGState _gstate = new PdfGState();
                        cb.SetGState(_gstate);
                        cb.AddImage(png);
                        cb.RestoreState();
                    }

                }
                catch (Exception)
                {

                }

            }
            else
            {
                MessageBox.Show("Nisu namještene postavke izgleda PDF dokumenta te je dokument  spremljen bez zaglavlja. Ako želite namjestiti izgled zaglavlja, to možete napraviti kroz postavke-izgled dokumenata. ");
            }



        }


    }

    class FooterDokumenta
    {
        public static void NapraviFooter(PdfWriter writer, Document doc, DatabaseOperations DOPS, Tvrtka tvrtka,int brojStranice)
        {
            ////definiranje fonta
            Font font = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 10);
            PdfContentByte cb = writer.DirectContent;
            Servis_things.PostavkePDF postavke = DOPS.DohvatiPostavkePDFa();

            cb.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 10);
            cb.BeginText();
            // The page number is drawn before any settings are used, so it appears even when
            // settings are missing.
            cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, "Stranica : " + brojStranice, 300, 60, 0);
            cb.EndText();

            // Horizontal rule at y 50, between the page number above and the two footer lines
            // below.
            cb.MoveTo(40, 50);
            cb.LineTo(565, 50);
            cb.Stroke();
            cb.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 7);

            try
            {
                cb.BeginText();
                // Footer lines are centred at x 320, slightly right of the header's centre, at
                // heights 40 and 30.
                cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, postavke.Footer1, 320, 40, 0);
                cb.EndText();

                cb.SetFontAndSize(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 7);
                cb.BeginText();
                cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, postavke.Footer2, 320, 30, 0);
                cb.EndText();
            }
            catch (Exception)
            {
                // Without layout settings (postavke null) the footer is skipped; the text block
                // opened above must still be closed, or the page cannot be finished.
                cb.EndText();
            }
            
        }
    }
}
