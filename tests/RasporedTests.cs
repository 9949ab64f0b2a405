/*
 * Tests the workshop schedule screens directly, without Form1. Each test builds a
 * DatabaseOperations in a scratch folder and seeds one customer with a car and two mechanics. It
 * books appointments by setting the entry form's private combo boxes and invoking its save
 * handler, then reads back the week grid, the day grid or the database. P and Klik walk up the
 * base types, so a base form's fields and handlers are reached from a derived form; Klik answers
 * every question box with Yes. Day strings are computed from the current week.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Service_Manager;
using Service_Manager.Servis_things;
using Xunit;

namespace Tests
{
    /// <summary>Workshop schedule: week and day views, appointments, entry forms, settings.</summary>
    public class RasporedTests
    {
        const BindingFlags Sve = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        // Monday to Friday of the week the week view opens on.
        static readonly DateTime Pon = DateTime.Now.Date.AddDays(1 - (int)DateTime.Now.DayOfWeek);
        /// <summary>
        /// Days are written as dd.MM.yyyy. with the trailing dot, the same strings the tests pass
        /// to the database lookups. DayOfWeek counts Sunday as 0, so on Wednesday (3) Pon is 1 - 3
        /// = -2 days back, and on Sunday 1 - 0 = +1 gives the next day.
        /// </summary>
        static readonly string Uto = Pon.AddDays(1).ToString("dd.MM.yyyy."), Pet = Pon.AddDays(4).ToString("dd.MM.yyyy.");

        static T P<T>(object o, string ime)
        {
            // The loop has no end condition: a name no type declares ends in an exception once the
            // base type becomes null.
            for (Type t = o.GetType(); ; t = t.BaseType)
                if (t.GetField(ime, Sve) != null) return (T)t.GetField(ime, Sve).GetValue(o);
        }

        static List<string> Klik(object o, string metoda, object sender = null, EventArgs e = null)
        {
            Type t = o.GetType();
            while (t.GetMethod(metoda, Sve) == null) t = t.BaseType;
            // Sender and args are passed as given, with args defaulting to EventArgs.Empty; every
            // question box is answered Yes and the shown texts are returned.
            return Poruke.Uhvati(() => t.GetMethod(metoda, Sve).Invoke(o, new[] { sender, e ?? EventArgs.Empty }), "Yes");
        }

        /// <summary>
        /// The most recently opened form of that type; Last throws if none is open.
        /// </summary>
        static T Otvorena<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>
        /// The weekday working-hours record; First throws if no TJEDAN row exists.
        /// </summary>
        static RadnoVrijeme Tjedan(DatabaseOperations DOPS) => DOPS.Dohvati_radno_vrijeme_servisa().First(r => r.tjedan_ili_subota == "TJEDAN");

        /// <summary>A customer with a car and two mechanics.</summary>
        static DatabaseOperations Baza()
        {
            var DOPS = new DatabaseOperations();
            DOPS.SpremiStranku(new Stranka { Naziv = "Ivo Ivić", Mobitel = "091 111", listaVozila = new List<Vozilo> { new Vozilo { Proizvodac = "VW", Model = "Golf", Registracija = "ZG-100-AA" } } });
            DOPS.SpremiMehanicare(new List<Mehanicar> { new Mehanicar { Naziv = "Marko" }, new Mehanicar { Naziv = "Pero" } });
            return DOPS;
        }

        /// <summary>Fills the appointment form (the quick one too) and presses Spremi; returns the messages shown.</summary>
        static List<string> Unesi(NoviRaspored f, string narucitelj, bool vozilo, string pocetak, string trajanje, params string[] usluge)
        {
            // Shown first so the form's Load-time setup runs before its fields are set.
            f.Show();
            P<ComboBox>(f, "cbNarucitelj").Text = narucitelj;
            // Picks the customer's first car; with vozilo false the car box is left as the form
            // set it.
            if (vozilo) P<ComboBox>(f, "cbVozilo").SelectedIndex = 0;
            P<ComboBox>(f, "cbPocetak").Text = pocetak;
            P<ComboBox>(f, "cbTrajanje").Text = trajanje;
            foreach (string u in usluge)
            {
                P<ComboBox>(f, "cbUsluga").Text = u;
                // Services are added one at a time through the form's add handler.
                Klik(f, "DodajUslugu_Click");
            }
            return Klik(f, "Spremi_Click");
        }

        /// <summary>Ivo with his car (Marko, Tuesday 10:00, 1:30, a service, blue) and Ana, no customer record,
        /// no car and no services (Pero, 10:30, 1:00): overlapping hours on two mechanics.</summary>
        static void DvaTermina(DatabaseOperations DOPS, RasporedNovo tjedan = null)
        {
            var f = new NoviRaspored(DOPS, null, tjedan, "Marko", Uto, "10 : 00", Tjedan(DOPS), null);
            P<ComboBox>(f, "cbBoja").Text = "Plava";
            P<CheckBox>(f, "chbDijelovi").Checked = true;
            // Both saves must show no message. The second books the other mechanic from 10:30 to
            // 11:30, inside the first booking's hours, which is allowed because the mechanics
            // differ.
            Assert.Empty(Unesi(f, "Ivo Ivić", true, "10 : 00", "1 : 30", "Mali servis"));
            Assert.Empty(Unesi(new NoviRaspored(DOPS, null, tjedan, "Pero", Uto, "10 : 30", Tjedan(DOPS), null), "Ana Anić", false, "10 : 30", "1 : 00"));
        }

        /// <summary>Cell texts of one column from the row showing the given time.</summary>
        static string[] Stupac(DataGridView dgv, int stupac, string od, int koliko)
        {
            // Rows are half hours. The walk starts at the row whose first cell equals od and takes
            // koliko cells of the column, with null values shown as "". If od is missing,
            // FindIndex gives -1 and Skip(-1) starts at the first row.
            var redovi = dgv.Rows.Cast<DataGridViewRow>().ToList();
            return redovi.Skip(redovi.FindIndex(r => (string)r.Cells[0].Value == od)).Take(koliko).Select(r => Convert.ToString(r.Cells[stupac].Value)).ToArray();
        }

        static void Klikni(DataGridView dgv, string handler, Form f, string sat, int stupac)
        {
            int red = dgv.Rows.Cast<DataGridViewRow>().ToList().FindIndex(r => (string)r.Cells[0].Value == sat);
            // CurrentCell is set before calling the handler, so the grid's current cell and the
            // event args (column, row) point to the same cell.
            dgv.CurrentCell = dgv.Rows[red].Cells[stupac];
            Klik(f, handler, dgv, new DataGridViewCellEventArgs(stupac, red));
        }

        static void ZatvoriSve() => Poruke.Uhvati(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); });

        [Fact]
        public void Tjedan_prikazuje_termine_po_mehanicaru_bojom_i_trajanjem()
        {
            using (new RadnaMapa())
            {
                var DOPS = Baza();
                DvaTermina(DOPS);
                RasporedNovo t = new RasporedNovo(DOPS);
                t.Show();
                var dgv = P<DataGridView>(t, "dgvUto");
                Assert.Equal(new[] { "Sat", "Marko", "Pero" }, dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // 1:30 from 10:00 fills the rows 10:00, 10:30 and 11:00; the rows 09:30 and 11:30
                // stay empty.
                Assert.Equal(new[] { "", "Ivo Ivić", "Ivo Ivić", "Ivo Ivić", "" }, Stupac(dgv, 1, "09 : 30", 5));
                // 1:00 from 10:30 fills two rows.
                Assert.Equal(new[] { "", "Ana Anić", "Ana Anić", "" }, Stupac(dgv, 2, "10 : 00", 4));
                // Counting from 08:00 at row 0, 11:00 is index 6; its cell must carry the
                // LightBlue colour chosen as Plava.
                Assert.Equal(Color.LightBlue, dgv.Rows[Array.IndexOf(Stupac(dgv, 0, "08 : 00", 16), "11 : 00")].Cells[1].Style.BackColor);
                // Nothing is booked on Wednesday, so all 16 cells are empty.
                Assert.All(Stupac(P<DataGridView>(t, "dgvSri"), 1, "08 : 00", 16), s => Assert.Equal("", s));
                ZatvoriSve();
            }
        }

        [Fact]
        public void Dan_prikazuje_termine_brzo_upisuje_u_prazno_polje_i_brise()
        {
            using (new RadnaMapa())
            {
                var DOPS = Baza();
                DvaTermina(DOPS);
                // As Form1's "Pregled po danima" opens it (no week view behind it).
                var dan = new RasporedDetaljanPregled(null, DOPS, Uto, Tjedan(DOPS));
                dan.Show();
                var dgv = P<DataGridView>(dan, "DGV");
                // The day view writes customer, car and services, with a comma after each service.
                Assert.Equal("Ivo Ivić -> VW Golf ZG-100-AA - Mali servis,", Stupac(dgv, 1, "10 : 00", 1)[0]);
                // A booking with no car and no services leaves the arrow followed by spaces; it is
                // checked on its last row, 11:00.
                Assert.Equal("Ana Anić ->   ", Stupac(dgv, 2, "11 : 00", 1)[0]);

                // Clicking an empty cell opens the quick form for that column's mechanic, with the
                // detail section hidden.
                Klikni(dgv, "DGV_CellClick", dan, "08 : 00", 2);
                var novi = Otvorena<RasporedNoviTermin>();
                Assert.False(P<TableLayoutPanel>(novi, "tlpDetalji").Visible);
                Assert.Equal("Pero", P<ComboBox>(novi, "cbMehanicar").Text);
                Assert.Empty(Unesi(novi, "Ivo Ivić", true, "08 : 00", "1 : 00"));
                Assert.Equal("Ivo Ivić -> VW Golf ZG-100-AA", Stupac(dgv, 2, "08 : 30", 1)[0]);
                // The quick booking stored the customer's phone from the customer record as the
                // contact.
                Assert.Equal("091 111", DOPS.DohvatiRasporedZaCeliju(Uto, "08 : 00", "Pero", "Ivo").Kontakt);

                Klikni(dgv, "DGV_CellClick", dan, "11 : 00", 2);
                Klik(Otvorena<RasporedPregledaj>(), "Obrisi_Click");
                Klik(Otvorena<RasporedBrisanjeTermina>(), "PotvrdioBrisanje_Click");
                // Deleting through the viewing form and confirming clears the cell in the open day
                // grid.
                Assert.Equal("", Stupac(dgv, 2, "11 : 00", 1)[0]);
                ZatvoriSve();
            }
        }

        [Fact]
        public void Novi_termin_trazi_narucitelja_i_odbija_preklapanje_istog_mehanicara()
        {
            using (new RadnaMapa())
            {
                var DOPS = Baza();
                DvaTermina(DOPS);
                var f = new NoviRaspored(DOPS, null, null, "Marko", Uto, "09 : 00", Tjedan(DOPS), null);
                // An empty customer is refused with exactly one message.
                Assert.Contains("unesite naručitelja", Unesi(f, "", false, "09 : 00", "2 : 00").Single());
                string poruka = Unesi(f, "Ana Anić", false, "09 : 00", "2 : 00").Single();
                // 09:00 + 2:00 runs to 11:00 and overlaps the same mechanic's booking at 10:00;
                // the message names that booking, and Tuesday keeps its 2 rows.
                Assert.Contains("preklapa se sa terminom u 10 : 00", poruka);
                Assert.Contains("Ivo Ivić", poruka);
                Assert.Equal(2, DOPS.DohvatiRasporedZaDan(Uto).Count);
                // 08:30 + 1:30 ends at 10:00, exactly where the existing booking starts, and is
                // accepted.
                Assert.Empty(Unesi(f, "Ana Anić", false, "08 : 30", "1 : 30"));
                Assert.Equal(3, DOPS.DohvatiRasporedZaDan(Uto).Count);
                ZatvoriSve();
            }
        }

        [Fact]
        public void Tjedan_pregled_izmjena_i_brisanje_termina()
        {
            using (new RadnaMapa())
            {
                var DOPS = Baza();
                RasporedNovo t = new RasporedNovo(DOPS);
                t.Show();
                // The open week view is passed to the entry forms, and the grid read below must
                // show their bookings.
                DvaTermina(DOPS, t);
                var dgv = P<DataGridView>(t, "dgvUto");
                Klikni(dgv, "SviDGVovi_CellClick", t, "10 : 30", 1);
                // 10:30 lies inside the 10:00–11:30 booking; its viewing form opens and the week
                // grid stays disabled while it is open.
                Assert.False(P<TableLayoutPanel>(t, "prikazRasporeda").Enabled);
                var pregled = Otvorena<RasporedPregledaj>();
                string detalji = P<Label>(pregled, "lblDetalji").Text;
                Assert.Contains("Ivo Ivić, kontakt: 091 111", detalji);
                Assert.Contains("Dijelovi naručeni: DA", detalji);
                Assert.Contains("Mali servis", detalji);

                Klik(pregled, "Izmjeni_Click");
                // Choosing to edit re-enables the grid and opens the entry form filled from the
                // booking.
                Assert.True(P<TableLayoutPanel>(t, "prikazRasporeda").Enabled);
                var izmjena = Otvorena<NoviRaspored>();
                Assert.Equal("VW Golf ZG-100-AA", P<ComboBox>(izmjena, "cbVozilo").Text);
                Assert.Equal("1 : 30", P<ComboBox>(izmjena, "cbTrajanje").Text);
                // Moved half an hour earlier it overlaps its own old hours, which is no clash.
                P<ComboBox>(izmjena, "cbPocetak").Text = "09 : 30";
                Assert.Empty(Klik(izmjena, "Spremi_Click"));
                // Moved to 09:30, the 1:30 booking fills 09:30, 10:00 and 10:30.
                Assert.Equal(new[] { "", "Ivo Ivić", "Ivo Ivić", "Ivo Ivić", "" }, Stupac(dgv, 1, "09 : 00", 5));
                var r = DOPS.DohvatiRasporedZaCeliju(Uto, "09 : 30", "Marko", "Ivo");
                Assert.Equal(new[] { "Plava", "DA", "Mali servis" }, new[] { r.Boja, r.DijeloviNaruceni, r.listaStavki.Single().Naziv });

                Klikni(dgv, "SviDGVovi_CellClick", t, "10 : 00", 1);
                Klik(Otvorena<RasporedPregledaj>(), "Obrisi_Click");
                // 10:00 still lies inside the moved booking, so deleting it removes that booking
                // only.
                Assert.Equal(new[] { "Termin uspješno obrisan." }, Klik(Otvorena<RasporedBrisanjeTermina>(), "PotvrdioBrisanje_Click"));
                Assert.Equal("", Stupac(dgv, 1, "10 : 00", 1)[0]);
                Assert.Equal("Ana Anić", DOPS.DohvatiRasporedZaDan(Uto).Single().Narucitelj);

                // Deleting one of a customer's bookings that day leaves the services of the other.
                Assert.Empty(Unesi(new NoviRaspored(DOPS, null, t, "Marko", Uto, "13 : 00", Tjedan(DOPS), null), "Ivo Ivić", true, "13 : 00", "0 : 30", "Mali servis"));
                Assert.Empty(Unesi(new NoviRaspored(DOPS, null, t, "Pero", Uto, "14 : 00", Tjedan(DOPS), null), "Ivo Ivić", false, "14 : 00", "0 : 30", "Pranje"));
                Klikni(dgv, "SviDGVovi_CellClick", t, "13 : 00", 1);
                Klik(Otvorena<RasporedPregledaj>(), "Obrisi_Click");
                Klik(Otvorena<RasporedBrisanjeTermina>(), "PotvrdioBrisanje_Click");
                // The same customer's other booking keeps its own service after the delete.
                Assert.Equal("Pranje", DOPS.DohvatiRasporedZaCeliju(Uto, "14 : 00", "Pero", "Ivo").listaStavki.Single().Naziv);
                ZatvoriSve();
            }
        }

        [Fact]
        public void Radni_nalog_iz_termina_sa_vozilom_i_bez_njega()
        {
            using (new RadnaMapa())
            {
                var DOPS = Baza();
                DvaTermina(DOPS);
                var dan = new RasporedDetaljanPregled(null, DOPS, Uto, Tjedan(DOPS));
                dan.Show();
                Klikni(P<DataGridView>(dan, "DGV"), "DGV_CellClick", dan, "10 : 00", 1);
                Klik(Otvorena<RasporedPregledaj>(), "IzradiNalog_Click");
                var nalog = Otvorena<NoviNalog>();
                Assert.Equal("Ivo Ivić", P<ComboBox>(nalog, "cbNarucitelj").Text);
                Assert.Equal("ZG-100-AA", P<TextBox>(nalog, "tbRega").Text);
                Assert.Contains("Mali servis", P<RichTextBox>(nalog, "tbNaruceno").Text);
                Assert.Contains("Nalog uspješno spremljen.", Klik(nalog, "SpremiNalog_Click"));
                // The saved order is read straight through DOPS's private connection to check the
                // stored columns.
                using (var c = new SQLiteCommand("SELECT Stranka, VRega, Naruceno FROM Nalozi", P<SQLiteConnection>(DOPS, "conn")))
                using (var rd = c.ExecuteReader())
                {
                    Assert.True(rd.Read());
                    Assert.Equal(new[] { "Ivo Ivić", "ZG-100-AA" }, new[] { rd.GetString(0), rd.GetString(1) });
                    Assert.Contains("Mali servis", rd.GetString(2));
                }

                // Ana's appointment has no car: the order gets the customer and waits for the car.
                Klikni(P<DataGridView>(dan, "DGV"), "DGV_CellClick", dan, "10 : 30", 2);
                Klik(Otvorena<RasporedPregledaj>(), "IzradiNalog_Click");
                nalog = Otvorena<NoviNalog>();
                Assert.Equal("Ana Anić", P<ComboBox>(nalog, "cbNarucitelj").Text);
                Assert.Equal("", P<TextBox>(nalog, "tbRega").Text);
                ZatvoriSve();
            }
        }

        [Fact]
        public void Postavke_mehanicara_i_radnog_vremena_vide_se_u_prikazima()
        {
            using (new RadnaMapa())
            {
                // Without mechanics the week opens on the demo mechanic's column and the working hours.
                var prazan = P<DataGridView>(new RasporedNovo(new DatabaseOperations()), "dgvPon");
                // With no mechanics one demo column follows Sat, and the default weekday hours
                // give 16 half-hour rows.
                Assert.Equal(new object[] { "Sat", "Mehanicar 1", 16 }, prazan.Columns.Cast<DataGridViewColumn>().Select(c => (object)c.HeaderText).Append(prazan.Rows.Count));
            }
            using (new RadnaMapa())
            {
                var DOPS = Baza();
                RasporedNovo t = new RasporedNovo(DOPS);
                t.Show();
                Klik(t, "pbPostavke_Click");
                // The settings form hides the week view while it is open, and saving shows it
                // again.
                Assert.False(t.Visible);
                var postavke = Otvorena<RasporedPostavke>();
                var meh = P<DataGridView>(postavke, "dgvMehanicari");
                Assert.Equal(new[] { "Marko", "Pero" }, meh.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
                meh.Rows.RemoveAt(0);
                meh.Rows.Add("Ivan");
                P<TextBox>(postavke, "tbTjedanOd").Text = "07 : 00";
                // 07:00 to 15:00 is 8 hours, which gives 16 half-hour rows, the first at 07:00 and
                // the last at 14:30.
                P<TextBox>(postavke, "tbTjedanDo").Text = "15 : 00";
                P<CheckBox>(postavke, "chbSubota").Checked = true;
                Klik(postavke, "Spremi_Click");

                Assert.True(t.Visible);
                var pon = P<DataGridView>(t, "dgvPon");
                // The first mechanic was removed and a new one added, so the columns follow the
                // saved list.
                Assert.Equal(new[] { "Sat", "Pero", "Ivan" }, pon.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(16, pon.Rows.Count);
                Assert.Equal(new[] { "07 : 00", "14 : 30" }, new[] { pon.Rows[0].Cells[0].Value, pon.Rows[15].Cells[0].Value });
                // With Saturday turned on the Saturday grid shows 8 rows, four hours.
                Assert.Equal(8, P<DataGridView>(t, "dgvSub").Rows.Count);
                // A day view built now reads the same saved mechanics and hours.
                var dan = new RasporedDetaljanPregled(t, DOPS, Uto, Tjedan(DOPS));
                var dgv = P<DataGridView>(dan, "DGV");
                Assert.Equal("Ivan", dgv.Columns[2].HeaderText);
                Assert.Equal("07 : 00", dgv.Rows[0].Cells[0].Value);
                ZatvoriSve();
            }
        }

        [Fact]
        public void Brzi_i_detaljan_unos_otvaraju_odabrani_dan_i_mehanicara()
        {
            using (new RadnaMapa())
            {
                var DOPS = Baza();
                var odabir = new BrziUnosRasporedaOdabir(DOPS, true);
                P<DateTimePicker>(odabir, "dtpDatum").Value = Pon.AddDays(6);
                // Pon + 6 is Sunday, which is refused with one message.
                Assert.Equal(new[] { "Odabrani dan nije radni dan servisa." }, Klik(odabir, "Dalje_Click"));
                P<DateTimePicker>(odabir, "dtpDatum").Value = Pon.AddDays(1);
                P<ComboBox>(odabir, "cbMehanicar").Text = "Pero";
                Klik(odabir, "Dalje_Click");
                var brzi = Otvorena<RasporedNoviTermin>();
                // Tuesday with the second mechanic opens the quick form at the first working hour,
                // 08:00.
                Assert.Equal("08 : 00", P<ComboBox>(brzi, "cbPocetak").Text);
                Assert.Empty(Unesi(brzi, "Ivo Ivić", true, "08 : 00", "1 : 00"));
                Assert.Equal("Pero", DOPS.DohvatiRasporedZaDan(Uto).Single().Mehanicar);

                // Passing false leads to the detailed form instead.
                odabir = new BrziUnosRasporedaOdabir(DOPS, false);
                P<DateTimePicker>(odabir, "dtpDatum").Value = Pon.AddDays(4);
                Klik(odabir, "Dalje_Click");
                var detaljan = Otvorena<NoviRaspored>();
                // The quick form derives from NoviRaspored, so the exact type is checked to show
                // the detailed one opened.
                Assert.IsNotType<RasporedNoviTermin>(detaljan);
                // With no mechanic chosen, the detailed form preselects the first one.
                Assert.Equal("Marko", P<ComboBox>(detaljan, "cbMehanicar").Text);
                Assert.Empty(Unesi(detaljan, "Ivo Ivić", true, "09 : 00", "0 : 30", "Ulje"));
                Assert.Equal("Ulje", DOPS.DohvatiRasporedZaDan(Pet).Single().listaStavki.Single().Naziv);
                ZatvoriSve();
            }
        }

        [Fact]
        public void Trajanje_preko_sati_i_kraja_radnog_vremena()
        {
            using (new RadnaMapa())
            {
                var DOPS = Baza();
                // Half an hour takes only its start row; on Friday 15:00 two hours run one hour past 16:00,
                // which moves to Saturday 08:00 (the default hours make Saturday a working day).
                Assert.Empty(Unesi(new NoviRaspored(DOPS, null, null, "Pero", Pet, "", Tjedan(DOPS), null), "Ivo Ivić", true, "08 : 00", "0 : 30"));
                var poruka = Unesi(new NoviRaspored(DOPS, null, null, "Marko", Pet, "", Tjedan(DOPS), null), "Ivo Ivić", true, "15 : 00", "2 : 00");
                string subota = Pon.AddDays(5).ToString("dd.MM.yyyy.");
                // 15:00 + 2:00 ends at 17:00; 1:00 stays on Friday, and the 1:00 remainder is
                // written on Saturday at 08:00 for the same mechanic.
                Assert.Equal(new[] { "Termin prelazi kraj radnog vremena. Ostatak (1 : 00) upisuje se " + subota + " u 08 : 00." }, poruka);
                Assert.Equal("1 : 00", DOPS.DohvatiRasporedZaCeliju(Pet, "15 : 00", "Marko", "Ivo").Trajanje);
                var nastavak = DOPS.DohvatiRasporedZaDan(subota).Single();
                Assert.Equal(new[] { "08 : 00", "1 : 00", "Marko" }, new[] { nastavak.PravoVrijeme, nastavak.Trajanje, nastavak.Mehanicar });

                RasporedNovo t = new RasporedNovo(DOPS);
                t.Show();
                var pet = P<DataGridView>(t, "dgvPet");
                // Friday shows 16 rows from 08:00 to 15:30. The half-hour booking fills only
                // 08:00, and the Friday part of the long booking fills 15:00 and 15:30.
                Assert.Equal(16, pet.Rows.Count);
                Assert.Equal(new[] { "Ivo Ivić", "" }, Stupac(pet, 2, "08 : 00", 2));
                Assert.Equal(new[] { "", "Ivo Ivić", "Ivo Ivić" }, Stupac(pet, 1, "14 : 30", 3));
                Assert.Equal("15 : 30", pet.Rows[15].Cells[0].Value);
                ZatvoriSve();
            }
        }
    }
}
