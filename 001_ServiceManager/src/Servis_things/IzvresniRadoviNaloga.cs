/*
 * Edits the services and parts of one work order in two grids, together with its note. The
 * constructor loads every known service and part from DOPS into the pickers and loads the order's
 * current items into the grids. Adding an item copies it from the catalogue as one piece, and
 * editing any cell recomputes that row's total. Spremi rebuilds the two lists it was given from
 * the grid rows, in place, and passes them with the note to the order form before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Work done on the order: its services and parts, with quantity, price and total, and the
    /// order's note. "Spremi" refills the order form's lists and hands them back; they are stored
    /// with the order on its next save.
    /// </summary>
    public partial class IzvresniRadoviNaloga : Form
    {
        private DatabaseOperations DOPS;
        /// <summary>
        /// Shared with the caller: Spremi clears and refills these same list instances rather than
        /// replacing them.
        /// </summary>
        private List<Usluga> listaUsluga;
        private List<Dio> listaDijelova;
        private string brojNaloga;
        private NoviNalog noviNalog;
        private string napomena;
        private List<Usluga> sveUsluge;
        private List<Dio> sviDijelovi;

        public IzvresniRadoviNaloga(DatabaseOperations DOPS, List<Usluga> listaUsluga, List<Dio> listaDijelova, string brojNaloga, NoviNalog noviNalog, string napomena)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.listaUsluga = listaUsluga;
            this.listaDijelova = listaDijelova;
            this.brojNaloga = brojNaloga;
            this.noviNalog = noviNalog;
            this.napomena = napomena;
            Text = "Izvršeni radovi naloga " + brojNaloga;
            sveUsluge = DOPS.DohvatiSveUsluge();
            sviDijelovi = DOPS.DohvatiSveDijelove();
            // The pickers hold only names; adding looks the item up again by exact name in the
            // cached lists.
            cbUsluga.Items.AddRange(sveUsluge.Select(u => u.Naziv).ToArray());
            cbDio.Items.AddRange(sviDijelovi.Select(d => d.Naziv).ToArray());
            foreach (Usluga u in listaUsluga) dgvUsluge.Rows.Add(u.Naziv, u.Jmj, u.Kol, u.Cijena, u.Rabat, u.Ukupno);
            foreach (Dio d in listaDijelova) dgvDijelovi.Rows.Add(d.Kataloski, d.Naziv, d.Jmj, d.Kol, d.Cij, d.Ukupno);
            tbNapomena.Text = napomena;
        }

        private void DodajUslugu_Click(object sender, EventArgs e)
        {
            // Takes the first service whose name equals the combo text; typed text that matches
            // none adds nothing.
            Usluga u = sveUsluge.FirstOrDefault(x => x.Naziv == cbUsluga.Text);
            // A new row gets unit "kom", quantity 1, the catalogue price, discount 0 and a total
            // equal to the price.
            if (u != null) dgvUsluge.Rows.Add(u.Naziv, "kom", "1", u.Cijena, "0", u.Cijena);
        }

        private void DodajDio_Click(object sender, EventArgs e)
        {
            Dio d = sviDijelovi.FirstOrDefault(x => x.Naziv == cbDio.Text);
            // Part prices go through Broj.SrediBroj for both price and total, while service prices
            // are used as stored.
            if (d != null) dgvDijelovi.Rows.Add(d.Kataloski, d.Naziv, "kom", "1", Broj.SrediBroj(d.Cijena.ToString()), Broj.SrediBroj(d.Cijena.ToString()));
        }

        /// <summary>
        /// Total = quantity × price, less the discount in percent for a service.
        /// </summary>
        private void Izracunaj(DataGridViewRow red, int kol, int cij, int rab, int uk)
        {
            // Appending "" turns an empty cell into an empty string before parsing; for example
            // quantity 2, price 50 and discount "10 %" give 100 × (1 − 0.1) = 90.
            double iznos = Broj.MakniTocku(red.Cells[kol].Value + "", "Kol") * Broj.MakniTocku(red.Cells[cij].Value + "", "Cijena");
            // A negative rab index means the grid has no discount column, which is how the parts
            // grid calls this method.
            if (rab >= 0) iznos *= 1 - Broj.MakniTocku((red.Cells[rab].Value + "").Replace("%", "").Trim(), "Rabat") / 100;
            // Math.Round without a mode rounds midpoints to even, unlike the away-from-zero
            // rounding used in the report forms.
            red.Cells[uk].Value = Broj.SrediBroj(Math.Round(iznos, 2).ToString());
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            // Every current row, including the ones first loaded from the order, is added again
            // after the clear.
            listaUsluga.Clear();
            foreach (DataGridViewRow r in dgvUsluge.Rows)
                listaUsluga.Add(new Usluga { Naziv = r.Cells[0].Value + "", Jmj = r.Cells[1].Value + "", Kol = r.Cells[2].Value + "", Cijena = r.Cells[3].Value + "", Rabat = r.Cells[4].Value + "", Ukupno = r.Cells[5].Value + "" });
            listaDijelova.Clear();
            foreach (DataGridViewRow r in dgvDijelovi.Rows)
                listaDijelova.Add(new Dio { Kataloski = r.Cells[0].Value + "", Naziv = r.Cells[1].Value + "", Jmj = r.Cells[2].Value + "", Kol = r.Cells[3].Value + "", Cij = r.Cells[4].Value + "", Ukupno = r.Cells[5].Value + "" });
            // The Nalog passed back carries only the two lists and the note.
            noviNalog.Postavi_usluge_i_dijelove_u_nalog(new Nalog { ListaUsluga = listaUsluga, ListaDijelova = listaDijelova, Napomena = tbNapomena.Text });
            Close();
        }

        private ComboBox cbUsluga, cbDio;
        private DataGridView dgvUsluge, dgvDijelovi;
        private TextBox tbNapomena;

        /// <summary>
        /// Service rows use columns 2–5 for quantity, price, discount and total; part rows use 3, 4
        /// and 5 with no discount column (-1). CellEndEdit fires for any cell, including the total,
        /// which is then overwritten.
        /// </summary>
        private void InitializeComponent()
        {
            KontroleObrasca.Postavi(this, "Izvršeni radovi", 800, 640);
            KontroleObrasca.Natpis(this, "Usluge", 20, 15);
            cbUsluga = new ComboBox { Location = new System.Drawing.Point(110, 12), Width = 400 };
            Controls.Add(cbUsluga);
            KontroleObrasca.Tipka(this, "Dodaj uslugu", 530, 8, DodajUslugu_Click);
            dgvUsluge = KontroleObrasca.Tablica(this, 20, 50, 760, 180, false, "Naziv", "Jmj", "Kol", "Cijena", "Rabat", "Ukupno");
            dgvUsluge.CellEndEdit += (s, e) => Izracunaj(dgvUsluge.Rows[e.RowIndex], 2, 3, 4, 5);
            KontroleObrasca.Natpis(this, "Dijelovi", 20, 250);
            cbDio = new ComboBox { Location = new System.Drawing.Point(110, 247), Width = 400 };
            Controls.Add(cbDio);
            KontroleObrasca.Tipka(this, "Dodaj dio", 530, 243, DodajDio_Click);
            dgvDijelovi = KontroleObrasca.Tablica(this, 20, 285, 760, 180, false, "Kataloški", "Naziv", "Jmj", "Kol", "Cijena", "Ukupno");
            dgvDijelovi.CellEndEdit += (s, e) => Izracunaj(dgvDijelovi.Rows[e.RowIndex], 3, 4, -1, 5);
            KontroleObrasca.Natpis(this, "Napomena", 20, 480);
            tbNapomena = new TextBox { Location = new System.Drawing.Point(110, 480), Size = new System.Drawing.Size(670, 90), Multiline = true };
            Controls.Add(tbNapomena);
            KontroleObrasca.Tipka(this, "Spremi", 470, 590, Spremi_Click);
            KontroleObrasca.Tipka(this, "Zatvori", 630, 590, (s, e) => Close());
        }
    }
}
