using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class ViseVozila : Form
    {
        private DatabaseOperations DOPS;
        private List<Vozilo> listaVozila;
        private Nalog odabraniNalog;
        private Form1 forma;

        public ViseVozila(DatabaseOperations DOPS, List<Vozilo> listaVozila, Nalog odabraniNalog, Form1 forma)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.listaVozila = listaVozila;
            this.odabraniNalog = odabraniNalog;
            this.forma = forma;
        }

        private void InitializeComponent()
        {
            Text = "Više vozila";
        }
    }
}
