using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The updater (002): "Pokreni" against the update-server stand-in, and the news download failing.</summary>
    public class AzuriranjeTests
    {
        /// <summary>
        /// The files the update must replace. Each is written as "stara &lt;name&gt;" in the
        /// install folder and as "nova &lt;name&gt;" in the package folder, so reading a file back
        /// shows which copy is in place; the two SQLite.Interop.dll entries are why x64 and x86
        /// subfolders are created in both.
        /// </summary>
        static readonly string[] Datoteke = { "data.xml", "Service Manager.exe", "Service Manager.exe.config", "MySql.Data.dll", "QRCoder.dll", "x64/SQLite.Interop.dll", "x86/SQLite.Interop.dll" };

        /// <summary>
        /// Runs the command through bash -c and returns its trimmed standard output after the
        /// process exits. The command is placed between double quotes as it stands, so it must not
        /// contain a double quote itself; the xdotool commands here quote with single quotes.
        /// </summary>
        internal static string Pokreni(string naredba)
        {
            var p = Process.Start(new ProcessStartInfo("bash", "-c \"" + naredba + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string izlaz = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return izlaz.Trim();
        }

        [Fact]
        public void Pokreni_zamjenjuje_datoteke_i_biljezi_verziju()
        {
            using (var mapa = new RadnaMapa())
            {
                string inst = Path.Combine(mapa.Put, "inst"), www = Path.Combine(mapa.Put, "www", "test"), v1 = Path.Combine(mapa.Put, "v1");
                // The updater runs from inst/_Azuriranje/Ažuriranje/bin/Debug, four levels below
                // the install folder whose files, __ZIP folder and Version.sqlite the test checks
                // afterwards.
                string bin = Path.Combine(inst, "_Azuriranje", "Ažuriranje", "bin", "Debug");
                foreach (string d in new[] { Path.Combine(inst, "__ZIP"), Path.Combine(inst, "x64"), Path.Combine(inst, "x86"), Path.Combine(v1, "x64"), Path.Combine(v1, "x86"), www, bin }) Directory.CreateDirectory(d);
                string izvor = Path.GetDirectoryName(typeof(Ažuriranje.VersionDatabase).Assembly.Location);
                // Copies the built updater and everything beside it, subfolders included, from the
                // test's output folder into bin, keeping each file's path relative to that folder.
                foreach (string f in Directory.GetFiles(izvor, "*", SearchOption.AllDirectories))
                {
                    string cilj = Path.Combine(bin, f.Substring(izvor.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(cilj));
                    File.Copy(f, cilj);
                }
                foreach (string f in Datoteke)
                {
                    File.WriteAllText(Path.Combine(inst, f), "stara " + f);
                    File.WriteAllText(Path.Combine(v1, f), "nova " + f);
                }
                using (var c = new SQLiteConnection("Data Source=" + Path.Combine(inst, "Version.sqlite")))
                {
                    c.Open();
                    // Installed version 20260101 against the 20261213 that verzija.html offers, so
                    // the server's number is the higher one and the final query expects 20261213
                    // in VER.
                    new SQLiteCommand("CREATE TABLE VER(BrojVerzije TEXT); INSERT INTO VER VALUES('20260101');", c).ExecuteNonQuery();
                }
                File.WriteAllText(Path.Combine(www, "verzija.html"), "20261213");
                File.WriteAllText(Path.Combine(www, "verzijaNovosti.html"), "Novosti za test");

                Process server = RadnaMapa.PokreniZamjenu("update_server.sh", Path.Combine(mapa.Put, "www"));
                try
                {
                    var app = Process.Start(new ProcessStartInfo("mono", "Ažuriranje.exe") { WorkingDirectory = bin, UseShellExecute = false });
                    Assert.NotEmpty(PokretanjeTests.CekajNove("Novosti za test", new string[0]));
                    // While the server has no package, the update ends in an error and leaves the program's files.
                    Pokreni("xdotool mousemove --window $(xdotool search --name '^Pokreni$' | head -1) 10 10 click 1");
                    // Dismisses the error dialog by clicking in the first window titled OK; the
                    // updater must still be running two seconds later, and no file may have
                    // changed.
                    Pokreni("xdotool mousemove --window " + PokretanjeTests.CekajNove("OK", new string[0])[0] + " 5 5 click 1");
                    Assert.False(app.WaitForExit(2000));
                    foreach (string f in Datoteke) Assert.Equal("stara " + f, File.ReadAllText(Path.Combine(inst, f)));
                    // Only now is the package published, zipped from the new files, so the second
                    // click on Pokreni must complete the update and the process must exit within
                    // 20 seconds.
                    ZipFile.CreateFromDirectory(v1, Path.Combine(www, "V1.zip"));
                    Pokreni("xdotool mousemove --window $(xdotool search --name '^Pokreni$' | head -1) 10 10 click 1");
                    Pokreni("xdotool mousemove --window " + PokretanjeTests.CekajNove("OK", new string[0])[0] + " 5 5 click 1");
                    Assert.True(app.WaitForExit(20000));
                }
                finally { RadnaMapa.Zaustavi(server); }

                // Every file now holds its "nova" content, the downloaded package is gone from
                // __ZIP, and VER holds the server's 20261213.
                foreach (string f in Datoteke) Assert.Equal("nova " + f, File.ReadAllText(Path.Combine(inst, f)));
                Assert.False(File.Exists(Path.Combine(inst, "__ZIP", "V1.zip")));
                using (var c = new SQLiteConnection("Data Source=" + Path.Combine(inst, "Version.sqlite")))
                {
                    c.Open();
                    Assert.Equal("20261213", new SQLiteCommand("SELECT BrojVerzije FROM VER", c).ExecuteScalar().ToString());
                }
            }
        }

        [Fact]
        public void Bez_servera_javlja_gresku_novosti()
        {
            // Creating and disposing the updater form with no server running must raise exactly
            // one message, the news download error.
            var poruke = Poruke.Uhvati(() => new Ažuriranje.Form1().Dispose());
            Assert.Single(poruke);
            Assert.StartsWith("Greška prilikom preuzimanja novosti.", poruke[0]);
        }
    }
}
