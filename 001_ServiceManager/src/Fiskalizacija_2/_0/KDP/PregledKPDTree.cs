using System.Windows.Forms;

namespace Service_Manager.Fiskalizacija_2._0.KDP
{
    public partial class PregledKPDTree : Form
    {
        private string kpd;
        private string hijerarhija;

        public PregledKPDTree(string kpd, string hijerarhija)
        {
            InitializeComponent();
            this.kpd = kpd;
            this.hijerarhija = hijerarhija;
        }

        private void InitializeComponent()
        {
            Text = "Pregled KPD-a";
        }
    }
}
