using System;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Service_Manager;
using Xunit;

namespace Tests
{
    /// <summary>The start of Service Manager in a fresh folder (issue: compiles as one whole and starts).</summary>
    public class PokretanjeTests
    {
        internal static T Polje<T>(object o, string ime) =>
            (T)o.GetType().GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        [Fact]
        public void Start_stvara_baze_sifrira_i_zavrsava_na_aktivaciji()
        {
            using (var mapa = new RadnaMapa())
            {
                Form1 f = null;
                Poruke.Uhvati(() => { f = new Form1(); f.Show(); Application.DoEvents(); });

                foreach (string baza in new[] { "Environment.sqlite", "Fiskalizacija.sqlite", "StatusRacuna.sqlite" })
                    Assert.True(File.Exists(baza), baza);
                Assert.True(Polje<Panel>(f, "pnlAktivacija").Visible);
                Assert.False(Polje<Panel>(f, "pnlMenu").Enabled);
                Poruke.Uhvati(() => f.Dispose());

                using (var c = new SQLiteConnection("Data Source=Environment.sqlite"))
                {
                    c.Open();
                    var ex = Assert.Throws<SQLiteException>(() => new SQLiteCommand("SELECT COUNT(*) FROM Nalozi", c).ExecuteScalar());
                    Assert.Contains("not a database", ex.Message);
                }
            }
        }
    }
}
