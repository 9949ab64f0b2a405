/*
 * Form whose InitializeComponent only sets the title; the public Dodaj_KPD_Stavki performs no
 * action.
 */
using System.Windows.Forms;

namespace Service_Manager.Fiskalizacija_2._0.ERacun
{
    public partial class SlanjeERacuna : Form
    {
        public SlanjeERacuna()
        {
            InitializeComponent();
        }

        public void Dodaj_KPD_Stavki()
        {
        }

        private void InitializeComponent()
        {
            Text = "Slanje e-računa";
        }
    }
}
