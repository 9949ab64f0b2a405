using System.Windows.Forms;

namespace Service_Manager
{
    public partial class NovaStranka : Form
    {
        private DatabaseOperations DOPS;
        private Stranka stranka;
        private NoviNalog noviNalog;
        private Form1 forma;
        private object pozivatelj;

        public NovaStranka(DatabaseOperations DOPS, Stranka stranka, NoviNalog noviNalog, Form1 forma, object pozivatelj)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.stranka = stranka;
            this.noviNalog = noviNalog;
            this.forma = forma;
            this.pozivatelj = pozivatelj;
        }

        public void DodajuDGV(Vozilo vozilo)
        {
        }

        public void IzmjeniuDGVu(Vozilo vozilo)
        {
        }

        private void InitializeComponent()
        {
            Text = "Nova stranka";
        }
    }
}
