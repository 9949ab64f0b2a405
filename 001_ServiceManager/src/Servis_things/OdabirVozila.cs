using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class OdabirVozila : Form
    {
        private DatabaseOperations DOPS;
        private List<Vozilo> vozilaStranke;
        private NoviNalog noviNalog;
        private string nazivStranke;

        public OdabirVozila(DatabaseOperations DOPS, List<Vozilo> vozilaStranke, NoviNalog noviNalog, string nazivStranke)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.vozilaStranke = vozilaStranke;
            this.noviNalog = noviNalog;
            this.nazivStranke = nazivStranke;
        }

        public void DodajVozilo(Vozilo vozilo)
        {
        }

        private void InitializeComponent()
        {
            Text = "Odabir vozila";
        }
    }
}
