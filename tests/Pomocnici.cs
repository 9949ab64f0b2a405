using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Closes every MessageBox the code under test shows (Mono's WinForms) and keeps its text.</summary>
    static class Poruke
    {
        /// <param name="odgovor">Text of the button to press ("Yes", "No", "OK"); null closes the box.</param>
        public static List<string> Uhvati(Action radnja, string odgovor = null)
        {
            var tekstovi = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().FullName != "System.Windows.Forms.MessageBox+MessageBoxForm") continue;
                    tekstovi.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    Button gumb = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == odgovor);
                    if (gumb != null) gumb.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            try { radnja(); }
            finally { timer.Stop(); timer.Dispose(); }
            return tekstovi;
        }
    }

    /// <summary>Answers the file and print dialogs (Mono's CommonDialog forms) the code under test opens, as a user would.</summary>
    static class Dijalozi
    {
        /// <summary>Runs the action: each file dialog it opens gets the file name (by default the one the program offers)
        /// in the current working folder and is confirmed; any other dialog (print) is confirmed with its default button.</summary>
        public static T Potvrdi<T>(Func<T> radnja, string datoteka = null)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm").ToList())
                {
                    if (d.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d) is FileDialog dijalog)
                    {
                        var ime = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dijalog);
                        ime.Text = Path.Combine(Environment.CurrentDirectory, datoteka ?? ime.Text);
                    }
                    ((Button)d.AcceptButton).PerformClick();
                }
            };
            timer.Start();
            try { return radnja(); }
            finally { timer.Dispose(); }
        }
    }

    /// <summary>A fresh working folder, made current: the programs open their files relative to it.</summary>
    sealed class RadnaMapa : IDisposable
    {
        readonly string prethodna = Environment.CurrentDirectory;
        public string Put { get; } = Path.Combine(Path.GetTempPath(), "sm-test-" + Guid.NewGuid().ToString("N"));

        /// <summary>Closes a MessageBox no test caught (after a second), so a run never hangs on one.</summary>
        readonly Timer zaostale = new Timer { Interval = 1000 };

        public RadnaMapa()
        {
            // Only a box already open at the previous tick: one just shown belongs to a Poruke.Uhvati that has not ticked yet.
            var vidjene = new List<Form>();
            zaostale.Tick += (s, e) =>
            {
                var otvorene = Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm").ToList();
                foreach (Form f in otvorene.Intersect(vidjene))
                {
                    Console.WriteLine("MessageBox left open: " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
                vidjene = otvorene;
            };
            zaostale.Start();
            Directory.CreateDirectory(Put);
            string fontovi = Path.Combine(Put, "c:", "windows", "fonts");
            Directory.CreateDirectory(fontovi);
            foreach (var par in new[] { "arial.ttf:LiberationSans-Regular", "arialbd.ttf:LiberationSans-Bold", "ariali.ttf:LiberationSans-Italic", "arialbi.ttf:LiberationSans-BoldItalic" })
            {
                string[] p = par.Split(':');
                File.Copy("/usr/share/fonts/truetype/liberation/" + p[1] + ".ttf", Path.Combine(fontovi, p[0]));
            }
            Environment.CurrentDirectory = Put;
        }

        public void Dispose()
        {
            zaostale.Dispose();
            Environment.CurrentDirectory = prethodna;
            try { Directory.Delete(Put, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        /// <summary>The repository root (where stubs/ lies).</summary>
        public static string Korijen()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(d, "stubs"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        /// <summary>Starts a stand-in of stubs/ (a shell script) and returns its process; the caller kills it.</summary>
        public static Process PokreniZamjenu(string skripta, string argumenti, int cekajMs = 1500)
        {
            var p = Process.Start(new ProcessStartInfo("setsid", "bash " + Path.Combine(Korijen(), "stubs", skripta) + " " + argumenti)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            System.Threading.Thread.Sleep(cekajMs);
            return p;
        }

        public static void Zaustavi(Process p)
        {
            Process.Start("pkill", "-s " + p.Id).WaitForExit();
            p.WaitForExit(5000);
        }
    }
}
