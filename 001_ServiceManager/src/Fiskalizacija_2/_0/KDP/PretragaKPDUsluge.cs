/*
 * Lets the user pick a KPD classification code and hands it back to the caller forms. The grid
 * starts with every entry whose code has exactly six digits, and typing in the search box narrows
 * it by code or name. Selecting a row stores its code in TrenutnoOdabraniKPD, which drives the
 * hierarchy tree. The closing handler passes that stored value to each caller form that was
 * supplied.
 */
using Service_Manager.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager.Fiskalizacija_2._0.KDP
{
    public partial class PretragaKPDUsluge : Form
    {
        private NovaUsluga forma_nova_usluga;
        private JedanDio forma_novi_dio;
        private PonudaRacun forma_ponuda_racun;

        /// <summary>
        /// Code from the first cell of the most recently selected row. It stays null until a row is
        /// selected and is read by Odabrano and by the closing handler.
        /// </summary>
        private string TrenutnoOdabraniKPD = null;

        /// <summary>
        /// Any of the three caller forms may be null; only the non-null ones receive the code when
        /// this form closes.
        /// </summary>
        public PretragaKPDUsluge(NovaUsluga forma_nova_usluga, JedanDio forma_novi_dio, PonudaRacun forma_ponuda_racun)
        {
            InitializeComponent();
            this.forma_nova_usluga = forma_nova_usluga;
            this.forma_novi_dio = forma_novi_dio;
            this.forma_ponuda_racun = forma_ponuda_racun;

            Napuni_DGV_KPD();
            PoveziEvente();
        }

        private void PoveziEvente()
        {
            tbTrazilicaKPD.TextChanged += (s, e) => FiltrirajKPD();
            dgvKPD.SelectionChanged += DgvKPD_SelectionChanged;
            pictureBox1.Click += (s, e) => Close();
            label6.Click += (s, e) => Close();
            pictureBox2.Click += (s, e) => Odabrano();
            label7.Click += (s, e) => Odabrano();
            pictureBox1.MouseEnter += AllPbs_MouseEnter;
            pictureBox1.MouseLeave += AllPbs_MouseLeave;
            pictureBox2.MouseEnter += AllPbs_MouseEnter;
            pictureBox2.MouseLeave += AllPbs_MouseLeave;
        }


        private void Napuni_DGV_KPD()
        {
            dgvKPD.Rows.Clear();

            // Only codes with exactly six digits are listed: "62.01.11" has six and is kept, while
            // "62.01" has four and is left out.
            var procitano = KpdData.Items
                .Where(x => x.Sifra.Count(char.IsDigit) == 6)
                .OrderBy(x => x.Sifra)
                .ToList();

            foreach (var kpd in procitano)
                dgvKPD.Rows.Add(kpd.Sifra, kpd.Naziv);
        }

        private void FiltrirajKPD()
        {
            // Matching is a case-insensitive substring test on code or name. An empty box matches
            // everything, giving the same list as the initial load.
            string q = tbTrazilicaKPD.Text.Trim().ToLower();
            dgvKPD.Rows.Clear();

            var procitano = KpdData.Items
                .Where(x => x.Sifra.Count(char.IsDigit) == 6)
                .Where(x => x.Sifra.ToLower().Contains(q) || x.Naziv.ToLower().Contains(q))
                .OrderBy(x => x.Sifra)
                .ToList();

            foreach (var kpd in procitano)
                dgvKPD.Rows.Add(kpd.Sifra, kpd.Naziv);
        }

        private void DgvKPD_SelectionChanged(object sender, EventArgs e)
        {
            // With no row selected, the previously stored code is left unchanged.
            if (dgvKPD.SelectedRows.Count == 0) return;

            TrenutnoOdabraniKPD = dgvKPD.SelectedRows[0].Cells[0].Value?.ToString();
            PrikaziHijerarhijuKPD(TrenutnoOdabraniKPD);
        }

        private void PrikaziHijerarhijuKPD(string sifra)
        {
            treeViewPrikaz.Nodes.Clear();

            var trenutni = KpdData.Items.FirstOrDefault(x => x.Sifra == sifra);
            if (trenutni == null) return;

            // stablo ide od najviše razine prema dolje
            var putanja = new Stack<KpdItem>();
            // Walks up through Roditelj links, pushing each entry. The walk stops at an empty
            // parent or one not found in KpdData.Items. For 62.01.11 → 62.01 → 62, the stack then
            // yields 62, 62.01, 62.01.11.
            while (trenutni != null)
            {
                putanja.Push(trenutni);
                if (string.IsNullOrEmpty(trenutni.Roditelj)) break;
                trenutni = KpdData.Items.FirstOrDefault(x => x.Sifra == trenutni.Roditelj);
            }

            TreeNode root = null;
            // Each node is added as a child of the one before it, so the tree is a single chain
            // from the top level down to the selected code.
            foreach (var item in putanja)
            {
                var node = new TreeNode($"{item.Sifra} - {item.Naziv}");
                if (root == null)
                {
                    root = node;
                    treeViewPrikaz.Nodes.Add(root);
                }
                else
                {
                    root.Nodes.Add(node);
                    root = node;
                }
            }

            treeViewPrikaz.ExpandAll();
        }

        private void Odabrano()
        {
            // Handing over the code is left to the FormClosing handler, which Close triggers.
            if (string.IsNullOrEmpty(TrenutnoOdabraniKPD))
            {
                MessageBox.Show("Niste odabrali KPD oznaku.");
                return;
            }
            Close();
        }

        private void AllPbs_MouseEnter(object sender, EventArgs e)
        {
            try { Animate.Povecaj((PictureBox)sender); } catch { }
        }

        private void AllPbs_MouseLeave(object sender, EventArgs e)
        {
            try { Animate.Smanji((PictureBox)sender); } catch { }
        }

        /// <summary>
        /// This runs for every way of closing, including Zatvori and the window's own close button.
        /// The stored code, or null, is passed on each time. Exceptions from the caller forms are
        /// ignored so the close goes ahead.
        /// </summary>
        private void PretragaKPDUsluge_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (forma_nova_usluga != null)
                {
                    forma_nova_usluga.Namjesti_KPD(TrenutnoOdabraniKPD);
                }
                if (forma_novi_dio != null)
                {
                    forma_novi_dio.Namjesti_KPD(TrenutnoOdabraniKPD);
                }
                if (forma_ponuda_racun != null)
                {
                    forma_ponuda_racun.Namjesti_KPD(TrenutnoOdabraniKPD);
                }
            }
            catch (Exception) { }
        }
    }
}
