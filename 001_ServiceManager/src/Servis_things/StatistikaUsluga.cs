using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class StatistikaUsluga : Form
    {
        private DatabaseOperations DOPS;
        private long datumOd;
        private long datumDo;

        public StatistikaUsluga(DatabaseOperations DOPS, long datumOd, long datumDo)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.datumOd = datumOd;
            this.datumDo = datumDo;
        }

        private void InitializeComponent()
        {
            Text = "Statistika usluga";
        }
    }
}
