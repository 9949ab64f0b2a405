using System.Windows.Forms;

namespace Service_Manager
{
    public partial class Mailer : Form
    {
        private DatabaseOperations DOPS;
        private string putanjaPrivitka;
        private Nalog nalog;
        private string nazivStranke;

        public Mailer(DatabaseOperations DOPS, string putanjaPrivitka, Nalog nalog, string nazivStranke)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.putanjaPrivitka = putanjaPrivitka;
            this.nalog = nalog;
            this.nazivStranke = nazivStranke;
        }

        private void InitializeComponent()
        {
            Text = "Slanje e-maila";
        }
    }
}
