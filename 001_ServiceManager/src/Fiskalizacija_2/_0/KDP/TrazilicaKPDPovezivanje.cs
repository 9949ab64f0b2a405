/*
 * Lets the user link articles and services to KPD classification codes. The left grid lists every
 * 8-character code from KpdData.Items, narrowed by a text search. Selecting a code stores it and
 * draws its chain of ancestors in the tree view. The right grid shows articles and services loaded
 * through DOPS, filtered by type and by text. The apply actions record the chosen code per item in
 * NaCekanju and colour those rows LightGreen. Save collects those items and passes them to
 * DOPS.Spremi_KPD_Vrijednosti, and closing the form refreshes whichever of the four referenced
 * forms are non-null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Service_Manager.Servis_things;
namespace Service_Manager.Fiskalizacija_2._0.KDP
{
    public class TrazilicaKPDPovezivanje : Form
    {
        /// <summary>
        /// Data access used both to load the article and service list and to persist the assigned
        /// codes on save.
        /// </summary>
        private DatabaseOperations DOPS;
        // REFERENCE NA FORME
        private Pregledusluga forma_pregled_usluga;
        private TrazenjeArtiklaUsluge forma_trazenja_artikla_usluge;
        private Pregled_skladišta forma_pregleda_skladista;
        private ERacun.SlanjeERacuna forma_slanja_e_racuna;

        // STANJE
        private bool promjena = false;
        /// <summary>
        /// Full list of articles and services, sorted by Naziv. Every filter starts from this list,
        /// so narrowing the grid never loses items.
        /// </summary>
        private List<Artikal> SviArtikliIUsluge = new List<Artikal>();
        private List<Artikal> TrenutnoPrikazani = new List<Artikal>();
        /// <summary>
        /// Code from column 0 of the selected KPD row. It stays null until a row is selected, and
        /// both apply actions refuse to run while it is null or empty.
        /// </summary>
        private string TrenutnoOdabraniKPD = null;
        /// <summary>
        /// Pending assignments, keyed by the Artikal objects held in the row Tags. A later apply to
        /// the same item overwrites its code. The map outlives refiltering, so items hidden by a
        /// filter keep their pending code and are still saved.
        /// </summary>
        private Dictionary<Artikal, string> NaCekanju = new Dictionary<Artikal, string>();

        /// <summary>
        /// Any of the four form references may be null, and only the non-null ones are refreshed on
        /// close. A non-empty filtriraj_usluge_po becomes the initial search text.
        /// </summary>
        public TrazilicaKPDPovezivanje(DatabaseOperations DOPS, Pregledusluga forma_pregled_usluga, TrazenjeArtiklaUsluge forma_trazenja_artikla_usluge,
                                       Pregled_skladišta forma_pregleda_skladista, ERacun.SlanjeERacuna forma_slanja_e_racuna, string filtriraj_usluge_po)
        {
            InitializeComponent();
            // Any exception while loading is swallowed, so the form still opens with whatever was
            // filled before the failure.
            try
            {
                // INICIJALIZACIJE
                this.DOPS = DOPS;
                this.forma_pregled_usluga = forma_pregled_usluga;
                this.forma_trazenja_artikla_usluge = forma_trazenja_artikla_usluge; // Pregled artikala i usluge
                this.forma_pregleda_skladista = forma_pregleda_skladista;
                this.forma_slanja_e_racuna = forma_slanja_e_racuna;// Stavke računa

                // EVENTI SETUP
                PoveziEvente();

                // INIT
                Napuni_DGV_KPD();
                // Both grids are filled before the search text is set. Setting the text then fires
                // TextChanged, which was wired in PoveziEvente, so the right grid opens already
                // filtered.
                Napuni_DGV_UslugeArtikli();

                // EVENTI SETUP -> FILTER
                if (filtriraj_usluge_po != "") { tbTrazilicaUslugeArtikli.Text = filtriraj_usluge_po; }
            }
            catch (Exception ex) { }
        }

        // EVENTI
        private void PoveziEvente()
        {
            // All three radio buttons share one handler. A switch raises CheckedChanged on both
            // the old and the new button, so the filter runs twice with the same result.
            tbTrazilicaKPD.TextChanged += (s, e) => FiltrirajKPD();
            tbTrazilicaUslugeArtikli.TextChanged += (s, e) => FiltrirajUslugeArtikle();
            rbPrikaziSve.CheckedChanged += (s, e) => FiltrirajUslugeArtikle();
            rbSamoUsluge.CheckedChanged += (s, e) => FiltrirajUslugeArtikle();
            rbSamoArtikli.CheckedChanged += (s, e) => FiltrirajUslugeArtikle();


            dgvKPD.SelectionChanged += DgvKPD_SelectionChanged;

            // The picture box and its label are both click targets, for Save here and for Close
            // below.
            pictureBox2.Click += (s, e) => Spremi();
            label7.Click += (s, e) => Spremi();

            pictureBox1.Click += (s, e) => Zatvori();
            label6.Click += (s, e) => Zatvori();
        }

        // FUNKCIJE NAPUNI IZ KPD
        private void Napuni_DGV_KPD()
        {
            dgvKPD.Rows.Clear();
            // Only codes exactly 8 characters long are listed. Shorter codes appear only as
            // ancestors in the hierarchy tree.
            var sviNivoi8 = KpdData.Items
                .Where(x => x.Sifra.Length == 8)
                .OrderBy(x => x.Sifra)
                .ToList();

            foreach (var item in sviNivoi8)
            {
                dgvKPD.Rows.Add(item.Sifra, item.Naziv);
            }
        }
        private void FiltrirajKPD()
        {
            // The query is lower-cased and matched in two ways: a code must start with it, while a
            // name may contain it anywhere. An empty query matches every 8-character code.
            string query = tbTrazilicaKPD.Text.Trim().ToLower();
            dgvKPD.Rows.Clear();

            var filtrirano = KpdData.Items
                .Where(x => x.Sifra.Length == 8)
                .Where(x => x.Sifra.StartsWith(query) || x.Naziv.ToLower().Contains(query))
                .OrderBy(x => x.Sifra)
                .ToList();

            foreach (var item in filtrirano)
            {
                dgvKPD.Rows.Add(item.Sifra, item.Naziv);
            }
        }
        private void DgvKPD_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected row the handler returns early, for example while the grid is being
            // cleared, and the previously chosen code stays in TrenutnoOdabraniKPD.
            if (dgvKPD.SelectedRows.Count == 0) return;
            TrenutnoOdabraniKPD = dgvKPD.SelectedRows[0].Cells[0].Value?.ToString();
            PrikaziHijerarhijuKPD(TrenutnoOdabraniKPD);
        }
        private void PrikaziHijerarhijuKPD(string sifra)
        {
            treeViewPrikaz.Nodes.Clear();

            var trenutni = KpdData.Items.FirstOrDefault(x => x.Sifra == sifra);
            if (trenutni == null) return;

            // Climbs through Roditelj links until a parent is empty or not found. The stack
            // reverses the order so the topmost ancestor comes out first.
            var stablo = new Stack<KpdItem>();
            while (trenutni != null)
            {
                stablo.Push(trenutni);
                if (string.IsNullOrEmpty(trenutni.Roditelj)) break;
                trenutni = KpdData.Items.FirstOrDefault(x => x.Sifra == trenutni.Roditelj);
            }

            TreeNode root = null;
            // Each node is nested under the one before it, giving a single chain. Example: a code
            // C with parent P and grandparent G pops as G, P, C and is shown as G > P > C.
            foreach (var item in stablo)
            {
                TreeNode node = new TreeNode($"{item.Sifra} - {item.Naziv}");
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


        // FUNKCIJE NAPUNI IZ ARTIKLI I USLUGE
        private void Napuni_DGV_UslugeArtikli()
        {
            SviArtikliIUsluge.Clear();

            // Articles and services come from two separate queries and are merged into one list
            // sorted by name.
            var artikli = DOPS.KPD_Dohvati_Sve_Artikle_Skladista();
            var usluge = DOPS.KPD_Dohvati_Sve_Usluge();

            SviArtikliIUsluge.AddRange(artikli);
            SviArtikliIUsluge.AddRange(usluge);

            SviArtikliIUsluge = SviArtikliIUsluge.OrderBy(x => x.Naziv).ToList();

            PrikaziUslugeArtikleUGridu(SviArtikliIUsluge);
        }
        private void FiltrirajUslugeArtikle()
        {
            string query = tbTrazilicaUslugeArtikli.Text.Trim().ToLower();

            IEnumerable<Artikal> filtrirano = SviArtikliIUsluge;

            // With rbPrikaziSve checked, neither type filter applies and both kinds are shown.
            if (rbSamoUsluge.Checked)
                filtrirano = filtrirano.Where(x => x.Artikal_je_usluga == true);
            if (rbSamoArtikli.Checked)
                filtrirano = filtrirano.Where(x => x.Artikal_je_usluga == false);

            if (!string.IsNullOrWhiteSpace(query))
            {
                // Null fields are treated as empty strings, so items without a catalogue number or
                // KPD can still match by name. A blank query skips this step.
                filtrirano = filtrirano.Where(x =>
                    (x.Kataloski ?? "").ToLower().Contains(query) ||
                    (x.Naziv ?? "").ToLower().Contains(query) ||
                    (x.KPD ?? "").ToLower().Contains(query));
            }

            PrikaziUslugeArtikleUGridu(filtrirano.ToList());
        }
        private void PrikaziUslugeArtikleUGridu(List<Artikal> lista)
        {
            dgvUslugeArtikli.Rows.Clear();
            TrenutnoPrikazani = lista;

            foreach (var item in lista)
            {
                int rowIndex = dgvUslugeArtikli.Rows.Add(item.Kataloski, item.KPD, item.Naziv, item.ProdajnaCijena);
                // The Tag lets the apply and save methods get back to the Artikal behind each row.
                dgvUslugeArtikli.Rows[rowIndex].Tag = item; // čuvaj cijeli objekt
                string cekaKPD;
                // A pending code overrides the stored KPD and re-colours the row. This restores
                // the marking after each refilter.
                if (NaCekanju.TryGetValue(item, out cekaKPD))
                {
                    dgvUslugeArtikli.Rows[rowIndex].Cells[1].Value = cekaKPD;
                    dgvUslugeArtikli.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                }
            }
        }


        // EVENTI TRAŽILICE
        // Primjeni KPD oznaku na SVE-prikazane rezultate
        private void Primjeni_KPD_na_SVE_prikazane_rezultate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TrenutnoOdabraniKPD))
            {
                MessageBox.Show("Niste odabrali KPD oznaku.");
                return;
            }

            // Applies to every row the grid currently shows, which is the filtered view and not
            // the whole list. If the grid is empty, promjena stays false.
            foreach (DataGridViewRow row in dgvUslugeArtikli.Rows)
            {
                row.Cells[1].Value = TrenutnoOdabraniKPD;
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                NaCekanju[(Artikal)row.Tag] = TrenutnoOdabraniKPD;
                promjena = true;
            }
        }
        // Primjeni KPD oznaku samo na ODABRANE-prikazane rezultate
        private void Primjeni_KPD_na_ODABRANE_prikazane_rezultate(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TrenutnoOdabraniKPD))
            {
                MessageBox.Show("Niste odabrali KPD oznaku.");
                return;
            }

            // Works like the apply-to-all action, but only on the rows the user has selected.
            foreach (DataGridViewRow row in dgvUslugeArtikli.SelectedRows)
            {
                row.Cells[1].Value = TrenutnoOdabraniKPD;
                NaCekanju[(Artikal)row.Tag] = TrenutnoOdabraniKPD;
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                promjena = true;
            }
        }
        // Gumbi
        private void Spremi()
        {
            // promjena is set only by the apply actions, so saving without any apply just shows a
            // message.
            if (!promjena)
            {
                MessageBox.Show("Nema izmjena za spremanje.");
                return;
            }

            List<Artikal> obojaniRedovi = new List<Artikal>();

            // Rows currently in the grid are checked first. Pending items hidden by a filter are
            // added after this loop.
            foreach (DataGridViewRow row in dgvUslugeArtikli.Rows)
            {
                // Green rows are the ones that were applied to, directly or through NaCekanju
                // during redraw. The grid's KPD cell is copied into the object.
                if (row.DefaultCellStyle.BackColor == System.Drawing.Color.LightGreen)
                {
                    Artikal artikal = (Artikal)row.Tag;
                    artikal.KPD = row.Cells[1].Value?.ToString();

                    obojaniRedovi.Add(artikal);
                }
            }

            foreach (var par in NaCekanju)
            {
                // Skips items already taken from the visible grid, so each pending item is added
                // once. Items hidden by the current filter are picked up here.
                if (obojaniRedovi.Contains(par.Key)) continue;
                par.Key.KPD = par.Value;
                obojaniRedovi.Add(par.Key);
            }

            DOPS.Spremi_KPD_Vrijednosti(obojaniRedovi);

            MessageBox.Show("KPD vrijednosti su spremljene.");
            // NaCekanju is not cleared, so its items are sent again with any later save.
            promjena = false;
        }
        private void Zatvori()
        {
            Close();
        }


        // POMOĆNE FUNKCIJE -> birokratija
        private void AllPbs_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // A sender that is not a PictureBox throws, and the empty catch ignores it.
                PictureBox pb = (PictureBox)sender;
                // Hovering enlarges any picture box, but only pbPogledajHijerarhiju also shows its
                // caption label.
                if (pb.Name == "pbPogledajHijerarhiju") { lblPogledajHijerarhiju.Visible = true; }
                Animate.Povecaj(pb);
            }
            catch { }
        }
        private void AllPbs_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                PictureBox pb = (PictureBox)sender;
                Animate.Smanji(pb);
                if (lblPogledajHijerarhiju.Visible) { lblPogledajHijerarhiju.Visible = false; }
            }
            catch { }
        }
        /// <summary>
        /// Holds at most one detail window, which is disposed and replaced on each click.
        /// </summary>
        PregledKPDTree PKT = null; // Detaljniji prikaz KPD
        private void treeViewPrikaz_Click(object sender, EventArgs e)
        {
            try
            {
                // KPD
                string hijerarhija = DohvatiSveNode(treeViewPrikaz.Nodes, 0);
                // Cells[1] of dgvKPD is the Naziv column, so this passes the name from the current
                // cell's row. A null CurrentCell throws and is swallowed below.
                string KPD = dgvKPD.Rows[dgvKPD.CurrentCell.RowIndex].Cells[1].Value.ToString();

                // DISPOSE
                try { if (PKT != null) { PKT.Dispose(); PKT = null; } } catch (Exception) { }
                PKT = new PregledKPDTree(KPD, hijerarhija);
                PKT.Show();
                // Sends this form back so the new detail window ends up in front.
                this.SendToBack();
                PKT.BringToFront();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Flattens the tree recursively, with four spaces of indent per level. Example: G at level
        /// 0 becomes "- G", its child P becomes "    - P", and P's child gets eight spaces.
        /// </summary>
        private string DohvatiSveNode(TreeNodeCollection nodes, int level)
        {
            string rezultat = "";
            string indent = new string(' ', level * 4);
            foreach (TreeNode node in nodes)
            {
                rezultat += indent + "- " + node.Text + Environment.NewLine;
                if (node.Nodes.Count > 0)
                {
                    rezultat += DohvatiSveNode(node.Nodes, level + 1);
                }
            }
            return rezultat;
        }
        /// <summary>
        /// Runs on every close, including Zatvori. Each referenced form reloads its grid, and the
        /// e-invoice form calls Dodaj_KPD_Stavki.
        /// </summary>
        private void NovaTrazilicaKPD_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // DISPOSE
                if (PKT != null) { PKT.Dispose(); PKT = null; }

                // PREGLED USLUGA AKO JE OTVORENA
                if (forma_pregled_usluga != null)
                {
                    forma_pregled_usluga.Promjena_filter_parametra_napuni_dgv(); // refresh dgv u parent formi tako što primjeniš postojeći filter
                }
                // TRAŽENJE ARTIKLA I USLUGE
                if (forma_trazenja_artikla_usluge != null)
                {
                    forma_trazenja_artikla_usluge.Napuni_DGV();
                }
                // PREGLED SKLADIŠTA
                if (forma_pregleda_skladista != null)
                {
                    forma_pregleda_skladista.NapuniDGV();
                }
                // SLANJE E-RAČUNA
                if (forma_slanja_e_racuna != null)
                {
                    forma_slanja_e_racuna.Dodaj_KPD_Stavki();
                }

            }
            catch (Exception ex) { }

        }
        private void PogledajDetaljno_Click(object sender, EventArgs e)
        {
            // Reuses the tree click handler, which ignores its sender and event arguments, so
            // passing null is fine.
            treeViewPrikaz_Click(null, null);
        }


        // DIZAJN
        private IContainer components = null;
        private TableLayoutPanel tlpPozadina;
        private TableLayoutPanel tlpGore;
        private Panel panel1;
        private Panel panel2;
        private Label label2;
        private Label label4;
        private TableLayoutPanel tlpSredina;
        private Panel pnlSredinaLijevo;
        private Panel panel3;
        private TextBox tbTrazilicaKPD;
        /// <summary>
        /// Columns are Šifra, KPD, Naziv and Cijena in that order. The code writes the KPD through
        /// Cells[1].
        /// </summary>
        private DataGridView dgvUslugeArtikli;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private RadioButton rbPrikaziSve;
        private RadioButton rbSamoArtikli;
        private RadioButton rbSamoUsluge;
        private TextBox tbTrazilicaUslugeArtikli;
        private TableLayoutPanel tlpLijeviPrikaz;
        private Panel panel5;
        private Panel pnlLijevoGore;
        private Panel pnlLijevoDolje;
        private TreeView treeViewPrikaz;
        /// <summary>
        /// Column 0 holds the code, which selection reads, and column 1 holds the name.
        /// </summary>
        private DataGridView dgvKPD;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Label label1;
        private TableLayoutPanel tlpDolje;
        private Panel panel4;
        private Panel panel6;
        private Label lblPrimjeniNaSve;
        private Label lblPrimjeniNaPrikazane;
        private PictureBox pbPrimjeniNaSve;
        private Label label6;
        private PictureBox pictureBox1;
        private Label label7;
        private PictureBox pictureBox2;
        private PictureBox pbPrimjeniNaPrikazane;
        private TableLayoutPanel tlpDoljeInner;
        private PictureBox pbPogledajHijerarhiju;
        private Panel panel7;
        private Label lblPogledajHijerarhiju;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The apply actions, the tree click, the hover handlers and FormClosing
        /// are wired here, while the search, radio, save and close events are wired in
        /// PoveziEvente.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TrazilicaKPDPovezivanje));
            this.tlpPozadina = new TableLayoutPanel();
            this.tlpGore = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.tbTrazilicaUslugeArtikli = new TextBox();
            this.rbSamoArtikli = new RadioButton();
            this.rbSamoUsluge = new RadioButton();
            this.rbPrikaziSve = new RadioButton();
            this.label4 = new Label();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.tbTrazilicaKPD = new TextBox();
            this.label2 = new Label();
            this.tlpSredina = new TableLayoutPanel();
            this.panel3 = new Panel();
            this.dgvUslugeArtikli = new DataGridView();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.pnlSredinaLijevo = new Panel();
            this.tlpLijeviPrikaz = new TableLayoutPanel();
            this.panel5 = new Panel();
            this.pnlLijevoGore = new Panel();
            this.dgvKPD = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.pnlLijevoDolje = new Panel();
            this.tlpDoljeInner = new TableLayoutPanel();
            this.treeViewPrikaz = new TreeView();
            this.panel7 = new Panel();
            this.lblPogledajHijerarhiju = new Label();
            this.pbPogledajHijerarhiju = new PictureBox();
            this.tlpDolje = new TableLayoutPanel();
            this.panel6 = new Panel();
            this.label6 = new Label();
            this.pictureBox1 = new PictureBox();
            this.label7 = new Label();
            this.pictureBox2 = new PictureBox();
            this.panel4 = new Panel();
            this.pbPrimjeniNaPrikazane = new PictureBox();
            this.pbPrimjeniNaSve = new PictureBox();
            this.lblPrimjeniNaPrikazane = new Label();
            this.lblPrimjeniNaSve = new Label();
            this.tlpPozadina.SuspendLayout();
            this.tlpGore.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlpSredina.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.dgvUslugeArtikli)).BeginInit();
            this.pnlSredinaLijevo.SuspendLayout();
            this.tlpLijeviPrikaz.SuspendLayout();
            this.pnlLijevoGore.SuspendLayout();
            ((ISupportInitialize)(this.dgvKPD)).BeginInit();
            this.pnlLijevoDolje.SuspendLayout();
            this.tlpDoljeInner.SuspendLayout();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.pbPogledajHijerarhiju)).BeginInit();
            this.tlpDolje.SuspendLayout();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pbPrimjeniNaPrikazane)).BeginInit();
            ((ISupportInitialize)(this.pbPrimjeniNaSve)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPozadina
            // 
            this.tlpPozadina.ColumnCount = 1;
            this.tlpPozadina.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpPozadina.Controls.Add(this.tlpGore, 0, 0);
            this.tlpPozadina.Controls.Add(this.tlpSredina, 0, 1);
            this.tlpPozadina.Controls.Add(this.tlpDolje, 0, 2);
            this.tlpPozadina.Dock = DockStyle.Fill;
            this.tlpPozadina.Location = new Point(0, 0);
            this.tlpPozadina.Margin = new Padding(0, 0, 0, 2);
            this.tlpPozadina.Name = "tlpPozadina";
            this.tlpPozadina.RowCount = 3;
            this.tlpPozadina.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
            this.tlpPozadina.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpPozadina.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tlpPozadina.Size = new Size(1184, 692);
            this.tlpPozadina.TabIndex = 0;
            // 
            // tlpGore
            // 
            this.tlpGore.BackColor = Color.White;
            this.tlpGore.ColumnCount = 2;
            this.tlpGore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpGore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpGore.Controls.Add(this.panel2, 1, 0);
            this.tlpGore.Controls.Add(this.panel1, 0, 0);
            this.tlpGore.Dock = DockStyle.Fill;
            this.tlpGore.Location = new Point(0, 0);
            this.tlpGore.Margin = new Padding(0, 0, 0, 2);
            this.tlpGore.Name = "tlpGore";
            this.tlpGore.RowCount = 1;
            this.tlpGore.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGore.RowStyles.Add(new RowStyle(SizeType.Absolute, 148F));
            this.tlpGore.Size = new Size(1184, 148);
            this.tlpGore.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(2, 21, 38);
            this.panel2.Controls.Add(this.tbTrazilicaUslugeArtikli);
            this.panel2.Controls.Add(this.rbSamoArtikli);
            this.panel2.Controls.Add(this.rbSamoUsluge);
            this.panel2.Controls.Add(this.rbPrikaziSve);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(593, 0);
            this.panel2.Margin = new Padding(1, 0, 0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(591, 148);
            this.panel2.TabIndex = 1;
            // 
            // tbTrazilicaUslugeArtikli
            // 
            this.tbTrazilicaUslugeArtikli.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbTrazilicaUslugeArtikli.Location = new Point(25, 71);
            this.tbTrazilicaUslugeArtikli.Name = "tbTrazilicaUslugeArtikli";
            this.tbTrazilicaUslugeArtikli.Size = new Size(539, 26);
            this.tbTrazilicaUslugeArtikli.TabIndex = 22;
            // 
            // rbSamoArtikli
            // 
            this.rbSamoArtikli.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.rbSamoArtikli.AutoSize = true;
            this.rbSamoArtikli.Cursor = Cursors.Hand;
            this.rbSamoArtikli.ForeColor = Color.White;
            this.rbSamoArtikli.Location = new Point(388, 110);
            this.rbSamoArtikli.Name = "rbSamoArtikli";
            this.rbSamoArtikli.Size = new Size(109, 24);
            this.rbSamoArtikli.TabIndex = 21;
            this.rbSamoArtikli.Text = "Samo artikli";
            this.rbSamoArtikli.UseVisualStyleBackColor = true;
            // 
            // rbSamoUsluge
            // 
            this.rbSamoUsluge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.rbSamoUsluge.AutoSize = true;
            this.rbSamoUsluge.Cursor = Cursors.Hand;
            this.rbSamoUsluge.ForeColor = Color.White;
            this.rbSamoUsluge.Location = new Point(246, 110);
            this.rbSamoUsluge.Name = "rbSamoUsluge";
            this.rbSamoUsluge.Size = new Size(120, 24);
            this.rbSamoUsluge.TabIndex = 20;
            this.rbSamoUsluge.Text = "Samo usluge";
            this.rbSamoUsluge.UseVisualStyleBackColor = true;
            // 
            // rbPrikaziSve
            // 
            this.rbPrikaziSve.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.rbPrikaziSve.AutoSize = true;
            this.rbPrikaziSve.Checked = true;
            this.rbPrikaziSve.Cursor = Cursors.Hand;
            this.rbPrikaziSve.ForeColor = Color.White;
            this.rbPrikaziSve.Location = new Point(123, 110);
            this.rbPrikaziSve.Name = "rbPrikaziSve";
            this.rbPrikaziSve.Size = new Size(101, 24);
            this.rbPrikaziSve.TabIndex = 19;
            this.rbPrikaziSve.TabStop = true;
            this.rbPrikaziSve.Text = "Prikaži sve";
            this.rbPrikaziSve.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = Cursors.Hand;
            this.label4.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(25, 25);
            this.label4.Name = "label4";
            this.label4.Size = new Size(167, 24);
            this.label4.TabIndex = 18;
            this.label4.Text = "USLUGE I ARTIKLI";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(2, 21, 38);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbTrazilicaKPD);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0, 0, 1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(591, 148);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Cursor = Cursors.Hand;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(82, 112);
            this.label1.Name = "label1";
            this.label1.Size = new Size(435, 20);
            this.label1.TabIndex = 21;
            this.label1.Text = "* Za početak pretraživanja, unesite dio KPD šifre ili dio naziva";
            // 
            // tbTrazilicaKPD
            // 
            this.tbTrazilicaKPD.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbTrazilicaKPD.Location = new Point(30, 71);
            this.tbTrazilicaKPD.Name = "tbTrazilicaKPD";
            this.tbTrazilicaKPD.Size = new Size(539, 26);
            this.tbTrazilicaKPD.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = Cursors.Hand;
            this.label2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(25, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(305, 24);
            this.label2.TabIndex = 19;
            this.label2.Text = "KLASIFIKACIJA PO DJELATNOSTI";
            // 
            // tlpSredina
            // 
            this.tlpSredina.ColumnCount = 2;
            this.tlpSredina.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpSredina.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpSredina.Controls.Add(this.panel3, 1, 0);
            this.tlpSredina.Controls.Add(this.pnlSredinaLijevo, 0, 0);
            this.tlpSredina.Dock = DockStyle.Fill;
            this.tlpSredina.Location = new Point(0, 150);
            this.tlpSredina.Margin = new Padding(0, 0, 0, 3);
            this.tlpSredina.Name = "tlpSredina";
            this.tlpSredina.RowCount = 1;
            this.tlpSredina.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpSredina.Size = new Size(1184, 439);
            this.tlpSredina.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(3, 28, 51);
            this.panel3.Controls.Add(this.dgvUslugeArtikli);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(593, 0);
            this.panel3.Margin = new Padding(1, 0, 0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(25);
            this.panel3.Size = new Size(591, 439);
            this.panel3.TabIndex = 1;
            // 
            // dgvUslugeArtikli
            // 
            this.dgvUslugeArtikli.AllowUserToAddRows = false;
            this.dgvUslugeArtikli.AllowUserToDeleteRows = false;
            this.dgvUslugeArtikli.AllowUserToResizeColumns = false;
            this.dgvUslugeArtikli.AllowUserToResizeRows = false;
            this.dgvUslugeArtikli.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUslugeArtikli.BackgroundColor = Color.FromArgb(0, 102, 204);
            this.dgvUslugeArtikli.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUslugeArtikli.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.Column1,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn5});
            this.dgvUslugeArtikli.Cursor = Cursors.Hand;
            this.dgvUslugeArtikli.Dock = DockStyle.Fill;
            this.dgvUslugeArtikli.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvUslugeArtikli.GridColor = SystemColors.ActiveCaption;
            this.dgvUslugeArtikli.Location = new Point(25, 25);
            this.dgvUslugeArtikli.Margin = new Padding(0);
            this.dgvUslugeArtikli.Name = "dgvUslugeArtikli";
            this.dgvUslugeArtikli.RowHeadersVisible = false;
            this.dgvUslugeArtikli.RowTemplate.Height = 30;
            this.dgvUslugeArtikli.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUslugeArtikli.Size = new Size(541, 389);
            this.dgvUslugeArtikli.TabIndex = 98;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 30F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Šifra";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // Column1
            // 
            this.Column1.FillWeight = 30F;
            this.Column1.HeaderText = "KPD";
            this.Column1.Name = "Column1";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Naziv";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.FillWeight = 30F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Cijena";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // pnlSredinaLijevo
            // 
            this.pnlSredinaLijevo.BackColor = Color.FromArgb(3, 28, 51);
            this.pnlSredinaLijevo.Controls.Add(this.tlpLijeviPrikaz);
            this.pnlSredinaLijevo.Dock = DockStyle.Fill;
            this.pnlSredinaLijevo.Location = new Point(0, 0);
            this.pnlSredinaLijevo.Margin = new Padding(0, 0, 1, 0);
            this.pnlSredinaLijevo.Name = "pnlSredinaLijevo";
            this.pnlSredinaLijevo.Padding = new Padding(25);
            this.pnlSredinaLijevo.Size = new Size(591, 439);
            this.pnlSredinaLijevo.TabIndex = 0;
            // 
            // tlpLijeviPrikaz
            // 
            this.tlpLijeviPrikaz.ColumnCount = 1;
            this.tlpLijeviPrikaz.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpLijeviPrikaz.Controls.Add(this.panel5, 0, 1);
            this.tlpLijeviPrikaz.Controls.Add(this.pnlLijevoGore, 0, 0);
            this.tlpLijeviPrikaz.Controls.Add(this.pnlLijevoDolje, 0, 2);
            this.tlpLijeviPrikaz.Dock = DockStyle.Fill;
            this.tlpLijeviPrikaz.Location = new Point(25, 25);
            this.tlpLijeviPrikaz.Margin = new Padding(0);
            this.tlpLijeviPrikaz.Name = "tlpLijeviPrikaz";
            this.tlpLijeviPrikaz.RowCount = 3;
            this.tlpLijeviPrikaz.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpLijeviPrikaz.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
            this.tlpLijeviPrikaz.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpLijeviPrikaz.Size = new Size(541, 389);
            this.tlpLijeviPrikaz.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.White;
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(0, 231);
            this.panel5.Margin = new Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(541, 3);
            this.panel5.TabIndex = 0;
            // 
            // pnlLijevoGore
            // 
            this.pnlLijevoGore.Controls.Add(this.dgvKPD);
            this.pnlLijevoGore.Dock = DockStyle.Fill;
            this.pnlLijevoGore.Location = new Point(0, 0);
            this.pnlLijevoGore.Margin = new Padding(0);
            this.pnlLijevoGore.Name = "pnlLijevoGore";
            this.pnlLijevoGore.Padding = new Padding(0, 0, 0, 20);
            this.pnlLijevoGore.Size = new Size(541, 231);
            this.pnlLijevoGore.TabIndex = 1;
            // 
            // dgvKPD
            // 
            this.dgvKPD.AllowUserToAddRows = false;
            this.dgvKPD.AllowUserToDeleteRows = false;
            this.dgvKPD.AllowUserToResizeColumns = false;
            this.dgvKPD.AllowUserToResizeRows = false;
            this.dgvKPD.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKPD.BackgroundColor = Color.FromArgb(0, 102, 204);
            this.dgvKPD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKPD.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3});
            this.dgvKPD.Cursor = Cursors.Hand;
            this.dgvKPD.Dock = DockStyle.Fill;
            this.dgvKPD.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvKPD.GridColor = SystemColors.ActiveCaption;
            this.dgvKPD.Location = new Point(0, 0);
            this.dgvKPD.Margin = new Padding(0);
            this.dgvKPD.Name = "dgvKPD";
            this.dgvKPD.RowHeadersVisible = false;
            this.dgvKPD.RowTemplate.Height = 30;
            this.dgvKPD.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvKPD.Size = new Size(541, 211);
            this.dgvKPD.TabIndex = 97;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 30F;
            this.dataGridViewTextBoxColumn1.HeaderText = "KPD";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Naziv";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // pnlLijevoDolje
            // 
            this.pnlLijevoDolje.Controls.Add(this.tlpDoljeInner);
            this.pnlLijevoDolje.Dock = DockStyle.Fill;
            this.pnlLijevoDolje.Location = new Point(0, 234);
            this.pnlLijevoDolje.Margin = new Padding(0);
            this.pnlLijevoDolje.Name = "pnlLijevoDolje";
            this.pnlLijevoDolje.Size = new Size(541, 155);
            this.pnlLijevoDolje.TabIndex = 2;
            // 
            // tlpDoljeInner
            // 
            this.tlpDoljeInner.ColumnCount = 1;
            this.tlpDoljeInner.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpDoljeInner.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpDoljeInner.Controls.Add(this.treeViewPrikaz, 0, 1);
            this.tlpDoljeInner.Controls.Add(this.panel7, 0, 0);
            this.tlpDoljeInner.Dock = DockStyle.Fill;
            this.tlpDoljeInner.Location = new Point(0, 0);
            this.tlpDoljeInner.Name = "tlpDoljeInner";
            this.tlpDoljeInner.RowCount = 2;
            this.tlpDoljeInner.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tlpDoljeInner.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpDoljeInner.Size = new Size(541, 155);
            this.tlpDoljeInner.TabIndex = 0;
            // 
            // treeViewPrikaz
            // 
            this.treeViewPrikaz.BackColor = Color.White;
            this.treeViewPrikaz.Cursor = Cursors.Hand;
            this.treeViewPrikaz.Dock = DockStyle.Fill;
            this.treeViewPrikaz.Location = new Point(0, 35);
            this.treeViewPrikaz.Margin = new Padding(0);
            this.treeViewPrikaz.Name = "treeViewPrikaz";
            this.treeViewPrikaz.Size = new Size(541, 120);
            this.treeViewPrikaz.TabIndex = 1;
            this.treeViewPrikaz.Click += new EventHandler(this.treeViewPrikaz_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblPogledajHijerarhiju);
            this.panel7.Controls.Add(this.pbPogledajHijerarhiju);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Margin = new Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(541, 35);
            this.panel7.TabIndex = 2;
            // 
            // lblPogledajHijerarhiju
            // 
            this.lblPogledajHijerarhiju.Anchor = AnchorStyles.None;
            this.lblPogledajHijerarhiju.Cursor = Cursors.Hand;
            this.lblPogledajHijerarhiju.ForeColor = Color.White;
            this.lblPogledajHijerarhiju.Location = new Point(283, 6);
            this.lblPogledajHijerarhiju.Name = "lblPogledajHijerarhiju";
            this.lblPogledajHijerarhiju.Size = new Size(224, 20);
            this.lblPogledajHijerarhiju.TabIndex = 26;
            this.lblPogledajHijerarhiju.Text = "Pogledaj hijerarhiju detaljnije";
            this.lblPogledajHijerarhiju.TextAlign = ContentAlignment.MiddleCenter;
            this.lblPogledajHijerarhiju.Visible = false;
            // 
            // pbPogledajHijerarhiju
            // 
            this.pbPogledajHijerarhiju.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.pbPogledajHijerarhiju.BackgroundImage = Properties.Resources.Search;
            this.pbPogledajHijerarhiju.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbPogledajHijerarhiju.Cursor = Cursors.Hand;
            this.pbPogledajHijerarhiju.Location = new Point(513, 5);
            this.pbPogledajHijerarhiju.Name = "pbPogledajHijerarhiju";
            this.pbPogledajHijerarhiju.Size = new Size(25, 25);
            this.pbPogledajHijerarhiju.TabIndex = 25;
            this.pbPogledajHijerarhiju.TabStop = false;
            this.pbPogledajHijerarhiju.Click += new EventHandler(this.PogledajDetaljno_Click);
            this.pbPogledajHijerarhiju.MouseEnter += new EventHandler(this.AllPbs_MouseEnter);
            this.pbPogledajHijerarhiju.MouseLeave += new EventHandler(this.AllPbs_MouseLeave);
            // 
            // tlpDolje
            // 
            this.tlpDolje.ColumnCount = 2;
            this.tlpDolje.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpDolje.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpDolje.Controls.Add(this.panel6, 1, 0);
            this.tlpDolje.Controls.Add(this.panel4, 0, 0);
            this.tlpDolje.Dock = DockStyle.Fill;
            this.tlpDolje.Location = new Point(0, 592);
            this.tlpDolje.Margin = new Padding(0);
            this.tlpDolje.Name = "tlpDolje";
            this.tlpDolje.RowCount = 1;
            this.tlpDolje.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpDolje.Size = new Size(1184, 100);
            this.tlpDolje.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(3, 28, 51);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.pictureBox1);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.pictureBox2);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(593, 0);
            this.panel6.Margin = new Padding(1, 0, 0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(591, 100);
            this.panel6.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Cursor = Cursors.Hand;
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(300, 65);
            this.label6.Name = "label6";
            this.label6.Size = new Size(57, 20);
            this.label6.TabIndex = 27;
            this.label6.Text = "Zatvori";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.None;
            this.pictureBox1.BackgroundImage = Properties.Resources.Error;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Location = new Point(308, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseEnter += new EventHandler(this.AllPbs_MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(this.AllPbs_MouseLeave);
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Cursor = Cursors.Hand;
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(224, 65);
            this.label7.Name = "label7";
            this.label7.Size = new Size(59, 20);
            this.label7.TabIndex = 25;
            this.label7.Text = "Spremi";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = AnchorStyles.None;
            this.pictureBox2.BackgroundImage = Properties.Resources.Floppy_Small_icon;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Location = new Point(233, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseEnter += new EventHandler(this.AllPbs_MouseEnter);
            this.pictureBox2.MouseLeave += new EventHandler(this.AllPbs_MouseLeave);
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(3, 28, 51);
            this.panel4.Controls.Add(this.pbPrimjeniNaPrikazane);
            this.panel4.Controls.Add(this.pbPrimjeniNaSve);
            this.panel4.Controls.Add(this.lblPrimjeniNaPrikazane);
            this.panel4.Controls.Add(this.lblPrimjeniNaSve);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Margin = new Padding(0, 0, 1, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(591, 100);
            this.panel4.TabIndex = 0;
            // 
            // pbPrimjeniNaPrikazane
            // 
            this.pbPrimjeniNaPrikazane.Anchor = AnchorStyles.None;
            this.pbPrimjeniNaPrikazane.BackgroundImage = Properties.Resources.Tick;
            this.pbPrimjeniNaPrikazane.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbPrimjeniNaPrikazane.Cursor = Cursors.Hand;
            this.pbPrimjeniNaPrikazane.Location = new Point(91, 58);
            this.pbPrimjeniNaPrikazane.Name = "pbPrimjeniNaPrikazane";
            this.pbPrimjeniNaPrikazane.Size = new Size(25, 25);
            this.pbPrimjeniNaPrikazane.TabIndex = 25;
            this.pbPrimjeniNaPrikazane.TabStop = false;
            this.pbPrimjeniNaPrikazane.Click += new EventHandler(this.Primjeni_KPD_na_ODABRANE_prikazane_rezultate);
            this.pbPrimjeniNaPrikazane.MouseEnter += new EventHandler(this.AllPbs_MouseEnter);
            this.pbPrimjeniNaPrikazane.MouseLeave += new EventHandler(this.AllPbs_MouseLeave);
            // 
            // pbPrimjeniNaSve
            // 
            this.pbPrimjeniNaSve.Anchor = AnchorStyles.None;
            this.pbPrimjeniNaSve.BackgroundImage = Properties.Resources.Tick;
            this.pbPrimjeniNaSve.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbPrimjeniNaSve.Cursor = Cursors.Hand;
            this.pbPrimjeniNaSve.Location = new Point(91, 20);
            this.pbPrimjeniNaSve.Name = "pbPrimjeniNaSve";
            this.pbPrimjeniNaSve.Size = new Size(25, 25);
            this.pbPrimjeniNaSve.TabIndex = 24;
            this.pbPrimjeniNaSve.TabStop = false;
            this.pbPrimjeniNaSve.Click += new EventHandler(this.Primjeni_KPD_na_SVE_prikazane_rezultate_Click);
            this.pbPrimjeniNaSve.MouseEnter += new EventHandler(this.AllPbs_MouseEnter);
            this.pbPrimjeniNaSve.MouseLeave += new EventHandler(this.AllPbs_MouseLeave);
            // 
            // lblPrimjeniNaPrikazane
            // 
            this.lblPrimjeniNaPrikazane.Anchor = AnchorStyles.None;
            this.lblPrimjeniNaPrikazane.AutoSize = true;
            this.lblPrimjeniNaPrikazane.Cursor = Cursors.Hand;
            this.lblPrimjeniNaPrikazane.ForeColor = Color.White;
            this.lblPrimjeniNaPrikazane.Location = new Point(122, 61);
            this.lblPrimjeniNaPrikazane.Name = "lblPrimjeniNaPrikazane";
            this.lblPrimjeniNaPrikazane.Size = new Size(389, 20);
            this.lblPrimjeniNaPrikazane.TabIndex = 23;
            this.lblPrimjeniNaPrikazane.Text = "Primjeni KPD oznaku na odabrane prikazane rezultate";
            this.lblPrimjeniNaPrikazane.Click += new EventHandler(this.Primjeni_KPD_na_ODABRANE_prikazane_rezultate);
            // 
            // lblPrimjeniNaSve
            // 
            this.lblPrimjeniNaSve.Anchor = AnchorStyles.None;
            this.lblPrimjeniNaSve.AutoSize = true;
            this.lblPrimjeniNaSve.Cursor = Cursors.Hand;
            this.lblPrimjeniNaSve.ForeColor = Color.White;
            this.lblPrimjeniNaSve.Location = new Point(122, 24);
            this.lblPrimjeniNaSve.Name = "lblPrimjeniNaSve";
            this.lblPrimjeniNaSve.Size = new Size(345, 20);
            this.lblPrimjeniNaSve.TabIndex = 22;
            this.lblPrimjeniNaSve.Text = "Primjeni KPD oznaku na sve prikazane rezultate";
            this.lblPrimjeniNaSve.Click += new EventHandler(this.Primjeni_KPD_na_SVE_prikazane_rezultate_Click);
            // 
            // TrazilicaKPDPovezivanje
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1184, 692);
            this.Controls.Add(this.tlpPozadina);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TrazilicaKPDPovezivanje";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "KPD Tražilica";
            this.FormClosing += new FormClosingEventHandler(this.NovaTrazilicaKPD_FormClosing);
            this.tlpPozadina.ResumeLayout(false);
            this.tlpGore.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tlpSredina.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvUslugeArtikli)).EndInit();
            this.pnlSredinaLijevo.ResumeLayout(false);
            this.tlpLijeviPrikaz.ResumeLayout(false);
            this.pnlLijevoGore.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvKPD)).EndInit();
            this.pnlLijevoDolje.ResumeLayout(false);
            this.tlpDoljeInner.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((ISupportInitialize)(this.pbPogledajHijerarhiju)).EndInit();
            this.tlpDolje.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize)(this.pbPrimjeniNaPrikazane)).EndInit();
            ((ISupportInitialize)(this.pbPrimjeniNaSve)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
