using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class Pregled_skladišta : Form
    {
        private DatabaseOperations DOPS;

        public Pregled_skladišta(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        public void NapuniDGV()
        {
        }

        public void NapuniDGV(List<Dio> dijelovi)
        {
        }

        private void InitializeComponent()
        {
            Text = "Pregled skladišta";
        }
    }
}
