using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class OdabirDatuma : Form
    {
        private string naslov;
        private DatabaseOperations DOPS;

        public OdabirDatuma(string naslov, DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.naslov = naslov;
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Odabir datuma";
        }
    }
}
