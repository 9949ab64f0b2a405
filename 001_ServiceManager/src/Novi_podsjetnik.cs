using System.Windows.Forms;

namespace Service_Manager
{
    public partial class Novi_podsjetnik : Form
    {
        private DatabaseOperations DOPS;
        private string narucitelj;
        private Vozilo vozilo;
        private string brojNaloga;
        private Podsjetnik podsjetnik;
        private Form1 forma;

        public Novi_podsjetnik(DatabaseOperations DOPS, string narucitelj, Vozilo vozilo, string brojNaloga, Podsjetnik podsjetnik, Form1 forma)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.narucitelj = narucitelj;
            this.vozilo = vozilo;
            this.brojNaloga = brojNaloga;
            this.podsjetnik = podsjetnik;
            this.forma = forma;
        }

        private void InitializeComponent()
        {
            Text = "Novi podsjetnik";
        }
    }
}
