using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    public partial class NoviRaspored : Form
    {
        private DatabaseOperations DOPS;
        private Raspored raspored;
        private RasporedNovo rasporedNovo;
        private string mehanicar;
        private string datum;
        private string pocetak;
        private RadnoVrijeme radnoVrijeme;
        private object pozivatelj;

        public NoviRaspored(DatabaseOperations DOPS, Raspored raspored, RasporedNovo rasporedNovo, string mehanicar, string datum, string pocetak, RadnoVrijeme radnoVrijeme, object pozivatelj)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.raspored = raspored;
            this.rasporedNovo = rasporedNovo;
            this.mehanicar = mehanicar;
            this.datum = datum;
            this.pocetak = pocetak;
            this.radnoVrijeme = radnoVrijeme;
            this.pozivatelj = pozivatelj;
        }

        public void OsvjeziVozila(Vozilo vozilo)
        {
        }

        private void InitializeComponent()
        {
            Text = "Novi raspored";
        }
    }
}
