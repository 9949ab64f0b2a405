using System.Windows.Forms;

namespace Service_Manager
{
    public partial class MailPostavke : Form
    {
        private DatabaseOperations DOPS;
        private object aktivator;

        public MailPostavke(DatabaseOperations DOPS, object aktivator)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.aktivator = aktivator;
        }

        private void InitializeComponent()
        {
            Text = "E-mail postavke";
        }
    }
}
