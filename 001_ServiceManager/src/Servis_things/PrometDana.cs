using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class PrometDana : Form
    {
        private DatabaseOperations DOPS;

        public PrometDana(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Promet dana";
        }
    }
}
