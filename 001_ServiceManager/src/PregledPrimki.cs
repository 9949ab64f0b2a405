using System.Windows.Forms;

namespace Service_Manager
{
    public partial class PregledPrimki : Form
    {
        private DatabaseOperations DOPS;

        public PregledPrimki(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Pregled primki";
        }
    }
}
