using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MySql.Data.MySqlClient;
using QRCoder;
using Service_Manager.PDF417BarcodeEncoder;
namespace Service_Manager
{
    /// <summary>
    /// Keeps per-document state in fields (cursor, row counter, type and VAT flags), so one
    /// CreateDocument call must set them before the private helpers run. Several helpers read these
    /// fields instead of taking the values as parameters.
    /// </summary>
    class PDFDokumenta
    {
        /// <summary>
        /// VAT rate text copied from the company, shown in the totals label as "PDV &lt;rate&gt;%
        /// :".
        /// </summary>
        private string PDVStopa;
        /// <summary>
        /// Data access object passed to CreateDocument; used here to load the stored invoice note
        /// and offer note texts.
        /// </summary>
        private DatabaseOperations DOPS;
        /// <summary>
        /// Document being rendered; the discount scan, barcode text and notes read its item list,
        /// total, client and number from here rather than from parameters.
        /// </summary>
        private Dokument dokumentZaIzradu;
        /// <summary>
        /// Issuing company; supplies the payee name, address, city and IBAN for the payment barcode
        /// text.
        /// </summary>
        private Tvrtka tvrtkaKlijenta;

        /// <summary>
        /// Funkcija za stvaranje PDF dokumenta
        /// </summary>
        /// <param name="saveName"></param>
        /// <param name="tvrtka"></param>
        /// <param name="klijent"></param>
        /// <param name="dokument"></param>
        /// <returns></returns>
        public bool CreateDocument(string saveName, Tvrtka tvrtka, Stranka klijent, Dokument dokument, bool Racun, DatabaseOperations DOPS)
        {
            // RAČUN, FISKALNIRAČUN and ODOBRENJE count as invoices for the number label; any other
            // type, such as PONUDA, is labelled as an offer in UpisiBrojDokumenta.
            if (dokument.VrstaDokumenta == "RAČUN" || dokument.VrstaDokumenta == "FISKALNIRAČUN" || dokument.VrstaDokumenta == "ODOBRENJE")
            {
                rcn = true;
                if (dokument.VrstaDokumenta == "ODOBRENJE")
                {
                    odobrenje = true;
                }

            }
            else
            {
                rcn = false;
            }

            // A4 is 595 × 842 points with the origin at the bottom left, so every x and y used
            // below is in points and a smaller y means lower on the page.
            Document doc = new Document(PageSize.A4);

            // The VAT settings are copied into fields before any layout because the header, item
            // and totals methods all pick their columns from PDV. SaBezPDVa "BEZ" means item
            // prices are stored without VAT, so VAT is added on top instead of being extracted
            // from the price.
            PDVStopa = tvrtka.StopaPDV;
            PDV = tvrtka.PDV;

            if (tvrtka.SaBezPDVa == "BEZ")
            {
                stavkeBezPDVa = true;
            }
            else
            {
                stavkeBezPDVa = false;
            }
            // These three fields must be set before the first helper call:
            // NapraviZaglavljeTablice, StvoriTekstZaBarkod and NapisiNapomenu read them rather
            // than their own parameters.
            tvrtkaKlijenta = tvrtka;
            dokumentZaIzradu = dokument;
            this.DOPS = DOPS;
            try
            {
                // Arial is loaded straight from the Windows fonts folder with IDENTITY_H and
                // embedding enabled, which lets Croatian letters render. If the font file cannot
                // be read, CreateFont throws and the catch returns false.
                iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
                iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 12);

                // The header and footer handler gets the company, data access object and font
                // through a static call before an instance becomes the writer's page event, so
                // pages opened later by page breaks get the same handling.
                SetHeaderAndFooter.SetClases(tvrtka, DOPS, font);

                // inicijalizacija dokumenta
                FileStream izlaz = new FileStream(saveName, FileMode.Create);
                // GetInstance ties the writer to the document and the file stream and has to come
                // before doc.Open. FileMode.Create overwrites an existing file; if that file is
                // locked, creating the stream throws and the catch below reports it.
                PdfWriter writer = PdfWriter.GetInstance(doc, izlaz);
                writer.PageEvent = new SetHeaderAndFooter();
                
                //otvaranje kreiranog dokumenta za upis
                doc.Open();

                //deklaracija paragrafa koji će biti dodavan 
                Paragraph paragraph = new Paragraph();

                //deklaracija platna za upis
                PdfContentByte canvas = writer.DirectContent;

                // Both locals stay false and only fill parameters. The section methods rebuild the
                // discount flag from the item list themselves and choose the VAT layout from the
                // PDV field.
                bool dokumentImaRabat = false;
                bool pdv = false;

                // The cursor starts at 700 points, which is the first line of the client block;
                // ProvjeriVisinuDokumenta resets to the same value on every new page.
                y = 700;

                // The order matters: each method draws at the current y and lowers it, so each
                // section starts where the previous one ended. The height of the client block
                // decides whether the dates get an extra gap.
                UpisiPodatkeOKlijentu(klijent, canvas);

                UpisiPodatkeOStvaranjuDokumenta(dokument, canvas);

                UpisiBrojDokumenta(dokument, canvas);

                // A 60-point drop under the number line leaves room for the header band, which
                // NapraviZaglavljeTablice draws above the cursor.
                y -= 60;

                NapraviZaglavljeTablice(dokument, canvas);

                UpisiStavkeDokumenta(dokument, canvas, pdv, dokumentImaRabat, doc, tvrtka);

                // The closing rule is drawn just under the last item row before any page check, so
                // it lands on the same page as the items.
                NacrtajCrteTablice(canvas);
                // Page checks sit between sections: if a section left the cursor below 130, the
                // next one starts at the top of a new page.
                ProvjeriVisinuDokumenta(doc);

                NapisiUkupno(dokument, canvas, pdv, dokumentImaRabat);

                ProvjeriVisinuDokumenta(doc);

                UpisiTransakcijskiRacun(dokument, canvas, tvrtka);

                ProvjeriVisinuDokumenta(doc);

                NapisiNapomenu(dokument, canvas, doc);

                Napisi_ZKI_i_JIR(doc, dokument, canvas);


                ProvjeriVisinuDokumenta(doc);

                // The stamp and signature block does its own page check with a higher threshold
                // before drawing.
                StaviPECATiPOTPIS(canvas, tvrtka, doc, dokument);

                // Offer terms are only added to PONUDA documents, as a flowing paragraph on a page
                // of its own after everything else, and are skipped when the stored text is null
                // or empty.
                if (dokument.VrstaDokumenta == "PONUDA")
                {
                    var ponudaNapomena = DOPS.DohvatiNapomenuPonude();
                    if (ponudaNapomena != "" && ponudaNapomena != null)
                    {
                        PostaviNapomenu(doc, canvas, ponudaNapomena);
                    }
                }

                doc.Close();
                // iTextSharp.LGPLv2.Core leaves the file open after Close; the next print would
                // find temp.pdf still in use.
                izlaz.Close();
                return true;
            }
            catch(Exception e)
            {
                // Only a file-in-use failure is recognised, by its message text, and shown to the
                // user; any other exception returns false without a message.
                if (e.Message.Contains("because it is being used by another process."))
                {
                    MessageBox.Show("Greška prilikom spremanja PDF dokumenta jer je dokument već otvoren u nekom od preglednika. Zatvorite dokument i pokušajte ponovno.");
                    
                }
                // Closing here ends the document even when layout failed partway; the caller
                // learns of the failure only from the false result.
                doc.Close();
                return false;
            }

        }

        /// <summary>
        /// Funkcija za postavljanje napomene na ponudu
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="canvas"></param>
        /// <param name="napomena"></param>
        private void PostaviNapomenu(Document doc, PdfContentByte canvas, string napomena)
        {
            // The note always begins on a new page. Unlike the rest of the document it goes
            // through doc.Add, so iText wraps the text and adds more pages by itself.
            doc.NewPage();
            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 7);
            string tekst = "";
            // Three leading line breaks push the note down from the top margin of the new page.
            for (int i = 0; i < 3; i++)
            {
                tekst += Environment.NewLine;
            }

            tekst += napomena;
            // The text is wrapped Chunk → Phrase → Paragraph because doc.Add takes iText elements,
            // not plain strings.
            Chunk chunk = new Chunk(tekst, font);
            Phrase phrase = new Phrase(chunk);
            Paragraph paragraph = new Paragraph();
            paragraph.Add(phrase);

            doc.Add(paragraph);

            
        }

        /// <summary>
        /// Funkcija za ispis ZKI i JIR oznaka na dokument
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="dokument"></param>
        /// <param name="canvas"></param>
        private void Napisi_ZKI_i_JIR(Document doc, Dokument dokument, PdfContentByte canvas)
        {
            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 10);
            
            // Only fiscal invoices carry ZKI, JIR and the verification QR code; every other type,
            // including offers and credit notes, gets a PDF417 payment barcode instead.
            if (dokument.VrstaDokumenta == "FISKALNIRAČUN")
            {
                // The page check runs first so the two code lines are not written below the
                // 130-point limit.
                ProvjeriVisinuDokumenta(doc);

                y -= 15;
                // ZKI and JIR are written at x=50, 15 points apart, under the cursor, while the QR
                // image is positioned from QRVisina and not from y.
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("ZKI : " + dokument.ZKI, font), 50, y, 0);
                y -= 15;
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("JIR : " + dokument.JIR, font), 50, y, 0);

                //kreiranje QR code 

                string path = Application.ExecutablePath;
                // The QR image goes to a QR subfolder next to the executable, is overwritten on
                // every run and is read back by iText. If that folder does not exist, saving
                // throws and the catch below handles it.
                path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), "QR", "qrSlika.png");
                try
                {
                    string textZaQR = GenerirajQRCodePodatke(dokument);
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    // Error correction level L gives the lowest redundancy and so the fewest
                    // modules; GetGraphic(5) draws 5 pixels per module, and the bitmap is later
                    // scaled to 70 × 70 points anyway.
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(textZaQR, QRCodeGenerator.ECCLevel.L);
                    QRCode qrCode = new QRCode(qrCodeData);
                    System.Drawing.Image qrCodeAsBitmap = qrCode.GetGraphic(5);
                    qrCodeAsBitmap.Save(path);

                    Image image = Image.GetInstance(path);

                    // This decrement does not affect the image; its position comes entirely from
                    // QRVisina.
                    y -= 15;
                    // The lower-left corner sits at x=450, 80 points below the total line, and
                    // with a height of 70 the image covers QRVisina-80 to QRVisina-10. Example: a
                    // total line at 400 gives an image from 320 to 390, in the right column under
                    // the totals.
                    image.SetAbsolutePosition(450, QRVisina - 80);
                    image.ScaleAbsoluteHeight(70);
                    image.ScaleAbsoluteWidth(70);
                    // SaveState/RestoreState keep the graphics state set for the image from
                    // leaking into later drawing on the same canvas.
                    canvas.SaveState();
                    PdfGState state = new PdfGState();
                    canvas.SetGState(state);
                    canvas.AddImage(image);
                    canvas.RestoreState();
                }
                catch (Exception e)
                {
                    // Any QR failure only shows a message. The PDF keeps the ZKI and JIR text and
                    // continues without the image.
                    MessageBox.Show("GREŠKA " + e.Message);
                }

            }
            else
            {
                StvoriBarcod(canvas, dokument.VrstaDokumenta);

            }

        }

        /// <summary>
        /// Funkcija za stvaranje PDF417 barkoda
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="vrstaDokumenta"></param>
        private void StvoriBarcod(PdfContentByte canvas, string vrstaDokumenta)
        {
            try
            {
                Pdf417BarcodeEncoder barcode = new Pdf417BarcodeEncoder();
                barcode.EncodingControl = EncodingControl.Auto;
                barcode.ErrorCorrection = ErrorCorrectionLevel.AutoNormal;
                barcode.GlobalLabelIDCharacterSet = string.Format("ISO-8859-{0}", 1);
                barcode.NarrowBarWidth = 4;
                barcode.RowHeight = 12;
                barcode.QuietZone = 8;
                barcode.DefaultDataColumns = 4;

                // The encoded text comes from StvoriTekstZaBarkod, which reads dokumentZaIzradu
                // and tvrtkaKlijenta, so CreateDocument must have set those fields.
                barcode.Encode(StvoriTekstZaBarkod(vrstaDokumenta));
                var bitMap = barcode.CreateBarcodeBitmap();

                string path = Application.ExecutablePath;
                // The executable's folder is found by cutting the path at its last separator. The
                // barcode PNG goes into the same QR subfolder as the QR image and is overwritten
                // on every run.
                int index = path.LastIndexOf(Path.DirectorySeparatorChar);
                path = path.Remove(index, path.Length - index);

                path = Path.Combine(path, "QR", "barkodSlika.png");
                barcode.SaveBarcodeToPngFile(path);

                Image image = Image.GetInstance(path);

                y -= 15;
                // The barcode is wider than the QR (210 × 70 points) and starts at x=370, ending
                // at 580. It takes the same vertical slot: 80 to 10 points below the total line.
                image.SetAbsolutePosition(370, QRVisina - 80);
                image.ScaleAbsoluteHeight(70);
                image.ScaleAbsoluteWidth(210);
                canvas.SaveState();
                PdfGState state = new PdfGState();
                canvas.SetGState(state);
                canvas.AddImage(image);
                canvas.RestoreState();
            }
            catch (Exception)
            {

                // On any failure the user is told and the document is finished without a barcode.
                MessageBox.Show("Greška prilikom izrade barkoda za plaćanje");
            }
            

        }

        /// <summary>
        /// Funkcija za stvaranje HUB 3A standardnog teksta za barkod
        /// </summary>
        /// <param name="vrstaDokumenta"></param>
        /// <returns></returns>
        private string StvoriTekstZaBarkod(string vrstaDokumenta)
        {
            // The payment text has one field per line, joined with Environment.NewLine. The fields
            // are positional, so adding or removing a line moves every later field into the wrong
            // slot.
            string tekstZaVracanje = "";

            tekstZaVracanje = tekstZaVracanje + "HRVHUB30" + Environment.NewLine;
            tekstZaVracanje = tekstZaVracanje + "EUR" + Environment.NewLine;
            // The amount is a 15-digit string of cents with no separators; see IzracunajIznos.
            tekstZaVracanje = tekstZaVracanje + IzracunajIznos() + Environment.NewLine;
            // The payer block comes from the document's client and the payee block from the
            // issuing company.
            tekstZaVracanje = tekstZaVracanje + dokumentZaIzradu.Stranka.Naziv + Environment.NewLine;
            tekstZaVracanje = tekstZaVracanje + dokumentZaIzradu.Stranka.Adresa + Environment.NewLine;
            tekstZaVracanje = tekstZaVracanje + dokumentZaIzradu.Stranka.Grad + Environment.NewLine;
            tekstZaVracanje = tekstZaVracanje + tvrtkaKlijenta.Naziv + Environment.NewLine;
            tekstZaVracanje = tekstZaVracanje + tvrtkaKlijenta.Adresa + Environment.NewLine;
            tekstZaVracanje = tekstZaVracanje + tvrtkaKlijenta.Grad + Environment.NewLine;

            // The stored IBAN is cleaned first, so extra text kept with the account number stays
            // out of the barcode.
            string iban = Procisti_IBAN(tvrtkaKlijenta.IBAN);

            tekstZaVracanje = tekstZaVracanje + iban + Environment.NewLine;
            // The model, reference and purpose lines are fixed values. The document number appears
            // only in the description line, not as the payment reference.
            tekstZaVracanje = tekstZaVracanje + "HR00" + Environment.NewLine;
            tekstZaVracanje = tekstZaVracanje + "1" + Environment.NewLine;
            tekstZaVracanje = tekstZaVracanje + "COST" + Environment.NewLine;
            // Only the exact type "RAČUN" gets invoice wording; every other type that reaches this
            // point gets the offer wording.
            if (vrstaDokumenta == "RAČUN")
            {
                tekstZaVracanje = tekstZaVracanje + "Plaćanje po računu broj " + dokumentZaIzradu.Oznaka;
            }
                
            else
            {
                tekstZaVracanje = tekstZaVracanje + "Plaćanje po ponudi broj " + dokumentZaIzradu.Oznaka;
            }
                

            return tekstZaVracanje;
        }

        /// <summary>
        /// Funkcija za izolaciju bitnog dijela IBAN-a
        /// </summary>
        /// <param name="IBAN"></param>
        /// <returns></returns>
        private string Procisti_IBAN(string IBAN)
        {
            // The value is cut at the first comma, then at the first 'i' or 'I', and then all
            // spaces are removed. Example: "XX12 3456 7890, other text" becomes "XX12 3456 7890"
            // and then "XX1234567890". Any 'i' inside the account text would cut it short, and a
            // null IBAN throws into the caller's catch.
            if (IBAN.Contains(","))
            {
                IBAN = IBAN.Remove(IBAN.IndexOf(","), IBAN.Length - IBAN.IndexOf(",")).Trim();
            }

            if (IBAN.Contains("i"))
            {
                IBAN = IBAN.Remove(IBAN.IndexOf("i"), IBAN.Length - IBAN.IndexOf("i")).Trim();
            }
            if (IBAN.Contains("I"))
            {
                IBAN = IBAN.Remove(IBAN.IndexOf("I"), IBAN.Length - IBAN.IndexOf("I")).Trim();
            }
            if (IBAN.Contains(" "))
            {
                IBAN = IBAN.Replace(" ", "").Trim();
            }

            return IBAN;
        }

        /// <summary>
        /// Funkcija za izračun iznosa 
        /// </summary>
        private string IzracunajIznos()
        {
            // Dot and comma separators and the "kn" or "€" marks are stripped, so the digits that
            // remain are read as cents. This relies on the stored total always having exactly two
            // decimals. Example: "1.234,50 €" gives "123450".
            string ukupno = dokumentZaIzradu.Ukupno;
            string konacanIznos = "";

            if (ukupno.Contains("."))
            {
                ukupno = ukupno.Replace(".", "");  
            }
            if (ukupno.Contains(","))
            {
                ukupno = ukupno.Replace(",", "");
            }
            if (ukupno.Contains("kn"))
            {
                ukupno = ukupno.Replace("kn", "");
            }
            if (ukupno.Contains("€"))
            {
                ukupno = ukupno.Replace("€", "");
            }

            ukupno = ukupno.Trim();

            // The value is left-padded with zeros to 15 characters, so "123450" becomes
            // "000000000123450". With 15 or more digits, nule is zero or negative, the loop does
            // not run and the digits are returned unpadded.
            int nule = 15 - ukupno.Length;
            for (int i = 0; i < nule; i++)
            {
                konacanIznos += "0";
            }
            konacanIznos += ukupno;

            return konacanIznos;

        }

        /// <summary>
        /// Funkcija koja generira podatke za QR code na temelju dokumenta
        /// </summary>
        /// <param name="dokument"></param>
        private string GenerirajQRCodePodatke(Dokument dokument)
        {
            // Builds the query string of the tax authority's receipt check link from the ZKI, the
            // issue time and the amount in cents.
            string podaci = "https://porezna.gov.hr/rn?zki=";

            podaci += dokument.ZKI;

            // DatumIzdavanja holds a tick count, so the DateTime is rebuilt from ticks before
            // formatting.
            DateTime datum = new DateTime(dokument.DatumIzdavanja);

            // The verification URL takes the issue time as yyyyMMdd_HHmm.
            podaci += "&datv=" + datum.ToString("yyyyMMdd_HHmm");

            // "&izn" and its "=value" are added separately: if anything in the try throws, the
            // link ends with "&izn" and no amount.
            podaci += "&izn";

            try
            {
                string iznos = dokument.Ukupno;
                // The stored total ends in its currency ("kn" or "€"), which is dropped before parsing.
                iznos = iznos.Replace("kn", "").Replace("€", "");
                iznos = iznos.Trim();
                // This switches the calling thread's culture to hr-HR and leaves it that way, so
                // every later parse and ToString on this thread uses a comma for decimals and a
                // dot for grouping.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("hr-HR");
                double iznos_decimal = double.Parse(iznos, CultureInfo.CurrentCulture);
                // Multiplying by 100 turns the amount into cents, e.g. 123,45 becomes 12345.
                // Because ToString uses hr-HR, any leftover fraction appears after a comma, and it
                // is cut off below.
                iznos_decimal = iznos_decimal * 100;
                var iznos_za_QR = iznos_decimal.ToString();
                if (iznos_za_QR.Contains(","))
                {
                    iznos_za_QR = iznos_za_QR.Remove(iznos_za_QR.IndexOf(","));
                }
                // Any dots are removed one at a time so only digits remain.
                if (iznos_za_QR.Contains("."))
                {
                    while (iznos_za_QR.Contains("."))
                    {
                        iznos_za_QR = iznos_za_QR.Remove(iznos_za_QR.IndexOf("."), 1);
                    }
                }

                // A value longer than 10 characters is cut to its first 9, e.g. "12345678901"
                // becomes "123456789".
                if (iznos_za_QR.Length > 10)
                {
                    iznos_za_QR = iznos_za_QR.Remove(9, iznos_za_QR.Length - 9);
                }

                podaci += "=" + iznos_za_QR;
            }
            catch (Exception)
            {

            }

            return podaci;

        }

        /// <summary>
        /// Funkcija za upis transakcijskog računa u dokument
        /// </summary>
        /// <param name="dokument"></param>
        /// <param name="canvas"></param>
        /// <param name="tvrtka"></param>
        private void UpisiTransakcijskiRacun(Dokument dokument, PdfContentByte canvas, Tvrtka tvrtka)
        {
            // A 30-point gap separates the totals from the bank details.
            y -= 30;

            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 8);

            // Here the IBAN is printed exactly as stored; only the barcode uses the cleaned form.
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Transakcijski račun :" + tvrtka.IBAN, font), 50, y, 0);

            y -= 15;

            // Fiscal invoices get no payment reference hint. Offers ask for the offer number and
            // every other type asks for the invoice number.
            if (dokument.VrstaDokumenta != "FISKALNIRAČUN")
            {
                string doPoruka = "";
                if (dokument.VrstaDokumenta == "PONUDA")
                    doPoruka = "Kod plaćanja upisati broj ponude kao poziv na broj.";
                else
                    doPoruka = "Kod plaćanja upisati broj računa kao poziv na broj.";

                if (doPoruka != "")
                {
                    font = new iTextSharp.text.Font(bf, 8);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(doPoruka, font), 50, y, 0);
                    y -= 15;
                }
            }
            

            font = new iTextSharp.text.Font(bf, 8);
            // Operator and exchange-rate lines are printed on every document type, 15 points
            // apart, in the same 8-point bold font.
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Odgovorna osoba za izdavanje računa : " + dokument.Operater, font), 50, y, 0);

            y -= 15;

            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Obračunato prema zadanom tečaju Eura : 1 Euro ( € ) = 7,53450 kn", font), 50, y, 0);



        }

        /// <summary>
        /// Funkcija za upis informacija o klijentu u dokument
        /// </summary>
        /// <param name="klijent"></param>
        /// <param name="canvas"></param>
        private void UpisiPodatkeOKlijentu(Stranka klijent, PdfContentByte canvas)
        {
            // An empty name or the selection placeholder skips the whole client block, and y stays
            // at 700, so the date rows start at the top line.
            if (klijent.Naziv != "Odaberite stranku" && klijent.Naziv != "")
            {
                iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
                iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 12);
                bool postavljenoOIB = false;

                // Names under 40 characters take one line, with the OIB on the same baseline at
                // x=400, and the block then drops 20 points.
                if (klijent.Naziv.Length < 40)
                {
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(klijent.Naziv, font), 80, y, 0);
                    if (klijent.OIB != "" && klijent.OIB != null)
                    {
                        iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("OIB : " + klijent.OIB, font), 400, y, 0);
                    }
                    postavljenoOIB = true;
                    y -= 20;
                }
                else
                {
                    // Long names wrap: once index i reaches a nonzero multiple of 30, the line
                    // breaks at the next space, which stays at the end of that line. Example: a
                    // 70-character name with spaces at 33 and 64 prints characters 0–33, then
                    // 34–64, then 65–69. A name with no space after a break point stays on one
                    // line.
                    string temp = "";
                    string nazivStranke = klijent.Naziv;
                    bool proslo = false;
                    for (int i = 0; i < nazivStranke.Length; i++)
                    {
                        string slovo = nazivStranke.ElementAt(i).ToString();
                        temp += slovo;
                        if (i != 0 && i % 30 == 0)
                            proslo = true;


                        if (proslo && slovo == " ")
                        {
                            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(temp, font), 80, y, 0);
                            proslo = false;
                            temp = "";
                            y -= 15;
                        }

                    }

                    // Whatever is left after the last break is printed as the final name line,
                    // followed by a 20-point drop.
                    if (temp != "")
                    {
                        iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(temp, font), 80, y, 0);
                        y -= 20;
                    }
                        


                }

                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(klijent.Adresa, font), 80, y, 0);

                if (!postavljenoOIB)
                {
                    if (klijent.OIB != "" && klijent.OIB != null)
                    {
                        // For wrapped names the OIB is printed at the fixed height 700, level with
                        // the first name line, because the cursor has already moved past it.
                        iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("OIB : " + klijent.OIB, font), 400, 700, 0);
                    }
                }

                y -= 15;
                // Postal code and city share one line. The block ends 15 points below it, so a
                // short name leaves y at 650.
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(klijent.Postanski + " " + klijent.Grad, font), 80, y, 0);

                y -= 15;
            }
        }

        /// <summary>
        /// Funkcija za upis informacija o stvaranju dokumenta u dokument
        /// </summary>
        /// <param name="dokument"></param>
        /// <param name="canvas"></param>
        private void UpisiPodatkeOStvaranjuDokumenta(Dokument dokument, PdfContentByte canvas)
        {
            // 650 is exactly where a short one-line name leaves the cursor (700 − 20 − 15 − 15),
            // so only that case gets an extra 30-point gap. Wrapped names and a missing client end
            // at other heights and get none.
            if (y == 650)
            {
                y -= 30;
            }
            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 10);

            // The date rows use two columns: regular labels at x=50 and 400, bold values at x=140
            // and 490. Each change of weight creates a new font.
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Datum izdavanja : ", font), 50, y, 0);

            bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            font = new iTextSharp.text.Font(bf, 10);

            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(dokument.Datum, font), 140, y, 0);



            bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            font = new iTextSharp.text.Font(bf, 10);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Datum isporuke : ", font), 400, y, 0);

            // Delivery and due dates are stored as ticks and formatted as day.month.year with a
            // trailing dot. Issue date and time are printed as the stored strings.
            var datumIsporuke = new DateTime(dokument.DatumIsporuke).ToString("dd.MM.yyyy.");
            bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            font = new iTextSharp.text.Font(bf, 10);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(datumIsporuke, font), 490, y, 0);

            y -= 15;

            bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            font = new iTextSharp.text.Font(bf, 10);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Vrijeme izdavanja : ", font), 50, y, 0);

            bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            font = new iTextSharp.text.Font(bf, 10);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(dokument.VrijemeIzdavanja, font), 140, y, 0);

            bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            font = new iTextSharp.text.Font(bf, 10);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Datum dospijeća : ", font), 400, y, 0);

            var datumDosijeca = new DateTime(dokument.DatumValute).ToString("dd.MM.yyyy.");
            bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            font = new iTextSharp.text.Font(bf, 10);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(datumDosijeca, font), 490, y, 0);

            y -= 15;

            bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            font = new iTextSharp.text.Font(bf, 10);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Način plaćanja : ", font), 50, y, 0);

            string nacinPlacanja = "";
            // On fiscal invoices, payment is card only when Nacin is exactly "KARTIČNO PLAĆANJE",
            // and any other value prints cash. Non-fiscal documents always show bank transfer.
            if (dokument.VrstaDokumenta == "FISKALNIRAČUN")
            {
                if(dokument.Nacin == "KARTIČNO PLAĆANJE")
                {
                    nacinPlacanja = "KARTIČNO PLAĆANJE";
                }
                else
                {
                    nacinPlacanja = "GOTOVINSKO PLAĆANJE";
                }
                
            }
            else
            {
                nacinPlacanja = "TRANSAKCIJSKI RAČUN";
            }
               
            bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            font = new iTextSharp.text.Font(bf, 10);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(nacinPlacanja, font), 140, y, 0);

            bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            font = new iTextSharp.text.Font(bf, 10);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Oznaka operatera : ", font), 400, y, 0);

            bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            font = new iTextSharp.text.Font(bf, 10);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(dokument.Operater, font), 490, y, 0);

            // A 40-point drop leaves a gap before the document number line.
            y -= 40;
        }

        /// <summary>
        /// Funkcija za upis informacija o broju dokumenta u dokument
        /// </summary>
        /// <param name="dokument"></param>
        /// <param name="canvas"></param>
        private void UpisiBrojDokumenta(Dokument dokument, PdfContentByte canvas)
        {
            string brojDokumenta;
            // Invoice types print "Račun broj", ODOBRENJE replaces that with "Odobrenje broj", and
            // all other types print "Ponuda broj".
            if (rcn)
            {
                brojDokumenta = "Račun broj : " + dokument.Oznaka;
                if (odobrenje) {
                    brojDokumenta = "Odobrenje broj : " + dokument.Oznaka;
                }
            }
            else
            {
                brojDokumenta = "Ponuda broj : " + dokument.Oznaka;
            }
                

            // pomPoz works out to 200 plus the label length, so a 19-character label starts at
            // x=219 and each extra character moves the start 1 point right.
            int pomPoz = 500 - (300 - brojDokumenta.Length);

            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 14);

            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(brojDokumenta, font), pomPoz, y, 0);


        }

        /// <summary>
        /// Funkcija za iscrtavanje tablice za unos stavaka
        /// </summary>
        /// <param name="dokument"></param>
        /// <param name="canvas"></param>
        private void NapraviZaglavljeTablice(Dokument dokument, PdfContentByte canvas)
        {
            // The band runs from tempY+20 down to tempY-7, that is from y+40 to y+13, and tempY is
            // then reused as y+30 for the labels. Example: y=490 gives a band from 530 to 503,
            // single-line labels at 515, and two-line labels at 520 and 508.
            int tempY = y + 20;
            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 7);

            // The document counts as discounted when any item's Rabat, with spaces removed, is not
            // exactly "0%", so "0" without a percent sign also counts. UpisiStavkeDokumenta and
            // NapisiUkupno repeat this scan so all three sections agree on the columns.
            bool dokumentImaRabat = false;
            for (int i = 0; i < dokumentZaIzradu.ListaStavki.Count; i++)
            {
                string temp = dokumentZaIzradu.ListaStavki.ElementAt(i).Rabat;
                temp = temp.Replace(" ", "");
                if (temp != "0%")
                {
                    dokumentImaRabat = true;
                }
            }

            // A company outside the VAT system gets the narrower table from x=40 to 560 with no
            // tax columns. The discount flag then decides whether gross-before-discount and
            // percent columns appear.
            if (!PDV)
            {
                if (dokumentImaRabat)
                {
                    // ako ima rabat na stavkama
                    bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
                    font = new iTextSharp.text.Font(bf, 7);
                    canvas.SetColorStroke(BaseColor.Black);
                    // The band is filled with the CMYK colour and outlined in black. The fill is
                    // reset to black afterwards so the labels and all later text are not drawn in
                    // the band colour.
                    canvas.SetColorFill(new CmykColor(0f, .26f, .82f, 0f));
                    canvas.MoveTo(40, tempY + 20);
                    canvas.LineTo(560, tempY + 20);
                    canvas.LineTo(560, tempY - 7);
                    canvas.LineTo(40, tempY - 7);
                    canvas.ClosePathFillStroke();
                    canvas.SetColorStroke(BaseColor.Black);
                    canvas.SetColorFill(BaseColor.Black);

                    tempY = y + 30;

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("RB", font), 58, tempY - 5, 0);


                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Opis proizvoda / usluge", font), 80, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Kol.", font), 289, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("J.Mj.", font), 328, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Jedinična", font), 370, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("cijena", font), 377, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Iznos bez", font), 425, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("rabata", font), 430, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Rabat", font), 482, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("%", font), 487, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Ukupan", font), 520, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("iznos", font), 525, tempY - 12, 0);
                }
                else
                {
                    // nema rabata na stavci
                    bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
                    font = new iTextSharp.text.Font(bf, 7);
                    canvas.SetColorStroke(BaseColor.Black);
                    canvas.SetColorFill(new CmykColor(0f, .26f, .82f, 0f));
                    canvas.MoveTo(40, tempY + 20);
                    canvas.LineTo(560, tempY + 20);
                    canvas.LineTo(560, tempY - 7);
                    canvas.LineTo(40, tempY - 7);
                    canvas.ClosePathFillStroke();
                    canvas.SetColorStroke(BaseColor.Black);
                    canvas.SetColorFill(BaseColor.Black);

                    tempY = y + 30;

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("RB", font), 58, tempY - 5, 0);


                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Opis proizvoda / usluge", font), 80, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Kol.", font), 357, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("J.Mj.", font), 405, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Jedinična", font), 455, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("cijena", font), 460, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Ukupan", font), 520, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("iznos", font), 525, tempY - 12, 0);
                }
            }
            else
            {
                // Companies in the VAT system get the wider table from x=20 to 570 with base,
                // rate, VAT amount and total columns. Each label x here has to match the cell x
                // values used in UpisiStavkeDokumenta and the per-item helpers.
                if (dokumentImaRabat)
                {
                    // ako ima rabat na stavkama
                    bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
                    font = new iTextSharp.text.Font(bf, 7);
                    canvas.SetColorStroke(BaseColor.Black);
                    canvas.SetColorFill(new CmykColor(0f, .26f, .82f, 0f));
                    canvas.MoveTo(20, tempY + 20);
                    canvas.LineTo(570, tempY + 20);
                    canvas.LineTo(570, tempY - 7);
                    canvas.LineTo(20, tempY - 7);
                    canvas.ClosePathFillStroke();
                    canvas.SetColorStroke(BaseColor.Black);
                    canvas.SetColorFill(BaseColor.Black);

                    tempY = y + 30;

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("RB", font), 27, tempY - 5, 0);


                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Opis proizvoda / usluge", font), 50, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Kol.", font), 215, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("J.Mj.", font), 240, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Jedinična", font), 270, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("cijena", font), 275, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Cijena bez", font), 312, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("poreza", font), 316, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Rabat", font), 360, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("%", font), 365, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Netto", font), 400, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("cijena", font), 399, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Stopa", font), 440, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("PDV-a", font), 440, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Iznos", font), 485, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("PDV-a", font), 485, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Ukupan", font), 530, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("iznos", font), 535, tempY - 12, 0);



                }
                else
                {
                    bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
                    font = new iTextSharp.text.Font(bf, 7);
                    canvas.SetColorStroke(BaseColor.Black);
                    canvas.SetColorFill(new CmykColor(0f, .26f, .82f, 0f));
                    canvas.MoveTo(20, tempY + 20);
                    canvas.LineTo(570, tempY + 20);
                    canvas.LineTo(570, tempY - 7);
                    canvas.LineTo(20, tempY - 7);
                    canvas.ClosePathFillStroke();
                    canvas.SetColorStroke(BaseColor.Black);
                    canvas.SetColorFill(BaseColor.Black);

                    tempY = y + 30;

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("RB", font), 27, tempY - 5, 0);


                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Opis proizvoda / usluge", font), 50, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Kol.", font), 280, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("J.Mj.", font), 310, tempY - 5, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Jedinična", font), 345, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("cijena", font), 350, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Cijena bez", font), 390, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("poreza", font), 395, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Stopa", font), 440, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("PDV-a", font), 440, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Iznos", font), 485, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("PDV-a", font), 485, tempY - 12, 0);

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Ukupan", font), 530, tempY, 0);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("iznos", font), 535, tempY - 12, 0);
                }
            }


        }

        /// <summary>
        /// Funkcija za upis liste stavaka u dokument
        /// </summary>
        /// <param name="dokument"></param>
        /// <param name="canvas"></param>
        /// <param name="pdv"></param>
        /// <param name="rabat"></param>
        /// <param name="doc"></param>
        private void UpisiStavkeDokumenta(Dokument dokument, PdfContentByte canvas, bool pdv, bool rabat, Document doc, Tvrtka tvrtka)
        {

            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 8);

            // These are the same values CreateDocument already stored; they are set again before
            // the rows are laid out.
            PDVStopa = tvrtka.StopaPDV;
            PDV = tvrtka.PDV;

            if (tvrtka.SaBezPDVa == "BEZ")
            {
                stavkeBezPDVa = true;
            }
            else
            {
                stavkeBezPDVa = false;
            }

            int pozX = 0;
            int pozXpomocna = 0;

            // The first row sits 10 points under the cursor left by the header.
            y -= 10;

            bool dokumentImaRabat = false;
            for (int i = 0; i < dokumentZaIzradu.ListaStavki.Count; i++)
            {
                string temp = dokumentZaIzradu.ListaStavki.ElementAt(i).Rabat;
                temp = temp.Replace(" ", "");
                if (temp != "0%")
                {
                    dokumentImaRabat = true;
                }
            }

            for (int i = 0; i < dokumentZaIzradu.ListaStavki.Count; i++)
            {
                Stavka s = dokumentZaIzradu.ListaStavki.ElementAt(i);

                // The row number is drawn at x=30 in VAT layouts and x=60 otherwise, followed by a
                // period.
                pozXpomocna = PDV == true ? 30 : 60;
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(brojUpisanihStavki.ToString() + ". ", font), pozXpomocna, y, 0);
                if (dokumentImaRabat)
                {
                    // Quantity is bold and right-aligned (alignment 2), so pozXpomocna is where
                    // the number ends. The font goes back to regular for the next cells.
                    pozXpomocna = PDV == true ? 230 : 305;
                    font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, true), 8);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(s.Kol, font), pozXpomocna, y, 0);
                    font = new iTextSharp.text.Font(bf, 8);
                }
                else
                {
                    pozXpomocna = PDV == true ? 295 : 370;
                    font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, true), 8);
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(s.Kol, font), pozXpomocna, y, 0);
                    font = new iTextSharp.text.Font(bf, 8);
                }
                if (dokumentImaRabat)
                {
                    pozXpomocna = PDV == true ? 240 : 328;
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(s.Jmj, font), pozXpomocna, y, 0);
                }
                else
                {
                    pozXpomocna = PDV == true ? 310 : 405;
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(s.Jmj, font), pozXpomocna, y, 0);
                }


                if (dokumentImaRabat)
                {
                    // Unit price is left-aligned from pozXpomocna in the non-VAT layout and
                    // right-aligned to it in the VAT layout. Provjeri_dali_ima_valutu adds the
                    // euro sign when it is missing.
                    pozXpomocna = PDV == true ? 295 : 372;



                    if (!PDV)
                    {
                        string temp = Provjeri_dali_ima_valutu(s.Cijena);
                        iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(temp, font), pozXpomocna, y, 0);
                        font = new iTextSharp.text.Font(bf, 8);
                    }
                    else
                    {
                        string temp = "";
                        temp = s.Cijena;
                        temp = Provjeri_dali_ima_valutu(temp);
                        iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(temp, font), pozXpomocna, y, 0);
                        font = new iTextSharp.text.Font(bf, 8);
                    }


                }
                else
                {
                    pozXpomocna = PDV == true ? 370 : 455;
                    if (!PDV)
                    {
                        string temp = Provjeri_dali_ima_valutu(s.Cijena);
                        iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(temp, font), pozXpomocna, y, 0);
                        font = new iTextSharp.text.Font(bf, 8);
                    }
                    else
                    {
                        string temp = Provjeri_dali_ima_valutu(s.Cijena);
                        iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(temp, font), pozXpomocna, y, 0);
                        font = new iTextSharp.text.Font(bf, 8);
                    }
                }

                // One of three helpers fills the remaining cells of the row at the same y. They
                // get y by value and never move the cursor.
                if (!PDV)
                {
                    Nije_u_PDV_Upisi_Stavku(s, y, font, doc, canvas, dokumentImaRabat);
                }
                else
                {
                    if (!stavkeBezPDVa)
                    {
                        //sa PDV-om je dobio
                        IMA_PDV_Upisi_Stavku_SA_PDVom(s, y, font, doc, canvas, tvrtka.StopaPDV, dokumentImaRabat);
                    }
                    else
                    {
                        //bez PDV-a je dobio
                        IMA_PDV_Upisi_Stavku_BEZ_PDVom(s, y, font, doc, canvas, tvrtka.StopaPDV, dokumentImaRabat);
                    }
                }

                // The description starts at x=50 or 80, right of the row number.
                pozXpomocna = PDV == true ? 50 : 80;

                // Maximum description characters per line: 50 or 65 without VAT, 40 or 55 with
                // VAT, the smaller value when the discount columns take space.
                int offset = 0;
                if (!PDV)
                {
                    if (dokumentImaRabat)
                    {
                        offset = 50;
                    }
                    else
                    {
                        offset = 65;
                    }
                }
                else
                {
                    if (PDV && dokumentImaRabat)
                    {
                        offset = 40;
                    }
                    else if (PDV && !dokumentImaRabat)
                    {
                        offset = 55;
                    }
                }
                string upisPoruke = "";

                // A catalogue number is put in front of the name unless it is null, empty or "0".
                if (s.Kataloski != null && s.Kataloski != "" && s.Kataloski != "0")
                {
                    upisPoruke = upisPoruke + s.Kataloski + " - ";
                }
                upisPoruke = upisPoruke + s.NazivStavke;

                // Long descriptions are cut by character count, not at word boundaries. Each chunk
                // goes through UpisiJednuStavku, which lowers the cursor by 10. Example: 120
                // characters with offset 55 give lines of 55, 55 and 10. The numeric cells were
                // already drawn at the first line's height.
                if (upisPoruke.Length > offset)
                {
                    // razdjeli stavku na jos jednu liniju + tolko dok mogu
                    string noviTemp = "";
                    int l = 0;
                    int j = 0;
                    // l is reset after every chunk, so the loop actually ends through the j check
                    // after the last character.
                    while (l <= upisPoruke.Length - 1)
                    {
                        noviTemp += upisPoruke.ElementAt(j).ToString();

                        l++;
                        j++;
                        if (l >= offset)
                        {
                            y = UpisiJednuStavku(doc, dokument, canvas, pdv, rabat, pozXpomocna, y, noviTemp, font);
                            noviTemp = "";
                            l = 0;
                        }


                        if (j == upisPoruke.Length)
                        {
                            break;
                        }


                    }
                    // The last partial chunk, shorter than offset, is printed after the loop.
                    if (noviTemp != "")
                    {
                        y = UpisiJednuStavku(doc, dokument, canvas, pdv, rabat, pozXpomocna, y, noviTemp, font);
                    }
                }
                else
                {
                    // stvori novu poseban upis 
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(upisPoruke, font), pozXpomocna, y, 0);
                    // A short description takes one line, lowers the cursor by 10 and runs a page
                    // check.
                    y -= 10;
                    ProvjeriVisinuDokumenta(doc);
                }


                // Another 10 points between items, so a one-line item uses 20 points in total. The
                // row counter then moves to the next number.
                y -= 10;
                brojUpisanihStavki++;
            }

        }

        /// <summary>
        /// Funkcija za provjeru ima li broj valutu
        /// </summary>
        /// <param name="zaUpis"></param>
        private string Provjeri_dali_ima_valutu(string zaUpis)
        {
            // Returns the text unchanged when it already contains "€", otherwise appends " €",
            // e.g. "12,50" becomes "12,50 €".
            if (zaUpis.Contains("€"))
            {
                return zaUpis;
            }
            else
            {
                return zaUpis + " €";
            }
        }

        /// <summary>
        /// Ova funkcija se više ne koristi
        /// </summary>
        /// <param name="cijena"></param>
        /// <returns></returns>
        private string IzracunajEuroCijenu_u_kunama_obrisano_jer_se_vise_ne_koristi(string cijena)
        {
            double eura = 0;
            try
            {
                if (cijena.Contains("kn"))
                {
                    cijena = cijena.Replace("kn", "");
                    cijena = cijena.Trim();
                }
                else if(cijena.Contains("€"))
                {
                    cijena = cijena.Replace("€", "");
                    cijena = cijena.Trim();
                }
                eura = double.Parse(cijena, CultureInfo.CurrentCulture);
                eura = eura * 7.53450;
                eura = Math.Round(eura, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
                return "0,00 kn";
            }

            string novaCijena = Broj.SrediBroj(eura.ToString());

            return novaCijena + " kn";
        }

        /// <summary>
        /// Funkcija za upis jedne stavke
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="dokument"></param>
        /// <param name="canvas"></param>
        /// <param name="pdv"></param>
        /// <param name="rabat"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="noviTemp"></param>
        /// <param name="font"></param>
        private int UpisiJednuStavku(Document doc, Dokument dokument, PdfContentByte canvas, bool pdv, bool rabat, int x, int y, string noviTemp, iTextSharp.text.Font font)
        {
            // Draws one description line and returns the position 10 points lower, which the
            // caller has to store because y here is a by-value parameter.
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(noviTemp, font), x, y, 0);
            y -= 10;
            ProvjeriVisinuDokumenta(doc);
            return y;

        }

        /// <summary>
        /// Funkcija za kalkulaciju i ispis stavke bez PDVa na računu
        /// </summary>
        /// <param name="s"></param>
        /// <param name="y"></param>
        /// <param name="font"></param>
        /// <param name="doc"></param>
        /// <param name="canvas"></param>
        /// <param name="dokumentImaRabat"></param>
        private void IMA_PDV_Upisi_Stavku_BEZ_PDVom(Stavka s, int y, iTextSharp.text.Font font, Document doc, PdfContentByte canvas, string stopaPDVa, bool dokumentImaRabat)
        {

            // Prices here exclude VAT. Example with price 10, quantity 3, discount 10% and rate
            // 25: line value 30,00, after discount 27,00, with VAT 33,75, VAT amount 6,75.
            string cijenaBezPDVa = IzracunajCijenu(s.Cijena, s.Kol);

            string temp = IzracunajCijenuSRabatom(cijenaBezPDVa, s.Rabat);


            string pdv = IzracunajUkupno(temp, stopaPDVa);
            string pdvIznos = IzracunajPDV(pdv, temp);

            // With discounts, the row shows the line value at 340, the percent at 375 and the
            // discounted value at 420; without them only the line value, at 420. Every cell is
            // right-aligned.
            if (dokumentImaRabat)
            {
                cijenaBezPDVa = Provjeri_dali_ima_valutu(cijenaBezPDVa);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(cijenaBezPDVa, font), 340, y, 0);



                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 8);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(s.Rabat, font), 375, y, 0);

                temp = Provjeri_dali_ima_valutu(temp);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(temp, font), 420, y, 0);
            }
            else
            {
                cijenaBezPDVa = Provjeri_dali_ima_valutu(cijenaBezPDVa);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(cijenaBezPDVa, font), 420, y, 0);
                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 8);
            }

            // A rate stored without a percent sign gets " %" appended before printing, e.g. "25"
            // becomes "25 %".
            stopaPDVa = stopaPDVa.Contains("%") == false ? stopaPDVa + " %" : stopaPDVa;
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(stopaPDVa, font), 460, y, 0);


            pdvIznos = Provjeri_dali_ima_valutu(pdvIznos);
            // VAT amount ends at x=510 and the line total including VAT at 560, matching the
            // header's last two columns.
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(pdvIznos, font), 510, y, 0);
            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 8);

            pdv = Provjeri_dali_ima_valutu(pdv);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(pdv, font), 560, y, 0);
            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 8);



        }

        /// <summary>
        /// Funkcija za kalkulaciju i ispis stavke sa PDVom na računu
        /// </summary>
        /// <param name="s"></param>
        /// <param name="y"></param>
        /// <param name="font"></param>
        /// <param name="doc"></param>
        /// <param name="canvas"></param>
        /// <param name="dokumentImaRabat"></param>
        private void IMA_PDV_Upisi_Stavku_SA_PDVom(Stavka s, int y, iTextSharp.text.Font font, Document doc, PdfContentByte canvas, string stopaPDVa, bool dokumentImaRabat)
        {
            // Prices here include VAT, so the net base is taken out of them. Example with price
            // 12,50, quantity 2, rate 25 and no discount: 25,00 / 1,25 = 20,00 base, 25,00 with
            // VAT, 5,00 VAT amount.
            string cijenaBezPoreza = IzracunajCijenuBezPoreza(s.Cijena, s.Kol, stopaPDVa);

            string temp = IzracunajCijenuSRabatom(cijenaBezPoreza, s.Rabat);

            string pdv = IzracunajUkupno(temp, stopaPDVa);

            string pdvIznos = IzracunajPDV(pdv, temp);

            if (dokumentImaRabat)
            {
                // Same column positions as the without-VAT helper: base at 340 (or 420 without
                // discounts), percent at 375, discounted value at 420.
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(cijenaBezPoreza, font), 340, y, 0);



                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 8);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(s.Rabat, font), 375, y, 0);

                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(temp, font), 420, y, 0);
                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 8);
            }
            else
            {
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(cijenaBezPoreza, font), 420, y, 0);
                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 8);
            }

            stopaPDVa = stopaPDVa.Contains("%") == false ? stopaPDVa + " %" : stopaPDVa;
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(stopaPDVa, font), 460, y, 0);


            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(pdvIznos, font), 510, y, 0);
            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 8);

            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(pdv, font), 560, y, 0);
            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 8);


        }

        /// <summary>
        /// Funkcija za izračun osnovne cijene stavke
        /// </summary>
        /// <param name="cijena"></param>
        /// <param name="kolicina"></param>
        /// <returns></returns>
        private string IzracunajCijenu(string cijena, string kolicina)
        {
            try
            {
                // Price and quantity are parsed with the current culture. Any parse failure,
                // including null text, returns "0,00" instead of throwing.
                double cij = double.Parse(cijena, CultureInfo.CurrentCulture);
                double kol = double.Parse(kolicina, CultureInfo.CurrentCulture);

                double noviBroj = cij * kol;
                noviBroj = Math.Round(noviBroj, 2, MidpointRounding.AwayFromZero);

                return Broj.SrediBroj(noviBroj.ToString());
            }
            catch(Exception)
            {
                return "0,00";
            }
            
        }

        /// <summary>
        /// Funkcija za izračun iznosa samog poreza na dodanu vrijednost
        /// </summary>
        /// <param name="cijenaPlusPDV"></param>
        /// <param name="cijenaBezPDVa"></param>
        /// <returns></returns>
        private string IzracunajPDV(string cijenaPlusPDV, string cijenaBezPDVa)
        {
            try
            {
                double cijenaBezPDV = double.Parse(cijenaBezPDVa, CultureInfo.CurrentCulture);
                double cijenaPlus = double.Parse(cijenaPlusPDV, CultureInfo.CurrentCulture);

                // Both inputs are already rounded to two decimals, so the VAT printed is exactly
                // the difference between the two printed figures.
                double razlika = cijenaPlus - cijenaBezPDV;

                razlika = Math.Round(razlika, 2, MidpointRounding.AwayFromZero);

                return Broj.SrediBroj(razlika.ToString());
            }
            catch(Exception)
            {
                return "0,00";
            }
        }

        /// <summary>
        /// Funkcija za izračun ukupnog iznosa između cijene sa porezom i bez poreza
        /// </summary>
        /// <param name="cijena"></param>
        /// <param name="stopaPDVa"></param>
        /// <returns></returns>
        private string IzracunajUkupno(string cijena, string stopaPDVa)
        {
            try
            {
                double cij = double.Parse(cijena, CultureInfo.CurrentCulture);
                double stopa = double.Parse(stopaPDVa, CultureInfo.CurrentCulture);

                // The rate is a percent, so 25 gives a factor of 1,25.
                double ukupnaStopa = (1 + (stopa / 100));

                double temp = cij * ukupnaStopa;

                temp = Math.Round(temp, 2, MidpointRounding.AwayFromZero);

                return Broj.SrediBroj(temp.ToString());
            }
            catch(Exception)
            {
                return "0,00";
            }
            
        }

        /// <summary>
        /// Funkcija za izračun iznosa nakon umanjivanja cijene za rabat
        /// </summary>
        /// <param name="cijena"></param>
        /// <param name="rabat"></param>
        /// <returns></returns>
        private string IzracunajCijenuSRabatom(string cijena, string rabat)
        {
            try
            {
                double cij = double.Parse(cijena, CultureInfo.CurrentCulture);
                // A "10 %" discount becomes 10, and 200 minus 10% gives 180,00. A discount that
                // does not parse returns "0,00" for the whole value.
                if (rabat.Contains("%"))
                {
                    rabat = rabat.Replace("%", "");
                    rabat = rabat.Trim();
                }

                double rab = double.Parse(rabat, CultureInfo.CurrentCulture);

                double temp = (cij / 100) * rab;
                cij = cij - temp;

                cij = Math.Round(cij, 2, MidpointRounding.AwayFromZero);

                return Broj.SrediBroj(cij.ToString());
            }
            catch(Exception)
            {
                return "0,00";
            }
        }

        /// <summary>
        /// Funkcija za izračun ukupnog iznosa na temelju cijene bez PDVa
        /// </summary>
        /// <param name="cijena"></param>
        /// <param name="kolicina"></param>
        /// <param name="stopaPDVa"></param>
        /// <returns></returns>
        private string IzracunajCijenuBezPoreza(string cijena, string kolicina, string stopaPDVa)
        {
            try
            {
                // The gross line value is divided by (1 + rate/100) to get the net base, e.g. 25 /
                // 1,25 = 20.
                double cij = double.Parse(cijena, CultureInfo.CurrentCulture);
                double kol = double.Parse(kolicina, CultureInfo.CurrentCulture);

                double noviBroj = cij * kol;

                double drugaDecimala = double.Parse(stopaPDVa, CultureInfo.CurrentCulture);

                double otpio = 1 + (drugaDecimala / 100);

                noviBroj = noviBroj / otpio;

                noviBroj = Math.Round(noviBroj, 2, MidpointRounding.AwayFromZero);

                return Broj.SrediBroj(noviBroj.ToString());
            }
            catch(Exception)
            {
                return "0,00";
            }
            
        }

        /// <summary>
        /// Funkcija za ispis stavke koja nije povezana sa porezom
        /// Ova stavka se ispisuje samo ukoliko firma nije u sustavu PDV-a
        /// </summary>
        /// <param name="s"></param>
        /// <param name="y"></param>
        /// <param name="font"></param>
        /// <param name="doc"></param>
        /// <param name="canvas"></param>
        /// <param name="dokumentImaRabat"></param>
        private void Nije_u_PDV_Upisi_Stavku(Stavka s, int y, iTextSharp.text.Font font, Document doc, PdfContentByte canvas, bool dokumentImaRabat)
        {
            // In the non-VAT table with discounts, the price × quantity value goes at 455 and the
            // percent at 500. If parsing fails, cijenaStavki stays empty and the cell shows only
            // the euro sign.
            string cijenaStavki = "";
            if (dokumentImaRabat)
            {
                try
                {
                    double cijena = double.Parse(s.Cijena, CultureInfo.CurrentCulture);
                    double kol = double.Parse(s.Kol, CultureInfo.CurrentCulture);
                    double value = cijena * kol;
                    value = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    cijenaStavki = Broj.SrediBroj(value.ToString());
                }
                catch (Exception)
                {

                }

                cijenaStavki = Provjeri_dali_ima_valutu(cijenaStavki);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(cijenaStavki, font), 455, y, 0);

                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 8);
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(s.Rabat, font), 500, y, 0);
            }

            
            // The line total always comes from the stored item total, not from this calculation,
            // and is right-aligned at 550.
            string zaUpis = Provjeri_dali_ima_valutu(s.Ukupno);
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(zaUpis, font), 550, y, 0);
            font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 8);




        }

        /// <summary>
        /// Funkcija za provjeru više li nema mjesta na stranici za daljnji upis stavki
        /// </summary>
        /// <param name="doc"></param>
        private bool ProvjeriVisinuDokumenta(Document doc)
        {
            // Below 130 points a new page is started and the cursor goes back to 700. The true
            // result is ignored by callers; NapisiNapomenu detects a break by checking y == 700
            // instead.
            if (y < 130)
            {
                y = 700;
                doc.NewPage();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Funkcija koja ispisuje cijenu iznad QR code-a ili PDF417 barkoda (u slučaju fiskalnog računa ili nefiskalnog računa)
        /// </summary>
        /// <param name="dokument"></param>
        /// <param name="canvas"></param>
        /// <param name="pdv"></param>
        /// <param name="rabat"></param>
        private void NapisiUkupno(Dokument dokument, PdfContentByte canvas, bool pdv, bool rabat)
        {



            // Same discount scan as in the header, so the totals block shows discount rows exactly
            // when the table has discount columns.
            bool dokumentImaRabat = false;
            string buff = "";
            for (int i = 0; i < dokumentZaIzradu.ListaStavki.Count; i++)
            {
                string temp = dokumentZaIzradu.ListaStavki.ElementAt(i).Rabat;
                temp = temp.Replace(" ", "");
                if (temp != "0%")
                {
                    dokumentImaRabat = true;
                }
            }



            int tempY = y + 20;
            // A 25-point gap separates the closing rule from the totals.
            y -= 25;
            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 10);

            // ako je dokument u PDV sustavu
            if (PDV)
            {

                // VAT totals have labels from x=370 and amounts right-aligned at 550, 15 points
                // apart. The amounts are the document's stored strings and are not recomputed
                // here.
                string value = "";

                // ako dokument sadrži bilo kakvih rabata postavi ih
                if (dokumentImaRabat)
                {
                    value = "Ukupno bez rabata : ";

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(value, font), 370, y, 0);
                    value = dokument.UkBezRabata;
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(value, font), 550, y, 0);

                    font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 10);
                    y -= 15;
                    value = "Rabat : ";
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(value, font), 370, y, 0);
                    value = dokument.IznosRabata;
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(value, font), 550, y, 0);


                    font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 10);
                    y -= 15;
                }

                //dokumentsa rabatom ili bez

                value = "Osnovica za PDV : ";

                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(value, font), 370, y, 0);
                // Ukrabat is printed as the VAT base, i.e. the amount after discounts.
                value = dokument.Ukrabat;
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(value, font), 550, y, 0);

                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 10);
                y -= 15;
                if (PDV)
                {
                    value = "PDV " + PDVStopa + "% : ";

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(value, font), 370, y, 0);
                }

                value = dokument.PDV;
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(value, font), 550, y, 0);

                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 10);
                y -= 15;



                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, true), 10);


                value = "UKUPNO : ";
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(value, font), 370, y, 0);


                value = dokument.Ukupno;



                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(value, font), 550, y, 0);

                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 10);
                // QRVisina records the baseline of the UKUPNO line. The QR or barcode is placed
                // relative to it even though later sections have moved y further down.
                QRVisina = y;
            }
            else
            {
                // Non-VAT totals use bold labels: the discount rows start at x=330 and 365, and
                // UKUPNO at x=400.
                string value = "";
                
                if (dokumentImaRabat)
                {
                    font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, true), 10);
                    value = "UKUPNO BEZ RABATA : ";



                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(value, font), 330, y, 0);

                    value = dokument.UkBezRabata;

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(value, font), 550, y, 0);

                    font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 10);
                    y -= 15;
                    font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, true), 10);
                    value = "IZNOS RABATA : ";

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(value, font), 365, y, 0);

                    value = dokument.IznosRabata;

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(value, font), 550, y, 0);

                    font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 10);
                    y -= 15;
                }

                if (PDV)
                {
                    value = "PDV " + PDVStopa + "% : ";

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(value, font), 390, y, 0);

                    value = dokument.PDV;

                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(value, font), 550 - (value.Length*5), y, 0);
                    y -= 15;
                }



     
                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, true), 10);
                
                value = "UKUPNO : ";

                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(value, font), 400, y, 0);

                value = dokument.Ukupno;

                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 2, new Phrase(value, font), 550, y, 0);

                font = new iTextSharp.text.Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, true), 10);
                // As in the VAT branch, the total line's height becomes the reference for the code
                // image.
                QRVisina = y;

            }


        }

        /// <summary>
        /// Funkcija za ispis napomene za dokument
        /// </summary>
        /// <param name="dokument"></param>
        /// <param name="canvas"></param>
        /// <param name="doc"></param>
        private void NapisiNapomenu(Dokument dokument, PdfContentByte canvas, Document doc)
        {
            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 10);

            // A 30-point gap comes before the "Napomena :" label at x=50; every note text below is
            // printed at x=120 on the same or following lines.
            y -= 30;

            string upis = "Napomena : ";

            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(upis, font), 50, y, 0);





            if (dokument.VrstaDokumenta == "PONUDA")
            {
                upis = "Ovo nije fiskalizirani račun.";

            }
            // upis is cleared before any note is printed, so only the texts set below appear.
            upis = "";

            // Outside the VAT system, offers first get an empty line and a 20-point drop.
            // Non-export documents then get the VAT exemption sentence; for export documents upis
            // stays empty and only the gap remains.
            if (!PDV)
            {
                if (dokumentZaIzradu.VrstaDokumenta == "PONUDA")
                {
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(upis, font), 120, y, 0);
                    y -= 20;
                }
                if (!dokumentZaIzradu.RacunZaIzvoz)
                {
                    upis = "Temeljem članka 90. stavka 1. i stavka 2. obveznik nije u sustavu PDV-a.";

                }

                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(upis, font), 120, y, 0);

                y -= 20;


            }
            else
            {
                // In the VAT system, the stored invoice note from the database is printed when it
                // is not empty.
                var racun = DOPS.DohvatiNapomenuRacuna();
                if (racun != "")
                if (upis != "" && upis != "Napomena : ")
                {
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(upis, font), 120, y, 0);
                    y -= 15;
                }
                upis = racun;

                if(upis != "Napomena : " && upis != "")
                {
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(upis, font), 120, y, 0);
                    y -= 20;
                }

            }

            // Export documents also print their exemption note text.
            if (dokument.RacunZaIzvoz)
            {
                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(dokument.NapomenaOslobodenja, font), 120, y, 0);
                y -= 20;

            }


            // The free-text note has any "Napomena :" prefix removed so the label is not repeated.
            // The change is written back into dokument.Napomena, so the caller's object is
            // modified too.
            if (dokument.Napomena != null && dokument.Napomena != "")
            {
                if (dokument.Napomena.Contains("Napomena :"))
                {
                    dokument.Napomena = dokument.Napomena.Replace("Napomena :", "");
                }

                // Notes over 80 characters or with line breaks are split. A newline ends the
                // current line; otherwise a line is printed each time its length reaches a
                // multiple of 85, or at the last character. Example: a 200-character note prints
                // lines of 85, 85 and 30. Each line drops 20 points and runs a page check, and
                // when a new page starts the label is printed again.
                if (dokument.Napomena.Length > 80 || dokument.Napomena.Contains("\n"))
                {
                    string temp = "";
                    for (int i = 0; i < dokument.Napomena.Length; i++)
                    {
                        if (dokument.Napomena.ElementAt(i).ToString() == "\n")
                        {
                            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(temp, font), 120, y, 0);
                            temp = "";
                            y -= 20;
                            ProvjeriVisinuDokumenta(doc);
                            if(y == 700)
                            {
                                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Napomena: ", font), 120, y, 0);
                                y -= 20;
                            }
                        }
                        else
                        {
                            temp += dokument.Napomena.ElementAt(i).ToString();
                            if (temp.Length % 85 == 0 || i == dokument.Napomena.Length - 1)
                            {
                                iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(temp, font), 120, y, 0);
                                temp = "";
                                y -= 20;
                                ProvjeriVisinuDokumenta(doc);
                                if (y == 700)
                                {
                                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase("Napomena: ", font), 120, y, 0);
                                    y -= 20;
                                }
                            }
                        }


                    }
                }
                else
                {
                    // A short single-line note is printed as is, followed by a 20-point drop.
                    iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(dokument.Napomena, font), 120, y, 0);

                    y -= 20;
                }
            }
        }

        /// <summary>
        /// Funkcija za upis pečata poduzeća i potpisa od strane prodavatelja i klijenta na dokument
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="tvrtka"></param>
        /// <param name="doc"></param>
        /// <param name="dokument"></param>
        private void StaviPECATiPOTPIS(PdfContentByte canvas, Tvrtka tvrtka, Document doc, Dokument dokument)
        {
            // This block uses its own threshold of 150 instead of ProvjeriVisinuDokumenta because
            // it needs about 100 points: two 50-point drops plus the labels.
            if (y < 150)
            {
                y = 700;
                doc.NewPage();
            }

            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 10);
            y -= 50;
            string upis = "";

            // Offers put a "Kupac" label on the left for the buyer's signature; all other types
            // put "M.P." there instead.
            if (dokument.VrstaDokumenta == "PONUDA")
            {
                upis = "Kupac";

            }
            else
            {
                upis = "M.P.";

            }



            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(upis, font), 100, y - 10, 0);

            upis = "Za " + tvrtka.Naziv + " :";

            // The right-hand label names the issuing company, and its signature line is drawn 50
            // points below.
            iTextSharp.text.pdf.ColumnText.ShowTextAligned(canvas, 0, new Phrase(upis, font), 400, y - 10, 0);

            // The seller's signature line runs from x=400 to 540. Offers also get a buyer's line
            // from x=50 to 200 at the same height.
            y -= 50;
            canvas.MoveTo(400, y);
            canvas.LineTo(540, y);
            canvas.Stroke();

            if (dokument.VrstaDokumenta == "PONUDA")
            {
                canvas.MoveTo(50, y);
                canvas.LineTo(200, y);
                canvas.Stroke();
            }





        }

        /// <summary>
        /// Funkcija za iscrtavanje crte ispod upisanih stavki u tablicu
        /// </summary>
        /// <param name="canvas"></param>
        private void NacrtajCrteTablice(PdfContentByte canvas)
        {
            // The rule spans x=40 to 565, 5 points above the cursor, which puts it just under the
            // last item row.
            canvas.MoveTo(40, y + 5);
            canvas.LineTo(565, y + 5);
            canvas.Stroke();
        }
        /// <summary>
        /// Row number printed in front of each item, starting at 1 and increased once per item.
        /// </summary>
        int brojUpisanihStavki = 1;
        int pozJmj = 250;
        int pozKol = 300;
        int pozCij = 360;
        int pozRab = 440;
        int pozIznos = 505;
        /// <summary>
        /// Vertical cursor in points from the page bottom. Every drawing method reads it and moves
        /// it down, and only page breaks raise it back to 700.
        /// </summary>
        int y = 0;
        /// <summary>
        /// Baseline of the total line, set by NapisiUkupno and used to place the QR or barcode
        /// image.
        /// </summary>
        int QRVisina = 0;
        /// <summary>
        /// rcn and odobrenje are set in CreateDocument from the document type and read only when
        /// choosing the number label.
        /// </summary>
        bool rcn = true;
        /// <summary>
        /// True when the company is in the VAT system; it selects the table layout, the item helper
        /// and the totals block.
        /// </summary>
        bool PDV = false;
        /// <summary>
        /// True when item prices are stored without VAT ("BEZ"), which sends VAT-system items to
        /// the helper that adds VAT on top.
        /// </summary>
        bool stavkeBezPDVa = false;
        bool odobrenje = false;
    }
}
