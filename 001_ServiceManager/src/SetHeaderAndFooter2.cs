/*
 * An iText page-event hook that stamps the header and footer onto each page as it ends. Company
 * data and font are kept in static fields set through SetClases2, so they must be set before pages
 * close and are shared by every instance. The page counter belongs to the instance and starts at
 * 1.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;

namespace Service_Manager
{
    class SetHeaderAndFooter2 : PdfPageEventHelper
    {
        static Tvrtka tvrtka;
        static iTextSharp.text.Font font;
        private int stranicaBroj = 1;
        private int x = 0;
        private int y = 0;

        public static bool SetClases2(Tvrtka t, iTextSharp.text.Font f)
        {
            try
            {
                tvrtka = t;
                font = f;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// This fires at the end of every page, including the last one when the document is closed.
        /// The counter therefore matches the order in which pages finish.
        /// </summary>
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            HeaderDokumenta2.NapraviHeader(writer, document,tvrtka,font);
            FooterDokumenta2.NapraviFooter(writer, document,tvrtka, stranicaBroj);
            stranicaBroj++;
        }
    }
}
