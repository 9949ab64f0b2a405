/*
 * Each document in the period is rendered to a temporary PDF with PDFDokumenta, added to the
 * archive, and the temporary file deleted. Any exception is shown and gives false.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Packs the PDFs of all invoices issued in the period into a ZIP beside the report.
    /// </summary>
    public class ZipRacuna
    {
        public bool Napravi_ZIP_Racuna(string fileName, DateTime datumOd, DateTime datumDo, DatabaseOperations DOPS)
        {
            try
            {
                Tvrtka tvrtka = DOPS.DohvatiPodatkeTvrtke();
                // The archive sits beside the report with the same name: "Promet.pdf" gives
                // "Promet.zip".
                string zipPath = Path.ChangeExtension(fileName, ".zip");
                // Create mode fails on an existing file, so any old archive is removed first.
                // File.Delete does nothing when none exists.
                File.Delete(zipPath);
                using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
                {
                    // The end passed is midnight after datumDo, so the whole of datumDo lies
                    // before it.
                    foreach (Dokument d in DOPS.Nadi_sve_racune_u_periodu(datumOd.Date, datumDo.Date.AddDays(1)))
                    {
                        string pdf = Path.GetTempFileName();
                        if (new PDFDokumenta().CreateDocument(pdf, tvrtka, d.Stranka, d, d.VrstaDokumenta == "RAČUN", DOPS))
                        {
                            // A slash in the mark would act as a folder separator in the entry
                            // name, so "1/1/1" becomes "1-1-1".
                            zip.CreateEntryFromFile(pdf, d.VrstaDokumenta + " " + d.Oznaka.Replace("/", "-") + ".pdf");
                        }
                        File.Delete(pdf);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška prilikom izrade ZIP datoteke računa." + Environment.NewLine + ex.Message);
                return false;
            }
        }
    }
}
