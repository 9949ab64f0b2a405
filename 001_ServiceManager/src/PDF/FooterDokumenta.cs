/*
 * Draws a page footer straight onto the writer's content layer, bypassing the document flow. It
 * prints a centred page number, a horizontal rule and two footer lines taken from the PDF settings
 * loaded through DatabaseOperations. Coordinates are in points measured from the bottom-left
 * corner.
 */
using System;

namespace Service_Manager.PDF
{
    class FooterDokumenta
    {
        public static void NapraviFooter(iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.Document doc, DatabaseOperations DOPS, Tvrtka tvrtka, int brojStranice)
        {
            iTextSharp.text.Font font_footer = new iTextSharp.text.Font(iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED), 10f);
            iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;
            // Settings are loaded again on every call.
            Service_Manager.Servis_things.PostavkePDF postavke_pdf = DOPS.DohvatiPostavkePDFa();

            cb.SetFontAndSize(iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED), 10f);
            cb.BeginText();
            // Alignment 1 centres the text on x 300, so page 3 prints "Stranica : 3" centred at
            // (300, 60).
            cb.ShowTextAligned(1, "Stranica : " + brojStranice, 300f, 60f, 0f);
            cb.EndText();
            
            // The rule at y 50 separates the page number at 60 from the footer lines at 40 and 30.
            cb.MoveTo(40f, 50f);
            cb.LineTo(565f, 50f);
            cb.Stroke();

            cb.SetFontAndSize(iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED), 7f);

            // Any failure in the footer lines, such as null settings, is swallowed, so the page
            // number and rule remain.
            try
            {
                
                cb.BeginText();
                // The finally always pairs EndText with BeginText, keeping the text block closed
                // even when drawing throws.
                try { cb.ShowTextAligned(1, postavke_pdf.Footer1, 300f, 40f, 0f); }
                finally { cb.EndText(); }

                cb.SetFontAndSize(iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED), 7f);

                cb.BeginText();
                try { cb.ShowTextAligned(1, postavke_pdf.Footer2, 300f, 30f, 0f); }
                finally { cb.EndText(); }
            }
            catch (Exception)
            {
                
            }
        }
    }
}
