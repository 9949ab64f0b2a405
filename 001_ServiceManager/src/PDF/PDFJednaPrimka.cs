/*
 * Builds PDF files with iTextSharp by placing each piece of text at absolute coordinates on the
 * writer's direct-content canvas, with y counted upward from the page bottom. Four entry points
 * each open an A4 document and call helpers in a fixed order: CreateDokument writes one Primka's
 * header, item table and totals, IzvjestajSkladista writes a flat stock table, and the two
 * NoviIzvjestajSkladista overloads write per-part summaries or a three-section report. The helpers
 * share the instance fields for the cursor, the current font and the running totals. Those fields
 * are read and changed in call order and are not zeroed between calls on the same instance. Every
 * entry point catches any exception, shows it in a message box and returns false.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Service_Manager.PDF
{
    /// <summary>
    /// Holds the layout cursor, font and money totals for the documents built through one instance.
    /// </summary>
    class PDFJednaPrimka
    {
        /// <summary>
        /// Vertical cursor in PDF points, measured from the bottom edge. An A4 page is 842 points
        /// high, so 800 starts near the top. NapraviZaglavlje and UpisiDetaljePrimke move it
        /// downward as they write.
        /// </summary>
        int y = 800;
        /// <summary>
        /// Arial is loaded from the Windows fonts folder with Identity-H encoding and embedded in
        /// the file, so letters such as č, š and ž print correctly. Helpers replace this field with
        /// other sizes, and later helpers use whatever size was set last.
        /// </summary>
        Font font = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);
        /// <summary>
        /// Running sums and per-row parse results. UpisiDetaljePrimke adds to them and
        /// NacrtajTablicu derives totals from them. UpisiPodatke_Skladiste also adds to
        /// ukupnaCijena.
        /// </summary>
        double ukupnoBezRabata = 0, ukupnoPopusta = 0, ukupnoPDVa = 0, ukupnaCijena = 0, ukupnoZajedno = 0, tempUkupno = 0, cijena = 0, kolicina = 0, PDV = 0,popust = 0;

        /// <summary>
        /// Writes one Primka to saveName. The header fixes the cursor that the item table continues
        /// from, so the two helpers must run in this order. Returns true once the document is
        /// closed.
        /// </summary>
        public bool CreateDokument(string saveName, Primka primka)
        {
            try
            {
                Document doc = new Document(PageSize.A4);
                // FileMode.Create replaces any existing file with the same name.
                PdfWriter pw = PdfWriter.GetInstance(doc, new FileStream(saveName, FileMode.Create));
                // The document must be open before anything is drawn on the DirectContent canvas.
                doc.Open();
                Paragraph content = new Paragraph();
                PdfContentByte canvas = pw.DirectContent;

                // Trace of the cursor: the header moves y from 800 down to 640. UpisiDetaljePrimke
                // takes off 45 more and then 20 before each row, so the first row lands at 575,
                // just under the column-heading band drawn between 625 and 605.
                NapraviZaglavlje(doc, canvas, primka);
                UpisiDetaljePrimke(doc, canvas, primka);

                doc.Close();
                return true;
            }
            catch (Exception e)
            {
                // The failure message is shown to the user and false tells the caller no complete
                // file was produced.
                MessageBox.Show("Greška prilikom izrade dokumenta." + Environment.NewLine + e.Message);
                return false;
            }

        }


        /// <summary>
        /// Writes a stock report from item rows in two parts. The first pass groups the rows by
        /// Kataloski, keeping the order in which each number first appears. It computes each part's
        /// net quantity and value, where rows whose VrstaDok is "RAČUN" count negatively, and lists
        /// the parts sorted by quantity. After a page break, a detailed section repeats every row
        /// with its own value. Example: for one part, a row of 5 at 2.00 and a "RAČUN" row of 3 at
        /// 2.00 give a net quantity of 2 and a value of 10.00 − 6.00 = 4.00.
        /// </summary>
        internal bool NoviIzvjestajSkladista(string saveName, List<PrimkaStavka> lista)
        {
            try
            {
                Document doc = new Document(PageSize.A4);
                PdfWriter pw = PdfWriter.GetInstance(doc, new FileStream(saveName, FileMode.Create));
                doc.Open();

                Font f = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);

                Paragraph content = new Paragraph();
                PdfContentByte canvas = pw.DirectContent;
                // The first list tracks which catalogue numbers are already grouped, and the
                // second collects one summary entry per part with a nonzero net quantity.
                List<string> lisiSviDijeloviKataloski = new List<string>();
                List<PrimkaStavka> lisiSviDijelovi = new List<PrimkaStavka>();

                for (int i = 0; i < lista.Count; i++)
                {
                    var temp = lista.ElementAt(i);
                    var kataloski = temp.Kataloski;
                    // Only the first row of each catalogue number starts a group. The inner loop
                    // then scans the whole list, so each group costs one full pass over the rows.
                    if (!lisiSviDijeloviKataloski.Contains(kataloski))
                    {
                        lisiSviDijeloviKataloski.Add(kataloski);
                        double ukupnaKolicina = 0, trenutnaKolicina = 0, ukupnaVrijednost = 0;
                        for (int j = 0; j < lista.Count; j++)
                        {
                            f = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 9);

                            var di = lista.ElementAt(j);
                            if(di.Kataloski == kataloski)
                            {
                                // Despite its name, this holds the signed quantity text: Kol with
                                // a leading minus for "RAČUN" rows and Kol unchanged otherwise. It
                                // feeds the quantity sum below.
                                var datum = di.VrstaDok == "RAČUN" ? "-" + di.Kol : di.Kol;

                                double ukupnaCijena = 0, kol = 0, cij = 0;
                                // The value is built from Kol parsed in the current culture. A row
                                // whose Kol does not parse adds nothing to the value total, and
                                // the empty catch lets the report continue.
                                try
                                {
                                    kol = Double.Parse(di.Kol, System.Globalization.CultureInfo.CurrentCulture);
                                    if (di.VrstaDok == "RAČUN")
                                        kol = kol / -1;
                                    cij = di.JedinicnaCijena;
                                    ukupnaCijena = cij * kol;
                                    // Each row is rounded to cents before it is summed. The part's
                                    // value therefore equals the sum of the rounded row values.
                                    ukupnaCijena = Math.Round(ukupnaCijena, 2, MidpointRounding.AwayFromZero);
                                    ukupnaVrijednost += ukupnaCijena;

                                }
                                catch(Exception e)
                                {
                                   
                                }
                                try
                                {
                                    // The quantity sum parses the signed text separately from the
                                    // value parse above. A row can add to one total and still fail
                                    // the other.
                                    trenutnaKolicina = Double.Parse(datum, System.Globalization.CultureInfo.CurrentCulture);
                                    ukupnaKolicina += trenutnaKolicina;
                                }
                                catch (Exception e)
                                {
                                    
                                }
                            }
                        }

                        // The summary row is an entry of its own, with the part's net quantity and value.
                        var t = new PrimkaStavka { Naziv = temp.Naziv, Kataloski = kataloski, Ukupno = ukupnaVrijednost.ToString() };
                        // Parts whose net quantity comes to exactly zero get no summary entry.
                        if(ukupnaKolicina != 0)
                        {
                            t.Kol = Broj.SrediBroj(ukupnaKolicina.ToString());
                            try
                            {
                                string iznos = "";
                                // When the formatted quantity contains ",00", that suffix is
                                // stripped and the rest is parsed as a whole number into Kolicina,
                                // which the sort below uses. If the parse fails, the empty catch
                                // keeps the entry with Kolicina unset by this code, and it is
                                // still added.
                                if (t.Kol.Contains(",00"))
                                {
                                    iznos = t.Kol.Replace(",00", "").Trim();
                                }
                                int ukupnaCijena = Int32.Parse(iznos, System.Globalization.CultureInfo.CurrentCulture);
                                t.Kolicina = ukupnaCijena;
                            }
                            catch (Exception e)
                            {
                               
                            }
                            lisiSviDijelovi.Add(t);
                        }
                    }
                }

                // This local y shadows the field, so this report does not move the cursor used by
                // CreateDokument.
                int y = 750;
                // Entries are sorted by ascending Kolicina. List.Sort is not stable, so parts with
                // equal Kolicina may come out in any order.
                lisiSviDijelovi.Sort((a, b) => a.Kolicina.CompareTo(b.Kolicina));
                for (int i = 0; i < lisiSviDijelovi.Count; i++)
                {
                    var temp = lisiSviDijelovi.ElementAt(i);
                    // Each entry takes two lines: the name and number in 12-point bold at x 50,
                    // then quantity and value in 10 point at x 400, 10 points lower. The next
                    // entry starts 40 points down.
                    f = new Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(temp.Naziv.Trim() + " - Kat.Br. : " + temp.Kataloski, f), 50, y, 0);
                    f = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Količina : " + temp.Kol + " Vrijednost : " + Broj.SrediBroj(temp.Ukupno), f), 400, y-10, 0);
                    y -= 40;
                    // Once y falls to 150 or below, a new page starts and the cursor resets to
                    // 750.
                    y = ProvjeriVisinuDokumenta(y, doc);            
                }
                // The detailed section always begins on a fresh page.
                doc.NewPage();

                y = 750;
                f = new Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 14);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("DETALJAN IZVJEŠTAJ PO STAVKAMA", f), 50, y, 0);
                // Tracks which catalogue numbers already have their detail block printed in this
                // section.
                List<string> prolaziKroz = new List<string>();
                for (int i = 0; i < lista.Count; i++)
                {
                    var temp = lista.ElementAt(i);
                    var kataloski = temp.Kataloski;

                    // The page check and the 30-point step run for every input row. So a part that
                    // appears in several rows gets its "Artikl" heading printed once per row, but
                    // its detail block only after the first.
                    y = ProvjeriVisinuDokumenta(y, doc);
                    y -= 30;
                    f = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 12);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Artikl " + temp.Naziv + "   - KATALOŠKI " + temp.Kataloski, f), 50, y, 0);


                    if (!prolaziKroz.Contains(kataloski))
                    {
                        prolaziKroz.Add(kataloski);
                        double ukupnaKolicina = 0, trenutnaKolicina = 0, ukupnaVrijednost = 0;
                        for (int j = 0; j < lista.Count; j++)
                        {
                            f = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 9);

                            var di = lista.ElementAt(j);
                            if (di.Kataloski == kataloski)
                            {
                                // Each detail row sits 15 points lower, with date at x 50,
                                // document type at x 120, document number at x 190, signed
                                // quantity at x 450 and row value at x 500.
                                y -= 15;
                                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(di.Datum, f), 50, y, 0);
                                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(di.VrstaDok, f), 120, y, 0);
                                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(di.BrojRacuna, f), 190, y, 0);

                                var datum = di.VrstaDok == "RAČUN" ? "-" + di.Kol : di.Kol;

                                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(datum, f), 450, y, 0);

                                double ukupnaCijena = 0, kol = 0, cij = 0;
                                try
                                {
                                    kol = Double.Parse(di.Kol, System.Globalization.CultureInfo.CurrentCulture);
                                    if (di.VrstaDok == "RAČUN")
                                        kol = kol / -1;
                                    cij = di.JedinicnaCijena;
                                    ukupnaCijena = cij * kol;
                                    ukupnaCijena = Math.Round(ukupnaCijena, 2, MidpointRounding.AwayFromZero);
                                    ukupnaVrijednost += ukupnaCijena;
                                    
                                }
                                catch(Exception e)
                                {
                                   
                                }
                                // If the parse above failed, ukupnaCijena is still 0 and the row
                                // shows that.
                                ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(Broj.SrediBroj(ukupnaCijena.ToString()), f), 500, y, 0);

                                try
                                {
                                    trenutnaKolicina = Double.Parse(datum, System.Globalization.CultureInfo.CurrentCulture);
                                    ukupnaKolicina += trenutnaKolicina;
                                }
                                catch (Exception e)
                                {
                                    
                                }
                                // Checking after every row lets a part's detail block continue
                                // across a page break.
                                y = ProvjeriVisinuDokumenta(y, doc);
                            }


                        }

                        // The part's totals go 20 and 35 points below its last row, in the 9-point
                        // font left by the inner loop.
                        y -= 20;
                        ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Ukupno komada : " + Broj.SrediBroj(ukupnaKolicina.ToString()), f), 450, y, 0);
                        y -= 15;


                        ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Ukupna vrijednost : " + Broj.SrediBroj(ukupnaVrijednost.ToString()), f), 450, y, 0);
                    }
                }


                doc.Close();

                return true;
            }
            catch(Exception e)
            {
                MessageBox.Show("Greška prilikom izrade izvještaja " + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns y unchanged above 150. At 150 or below it starts a new page and returns 750.
        /// Example: 160 stays 160, and 150 becomes 750 on a new page.
        /// </summary>
        private int ProvjeriVisinuDokumenta(int y, Document doc)
        {
            if(y <= 150)
            {
                y = 750;
                doc.NewPage();
            }

            return y;
        }

        /// <summary>
        /// Writes the Primka title centered at x 300 and three rows of labelled fields in two
        /// columns at x 80 and x 370. It moves the field y from 800 down to 640, then rules a line
        /// at that height and one at 760. Both lines are stroked by the single Stroke call.
        /// </summary>
        private void NapraviZaglavlje(Document doc, PdfContentByte canvas, Primka primka)
        {
            
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase("Detalji primke broj " + primka.Rbr, font), 300, y, 0);
            y -= 80;
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Dobavljač : " + primka.Dobavljac, font), 80, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Datum : " + primka.Datum, font), 370, y, 0);
            y -= 20;
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Broj računa : " + primka.BrojRacuna, font), 80, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Datum isporuke: " + primka.DatumIsporuke, font), 370, y, 0);
            y -= 20;
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Redni broj primke : " + primka.Rbr, font), 80, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Vrijeme : " + primka.Vrijeme, font), 370, y, 0);
            y -= 40;
            canvas.MoveTo(0, y);
            canvas.LineTo(800, y);
            canvas.MoveTo(0, 760);
            canvas.LineTo(800, 760);

            canvas.Stroke();
        }

        /// <summary>
        /// Writes one table row per item, then adds that row's gross amount and discount to the
        /// running totals.
        /// </summary>
        private void UpisiDetaljePrimke(Document doc, PdfContentByte canvas, Primka primka)
        {
            // Sets hr-HR on the current thread, so the CurrentCulture parses below read a comma as
            // the decimal separator ("12,50" becomes 12.5). It also affects later formatting on
            // this thread, because the culture is not restored.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hr-HR");
            font = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            y -= 45;
            for (int i = 0; i < primka.listaDijelova.Count; i++)
            {
                try
                {
                    y -= 20;
                    PrimkaStavka detaljiStavke = primka.listaDijelova.ElementAt(i);
                    // Each row has number x 40, catalogue x 70, name x 130, unit x 290 and
                    // quantity x 340, all left-aligned. Price, discount, VAT and total are
                    // right-aligned at x 420, 460, 500 and 560.
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(detaljiStavke.Rbr.ToString(), font), 40, y, 0);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(detaljiStavke.Kataloski.ToString(), font), 70, y, 0);
                    // The name is written in 8 point and the font is set back to 10 point for the
                    // remaining columns.
                    font = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 8);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(detaljiStavke.Naziv.ToString(), font), 130, y, 0);
                    font = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(detaljiStavke.Jmj.ToString(), font), 290, y, 0);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(detaljiStavke.Kol.ToString(), font), 340, y, 0);
                    kolicina = Double.Parse(detaljiStavke.Kol, System.Globalization.CultureInfo.CurrentCulture);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(detaljiStavke.Cij.ToString(), font), 420, y, 0);
                    cijena = Double.Parse(detaljiStavke.Cij, System.Globalization.CultureInfo.CurrentCulture);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(detaljiStavke.Popust.ToString(), font), 460, y, 0);
                    // The last character of the discount text is dropped before parsing, and Trim
                    // removes spaces left before it. Example: "10 %" becomes "10 ", then "10". The
                    // VAT text below is parsed the same way.
                    popust = Double.Parse(detaljiStavke.Popust.Remove(detaljiStavke.Popust.Length - 1, 1).Trim().ToString(), System.Globalization.CultureInfo.CurrentCulture);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(detaljiStavke.PDV.ToString(), font), 500, y, 0);
                    // The per-row VAT is parsed into the PDV field, but the totals in
                    // NacrtajTablicu use a flat 25 percent.
                    PDV = Double.Parse(detaljiStavke.PDV.Remove(detaljiStavke.PDV.Length - 1, 1).Trim().ToString(), System.Globalization.CultureInfo.CurrentCulture);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(detaljiStavke.Ukupno.ToString(), font), 560, y, 0);

                    // Once the cursor reaches 50 or lower, the table frame is closed below the
                    // current row before the page break, and the next page's rows start under its
                    // header band, as on the first page. This happens after the row is written, so
                    // the last row may sit at y 50.
                    if (y <= 50)
                    {
                        NacrtajTablicu(doc, canvas, y, "");
                        y = 595;
                        doc.NewPage();
                    }

                    // Gross amount is price × quantity, and the discount is that amount times the
                    // percentage, rounded to cents. Example: 3 × 12.50 = 37.50 with 10 percent
                    // gives 3.75.
                    tempUkupno = cijena * kolicina;
                    ukupnoBezRabata += tempUkupno;                                  
                    ukupnoPopusta += Math.Round((tempUkupno * popust) / 100, 2, MidpointRounding.AwayFromZero);
                }
                catch (Exception e)
                {
                    // A failure leaves the row's drawn text on the page and skips its totals. The
                    // message shows a 1-based item number from i + 1.
                    MessageBox.Show("Greška prilikom izračuna. Provjerite unos primke." + Environment.NewLine + e.Message+ Environment.NewLine + "Stavka " + (i + 1));
                }
            }

            // "DA" makes NacrtajTablicu also print the totals block under the table.
            NacrtajTablicu(doc, canvas, y, "DA");
        }

        private void NacrtajTablicu(Document doc, PdfContentByte canvas, int y, string kraj)
        {
            font = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            y -= 15;
            canvas.MoveTo(30, 625);
            canvas.LineTo(575, 625);
            canvas.MoveTo(30, 605);
            canvas.LineTo(575, 605);
            canvas.MoveTo(30, 625);
            canvas.LineTo(30, y);
            canvas.MoveTo(575, 625);
            canvas.LineTo(575, y);
            canvas.MoveTo(30, y);
            canvas.LineTo(575, y);

            canvas.Stroke();
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("R.br.", font), 40, 612, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Kataloški", font), 70, 612, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Naziv", font), 130, 612, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("J.mj.", font), 290, 612, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Kol.", font), 340, 612, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Cijena", font), 415, 612, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Popust", font), 465, 612, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("PDV", font), 500, 612, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Ukupno", font), 560, 612, 0);

            // Totals: base = gross − discount, VAT = 25 percent of the unrounded base, and total =
            // base + VAT, each shown rounded to cents. Example: gross 100.00 and discount 10.00
            // give base 90.00, VAT 22.50 and total 112.50. Each line steps down through
            // ProvjeriKraj.
            if(kraj == "DA")
            {
                y -= 20;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Ukupno bez rabata : " + Broj.SrediBroj(Math.Round(ukupnoBezRabata,2, MidpointRounding.AwayFromZero).ToString()) + " €", font), 560, y, 0);
                y = ProvjeriKraj(y, doc);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Ukupno rabat : " + Broj.SrediBroj(Math.Round(ukupnoPopusta,2, MidpointRounding.AwayFromZero).ToString()) + " €", font), 560, y, 0);
                y = ProvjeriKraj(y, doc);
                ukupnaCijena = ukupnoBezRabata - ukupnoPopusta;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Osnovica : " + Broj.SrediBroj(Math.Round(ukupnaCijena,2, MidpointRounding.AwayFromZero).ToString()) + " €", font), 560, y, 0);
                y = ProvjeriKraj(y, doc);
                ukupnoPDVa = (ukupnaCijena * 25) / 100;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("PDV ( 25 % ) : " + Broj.SrediBroj(Math.Round(ukupnoPDVa,2, MidpointRounding.AwayFromZero).ToString()) + " €", font), 560, y, 0);
                y = ProvjeriKraj(y, doc);
                ukupnoZajedno = ukupnaCijena + ukupnoPDVa;
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Ukupno : " + Broj.SrediBroj(Math.Round(ukupnoZajedno, 2, MidpointRounding.AwayFromZero).ToString()) + " €", font), 560, y, 0);
            }

        }

        /// <summary>
        /// Returns y − 20 while y is above 40. At 40 or below it starts a new page and returns 700
        /// with no further step. Example: 60 becomes 40, then 40 becomes 700 on a new page.
        /// </summary>
        private int ProvjeriKraj(int y, Document doc)
        {
            if (y <= 40)
            {
                doc.NewPage();
                return 700;
            }
            else
                return y - 20;
        }

        /// <summary>
        /// Writes a stock table for one date string. That string is passed as both ends of the
        /// title's range. The title, headings at 720 and data rows from 680 are written in that
        /// order.
        /// </summary>
        public bool IzvjestajSkladista(string saveName, string Datum, List<PrimkaStavka> lista)
        {
            try
            {
                Document doc = new Document(PageSize.A4);
                PdfWriter pw = PdfWriter.GetInstance(doc, new FileStream(saveName, FileMode.Create));
                doc.Open();
                Paragraph content = new Paragraph();
                PdfContentByte canvas = pw.DirectContent;

                NapisiDatum_Skladiste(Datum, Datum, canvas, pw);
                NapraviZaglavljeTablice_Skladiste(canvas, pw, 720);
                UpisiPodatke_Skladiste(lista, canvas, pw, doc);

                doc.Close();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Greška prilikom izrade dokumenta." + Environment.NewLine + e.Message);
                return false;
            }
        }

        private void NapisiDatum_Skladiste(string datumOd, string datumDo, PdfContentByte canvas, PdfWriter writer)
        {
            // Uses whatever font the field holds at this point.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase("Stanje skladišta na dan " + datumDo + " ( " + datumOd + " - " + datumDo + " )", font), 300, 770, 0);
        }

        /// <summary>
        /// Sets the font field to 8-point bold for the headings and leaves it that way, so callers
        /// reset it before writing rows. The rule goes 10 points below the headings.
        /// </summary>
        private void NapraviZaglavljeTablice_Skladiste(PdfContentByte canvas, PdfWriter writer, int y)
        {
            font = new Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 8);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("R.br.", font), 50, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("SKU", font), 80, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase("Naziv", font), 130, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Cijena ", font), 450, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Količina", font), 500, y, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Ukupno", font), 550, y, 0);
            y -= 10;
            canvas.MoveTo(50, y);
            canvas.LineTo(550, y);

            canvas.Stroke();
        }

        /// <summary>
        /// Writes each row's number, SKU, name, price, quantity and value, and keeps a running
        /// value total. Rows named "TRANSPORT" in any letter case are skipped, and the row numbers
        /// count only the printed rows. Kol and Cij are parsed with no local catch, so one bad
        /// value ends the whole report through the caller's catch.
        /// </summary>
        private void UpisiPodatke_Skladiste(List<PrimkaStavka> lista, PdfContentByte canvas, PdfWriter writer, Document doc)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hr-HR");
            int i = 1;
            font = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 7);
            y = 680;
            for (int j = 0; j < lista.Count; j++)
            {
                var temp = lista.ElementAt(j);
                if (temp.Naziv.ToUpper() != "TRANSPORT")
                {
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(i.ToString() + ".", font), 50, y, 0);
                    i++;
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(temp.Kataloski, font), 80, y, 0);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_LEFT, new Phrase(temp.Naziv, font), 130, y, 0);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(temp.Cij, font), 450, y, 0);
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(temp.Kol), font), 500, y, 0);

                    double Kol = Double.Parse(temp.Kol, System.Globalization.CultureInfo.CurrentCulture);
                    double Cij = Double.Parse(temp.Cij, System.Globalization.CultureInfo.CurrentCulture);
                    // The row value is rounded to cents before it is added to the field
                    // ukupnaCijena. That field is not zeroed here, so the total includes anything
                    // the instance had already accumulated.
                    double UkupnaCijena = Kol * Cij;
                    UkupnaCijena = Math.Round(UkupnaCijena, 2, MidpointRounding.AwayFromZero);
                    ukupnaCijena += UkupnaCijena;
                    ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(UkupnaCijena.ToString()), font), 550, y, 0);

                    // A printed row moves the cursor by this step and by the one at the end of the
                    // loop, 30 points in all. A skipped row moves only 15.
                    y -= 15;
                }
                // At 80 or below, a new page gets the headings again at 720, rows restart from
                // 680, and the 7-point row font is restored after the headings changed it.
                if(y <= 80)
                {
                    y = 680;
                    doc.NewPage();
                    NapraviZaglavljeTablice_Skladiste(canvas, writer, 720);
                    font = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 7);
                    
                }

                y -= 15;

            }

            ukupnaCijena = Math.Round(ukupnaCijena, 2, MidpointRounding.AwayFromZero);
            // The grand total goes right-aligned at x 580 on the cursor line after the last row.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Ukupna nabavna vrijednost : " + Broj.SrediBroj(ukupnaCijena.ToString()) + " €", font), 580, y, 0);
        }

        /// <summary>
        /// Writes a three-section report for a date range: the list of Primka records, the item
        /// rows fetched from DOPS for the range's ticks, and the sold parts. Each section begins on
        /// its own page after the title.
        /// </summary>
        internal bool NoviIzvjestajSkladista(List<Primka> listaPrimki, List<Dio> listaProdanog, List<PrimkaStavka> konacnaLista, string fileName, DateTime datumOd, DateTime datumDo, DatabaseOperations DOPS)
        {
            try
            {
                Document doc = new Document(PageSize.A4);
                PdfWriter pw = PdfWriter.GetInstance(doc, new FileStream(fileName, FileMode.Create));
                doc.Open();
                Paragraph content = new Paragraph();
                PdfContentByte canvas = pw.DirectContent;

                // Both dates are printed as day.month.year with a trailing dot.
                NapisiDatum_Skladiste(datumOd.ToString("dd.MM.yyyy."), datumDo.ToString("dd.MM.yyyy."), canvas, pw);

                UpisiPrimke(listaPrimki, canvas, pw, doc);
                doc.NewPage();
                UpisiStavkePrimki(DOPS.Dohvati_Stavke_Primke_Do_Datuma(datumOd.Ticks, datumDo.Ticks), canvas, pw, doc);
                doc.NewPage();
                UpisiProdaneStavke(listaProdanog, canvas, pw, doc, datumOd, datumDo, DOPS);
                doc.Close();
                return true;

            }
            catch(Exception e)
            {
                MessageBox.Show("Greška prilikom izrade izvještaja." + Environment.NewLine + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Lists each Primka's date, supplier and amount 15 points apart, starting at 630 under a
        /// title at 700, and sums the amounts. The column labels are drawn at a fixed 650 on each
        /// page before it breaks and on the last page. After a break at 100 or below, rows restart
        /// at 700.
        /// </summary>
        private void UpisiPrimke(List<Primka> listaPrimki, PdfContentByte canvas, PdfWriter writer, Document doc)
        {
            int y = 700;
            Font f = new Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 14);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase("Popis primki ", f), 300, y, 0);
            f = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            y -= 70;
            double ukupnaVrijednost = 0, ukupnaVrijednostPrimki = 0;
            for(int i = 0; i < listaPrimki.Count; i++)
            {
                var p = listaPrimki.ElementAt(i);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase(p.Datum, f), 150, y, 0);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase(p.Dobavljac, f), 300, y, 0);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(p.Ukupno.ToString()), f), 450, y, 0);

                ukupnaVrijednost += p.Ukupno;
                y -= 15;

                if (y <= 100)
                {
                    NacrtajTablicuPrimki(canvas, writer, doc);
                    y = 700;
                    doc.NewPage();
                }
            }
            NacrtajTablicuPrimki(canvas, writer, doc);
            y -= 30;
            // The total is written 30 points below the last row.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj("Ukupna vrijednost : " + ukupnaVrijednost.ToString()), f), 450, y, 0);
        }

        private void NacrtajTablicuPrimki(PdfContentByte canvas, PdfWriter writer, Document doc)
        {
            Font f = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase("Datum", f), 150, 650, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase("Dobavljač", f), 300, 650, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Iznos", f), 450, 650, 0);

        }

        /// <summary>
        /// Lists each item's catalogue number, name, quantity and Ukupno text 20 points apart.
        /// Column labels at 670 are drawn on each page before a break and on the last page, and
        /// rows restart at 650 after a break. The total sums the Vrijednost field, not the printed
        /// Ukupno text. Values that do not parse are skipped.
        /// </summary>
        private void UpisiStavkePrimki(List<PrimkaStavka> listaStavkiPrimke, PdfContentByte canvas, PdfWriter writer, Document doc)
        {
            int y = 700;
            Font f = new Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 14);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase("Stavke primki ", f), 300, y, 0);
            f = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            y -= 70;
            double ukupnaVrijednost = 0;
            for (int i = 0; i < listaStavkiPrimke.Count; i++)
            {
                var p = listaStavkiPrimke.ElementAt(i);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase(p.Kataloski, f), 100, y, 0);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase(p.Naziv, f), 170, y, 0);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(p.Kol, f), 450, y, 0);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(p.Ukupno, f), 550, y, 0);

                try
                {
                    double vrijednost = Double.Parse(p.Vrijednost, System.Globalization.CultureInfo.CurrentCulture);
                    ukupnaVrijednost += vrijednost;
                }
                catch(Exception e)
                {
                    
                }

                y -= 20;

                if (y <= 100)
                {
                    NacrtajTablicuStavkePrimki(canvas, writer, doc);
                    y = 650;
                    doc.NewPage();
                }
            }
            NacrtajTablicuStavkePrimki(canvas, writer, doc);
            // The total is written on the cursor line after the last row, with no extra step.
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Ukupna vrijednost stavki : " + Broj.SrediBroj(ukupnaVrijednost.ToString()), f), 550, y, 0);
        }

        private void NacrtajTablicuStavkePrimki(PdfContentByte canvas, PdfWriter writer, Document doc)
        {
            Font f = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase("Kat.br.", f), 100, 670, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase("Naziv", f), 170, 670, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Kol.", f), 450, 670, 0);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase("Vrijednost", f), 550, 670, 0);
        }

        /// <summary>
        /// Lists each sold part with a value priced from receipt lines in the range, consuming
        /// those lines in list order as the sales use them up. Rows are 20 points apart from 630,
        /// restarting at 700 on a new page once y falls to 100 or below. No column labels or total
        /// are written.
        /// </summary>
        private void UpisiProdaneStavke(List<Dio> listaProdanog, PdfContentByte canvas, PdfWriter writer, Document doc, DateTime datumOd, DateTime datumDo, DatabaseOperations DOPS)
        {
            List<PrimkaStavka> prodaniArtikli = DOPS.DohvatiVrijednostProdaneRobe(datumOd, datumDo);


            int y = 700;
            Font f = new Font(BaseFont.CreateFont("c:/windows/fonts/arialbd.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 14);
            ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase("Prodani dijelovi ", f), 300, y, 0);
            f = new Font(BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 10);
            y -= 70;
            double ukupnaVrijednost = 0;
            List<PrimkaStavka> listaPrimki = DOPS.Dohvati_Sve_Stavke_Primke_Do_Datuma(datumOd.Ticks, datumDo.Ticks);
            for (int i = 0; i < listaProdanog.Count; i++)
            {
                var p = listaProdanog.ElementAt(i);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase(p.Kataloski, f), 100, y, 0);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_CENTER, new Phrase(p.Naziv, f), 170, y, 0);
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(p.Kol, f), 450, y, 0);
                
                // The value stays 0 when no receipt line matches, or when the lookup throws and
                // the empty catch swallows it.
                double trenutnaVrijednost = 0;
                try
                {
                    if(listaPrimki.Any(di => di.Kataloski == p.Kataloski))
                    {
                        // Only the first receipt line with a matching catalogue number prices the
                        // sale. That line's quantity drops by the sold quantity, or the line is
                        // removed once the sale uses it up, so later sales of the same part take
                        // the next receipt line's price, in list order.
                        var index = listaPrimki.IndexOf(listaPrimki.Where(r => r.Kataloski == p.Kataloski).FirstOrDefault());
                        trenutnaVrijednost = listaPrimki.ElementAt(index).JedinicnaCijena;

                        // The sold quantity is truncated to an int for this stock step. Example: a
                        // line with Kolicina 5 and a sale of 2.7 keeps 3. A sale of 5, or a line
                        // with Kolicina 1, removes the line.
                        if (listaPrimki.ElementAt(index).Kolicina == 1 || listaPrimki.ElementAt(index).Kolicina <= (int)p.Kolicina)
                            listaPrimki.RemoveAt(index);
                        else
                            listaPrimki.ElementAt(index).Kolicina -= (int)p.Kolicina;
                    }
                }
                catch (Exception e)
                {
                    
                }

                // The printed value uses the untruncated sold quantity times the unit price,
                // rounded to cents.
                ColumnText.ShowTextAligned(canvas, Element.ALIGN_RIGHT, new Phrase(Broj.SrediBroj(Math.Round((trenutnaVrijednost*p.Kolicina), 2, MidpointRounding.AwayFromZero).ToString()), f), 550, y, 0);

                y -= 20;

                if (y <= 100)
                {
                    y = 700;
                    doc.NewPage();
                }
            }
        }
    }
}
