using System.Windows.Forms;

namespace Service_Manager
{
    public partial class Pregledusluga : Form
    {
        private DatabaseOperations DOPS;
        private NoviNalog noviNalog;

        public Pregledusluga(DatabaseOperations DOPS, NoviNalog noviNalog)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.noviNalog = noviNalog;
        }

        public void Promjena_filter_parametra_napuni_dgv()
        {
        }

        private void InitializeComponent()
        {
            Text = "Pregled usluga";
        }
    }
}
