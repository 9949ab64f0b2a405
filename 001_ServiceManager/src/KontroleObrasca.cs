using System;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Builds the plain controls of the forms written for the missing screens (stock: Pregled_skladišta,
    /// NovaUsluga, Pregledusluga, NovaPrimka, PregledPrimki, NoviDobavljač, PregledDobavljaca; the order's side
    /// forms: NovaStranka, OdabirVozila, ViseVozila, IzvresniRadoviNaloga, ServisPoVozilu; the rows of the settings
    /// forms) in the look of JedanDio and NovoVozilo.
    /// </summary>
    static class KontroleObrasca
    {
        internal static void Postavi(Form f, string naslov, int sirina, int visina)
        {
            f.Text = naslov;
            f.BackColor = Color.FromArgb(3, 28, 51);
            f.ForeColor = Color.White;
            f.Font = new Font("Microsoft Sans Serif", 11.25f);
            f.ClientSize = new Size(sirina, visina);
            f.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>A caption at (x, y) with the control under it.</summary>
        internal static T Polje<T>(Form f, T kontrola, string natpis, int x, int y, int sirina) where T : Control
        {
            f.Controls.Add(new Label { Text = natpis, ForeColor = Color.White, AutoSize = true, Location = new Point(x, y) });
            kontrola.Location = new Point(x, y + 22);
            kontrola.Width = sirina;
            f.Controls.Add(kontrola);
            return kontrola;
        }

        /// <summary>A clickable caption, like the texts beside JedanDio's icons.</summary>
        internal static Label Gumb(Form f, string tekst, int x, int y, EventHandler klik)
        {
            Label l = new Label { Text = tekst, ForeColor = Color.White, AutoSize = true, Cursor = Cursors.Hand, Location = new Point(x, y) };
            l.Click += klik;
            f.Controls.Add(l);
            return l;
        }

        /// <summary>One labelled field a row, 40 pixels apart: the caption at the left, the field at x.</summary>
        internal static void Retci(Form f, string[] nazivi, Control[] polja, int x)
        {
            for (int i = 0; i < polja.Length; i++)
            {
                f.Controls.Add(new Label { Text = nazivi[i], ForeColor = Color.White, AutoSize = true, Location = new Point(20, 23 + i * 40) });
                polja[i].SetBounds(x, 20 + i * 40, 330, 24);
                f.Controls.Add(polja[i]);
            }
        }

        internal static Label Natpis(Form f, string tekst, int x, int y)
        {
            Label l = new Label { Text = tekst, Location = new Point(x, y), AutoSize = true };
            f.Controls.Add(l);
            return l;
        }

        internal static Button Tipka(Form f, string tekst, int x, int y, EventHandler klik)
        {
            Button b = new Button { Text = tekst, Location = new Point(x, y), Size = new Size(150, 35), FlatStyle = FlatStyle.Flat };
            b.Click += klik;
            f.Controls.Add(b);
            return b;
        }

        /// <summary>A read-only grid with the given column headers; a whole row is selected.</summary>
        internal static DataGridView Tablica(Form f, int x, int y, int sirina, int visina, params string[] stupci)
        {
            return Tablica(f, x, y, sirina, visina, true, stupci);
        }

        internal static DataGridView Tablica(Form f, int x, int y, int sirina, int visina, bool samoCitanje, params string[] stupci)
        {
            DataGridView dgv = new DataGridView
            {
                Location = new Point(x, y), Size = new Size(sirina, visina), ReadOnly = samoCitanje, AllowUserToAddRows = false, ForeColor = Color.Black,
                RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            foreach (string s in stupci) dgv.Columns.Add(s, s);
            f.Controls.Add(dgv);
            return dgv;
        }
    }
}
