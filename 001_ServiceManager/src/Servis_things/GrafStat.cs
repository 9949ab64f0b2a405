using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class GrafStat : Form
    {
        private DatabaseOperations DOPS;

        public GrafStat(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Grafička statistika";
        }
    }
}
