using System.Windows.Forms;

namespace Service_Manager
{
    public partial class Opce_postavke : Form
    {
        private DatabaseOperations DOPS;
        private object aktivator;

        public Opce_postavke(DatabaseOperations DOPS, object aktivator)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.aktivator = aktivator;
        }

        private void InitializeComponent()
        {
            Text = "Opće postavke";
        }
    }
}
