/*
 * Shows the services saved under one named check list and opens NovaUslugaCheckliste to add more.
 * The constructor loads the list from DOPS. Napuni_lijevi_dgv_spremljene_usluge is public and
 * clears the grid before refilling it, so the child form, which receives this form, can refresh it
 * without duplicating rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    /// <summary>
    /// Check lista: lijevo su spremljene usluge liste, "Nova usluga" otvara NovaUslugaCheckliste koja je osvježava.
    /// </summary>
    public partial class NovaCheckLista : Form
    {
        private DatabaseOperations DOPS;
        private string nazivCheckListe;
        private DataGridView dgvSpremljeneUsluge;
        private Button btnNovaUsluga;

        public NovaCheckLista(DatabaseOperations DOPS, string nazivCheckListe)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.nazivCheckListe = nazivCheckListe;
            Napuni_lijevi_dgv_spremljene_usluge();
        }

        public void Napuni_lijevi_dgv_spremljene_usluge()
        {
            dgvSpremljeneUsluge.Rows.Clear();
            foreach (string usluga in DOPS.Dohvati_usluge_check_liste(nazivCheckListe))
            {
                dgvSpremljeneUsluge.Rows.Add(usluga);
            }
        }

        private void NovaUsluga_Click(object sender, EventArgs e)
        {
            // Opened modeless, so several can be open at once; each one gets this form and the
            // list name.
            new NovaUslugaCheckliste(DOPS, this, nazivCheckListe).Show();
        }

        private void InitializeComponent()
        {
            dgvSpremljeneUsluge = new DataGridView() { Location = new Point(12, 12), Size = new Size(300, 400), AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false };
            dgvSpremljeneUsluge.Columns.Add("Usluga", "Usluga");
            dgvSpremljeneUsluge.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            btnNovaUsluga = new Button() { Location = new Point(330, 12), Size = new Size(120, 30), Text = "Nova usluga" };
            btnNovaUsluga.Click += new EventHandler(NovaUsluga_Click);
            ClientSize = new Size(470, 425);
            Controls.Add(dgvSpremljeneUsluge);
            Controls.Add(btnNovaUsluga);
            Text = "Nova check lista";
        }
    }
}
