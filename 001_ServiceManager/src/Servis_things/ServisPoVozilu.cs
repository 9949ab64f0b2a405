using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class ServisPoVozilu : Form
    {
        private DatabaseOperations DOPS;

        public ServisPoVozilu(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Servis po vozilu";
        }
    }
}
