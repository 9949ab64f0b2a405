using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    public partial class RasporedNoviTermin : Form
    {
        private RasporedNovo rasporedNovo;
        private DatabaseOperations DOPS;
        private string datum;
        private string sat;
        private string nazivMehanicara;
        private RadnoVrijeme radnoVrijeme;
        private RasporedDetaljanPregled rasporedDetaljanPregled;

        public RasporedNoviTermin(RasporedNovo rasporedNovo, DatabaseOperations DOPS, string datum, string sat, string nazivMehanicara, RadnoVrijeme radnoVrijeme, RasporedDetaljanPregled rasporedDetaljanPregled)
        {
            InitializeComponent();
            this.rasporedNovo = rasporedNovo;
            this.DOPS = DOPS;
            this.datum = datum;
            this.sat = sat;
            this.nazivMehanicara = nazivMehanicara;
            this.radnoVrijeme = radnoVrijeme;
            this.rasporedDetaljanPregled = rasporedDetaljanPregled;
        }

        private void InitializeComponent()
        {
            Text = "Novi termin";
        }
    }
}
