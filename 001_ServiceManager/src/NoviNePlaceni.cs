using System.Windows.Forms;
using Service_Manager.Servis_things;

namespace Service_Manager
{
    public partial class NoviNePlaceni : Form
    {
        private DatabaseOperations DOPS;
        private Baze.RacuniDatabase RDOPS;
        private PopisRacuna popisRacuna;

        public NoviNePlaceni(DatabaseOperations DOPS, Baze.RacuniDatabase RDOPS, PopisRacuna popisRacuna)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.RDOPS = RDOPS;
            this.popisRacuna = popisRacuna;
        }

        private void InitializeComponent()
        {
            Text = "Novi neplaćeni račun";
        }
    }
}
