/*
 * Downloads and shows release notes, then on request replaces the main program's files with the
 * ones in a downloaded archive. Clicking the image or its label runs the update. The program
 * folder and a staging folder ending in "__ZIP" are derived from the executable path, the staging
 * folder is cleared, and the archive is downloaded into it and extracted there. Each listed file
 * is then moved from staging into the program folder. The progress bar moves one unit for each
 * file deletion that succeeds and at a few fixed points. The new version number is stored, the
 * user is told and the form is closed only when no step threw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ažuriranje
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Runs in the constructor, before the form is shown, so the download holds up startup.
            // If it fails, a message box appears and the form opens with an empty text box.
            PostaviTeskt();
        }
        private void PostaviTeskt()
        {
            try
            {
                string html = "";
                using (WebClient client = new WebClient())
                {
                    // The downloaded text goes into the box as it is, without being rendered.
                    html = client.DownloadString("http://updates.example/test/verzijaNovosti.html");
                    richTextBox1.Text = html; //prikazi novosti
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Greška prilikom preuzimanja novosti." + Environment.NewLine + ex.Message);
            }
        }

        //extra stvari (labele i ostalo)
        private void AllPBs_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            // Grows the hovered image by 10 pixels each way and moves it 5 up and left so it stays
            // centred. The 40x40 image at (385,367) becomes 50x50 at (380,362).
            pictureBox.Location = new Point(pictureBox.Location.X-5, pictureBox.Location.Y-5);
            pictureBox.Size = new Size(pictureBox.Size.Width+10, pictureBox.Size.Height+10);
        }
        private void AllPbs_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            // Exact inverse of the enter handler. The two must stay paired, or each hover leaves
            // the image shifted or resized.
            pictureBox.Location = new Point(pictureBox.Location.X + 5, pictureBox.Location.Y + 5);
            pictureBox.Size = new Size(pictureBox.Size.Width - 10, pictureBox.Size.Height - 10);
        }
        private void Form1_Shown(object sender, EventArgs e)
        {
        }

        //funkcije za ažuriranje
        private void NapraviNadogradnju_Click(object sender, EventArgs e)
        {
            //dohvati zip avarijskog programa
            string zipPath = Application.ExecutablePath.ToString();
            // Keeps the path up to "_Azuriranje". "C:\App\Prog_Azuriranje\Upd.exe" gives the
            // program folder "C:\App\Prog" and the staging folder "C:\App\Prog__ZIP". The path
            // must contain "_Azuriranje", because IndexOf returns -1 otherwise and Remove throws
            // outside the try below.
            zipPath = zipPath.Remove(zipPath.IndexOf("_Azuriranje"), zipPath.Length - zipPath.IndexOf("_Azuriranje"));
            string saveZipTo = zipPath + "__ZIP";

            //restart progres bar
            ReportProgres();

            //napravi nadogradnju
            bool imaGreske = false;
            // Any exception in this block sets the error flag and skips the finishing steps. That
            // includes the one thrown for a failed download and the rethrow from a second failed
            // extraction.
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    //ukloni
                    ObrisiSve(saveZipTo);

                    //obrisi zaostatke
                    ObrisiZaostatke(saveZipTo, true);

                    //preuzmi zadnju verziju progama
                    bool uspio = PreuzmiZadnjuVerz(saveZipTo);
                    // Order matters. The listed files are deleted from the program folder first,
                    // then the archive is unpacked into staging, then each file is moved across. A
                    // file missing from the archive is skipped without a message by Kopiraj.
                    if (uspio)
                    {
                        ObrisiSve(zipPath);
                        ReportProgres();
                        Ekstraktaj(zipPath, saveZipTo, true);
                        ReportProgres();

                        //kopiraj datoteku sa podacima
                        Kopiraj(zipPath, saveZipTo, @"\data.xml", 1);
                        //kopiraj dll
                        Kopiraj(zipPath, saveZipTo, @"\EntityFramework.dll", 1);
                        Kopiraj(zipPath, saveZipTo, @"\EntityFramework.SqlServer.dll", 1);
                        Kopiraj(zipPath, saveZipTo, @"\EntityFramework.SqlServer.xml", 1);
                        Kopiraj(zipPath, saveZipTo, @"\EntityFramework.xml", 1);
                        Kopiraj(zipPath, saveZipTo, @"\itextsharp.dll", 1);
                        Kopiraj(zipPath, saveZipTo, @"\itextsharp.xml", 1);
                        Kopiraj(zipPath, saveZipTo, @"\MySql.Data.dll", 1);
                        Kopiraj(zipPath, saveZipTo, @"\MySql.Data.xml", 1);
                        Kopiraj(zipPath, saveZipTo, @"\QRCoder.dll", 1);
                        //kopiraj datoteke programa
                        Kopiraj(zipPath, saveZipTo, @"\Service Manager.exe", 1);
                        Kopiraj(zipPath, saveZipTo, @"\Service Manager.exe.config", 1);
                        Kopiraj(zipPath, saveZipTo, @"\Service Manager.pdb", 1);
                        Kopiraj(zipPath, saveZipTo, @"\System.Buffers.dll", 1);
                        Kopiraj(zipPath, saveZipTo, @"\System.Data.SQLite.dll", 1);
                        Kopiraj(zipPath, saveZipTo, @"\System.Data.SQLite.dll.config", 1);
                        Kopiraj(zipPath, saveZipTo, @"\System.Data.SQLite.EF6.dll", 1);
                        Kopiraj(zipPath, saveZipTo, @"\System.Data.SQLite.Linq.dll", 1);
                        Kopiraj(zipPath, saveZipTo, @"\System.Data.SQLite.xml", 1);
                        Kopiraj(zipPath, saveZipTo, @"\Ubiety.Dns.Core.dll", 1);
                        Kopiraj(zipPath, saveZipTo, @"\Zstandard.Net.dll", 1);
                        // These two sit in subfolders, and the copy needs x64 and x86 to exist in
                        // the program folder. Moving them out leaves the staging subfolders empty,
                        // so the next ObrisiZaostatke call can remove them.
                        Kopiraj(zipPath, saveZipTo, @"\x64\SQLite.Interop.dll", 1);
                        Kopiraj(zipPath, saveZipTo, @"\x86\SQLite.Interop.dll", 1);
                        //ukloni zaostatke
                        ObrisiZaostatke(saveZipTo, true);
                        //uspio sam dovrsiti sve korake ovdje
                    }
                    else
                    {
                        // Sends a failed download down the same error path as any other failure.
                        throw new Exception("Preuzimanje nove verzije nije uspjelo.");
                    }
                }
            }
            catch (Exception ex)
            {
                imaGreske = true;
                MessageBox.Show("Došlo je do greške prilikom ažuriranja. Molimo kontaktirajte distributera." + Environment.NewLine + Environment.NewLine + ex.Message);
            }
            if (imaGreske == false)
            {
                ZavrsiNadogradnju();
            }
        }
        /// <summary>
        /// Reached only after a fully successful update. It records the version, tells the user,
        /// then closes the form.
        /// </summary>
        private void ZavrsiNadogradnju()
        {
            SpremiNovuVerziju();
            ObavijestiKorisnika();
            PokreniServiceManager();
        }
        private void SpremiNovuVerziju()
        {
            //dohvati instaliranu verziju
            try
            {
                // The version store lives in the program folder. Any failure here is swallowed and
                // leaves the stored version unchanged, including a server reply that int.Parse
                // rejects.
                VersionDatabase datab = new VersionDatabase(Application.ExecutablePath);
                string verzijaStr = "";
                using (WebClient client = new WebClient())
                {
                    verzijaStr = client.DownloadString("http://updates.example/test/verzija.html");
                }
                int verzija = int.Parse(verzijaStr);
                datab.SpremiInstaliranuVerziju(verzija);
            }
            catch(Exception ex) { }
        }
        private void ObavijestiKorisnika()
        {
            MessageBox.Show("Ažuriranje uspješno završeno. Možete ponovno pokrenuti program.");
        }
        private void PokreniServiceManager()
        {
            // Only closes this form. Because it is the form passed to Application.Run, closing it
            // ends the updater.
            Close();
        }
        private string NapraviZipPath(string zipPath)
        {
            zipPath = zipPath.Remove(zipPath.IndexOf("_Azuriranje"), zipPath.Length - zipPath.IndexOf("_Azuriranje"));
            // Same prefix rule as the click handler, but "__ZIP" becomes a subfolder of the
            // program folder rather than a sibling name.
            zipPath = zipPath + "\\__ZIP";
            return zipPath;
        }
        private bool PreuzmiZadnjuVerz(string zipPath)
        {
            try
            {
                WebClient webClient = new WebClient();
                // Saves the archive as V1.zip inside the given folder. Any exception, such as a
                // missing folder or a network error, is reported as false instead of being thrown.
                webClient.DownloadFile("http://updates.example/test/V1.zip", zipPath + "\\V1.zip");
                return true;
            }
            catch(Exception ex) 
            {
                return false;
            }
        }
        private void ReportProgres()
        {
            // The bar keeps its default maximum of 100, and this check stops Value++ from going
            // past it. A full run makes one initial call, up to 24 per ObrisiSve pass and two
            // around extraction, so the bar can fill before the end.
            if(progressBar1.Value < 100)
            {
                progressBar1.Value++;
                progressBar1.Refresh();
                // Repaints at once because the update runs on the UI thread, which cannot paint
                // until the click handler returns.
                Refresh();
            }
        }
        /// <summary>
        /// Moves one file by copying lokacija+datoteka over savePath+datoteka and then deleting the
        /// source. datoteka starts with a backslash, so trailing backslashes are trimmed from both
        /// folders first. counterPoziva starts at 1. The first failure deletes the target and
        /// retries with 2; a second failure reaches 3 and stops, so there are at most two attempts.
        /// </summary>
        private void Kopiraj(string savePath, string lokacija, string datoteka, int counterPoziva)
        {
            try
            {
                //poravnaj slash
                if (savePath.Last().ToString() == "\\")
                {
                    savePath = savePath.Remove(savePath.Length - 1);
                }
                if (lokacija.Last().ToString() == "\\")
                {
                    lokacija = lokacija.Remove(lokacija.Length - 1);
                }

                //kopiraj datoteku
                string save = savePath + datoteka;
                string from = lokacija + datoteka;
                FileInfo fileInfo = new FileInfo(from);
                fileInfo.CopyTo(save, true);
                File.Delete(from);
            }
            catch(Exception ex)
            {
                counterPoziva++;
                // A missing source file gives a "Could not find file" message, which matches this
                // check and is not shown. Other errors, including a missing folder, are shown.
                if (counterPoziva > 2)
                {
                    //ne zelim pokazati grešku gde datoteka ne postoji
                    if (ex.Message.ToUpper().Contains("FIND FILE") == false)
                    {
                        MessageBox.Show("Greška prilikom kopiranja datoteke " + datoteka + 
                            ". Po završetku ažuriranja provjerite dali program normalno radi. " +
                            "U slučaju poteškoća, molimo kontaktirajte distributera i recite mu da je bila greška prilikom ažuriranja." 
                            + Environment.NewLine + Environment.NewLine + ex.Message);
                    }
                }
                else
                {
                    //obrisi datoteku na koju se kopira i pokusaj opet
                    ObrisiFile(savePath, datoteka, true);
                    Kopiraj(savePath, lokacija, datoteka, counterPoziva);
                }
            }
        }
        /// <summary>
        /// Removes what staging holds after the moves: V1.zip (unless brisatiV1 is false),
        /// Izgled.pdf, and the x64 and x86 folders. Each step has its own try so one failure does
        /// not stop the rest. Directory.Delete is non-recursive, so a folder that still holds files
        /// stays.
        /// </summary>
        private void ObrisiZaostatke(string zipPath, bool brisatiV1)
        {
            //obrisi V1.zip
            try 
            { 
                if (brisatiV1) 
                { 
                    File.Delete(zipPath + "\\V1.zip"); 
                } 
            } 
            catch(Exception ex) { }
            //obrisi pdf od izgleda
            try 
            { 
                File.Delete(zipPath + "\\Izgled.pdf"); 
            } 
            catch(Exception ex) { }
            //obrisi foldere
            try 
            {
                Directory.Delete(zipPath + "\\x64"); 
            } 
            catch(Exception ex) { }
            try 
            { 
                Directory.Delete(zipPath + "\\x86"); 
            } 
            catch(Exception ex) { }
        }
        /// <summary>
        /// Unpacks staging's V1.zip into staging itself, where savePath is the program folder and
        /// zipPath is staging. ExtractToDirectory throws when an entry's target already exists. On
        /// the first failure the clash is cleared and extraction is tried once more. A second
        /// failure shows a message and rethrows to the click handler.
        /// </summary>
        private void Ekstraktaj(string savePath, string zipPath, bool prvaGreska)
        {
            try 
            { 
                ZipFile.ExtractToDirectory(zipPath + "\\V1.zip", zipPath); 
            }
            catch (Exception ex) 
            {
                //obrisi datoteku na koju se kopira i pokusaj opet
                if (prvaGreska)
                {
                    //dohvati datoteku
                    if (ex.Message.Contains("already exists"))
                    {
                        // Cuts the path out of the exception text. "The file
                        // 'C:\App\Prog__ZIP\data.xml' already exists." becomes
                        // C:\App\Prog__ZIP\data.xml, which is then deleted.
                        string file = ex.Message;
                        file = file.Replace("The file", "");
                        file = file.Replace("already exists.", "");
                        file = file.Trim();
                        file = file.Replace("'", "");
                        file = file.Trim();
                        try 
                        { 
                            File.Delete(file);
                        } 
                        catch(Exception ex2) { }
                    }

                    try 
                    {
                        // Clears the listed files from both folders and the staging leftovers. It
                        // passes false so V1.zip survives for the retry.
                        ObrisiSve(savePath);
                        ObrisiSve(zipPath);
                        ObrisiZaostatke(zipPath, false);
                    } 
                    catch (Exception exx) { }
                    try 
                    { 
                        ObrisiSve(zipPath); 
                    }
                    catch(Exception ex2) { }
                    Ekstraktaj(savePath, zipPath, false);
                }
                else
                {
                    //greška
                    MessageBox.Show("Greška prilikom odpakiravanja datoteke. Molimo kontaktirajte distributera.");
                    // A bare throw keeps the original exception for the click handler's catch to
                    // report.
                    throw;
                }
            }
        }
        /// <summary>
        /// Deletes each listed program file, the two SQLite.Interop.dll copies and izgled.pdf from
        /// the folder. The list matches the files moved in the click handler, so a file added there
        /// belongs here too. ObrisiFile handles its own errors, so the outer catch only guards
        /// against anything else.
        /// </summary>
        private void ObrisiSve(string lokacija)
        {
            try 
            { 
                ObrisiFile(lokacija, @"\data.xml", true); 
                ObrisiFile(lokacija, @"\EntityFramework.dll", true); 
                ObrisiFile(lokacija, @"\EntityFramework.SqlServer.dll", true); 
                ObrisiFile(lokacija, @"\EntityFramework.SqlServer.xml", true); 
                ObrisiFile(lokacija, @"\EntityFramework.xml", true); 
                ObrisiFile(lokacija, @"\itextsharp.dll", true); 
                ObrisiFile(lokacija, @"\itextsharp.xml", true); 
                ObrisiFile(lokacija, @"\MySql.Data.dll", true); 
                ObrisiFile(lokacija, @"\MySql.Data.xml", true); 
                ObrisiFile(lokacija, @"\QRCoder.dll", true); 
                ObrisiFile(lokacija, @"\Service Manager.exe", true); 
                ObrisiFile(lokacija, @"\Service Manager.exe.config", true); 
                ObrisiFile(lokacija, @"\Service Manager.pdb", true); 
                ObrisiFile(lokacija, @"\System.Buffers.dll", true); 
                ObrisiFile(lokacija, @"\System.Data.SQLite.dll", true); 
                ObrisiFile(lokacija, @"\System.Data.SQLite.dll.config", true); 
                ObrisiFile(lokacija, @"\System.Data.SQLite.EF6.dll", true); 
                ObrisiFile(lokacija, @"\System.Data.SQLite.Linq.dll", true); 
                ObrisiFile(lokacija, @"\System.Data.SQLite.xml", true); 
                ObrisiFile(lokacija, @"\Ubiety.Dns.Core.dll", true); 
                ObrisiFile(lokacija, @"\Zstandard.Net.dll", true); 
                ObrisiFile(lokacija, @"\x64\SQLite.Interop.dll", true); 
                ObrisiFile(lokacija, @"\x86\SQLite.Interop.dll", true); 
                ObrisiFile(lokacija, @"\izgled.pdf", true); 
            } 
            catch (Exception ex) { }
        }
        /// <summary>
        /// Deletes one file and advances the progress bar. File.Delete does not throw for a missing
        /// file, so absent files still count as progress. A missing folder does throw; after one
        /// retry that case stays silent, while other errors show a message without the exception
        /// text.
        /// </summary>
        private void ObrisiFile(string lokacija, string naziv, bool prvaGreska)
        {
            //poravnaj slash
            if (lokacija.Last().ToString() == "\\")
            {
                lokacija = lokacija.Remove(lokacija.Length - 1);
            }
            try 
            {
                string loc = lokacija + naziv;
                File.Delete(loc); 
                ReportProgres();
            } 
            catch (Exception ex) 
            { 
                if (prvaGreska)
                {
                    ObrisiFile(lokacija, naziv, false);
                }
                else
                {
                    //ne zelim pokazati grešku gde datoteka ne postoji
                    if (ex.Message.Contains("Could not find a part of the path") == false)
                    {
                        MessageBox.Show("Greška prilikom brisanja datoteke " + naziv + "." + Environment.NewLine + Environment.NewLine +
                            "Molimo kontaktirajte distributera i recite mu poruku ove greške.");
                    }
                }
            }
        }
    }
}
