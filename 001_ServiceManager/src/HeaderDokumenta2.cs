/*
 * Draws the company block at the top of a page directly onto the writer's canvas, with each line
 * centred on x 300. A running y starts at 800 and drops after every line, so the entries land at
 * 800, 775, 755, 735, 715 and 690, followed by a full-width rule at 678. Font size shrinks from 20
 * bold for the name to 10 for the contact lines. Every value comes from the Tvrtka object, and a
 * null property in the labelled lines concatenates as empty text beside its label.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Service_Manager
{
    class HeaderDokumenta2
    {
        public static void NapraviHeader(PdfWriter writer, Document doc, Tvrtka tvrtka, iTextSharp.text.Font font)
        {
            PdfContentByte cb = writer.DirectContent;
            int y = 800;
            cb.Stroke();

            // Identity-H encoding with the font embedded lets company data containing letters such
            // as č, š or đ render in the PDF. The path points into the Windows fonts folder, so
            // the font file must exist there.
            BaseFont bf = BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            cb.SetFontAndSize(bf, 20);

            // Each text run is wrapped in its own BeginText/EndText pair. The font and size set
            // just before it apply to that run.
            cb.BeginText();
            cb.ShowTextAligned(1, tvrtka.Naziv, 300, y, 0);
            cb.EndText();
            y -= 25;

            bf = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            cb.SetFontAndSize(bf, 15);

            cb.BeginText();
            cb.ShowTextAligned(1, tvrtka.Adresa + " , " + tvrtka.Grad, 300, y, 0);
            cb.EndText();
            y -= 20;

            bf = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            cb.SetFontAndSize(bf, 12);

            cb.BeginText();
            cb.ShowTextAligned(1, tvrtka.Oib, 300, y, 0);
            cb.EndText();
            y -= 20;

            bf = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            cb.SetFontAndSize(bf, 10);

            cb.BeginText();
            cb.ShowTextAligned(1, "Mobitel : " +tvrtka.Mobitel, 300, y, 0);
            cb.EndText();
            y -= 20;

            bf = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            cb.SetFontAndSize(bf, 10);

            cb.BeginText();
            cb.ShowTextAligned(1, "Mail : " + tvrtka.Mail, 300, y, 0);
            cb.EndText();

            y -= 25;
            cb.BeginText();
            bf = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            cb.SetFontAndSize(bf, 12);

            // tu upisati nalog header poruku
            cb.ShowTextAligned(1, tvrtka.NalogHeaderPoruka, 300, y, 0);
            cb.EndText();

            // The rule sits 12 points below the header message's baseline, which with the steps
            // above is y 678, and marks the bottom of the header area.
            y -= 12;
            cb.MoveTo(20, y);
            cb.LineTo(575, y);
            cb.Stroke();
        }
    }
}
