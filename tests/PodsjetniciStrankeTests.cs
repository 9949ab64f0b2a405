/*
 * Drives Form1's reminder, expiring-registration and customer panels through their private click
 * handlers and checks both the grids they fill and what DatabaseOperations returns afterwards.
 * Each test runs inside a RadnaMapa block and starts from Pripremi, which saves two customers
 * through the form's own DatabaseOperations. Field access goes through PokretanjeTests.Polje, and
 * message boxes are collected by Poruke.Uhvati so that their texts can be asserted.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Service_Manager;
using Service_Manager.Servis_things;
using Xunit;

namespace Tests
{
    /// <summary>Reminders, expiring registrations and customers, as Form1's panels run them.</summary>
    public class PodsjetniciStrankeTests
    {
        /// <summary>
        /// Indexed by month minus one, so that the expiry strings built here match the "Month Year"
        /// text that the panels compare and display.
        /// </summary>
        static readonly string[] Mjeseci = { "Siječanj", "Veljača", "Ožujak", "Travanj", "Svibanj", "Lipanj", "Srpanj", "Kolovoz", "Rujan", "Listopad", "Studeni", "Prosinac" };

        /// <summary>
        /// Finds the handler among public and non-public instance methods and calls it with a null
        /// sender, passing EventArgs.Empty when no e is given. An unknown name makes GetMethod
        /// return null, so the call fails with a NullReferenceException. It is internal so that
        /// other test classes can reuse it.
        /// </summary>
        internal static void Klik(object forma, string metoda, EventArgs e = null) =>
            forma.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(forma, new object[] { null, e ?? EventArgs.Empty });

        /// <summary>
        /// Reads a field named ime from o by forwarding to PokretanjeTests.Polje.
        /// </summary>
        static T P<T>(object o, string ime) => PokretanjeTests.Polje<T>(o, ime);

        /// <summary>
        /// Sets the chassis to "S-" plus the registration, so that a chassis search can find a
        /// vehicle by a value derived from its plate, for example "S-ZG-2".
        /// </summary>
        static Vozilo Vozilo(string proizvodac, string rega, string istjek, bool podsjetnik) =>
            new Vozilo { Proizvodac = proizvodac, Model = "M", Tip = "T", Snaga = "80", Registracija = rega, Sasija = "S-" + rega, Godiste = "2015", IstjekRegistracije = istjek, PodsjetnikNaRegistraciju = podsjetnik };

        /// <summary>Form1 as the program creates it, with two customers and their vehicles.</summary>
        static Form1 Pripremi()
        {
            var f = new Form1();
            var dops = P<DatabaseOperations>(f, "DOPS");
            // ovaj is the current month and year. drugi takes the next month's name through Month
            // % 12 but keeps the current year; in December, Month - 1 = 11 gives Prosinac and 12 %
            // 12 = 0 gives Siječanj.
            string ovaj = Mjeseci[DateTime.Now.Month - 1] + " " + DateTime.Now.Year, drugi = Mjeseci[DateTime.Now.Month % 12] + " " + DateTime.Now.Year;
            // Ana's two vehicles both expire this month, but only ZG-1 has a registration
            // reminder, so ZG-2 must not count toward the expiring total.
            dops.SpremiStranku(new Stranka { Naziv = "Ana Anić", Mobitel = "091", listaVozila = new[] { Vozilo("VW", "ZG-1", ovaj, true), Vozilo("Audi", "ZG-2", ovaj, false) }.ToList() });
            dops.SpremiStranku(new Stranka { Naziv = "Ivo Ivić", Mobitel = "092", listaVozila = new[] { Vozilo("Fiat", "ST-3", drugi, true) }.ToList() });
            return f;
        }

        /// <summary>
        /// Setting CurrentCell both moves the selection and fires the grid's selection events,
        /// which the form uses to update controls such as lblStatus.
        /// </summary>
        static void Odaberi(DataGridView dgv, int red) { dgv.CurrentCell = dgv.Rows[red].Cells[1]; }

        [Fact]
        public void Istjek_registracija_u_mjesecu_znacka_odgoda_i_brisanje()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pripremi();
                var dops = P<DatabaseOperations>(f, "DOPS");
                f.PostaviBrojPodsjetnika();
                // Only ZG-1 expires this month and has its reminder set: ZG-2 has the reminder off
                // and ST-3 expires next month, so the count is 1.
                Assert.Equal("1", P<Label>(f, "lblBrojRegistracija").Text);

                var ir = new IstjeciRega(dops);
                var dgv = P<DataGridView>(ir, "dgvRege");
                // Column 3 holds the registration and column 1 the customer's mobile number.
                Assert.Equal(new[] { "ZG-1" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()));
                Assert.Equal("091", dgv.Rows[0].Cells[1].Value);

                // With the year filter on the current year, the postponed registration leaves the
                // grid.
                P<ComboBox>(ir, "cbGodina").Text = DateTime.Now.Year.ToString();
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                Poruke.Uhvati(() => Klik(ir, "Odgodi_Click"));
                Assert.Equal(0, dgv.Rows.Count);
                P<ComboBox>(ir, "cbGodina").Text = (DateTime.Now.Year + 1).ToString();
                // Switching the filter to next year shows the row again with the same month and
                // the year raised by one, which shows that Odgodi moves the expiry forward by one
                // year.
                Assert.Equal(Mjeseci[DateTime.Now.Month - 1] + " " + (DateTime.Now.Year + 1), dgv.Rows[0].Cells[4].Value);

                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                // Makni removes the registration both from the grid and from what DohvatiRege
                // returns.
                Poruke.Uhvati(() => Klik(ir, "Makni_Click"));
                Assert.Equal(0, dgv.Rows.Count);
                Assert.DoesNotContain(dops.DohvatiRege(""), r => r.Vozilo.Registracija == "ZG-1");
            }
        }

        [Fact]
        public void Podsjetnik_novi_filtri_aktivacija_izmjena_brisanje()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pripremi();
                var dops = P<DatabaseOperations>(f, "DOPS");
                // Created with no customer, vehicle or work order preset and with f as the owning
                // form, as the main screen does. izNaloga below passes all three and no form.
                var np = new Novi_podsjetnik(dops, "", null, "", null, f);
                P<ComboBox>(np, "cbStranka").Text = "Ana Anić";
                P<ComboBox>(np, "cbVozilo").SelectedIndex = 1;
                // Saving without a text shows exactly one message and saves nothing, so the count
                // checked at 119 includes only the two later saves.
                Assert.Equal(new[] { "Upišite tekst podsjetnika." }, Poruke.Uhvati(() => Klik(np, "Spremi_Click")));
                P<TextBox>(np, "tbTekst").Text = "Zamjena ulja";
                Poruke.Uhvati(() => Klik(np, "Spremi_Click"));
                // "7/2026" is the value that the rbNalog filter matches further down.
                var izNaloga = new Novi_podsjetnik(dops, "Ivo Ivić", Vozilo("Fiat", "ST-3", "", true), "7/2026", null, null);
                P<TextBox>(izNaloga, "tbTekst").Text = "Kočnice";
                Poruke.Uhvati(() => Klik(izNaloga, "Spremi_Click"));

                f.Show();
                // The handler runs twice before the grid is read, and the assertion checks the
                // state after the second call.
                Klik(f, "PrikaziSvePodsjetnike_Click");
                var dgv = P<DataGridView>(f, "dgvPodsjetnici");
                Klik(f, "PrikaziSvePodsjetnike_Click");
                Assert.Equal(new[] { "Kočnice", "Zamjena ulja" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value));
                // Checking a radio button and typing into tbPojam is enough to refilter; no button
                // is clicked. Column 2 holds the vehicle maker, and Ana's Audi has no reminder, so
                // only VW is left.
                P<RadioButton>(f, "rbRega").Checked = true;
                P<TextBox>(f, "tbPojam").Text = "ZG";
                Assert.Equal("VW", dgv.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
                P<RadioButton>(f, "rbNalog").Checked = true;
                P<TextBox>(f, "tbPojam").Text = "7/2026";
                Assert.Equal("Ivo Ivić", dgv.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);

                Odaberi(dgv, 0);
                // The selected reminder is active, so the status button offers deactivation.
                Assert.Equal("Deaktiviraj", P<Label>(f, "lblStatus").Text);
                Poruke.Uhvati(() => Klik(f, "AktivirajDeaktivirajPodsjetnik_Click"));
                P<CheckBox>(f, "chbAktivni").Checked = true;
                // With chbAktivni checked only active reminders are listed, and the only one that
                // matched has just been deactivated, so the grid is empty.
                Assert.Equal(0, dgv.Rows.Count);
                // With no row selected, the handler shows this single message instead of changing
                // anything.
                Assert.Equal(new[] { "Odaberite podsjetnik koji želite aktivirati / deaktivirati označavanjem reda u kojem se nalazi." }, Poruke.Uhvati(() => Klik(f, "AktivirajDeaktivirajPodsjetnik_Click")));
                P<CheckBox>(f, "chbAktivni").Checked = false;

                P<RadioButton>(f, "rbStranka").Checked = true;
                P<TextBox>(f, "tbPojam").Text = "Ana";
                Odaberi(dgv, 0);
                Klik(f, "IzmjeniPodsjetnik_Click");
                // The edit form is shown by the handler rather than returned, so it is taken as
                // the last open Novi_podsjetnik.
                var izmjena = Application.OpenForms.OfType<Novi_podsjetnik>().Last();
                Assert.EndsWith("ZG-1", P<ComboBox>(izmjena, "cbVozilo").Text);
                Assert.False(P<CheckBox>(izmjena, "chbIzvrsen").Checked);
                P<TextBox>(izmjena, "tbTekst").Text = "Zamjena ulja i filtera";
                Poruke.Uhvati(() => Klik(izmjena, "Spremi_Click"));
                // A successful save closes the edit form; the stored reminder stays not done
                // because chbIzvrsen was left unchecked.
                Assert.True(izmjena.IsDisposed);
                Assert.False(dops.DohvatiSvePodsjetnike("STRANKA", false, "Ana").Single().Izvrsen);
                Assert.Equal("Zamjena ulja i filtera", dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == "Ana Anić").Cells[4].Value);

                Odaberi(dgv, dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == "Ana Anić").Index);
                // The delete button alone does not remove anything, so both reminders are still
                // stored until PotvrdioBrisanje_Click runs.
                Klik(f, "ObrišiPodsjetnik_Click");
                Assert.Equal(2, dops.DohvatiSvePodsjetnike("SVI", false, "").Count);
                Poruke.Uhvati(() => Klik(f, "PotvrdioBrisanje_Click"));
                Assert.Equal(new[] { "Kočnice" }, dops.DohvatiSvePodsjetnike("SVI", false, "").Select(p => p.TekstPodsjetnika));
                // Dispose is wrapped in Poruke.Uhvati so that any message box raised while the
                // form closes is handled there.
                Poruke.Uhvati(() => f.Dispose());
            }
        }

        [Fact]
        public void Nova_stranka_iz_izbornika_i_dodana_iz_popisa()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pripremi();
                Klik(f, "SveStranke_Click");
                // Opening NovaStranka from the customer list makes the list refresh after the
                // save, which the Contains check at 141 relies on.
                Klik(f, "DodajStranku_Click");
                var ns = Application.OpenForms.OfType<NovaStranka>().Last();
                Assert.Equal(new[] { "Unesite naziv stranke." }, Poruke.Uhvati(() => Klik(ns, "Spremi_Click")));
                P<TextBox>(ns, "tbNaziv").Text = "Ana Anić";
                // The duplicate check compares the name against the customers that Pripremi saved.
                Assert.Equal(new[] { "Stranka s tim nazivom već postoji." }, Poruke.Uhvati(() => Klik(ns, "Spremi_Click")));
                P<TextBox>(ns, "tbNaziv").Text = "Marko Marić";
                P<TextBox>(ns, "tbOIB").Text = "12345678903";
                Poruke.Uhvati(() => Klik(ns, "Spremi_Click"));
                Assert.Contains("Marko Marić", P<DataGridView>(f, "dgvStranke").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));

                // The same form opened from the menu saves a customer just the same. The checks
                // that follow read the database, not a grid.
                Klik(f, "NovaStranka_Click");
                ns = Application.OpenForms.OfType<NovaStranka>().Last();
                P<TextBox>(ns, "tbNaziv").Text = "Luka Lukić";
                Poruke.Uhvati(() => Klik(ns, "Spremi_Click"));
                Assert.Equal("12345678903", P<DatabaseOperations>(f, "DOPS").DohvatiStrankuPoNazivu("Marko Marić").OIB);
                Assert.True(P<DatabaseOperations>(f, "DOPS").ProvjeriJelStrankaPostoji("Luka Lukić"));
            }
        }

        [Fact]
        public void Stranke_trazenje_vozila_izmjena_vozila_i_brisanje()
        {
            using (new RadnaMapa())
            {
                Form1 f = Pripremi();
                var dops = P<DatabaseOperations>(f, "DOPS");
                Klik(f, "SveStranke_Click");
                var dgv = P<DataGridView>(f, "dgvStranke");
                Assert.Equal(2, dgv.Rows.Count);
                P<RadioButton>(f, "rbRegistracija").Checked = true;
                // rbRegistracija searches vehicle plates, so "ST-3" narrows the customer list to
                // the customer who owns that vehicle.
                P<TextBox>(f, "tbNazivStranke").Text = "ST-3";
                Assert.Equal("Ivo Ivić", dgv.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
                P<RadioButton>(f, "rbSasija").Checked = true;
                P<TextBox>(f, "tbNazivStranke").Text = "nema";
                // The chassis search for "nema" leaves no rows, so no customer is selected and
                // editing shows a prompt.
                Assert.Equal(new[] { "Odaberite stranku koju želite izmijeniti označavanjem reda u kojem se stranka nalazi." }, Poruke.Uhvati(() => Klik(f, "IzmjeniStranku_Click")));
                // "S-ZG-2" is the chassis that the Vozilo helper builds for ZG-2, which leads back
                // to Ana.
                P<TextBox>(f, "tbNazivStranke").Text = "S-ZG-2";
                Assert.Equal("Ana Anić", dgv.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);

                // Selecting Ana fills dgvVozilaStranke with her two vehicles.
                Odaberi(dgv, 0);
                var vozila = P<DataGridView>(f, "dgvVozilaStranke");
                Assert.Equal(2, vozila.Rows.Count);
                // The row holding ZG-2 is found by its registration cell, not assumed from its
                // position.
                vozila.CurrentCell = vozila.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[3].Value.ToString() == "ZG-2").Cells[3];
                Klik(f, "dgvVozilaStranke_CellDoubleClick", new DataGridViewCellEventArgs(3, 0));
                var nv = Application.OpenForms.OfType<NovoVozilo>().Last();
                P<TextBox>(nv, "tbModel").Text = "A4";
                Poruke.Uhvati(() => Klik(nv, "Spremi_Click"));
                Assert.Equal("A4", dops.NadiVoziloVlasnikRega("Ana Anić", "ZG-2").Model);

                // Deleting acts on the selected customer: Ana is removed and Ivo stays.
                Poruke.Uhvati(() => Klik(f, "ObrisiStranku_Click"));
                Assert.False(dops.ProvjeriJelStrankaPostoji("Ana Anić"));
                Assert.True(dops.ProvjeriJelStrankaPostoji("Ivo Ivić"));
            }
        }
    }
}
