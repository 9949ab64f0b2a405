/*
 * Checks the program's startup in a scratch folder that RadnaMapa makes current. The first test
 * builds Form1 in-process inside Poruke.Uhvati so startup message boxes close by themselves, then
 * inspects the files and panels left behind. The second test runs the built executable twice under
 * mono and follows X windows through xdotool. It takes a window list before each action, so only
 * windows that appear afterwards count.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Service_Manager;
using Xunit;

namespace Tests
{
    /// <summary>The start of Service Manager in a fresh folder (issue: compiles as one whole and starts).</summary>
    public class PokretanjeTests
    {
        /// <summary>
        /// The field is searched only on the runtime type, so a private field declared on a base
        /// class is not found and GetValue throws; the cast throws if the field holds another type.
        /// </summary>
        internal static T Polje<T>(object o, string ime) =>
            (T)o.GetType().GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        [Fact]
        public void Start_stvara_baze_sifrira_i_zavrsava_na_aktivaciji()
        {
            using (var mapa = new RadnaMapa())
            {
                Form1 f = null;
                // DoEvents lets Show-time handlers run before the checks; any box shown meanwhile
                // is closed by Uhvati instead of blocking the test.
                Poruke.Uhvati(() => { f = new Form1(); f.Show(); Application.DoEvents(); });

                // Each database file must exist after startup; the file name doubles as the
                // assertion message.
                foreach (string baza in new[] { "Environment.sqlite", "Fiskalizacija.sqlite", "StatusRacuna.sqlite" })
                    Assert.True(File.Exists(baza), baza);
                // A fresh folder is expected to stop on the activation panel with the menu
                // disabled.
                Assert.True(Polje<Panel>(f, "pnlAktivacija").Visible);
                Assert.False(Polje<Panel>(f, "pnlMenu").Enabled);
                Poruke.Uhvati(() => f.Dispose());

                using (var c = new SQLiteConnection("Data Source=Environment.sqlite"))
                {
                    c.Open();
                    // Opening without a password succeeds, but the first query fails with SQLite's
                    // "not a database" error, so the file is not readable as plain SQLite.
                    var ex = Assert.Throws<SQLiteException>(() => new SQLiteCommand("SELECT COUNT(*) FROM Nalozi", c).ExecuteScalar());
                    Assert.Contains("not a database", ex.Message);
                }
            }
        }

        /// <summary>The X windows of that title (Mono gives each control one, named by its text).</summary>
        static string[] Prozori(string naslov) => AzuriranjeTests.Pokreni("xdotool search --name '^" + naslov + "$'").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>Waits (up to 30 s) for windows of that title that were not there before.</summary>
        internal static string[] CekajNove(string naslov, string[] prije)
        {
            string[] novi = { };
            // Polls every 500 ms at most 60 times, about 30 s, stopping once any window id missing
            // from the earlier list appears; on timeout the array stays empty.
            for (int i = 0; i < 60 && novi.Length == 0; i++) { System.Threading.Thread.Sleep(500); novi = Prozori(naslov).Except(prije).ToArray(); }
            return novi;
        }

        [Fact]
        public void Drugi_primjerak_u_istoj_mapi_javlja_da_je_program_pokrenut_i_zavrsava()
        {
            using (var mapa = new RadnaMapa())
            {
                string exe = Path.Combine(RadnaMapa.Korijen(), "001_ServiceManager", "bin", "Release", "net48", "Service Manager.exe");
                // Both instances get the scratch folder as working directory, so they share the
                // same files.
                Func<Process> pokreni = () => Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { WorkingDirectory = mapa.Put, UseShellExecute = false });
                // Snapshots taken before launching, so windows already open elsewhere are not
                // taken for new ones.
                string[] ok = Prozori("OK"), aktiviraj = Prozori("Aktiviraj");
                Process prvi = pokreni(), drugi = null;
                try
                {
                    Assert.NotEmpty(CekajNove("Aktiviraj", aktiviraj));
                    drugi = pokreni();
                    string[] poruka = CekajNove("OK", ok);
                    Assert.NotEmpty(poruka);
                    // Clicks inside the new message window to dismiss it; the second instance must
                    // then exit within 20 s while the first keeps running.
                    AzuriranjeTests.Pokreni("xdotool mousemove --window " + poruka[0] + " 5 5 click 1");
                    Assert.True(drugi.WaitForExit(20000));
                    Assert.False(prvi.HasExited);
                }
                finally
                {
                    // Runs even after a failed assertion, so no launched instance outlives the
                    // test.
                    foreach (Process p in new[] { prvi, drugi }.Where(p => p != null && !p.HasExited)) { p.Kill(); p.WaitForExit(); }
                }
            }
        }
    }
}
