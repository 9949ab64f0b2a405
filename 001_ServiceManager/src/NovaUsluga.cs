using System.Windows.Forms;

namespace Service_Manager
{
    public partial class NovaUsluga : Form
    {
        private DatabaseOperations DOPS;
        private object odabranaUsluga;
        private object pregledUsluga;

        public NovaUsluga(DatabaseOperations DOPS, object odabranaUsluga, object pregledUsluga)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.odabranaUsluga = odabranaUsluga;
            this.pregledUsluga = pregledUsluga;
        }

        public void Namjesti_KPD(string kpd)
        {
        }

        private void InitializeComponent()
        {
            Text = "Nova usluga";
        }
    }
}
