using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Service_Manager;
using Service_Manager.Servis_things;
using Xunit;

namespace Tests
{
    /// <summary>Statistika menu (J41–J51) on documents, orders and a receipt spread over days, months and two years.</summary>
    public class StatistikaTests
    {
        const string G = "GOTOVINSKO PLAĆANJE", K = "KARTIČNO PLAĆANJE";

        static T P<T>(object o, string ime) => PokretanjeTests.Polje<T>(o, ime);

        static void Klik(object forma, string metoda) =>
            forma.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { null, EventArgs.Empty });

        static List<string> Redci(DataGridView dgv) =>
            dgv.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();

        static Stavka S(string kataloski, string naziv, string kol, string ukupno) =>
            new Stavka { Kataloski = kataloski, NazivStavke = naziv, Jmj = "kom", Kol = kol, Cijena = ukupno, Rabat = "0", Ukupno = ukupno };

        static void Dok(DatabaseOperations dops, string vrsta, string oznaka, DateTime kada, string osnovica, string ukupno, string nacin, string kartica, string operater, string stranka, params Stavka[] stavke)
        {
            var d = new Dokument
            {
                Rbr = int.Parse(oznaka.Split('/')[0]), Oznaka = oznaka, Godina = kada.Year.ToString(), Datum = kada.ToString("dd.MM.yyyy."), VrstaDokumenta = vrsta,
                DatumIzdavanja = kada.Ticks, DatumIsporuke = kada.Ticks, DatumValute = kada.Ticks, VrijemeIzdavanja = kada.ToString("HH:mm"), Operater = operater,
                Stranka = new Stranka { Naziv = stranka }, UkBezRabata = osnovica + " €", IznosRabata = "0,00 €", Ukrabat = osnovica + " €",
                PDV = Broj.SrediBroj((double.Parse(ukupno) - double.Parse(osnovica)).ToString()) + " €", Ukupno = ukupno + " €", Napomena = "", ZKI = "z", JIR = "j",
                Nacin = nacin, VrstaKartice = kartica, NapomenaOslobodenja = "", ListaStavki = stavke.ToList()
            };
            foreach (Stavka s in stavke) { s.OznakaDok = oznaka; s.Datum = d.Datum; s.Godina = d.Godina; }
            Assert.True(dops.SpremiDokument(d));
        }

        /// <summary>A fresh Environment.sqlite with two operators, services, a receipt of 5 filters, orders and documents in 2023 and 2024.</summary>
        static DatabaseOperations Baza()
        {
            var dops = new DatabaseOperations();
            foreach (string ime in new[] { "Ana Anić", "Ivo Ivić" })
                dops.SpremiOperatera(new Operater { Ime = ime.Split(' ')[0], Prezime = ime.Split(' ')[1], PunoIme = ime });
            dops.SpremiNovuUslugu("1", "Zamjena ulja", "60,00", "1");
            dops.SpremiNovuUslugu("2", "Pranje", "10,00", "1");
            var dan = new DateTime(2024, 3, 1, 9, 0, 0);
            dops.SpremiPrimku(new Primka
            {
                Dobavljac = "Dobavljač", BrojRacuna = "P-1", Datum = "01.03.2024.", DatumTick = dan.Ticks, DatumIsporuke = "01.03.2024.", DatumIsporukeTick = dan.Ticks, Vrijeme = "09:00", Godina = "2024",
                listaDijelova = new List<PrimkaStavka> { new PrimkaStavka { BrojRacuna = "P-1", DatumTick = dan.Ticks, Datum = "01.03.2024.", Godina = "2024", Rbr = 1, Naziv = "Filter", Jmj = "kom", Kol = "5", Cij = "10,00", Popust = "0", PDV = "25", Ukupno = "50,00", Kataloski = "F1", ProdajnaCijena = "20,00" } }
            });
            int broj = 0;
            foreach (string datum in new[] { "05.03.2024.", "05.03.2024.", "06.03.2024." })
                dops.SpremiNalog(new Nalog { BrojRn = ++broj, OznakaRn = broj + "/2024", Godina = "2024", DatumPrijema = datum, Stranka = new Stranka { Naziv = "Kupac A" }, Vozilo = new Vozilo() });

            Dok(dops, "FISKALNIRAČUN", "1/1/1", new DateTime(2024, 3, 5, 10, 0, 0), "80,00", "100,00", G, "", "Ana Anić", "Kupac A", S("", "Zamjena ulja", "1", "60,00"), S("F1", "Filter", "2", "40,00"));
            Dok(dops, "FISKALNIRAČUN", "2/1/1", new DateTime(2024, 3, 5, 12, 0, 0), "40,00", "50,00", K, "VISA", "Ivo Ivić", "Kupac C", S("", "Nepoznato", "1", "50,00"));
            Dok(dops, "FISKALNIRAČUN", "3/1/1", new DateTime(2024, 3, 5, 13, 0, 0), "-16,00", "-20,00", G, "", "Ana Anić", "Kupac A");
            Dok(dops, "RAČUN", "1/1/1", new DateTime(2024, 3, 5, 14, 0, 0), "160,00", "200,00", "", "", "Ivo Ivić", "Tvrtka B");
            Dok(dops, "PONUDA", "1/1/1", new DateTime(2024, 3, 5, 15, 0, 0), "799,20", "999,00", "", "", "Ana Anić", "Kupac A", S("", "Zamjena ulja", "5", "999,00"));
            Dok(dops, "FISKALNIRAČUN", "4/1/1", new DateTime(2024, 3, 6, 9, 0, 0), "8,00", "10,00", G, "", "Ana Anić", "Kupac A", S("", "Zamjena ulja", "1", "10,00"));
            Dok(dops, "FISKALNIRAČUN", "5/1/1", new DateTime(2024, 5, 10, 9, 0, 0), "24,00", "30,00", G, "", "Ana Anić", "Kupac A", S("", "Pranje", "3", "30,00"));
            Dok(dops, "FISKALNIRAČUN", "1/1/1", new DateTime(2023, 2, 1, 9, 0, 0), "56,00", "70,00", K, "MAESTRO", "Ivo Ivić", "Kupac C");
            return dops;
        }

        /// <summary>Runs the action while a timer answers the SaveFileDialog with the given path (Mono's dialog form).</summary>
        static void Spremi(SaveFileDialog sfd, string put, Action radnja)
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                var polje = (Func<string, object>)(ime => typeof(FileDialog).GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sfd));
                if (!((Form)polje("form")).Visible) return;
                ((ComboBox)polje("fileNameComboBox")).Text = put;
                ((Button)polje("openSaveButton")).PerformClick();
            };
            t.Start();
            try { radnja(); } finally { t.Stop(); t.Dispose(); }
        }

        static string PdfTekst(string put)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + put + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string tekst = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return tekst;
        }

        [Fact]
        public void PrometDana_po_nacinima_placanja_sa_stornom_i_karticama()
        {
            using (new RadnaMapa())
            {
                var f = new PrometDana(Baza());
                P<DateTimePicker>(f, "dtpDatum").Value = new DateTime(2024, 3, 5);
                Assert.Equal(new[] { "Gotovina | 100,00 €", "GotovinaStorno | -20,00 €", "UkupnoGotovina | 80,00 €", "Kartice | 50,00 €", "KarticeStorno | 0,00 €", "UkupnoKartice | 50,00 €",
                    "Transakcijski | 200,00 €", "Kartica Maestro | 0,00 €", "Kartica Mastercard | 0,00 €", "Kartica Visa | 50,00 €", "Kartica Diners | 0,00 €", "Kartica Ostalo | 0,00 €", "Kartica Storno | 0,00 €" },
                    Redci(P<DataGridView>(f, "dgvPromet")));
            }
        }
    }
}
