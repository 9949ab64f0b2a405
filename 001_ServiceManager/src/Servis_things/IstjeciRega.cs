using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class IstjeciRega : Form
    {
        private DatabaseOperations DOPS;

        public IstjeciRega(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Istek registracija";
        }
    }
}
