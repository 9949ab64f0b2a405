using System.Windows.Forms;

namespace Service_Manager
{
    public partial class DetaljiRacuna : Form
    {
        private string naslov;
        private string iznos;
        private string rabat;
        private string ukupnoRabat;
        private string pdv;
        private string ukupno;

        public DetaljiRacuna(string naslov, string iznos, string rabat, string ukupnoRabat, string pdv, string ukupno)
        {
            InitializeComponent();
            this.naslov = naslov;
            this.iznos = iznos;
            this.rabat = rabat;
            this.ukupnoRabat = ukupnoRabat;
            this.pdv = pdv;
            this.ukupno = ukupno;
        }

        private void InitializeComponent()
        {
            Text = "Detalji računa";
        }
    }
}
