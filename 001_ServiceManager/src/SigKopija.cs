using System.Windows.Forms;

namespace Service_Manager
{
    public partial class SigKopija : Form
    {
        private DatabaseOperations DOPS;

        public SigKopija(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Sigurnosna kopija";
        }
    }
}
