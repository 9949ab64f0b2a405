using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    public partial class RasporedPregledaj : Form
    {
        private RasporedNovo rasporedNovo;
        private Raspored termin;
        private DatabaseOperations DOPS;
        private RadnoVrijeme radnoVrijeme;
        private RasporedDetaljanPregled rasporedDetaljanPregled;

        public RasporedPregledaj(RasporedNovo rasporedNovo, Raspored termin, DatabaseOperations DOPS, RadnoVrijeme radnoVrijeme, RasporedDetaljanPregled rasporedDetaljanPregled)
        {
            InitializeComponent();
            this.rasporedNovo = rasporedNovo;
            this.termin = termin;
            this.DOPS = DOPS;
            this.radnoVrijeme = radnoVrijeme;
            this.rasporedDetaljanPregled = rasporedDetaljanPregled;
        }

        private void InitializeComponent()
        {
            Text = "Pregled termina";
        }
    }
}
