using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class IzgledPDFa : Form
    {
        private DatabaseOperations DOPS;
        private object aktivator;

        public IzgledPDFa(DatabaseOperations DOPS, object aktivator)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.aktivator = aktivator;
        }

        private void InitializeComponent()
        {
            Text = "Izgled dokumenata";
        }
    }
}
