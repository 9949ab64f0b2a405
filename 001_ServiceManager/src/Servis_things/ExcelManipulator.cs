using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class ExcelManipulator : Form
    {
        private DatabaseOperations DOPS;

        public ExcelManipulator(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Excel";
        }
    }
}
