using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class RasporedPostavke : Form
    {
        private DatabaseOperations DOPS;
        private RasporedNovo rasporedNovo;

        public RasporedPostavke(DatabaseOperations DOPS, RasporedNovo rasporedNovo)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.rasporedNovo = rasporedNovo;
        }

        private void InitializeComponent()
        {
            Text = "Postavke rasporeda";
        }
    }
}
