using System.Windows.Forms;

namespace Service_Manager
{
    public partial class NovaPrimka : Form
    {
        private DatabaseOperations DOPS;
        private object odabranaPrimka;
        private object pregledPrimki;

        public NovaPrimka(DatabaseOperations DOPS, object odabranaPrimka, object pregledPrimki)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.odabranaPrimka = odabranaPrimka;
            this.pregledPrimki = pregledPrimki;
        }

        public void AzurirajStavke()
        {
        }

        private void InitializeComponent()
        {
            Text = "Nova primka";
        }
    }
}
