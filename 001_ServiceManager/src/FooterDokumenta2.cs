using iTextSharp.text.pdf;
using iTextSharp.text;

namespace Service_Manager
{
    class FooterDokumenta2
    {
        public static void NapraviFooter(PdfWriter writer, Document doc, Tvrtka tvrtka, int brojStranice)
        {
            iTextSharp.text.Font footerFont = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            PdfContentByte cb = writer.DirectContent;
            // The rule spans x 20 to 575 of the 595-point A4 width and separates the page body
            // from the signature area.
            cb.MoveTo(20, 90);
            cb.LineTo(575, 90);
            cb.Stroke();

            ColumnText.ShowTextAligned(cb, Element.ALIGN_LEFT, new Phrase("Serviser", footerFont), 80f, 70f, 0);

            cb.MoveTo(80, 50);
            cb.LineTo(180, 50);
            cb.Stroke();

            ColumnText.ShowTextAligned(cb, Element.ALIGN_LEFT, new Phrase("Datum preuzimanja", footerFont), 250f, 70, 0);

            cb.MoveTo(250, 50);
            cb.LineTo(350, 50);
            cb.Stroke();

            ColumnText.ShowTextAligned(cb, Element.ALIGN_LEFT, new Phrase("Vozilo preuzeo", footerFont), 420f, 70, 0);


            cb.MoveTo(420, 50);
            cb.LineTo(520, 50);
            cb.Stroke();


            BaseFont bf = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            cb.SetFontAndSize(bf, 10);

            cb.BeginText();
            // Alignment value 1 centres the text on x 300, about the middle of the page, and y 5
            // places it just above the bottom edge.
            cb.ShowTextAligned(1, "Stranica : " + brojStranice, 300, 5, 0);
            cb.EndText();
        }
    }
}
