/*
 * Lists vehicles whose registration expires in the chosen month, optionally limited to a chosen
 * year, and lets the user drop or postpone the reminder for the selected one. Changing either
 * combo box reloads the list from DOPS into the rege field and the grid in the same order. Because
 * of that shared order, a grid row index picks the matching Rega. Both actions reload the list
 * only after DOPS reports success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Vozila kojima registracija istječe u odabranom mjesecu (i godini, ako je odabrana), s podsjetnikom na
    /// registraciju. Podsjetnik se može maknuti ili odgoditi za godinu dana.
    /// </summary>
    public partial class IstjeciRega : Form
    {
        /// <summary>
        /// Month names in calendar order; index plus one is the month number, used both for the
        /// first selection and for parsing an expiry in Odgodi_Click.
        /// </summary>
        private static readonly string[] Mjeseci = { "Siječanj", "Veljača", "Ožujak", "Travanj", "Svibanj", "Lipanj", "Srpanj", "Kolovoz", "Rujan", "Listopad", "Studeni", "Prosinac" };

        private DatabaseOperations DOPS;
        private List<Rega> rege = new List<Rega>();
        private ComboBox cbMjesec, cbGodina;
        private DataGridView dgvRege;
        private Button btnMakni, btnOdgodi;

        public IstjeciRega(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            // Setting the index raises SelectedIndexChanged, which fills the grid, so DOPS must
            // already be set; the year box stays unselected, so its text starts empty.
            cbMjesec.SelectedIndex = DateTime.Now.Month - 1;
        }

        private void NapuniDGV(object sender, EventArgs e)
        {
            // The key is the month and the year joined by a space; with the blank year item or no
            // year chosen, Trim leaves only the month name, e.g. "Ožujak".
            rege = DOPS.DohvatiRege((cbMjesec.Text + " " + cbGodina.Text).Trim());
            dgvRege.Rows.Clear();
            foreach (Rega r in rege)
            {
                dgvRege.Rows.Add(r.Stranka.Naziv, r.Stranka.Mobitel, r.Vozilo.Proizvodac + " " + r.Vozilo.Model, r.Vozilo.Registracija, r.Vozilo.IstjekRegistracije);
            }
        }

        private Rega OdabranaRega()
        {
            if (dgvRege.CurrentRow == null)
            {
                MessageBox.Show("Odaberite vozilo označavanjem reda u kojem se nalazi.");
                return null;
            }
            // Relies on grid rows matching rege by position; the grid is read-only and has no
            // new-row line.
            return rege.ElementAt(dgvRege.CurrentRow.Index);
        }

        private void Makni_Click(object sender, EventArgs e)
        {
            Rega r = OdabranaRega();
            if (r != null && DOPS.MakniPodsjetnikNaRegu(r.Stranka.Naziv, r.Vozilo.Registracija))
            {
                NapuniDGV(null, null);
            }
        }

        private void Odgodi_Click(object sender, EventArgs e)
        {
            Rega r = OdabranaRega();
            if (r == null) return;
            string[] istjek = r.Vozilo.IstjekRegistracije.Split(' ');
            // The expiry text is read as a month name, a space and a year that may carry dots,
            // which are removed; the new year is that year plus one, or next year when the text
            // has no year part.
            int godina = (istjek.Length > 1 ? int.Parse(istjek[1].Replace(".", "")) : DateTime.Now.Year) + 1;
            // Ticks of the first day of that month in the new year; a month name missing from
            // Mjeseci gives index -1, so the month is 0 and the DateTime constructor throws.
            long tick = new DateTime(godina, Array.IndexOf(Mjeseci, istjek[0]) + 1, 1).Ticks;
            // The new expiry text is the month name, a space and the new year, with no trailing
            // dot.
            if (DOPS.Odgodi_regu_za_godinu_dana(r.Stranka.Naziv, r.Vozilo.Registracija, istjek[0] + " " + godina, tick))
            {
                NapuniDGV(null, null);
            }
        }

        private void InitializeComponent()
        {
            cbMjesec = new ComboBox() { Location = new Point(12, 12), Size = new Size(150, 24), DropDownStyle = ComboBoxStyle.DropDownList };
            cbMjesec.Items.AddRange(Mjeseci);
            cbGodina = new ComboBox() { Location = new Point(170, 12), Size = new Size(100, 24), DropDownStyle = ComboBoxStyle.DropDownList };
            cbGodina.Items.Add("");
            for (int g = DateTime.Now.Year - 1; g <= DateTime.Now.Year + 2; g++) cbGodina.Items.Add(g.ToString());
            cbMjesec.SelectedIndexChanged += new EventHandler(NapuniDGV);
            cbGodina.SelectedIndexChanged += new EventHandler(NapuniDGV);
            dgvRege = new DataGridView() { Location = new Point(12, 45), Size = new Size(760, 380), AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            dgvRege.Columns.Add("Stranka", "Stranka");
            dgvRege.Columns.Add("Mobitel", "Mobitel");
            dgvRege.Columns.Add("Vozilo", "Vozilo");
            dgvRege.Columns.Add("Registracija", "Registracija");
            dgvRege.Columns.Add("Istjek", "Istjek registracije");
            btnMakni = new Button() { Location = new Point(12, 435), Size = new Size(180, 30), Text = "Makni podsjetnik" };
            btnMakni.Click += new EventHandler(Makni_Click);
            btnOdgodi = new Button() { Location = new Point(200, 435), Size = new Size(180, 30), Text = "Odgodi godinu dana" };
            btnOdgodi.Click += new EventHandler(Odgodi_Click);
            ClientSize = new Size(785, 475);
            Controls.AddRange(new Control[] { cbMjesec, cbGodina, dgvRege, btnMakni, btnOdgodi });
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Istek registracija";
        }
    }
}
