using System.Windows.Forms;

namespace Service_Manager
{
    public partial class NoviDobavljač : Form
    {
        private DatabaseOperations DOPS;
        private object odabraniDobavljac;
        private object pregledDobavljaca;
        private object novaPrimka;

        public NoviDobavljač(DatabaseOperations DOPS, object odabraniDobavljac, object pregledDobavljaca, object novaPrimka)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.odabraniDobavljac = odabraniDobavljac;
            this.pregledDobavljaca = pregledDobavljaca;
            this.novaPrimka = novaPrimka;
        }

        private void InitializeComponent()
        {
            Text = "Novi dobavljač";
        }
    }
}
