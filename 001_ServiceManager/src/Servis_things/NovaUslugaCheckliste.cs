/*
 * Collects a name for a new checklist service and saves it under the checklist name given to the
 * constructor. The database helper, the calling NovaCheckLista form (which may be null) and the
 * checklist name are kept from the constructor for the save step. The save step rejects an empty
 * name or one that already exists before saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class NovaUslugaCheckliste : Form
    {
        private DatabaseOperations DOPS;
        private NovaCheckLista nova_check_lista;
        private string nazivCheckListe;
        public NovaUslugaCheckliste(DatabaseOperations DOPS, NovaCheckLista nova_check_lista, string nazivCheckListe)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.nova_check_lista = nova_check_lista;
            this.nazivCheckListe = nazivCheckListe;
        }

        private void _MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // Moving 5 px up-left while growing by 10 keeps the icon's centre fixed; the 40x40
            // icons become 50x50 at (231, 25). _MouseLeave undoes this exactly.
            pb.Location = new Point(pb.Location.X - 5, pb.Location.Y - 5);
            pb.Size = new Size(pb.Size.Height + 10, pb.Size.Width + 10);
        }

        private void _MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X + 5, pb.Location.Y + 5);
            pb.Size = new Size(pb.Size.Height - 10, pb.Size.Width - 10);
        }

        private void NovaUslugaCheckliste_Shown(object sender, EventArgs e)
        {
            // Focus is set once the form is visible, so typing goes straight into the name box.
            tbNaziv.Focus();
        }

        private void Zatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Spremi_Click(object sender, EventArgs e)
        {
            if (tbNaziv.Text == "") MessageBox.Show("Unesite naziv usluge.");
            else if (DOPS.Usluga_Check_Liste_postoji(tbNaziv.Text)) MessageBox.Show("Već postoji spremljena usluga s tim nazivom.");
            else 
            {
                // If the save returns false, the dialog stays open and the entered name is kept.
                if (DOPS.Spremi_novu_uslugu_check_liste(this.nazivCheckListe, tbNaziv.Text)) 
                {
                    // The list refresh is skipped when no calling form was passed.
                    if(nova_check_lista != null) nova_check_lista.Napuni_lijevi_dgv_spremljene_usluge();
                    Close(); 
                }
            }
        }
    }
}
