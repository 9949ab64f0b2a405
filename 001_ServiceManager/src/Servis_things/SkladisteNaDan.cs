using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class SkladisteNaDan : Form
    {
        private DatabaseOperations DOPS;

        public SkladisteNaDan(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Skladište na dan";
        }
    }
}
