/*
 * A form whose construction only builds the window and sets its title.
 */
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class TrazenjeArtiklaUsluge : Form
    {
        public TrazenjeArtiklaUsluge()
        {
            InitializeComponent();
        }

        public void Napuni_DGV()
        {
        }

        private void InitializeComponent()
        {
            Text = "Traženje artikla i usluge";
        }
    }
}
