using System;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Builds the plain controls of the order's side forms (NovaStranka, OdabirVozila, ViseVozila,
    /// IzvresniRadoviNaloga, ServisPoVozilu) in the look of NovoVozilo.
    /// </summary>
    static class ObrazacNaloga
    {
        internal static void Postavi(Form f, string naslov, int sirina, int visina)
        {
            f.Text = naslov;
            f.BackColor = Color.FromArgb(3, 28, 51);
            f.ForeColor = Color.White;
            f.Font = new Font("Microsoft Sans Serif", 11.25F);
            f.ClientSize = new Size(sirina, visina);
            f.StartPosition = FormStartPosition.CenterScreen;
        }

        internal static Label Natpis(Form f, string tekst, int x, int y)
        {
            Label l = new Label { Text = tekst, Location = new Point(x, y), AutoSize = true };
            f.Controls.Add(l);
            return l;
        }

        /// <summary>A grid with the given column headers; a whole row is selected.</summary>
        internal static DataGridView Tablica(Form f, int x, int y, int sirina, int visina, bool samoCitanje, params string[] stupci)
        {
            DataGridView dgv = new DataGridView
            {
                Location = new Point(x, y), Size = new Size(sirina, visina), ReadOnly = samoCitanje, AllowUserToAddRows = false, RowHeadersVisible = false,
                MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, ForeColor = Color.Black
            };
            foreach (string s in stupci) dgv.Columns.Add(s, s);
            f.Controls.Add(dgv);
            return dgv;
        }

        internal static Button Gumb(Form f, string tekst, int x, int y, EventHandler klik)
        {
            Button b = new Button { Text = tekst, Location = new Point(x, y), Size = new Size(150, 35), FlatStyle = FlatStyle.Flat };
            b.Click += klik;
            f.Controls.Add(b);
            return b;
        }
    }
}
