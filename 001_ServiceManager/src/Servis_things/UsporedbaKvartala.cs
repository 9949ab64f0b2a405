using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class UsporedbaKvartala : Form
    {
        private DatabaseOperations DOPS;

        public UsporedbaKvartala(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Usporedba kvartala";
        }
    }
}
