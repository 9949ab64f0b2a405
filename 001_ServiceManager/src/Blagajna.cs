using System.Windows.Forms;

namespace Service_Manager
{
    public partial class Blagajna : Form
    {
        private DatabaseOperations DOPS;

        public Blagajna(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Blagajna";
        }
    }
}
