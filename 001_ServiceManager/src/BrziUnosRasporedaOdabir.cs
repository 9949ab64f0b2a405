using System.Windows.Forms;

namespace Service_Manager
{
    public partial class BrziUnosRasporedaOdabir : Form
    {
        private DatabaseOperations DOPS;
        private bool brziUnos;

        public BrziUnosRasporedaOdabir(DatabaseOperations DOPS, bool brziUnos)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.brziUnos = brziUnos;
        }

        private void InitializeComponent()
        {
            Text = "Unos rasporeda";
        }
    }
}
