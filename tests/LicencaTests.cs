/*
 * Tests the main program's start-up and session logic by driving its forms in-process. Non-public
 * handlers are called by reflection through Zovi, private fields are read with Polje, open forms
 * are found through Application.OpenForms, and message boxes are collected with Poruke.Uhvati so
 * their texts can be asserted. The licence server is a licence_db MySQL database that Server edits
 * as root through the mysql client; tests that add rows there use unique codes or texts and delete
 * them in a finally block. Each test works inside a RadnaMapa block and disposes its forms with
 * their messages captured.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Service_Manager;
using Service_Manager.Baze;
using Service_Manager.Servis_things;
using Xunit;
using static Tests.PokretanjeTests;

namespace Tests
{
    /// <summary>Start and session: activation, the licence check, operator login, new-version notice, vendor message.</summary>
    public class LicencaTests
    {
        /// <summary>
        /// Finds a non-public instance method by name alone and invokes it; with no arguments it
        /// passes null, which reflection accepts for a parameterless method. An overloaded name
        /// would make GetMethod throw AmbiguousMatchException.
        /// </summary>
        static object Zovi(object o, string metoda, params object[] args) =>
            o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args.Length == 0 ? null : args);

        /// <summary>
        /// Single throws unless exactly one form of the type is open, so each call also asserts
        /// that the form opened and that no second copy did.
        /// </summary>
        static T Otvoren<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

        /// <summary>Runs SQL on the licence-server stand-in as its administrator (the program's user may not delete).</summary>
        static string Server(string sql)
        {
            // The SQL sits inside double quotes on the mysql command line, so it must not contain
            // a double quote; -N drops the column header, so a one-value SELECT returns just the
            // value, as the vendor-message test relies on.
            var p = Process.Start(new ProcessStartInfo("mysql", "-uroot -N licence_db -e \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string izlaz = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return izlaz.Trim();
        }

        [Fact]
        public void Aktivator_i_Aktivacija_zamjena_odbija_licencu()
        {
            using (new RadnaMapa())
            {
                Form1 f = null;
                // The main form is created and shown with its start-up messages captured and
                // ignored; only the wizard's behaviour is asserted.
                Poruke.Uhvati(() => { f = new Form1(); f.Show(); Application.DoEvents(); });
                // Starting the installation opens the activation wizard, whose step buttons are
                // then found by their exact text.
                Zovi(f, "ZapočniInstalaciju_Click", null, EventArgs.Empty);
                Aktivator akt = Otvoren<Aktivator>();
                Button Korak(string tekst) => akt.Controls.OfType<Button>().Single(b => b.Text == tekst);

                Poruke.Uhvati(() => Korak("1. Podaci o tvrtki").PerformClick());
                Postavke_tvrtke pt = Otvoren<Postavke_tvrtke>();
                Polje<TextBox>(pt, "tbNaziv").Text = "Servis d.o.o.";
                Polje<TextBox>(pt, "tbAdresa").Text = "Ulica 1";
                // Saving the company form must tick chbTVRTKA in the still-open wizard, so the
                // company form reports back to it.
                Poruke.Uhvati(() => Zovi(pt, "Spremi_Click", null, EventArgs.Empty));
                Assert.True(((CheckBox)akt.Controls["chbTVRTKA"]).Checked);

                // A licence code the server does not hold: the wizard must refuse it with one
                // message, stay visible, leave pnlMenu disabled and store no MAC.
                akt.Controls.OfType<TextBox>().Single().Text = "F-TEST-1";
                Assert.Equal(new[] { "Licenca koju ste unijeli ne postoji. Provjerite unos." }, Poruke.Uhvati(() => Korak("3. Licenca").PerformClick()));
                Assert.True(akt.Visible);
                Assert.False(Polje<Panel>(f, "pnlMenu").Enabled);
                Assert.Null(new LicDatabaseOperations().DohvatiLicencu().MAC);

                // The same refusal through the separate activation form, which must also write its
                // existence check into rtbTekst and store no MAC.
                Zovi(f, "pnlAktivacija_Click", null, EventArgs.Empty);
                Aktivacija a = Otvoren<Aktivacija>();
                Polje<TextBox>(a, "tbLicenca").Text = "T-TEST-2";
                Assert.Equal(new[] { "Licenca koju ste unijeli ne postoji. Provjerite unos." }, Poruke.Uhvati(() => Polje<Button>(a, "btnAktiviraj").PerformClick()));
                Assert.Contains("Provjera jel licenca postoji.", Polje<RichTextBox>(a, "rtbTekst").Text);
                Assert.Null(new LicDatabaseOperations().DohvatiLicencu().MAC);
                a.Dispose(); akt.Dispose();
                Poruke.Uhvati(() => f.Dispose());

                // The licence store and the offline-start store are kept as the program keeps its own database.
                new HelperDatabaseOperations();
                // Opening either store as plain SQLite must fail with "not a database". The
                // constructor runs first because Pomocna.sqlite must already exist with content:
                // SQLite opens a missing file as a new empty database, which would not give this
                // error.
                foreach (string baza in new[] { "Licenca.sqlite", "Pomocna.sqlite" })
                    using (var c = new SQLiteConnection("Data Source=" + baza))
                    {
                        c.Open();
                        Assert.Contains("not a database", Assert.Throws<SQLiteException>(() => new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master", c).ExecuteScalar()).Message);
                    }
                // A licence that another tool writes into the store is none.
                File.Delete("Licenca.sqlite");
                // The recreated file is a plain SQLite database with a licence row in it, yet
                // DohvatiLicencu must still report no MAC.
                using (var c = new SQLiteConnection("Data Source=Licenca.sqlite"))
                {
                    c.Open();
                    new SQLiteCommand("CREATE TABLE Licenca(Oznaka TEXT, MAC TEXT, Vrsta TEXT, AktivnaDo TEXT); INSERT INTO Licenca VALUES('F-X', '000000000000', 'TRAJNA', '0');", c).ExecuteNonQuery();
                }
                Assert.Null(new LicDatabaseOperations().DohvatiLicencu().MAC);
            }
        }

        [Fact]
        public void Provjera_odbija_na_mrezi_bez_mreze_broji_30_dana_demo_jednom()
        {
            // A unique code per run, so no row from another run can match; finally deletes this
            // code's Aktivnost and MAC rows on the server whatever the outcome.
            string oznaka = "F-TEST-" + Guid.NewGuid().ToString("N");
            try
            {
                using (new RadnaMapa())
                {
                    Form1 f = new Form1();
                    // DOPS is the form's own database object, so the company data passed to each
                    // check is the form's.
                    var dops = Polje<DatabaseOperations>(f, "DOPS");
                    var pnlMenu = Polje<Panel>(f, "pnlMenu");
                    // Only held here in memory, as if installed: the check itself decides.
                    var lic = new Licenca { Oznaka = oznaka, MAC = "000000000000", Vrsta = "TRAJNA" };
                    var hdo = new HelperDatabaseOperations();
                    Func<bool, ProvjeraLicence> provjera = bezMreze =>
                    {
                        var pl = new ProvjeraLicence(lic, f, dops.DohvatiPodatkeTvrtke(), null);
                        if (bezMreze) Polje<MySqlConnection>(Polje<ServerRegistracija>(pl, "SR"), "conn").ConnectionString = "SERVER=127.0.0.1;PORT=1";
                        return pl;
                    };
                    // Moves the stored offline date back by the given number of days by rewriting
                    // DatumTick in the helper store's BezMreze table as DateTime ticks.
                    Action<int> prijeDana = dana =>
                    {
                        var cmd = new SQLiteCommand("UPDATE BezMreze SET DatumTick=@t", Polje<SQLiteConnection>(hdo, "conn"));
                        cmd.Parameters.AddWithValue("@t", DateTime.Now.AddDays(-dana).Ticks.ToString());
                        cmd.ExecuteNonQuery();
                    };

                    // The first offline check shows nothing and records an offline start. Moved
                    // back 29 days it still passes with the menu enabled; moved back 30 days it
                    // must show one message and disable both pnlMenu and pnlLogin.
                    Assert.Empty(Poruke.Uhvati(() => provjera(true).ZapocniProvjeru()));
                    Assert.True(hdo.Postoje_prijasnja_spajanja_bez_neta());
                    prijeDana(29);
                    Assert.Empty(Poruke.Uhvati(() => provjera(true).ZapocniProvjeru()));
                    Assert.True(pnlMenu.Enabled);
                    prijeDana(30);
                    Assert.StartsWith("Prije nastavka korištenja programa", Poruke.Uhvati(() => provjera(true).ZapocniProvjeru()).Single());
                    Assert.False(pnlMenu.Enabled);
                    Assert.False(Polje<Panel>(f, "pnlLogin").Enabled);

                    // With the server reachable, a code it holds no active licence for is refused
                    // with one message, the offline record is cleared, the menu is disabled and
                    // the activation form opens.
                    pnlMenu.Enabled = true;
                    Assert.Equal(new[] { "Vaša licenca za program nije aktivna. Kontaktirajte distributera ili naručite novu licencu." },
                        Poruke.Uhvati(() => provjera(false).ZapocniProvjeru()));
                    Assert.False(hdo.Postoje_prijasnja_spajanja_bez_neta());
                    Assert.False(pnlMenu.Enabled);
                    Aktivacija a = Otvoren<Aktivacija>();

                    // Before the demo is marked as used, an unknown code gives the not-exists
                    // message; after Upisi_koristenje_demo_licence the same click gives the
                    // demo-already-used message instead.
                    Polje<TextBox>(a, "tbLicenca").Text = "A-TEST-1";
                    Assert.Equal(new[] { "Licenca koju ste unijeli ne postoji. Provjerite unos." }, Poruke.Uhvati(() => Polje<Button>(a, "btnAktiviraj").PerformClick()));
                    hdo.Upisi_koristenje_demo_licence();
                    Assert.Equal(new[] { "Na Vašem računalu već je bila instalirana demo verzija. Unesite kupljenu licencu ili kontaktirajte distributera." },
                        Poruke.Uhvati(() => Polje<Button>(a, "btnAktiviraj").PerformClick()));
                    a.Dispose();
                    Poruke.Uhvati(() => f.Dispose());
                }
            }
            finally { Server("DELETE FROM Aktivnost WHERE LICENCA='" + oznaka + "'; DELETE FROM MAC WHERE LICENCA='" + oznaka + "';"); }
        }

        [Fact]
        public void Prijava_operatera_omogucuje_njegova_prava()
        {
            using (new RadnaMapa())
            {
                Form1 f = new Form1();
                var dops = Polje<DatabaseOperations>(f, "DOPS");
                // Two operators with different right flags; Sifra is what tbLozinka is compared
                // with, as the login steps below show.
                dops.SpremiOperatera(new Operater { PunoIme = "Ana Anić", Sifra = "1", C1 = "TRUE", C3 = "true", C10 = "TRUE" });
                dops.SpremiOperatera(new Operater { PunoIme = "Ivo Ivić", Sifra = "2", C3 = "TRUE", C7 = "TRUE" });
                // PostaviLogin must list the operators in the order they were saved and keep the
                // menu disabled until someone logs in.
                Zovi(f, "PostaviLogin");
                Assert.False(Polje<Panel>(f, "pnlMenu").Enabled);
                ComboBox cb = Polje<ComboBox>(f, "cbOperateri");
                Assert.Equal(new object[] { "Ana Anić", "Ivo Ivić" }, cb.Items.Cast<object>());

                cb.Text = "Ana Anić";
                Polje<TextBox>(f, "tbLozinka").Text = "2";
                // Ana with Ivo's password is refused with one message and the menu stays disabled;
                // with her own password the menu, pnlMNalog and pnlMPostavke are enabled, while
                // pnlMRacun and pnlMSkladiste stay disabled.
                Assert.Equal(new[] { "Kriva lozinka." }, Poruke.Uhvati(() => Zovi(f, "Login_ikona_Click", null, EventArgs.Empty)));
                Assert.False(Polje<Panel>(f, "pnlMenu").Enabled);
                Polje<TextBox>(f, "tbLozinka").Text = "1";
                Zovi(f, "Login_ikona_Click", null, EventArgs.Empty);
                Assert.True(Polje<Panel>(f, "pnlMenu").Enabled);
                Assert.True(Polje<Panel>(f, "pnlMNalog").Enabled);
                Assert.True(Polje<Panel>(f, "pnlMPostavke").Enabled);
                Assert.False(Polje<Panel>(f, "pnlMRacun").Enabled);
                Assert.False(Polje<Panel>(f, "pnlMSkladiste").Enabled);
                Poruke.Uhvati(() => f.Dispose());
            }
        }

        [Fact]
        public void Obavijest_o_novoj_verziji_samo_za_noviju()
        {
            using (var mapa = new RadnaMapa())
            {
                string www = Path.Combine(mapa.Put, "www", "test");
                Directory.CreateDirectory(www);
                File.WriteAllText(Path.Combine(www, "verzija.html"), "20250110");
                File.WriteAllText(Path.Combine(www, "verzijaNovosti.html"), "Novosti za test");
                Process server = RadnaMapa.PokreniZamjenu("update_server.sh", Path.Combine(mapa.Put, "www"));
                try
                {
                    Form1 f = new Form1();
                    var vd = new VersionDatabase();
                    // An installed version below the 20250110 in verzija.html, so the check must
                    // open the new-version form.
                    vd.SpremiInstaliranuVerziju(20250101);
                    Zovi(f, "ProvjeriImaLiNovaVerzija");
                    NovaVerzijaPrograma nvp = Otvoren<NovaVerzijaPrograma>();
                    Assert.Equal("Dostupna verzija : 20250108", Polje<Label>(nvp, "lblDostupnaVerzija").Text);
                    Zovi(nvp, "Kaj_je_novo_Click", null, EventArgs.Empty);
                    Novosti n = Otvoren<Novosti>();
                    Assert.Equal("Novosti za test", Polje<RichTextBox>(n, "richTextBox1").Text);
                    n.Dispose();

                    // Closing the notice must store the current DateTime ticks as the installed
                    // version. That value, around 10^17, is far above 20250110, so the next check
                    // opens no notice; saving exactly 20250110, equal to the server's number,
                    // opens none either.
                    Zovi(nvp, "Zatvori_Click", null, EventArgs.Empty);
                    Assert.Empty(Application.OpenForms.OfType<NovaVerzijaPrograma>());
                    Assert.True(vd.DohvatiInstaliranuVerziju() > DateTime.Now.AddMinutes(-1).Ticks);
                    Zovi(f, "ProvjeriImaLiNovaVerzija");
                    Assert.Empty(Application.OpenForms.OfType<NovaVerzijaPrograma>());
                    vd.SpremiInstaliranuVerziju(20250110);
                    Zovi(f, "ProvjeriImaLiNovaVerzija");
                    Assert.Empty(Application.OpenForms.OfType<NovaVerzijaPrograma>());
                    Poruke.Uhvati(() => f.Dispose());
                }
                finally { RadnaMapa.Zaustavi(server); }
            }
        }

        [Fact]
        public void Poruka_prodavatelja_prikazana_jednom()
        {
            // A unique text, so the row can be found and deleted afterwards; it is inserted
            // between single quotes as it stands, so it must not contain one.
            string tekst = "Poruka za test " + Guid.NewGuid().ToString("N");
            // Without an installed licence the program asks for the messages of licence ''.
            Server("INSERT INTO Poruka(LICENCA,TEKST,PROCITANA) VALUES('','" + tekst + "','NE');");
            try
            {
                using (new RadnaMapa())
                {
                    Form1 f = new Form1();
                    // The first check shows the message once and the server row's PROCITANA must
                    // then be DA; the second check shows nothing.
                    Assert.Equal(new[] { tekst }, Poruke.Uhvati(() => Zovi(f, "ProvjeriImaLiPoruka")));
                    Assert.Empty(Poruke.Uhvati(() => Zovi(f, "ProvjeriImaLiPoruka")));
                    Assert.Equal("DA", Server("SELECT PROCITANA FROM Poruka WHERE TEKST='" + tekst + "';"));
                    Poruke.Uhvati(() => f.Dispose());
                }
            }
            finally { Server("DELETE FROM Poruka WHERE TEKST='" + tekst + "';"); }
        }
    }
}
