using System.Windows.Forms;

namespace Service_Manager
{
    public partial class PregledDobavljaca : Form
    {
        private DatabaseOperations DOPS;

        public PregledDobavljaca(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Pregled dobavljača";
        }
    }
}
