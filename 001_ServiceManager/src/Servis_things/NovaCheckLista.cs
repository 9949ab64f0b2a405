using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class NovaCheckLista : Form
    {
        public NovaCheckLista()
        {
            InitializeComponent();
        }

        public void Napuni_lijevi_dgv_spremljene_usluge()
        {
        }

        private void InitializeComponent()
        {
            Text = "Nova check lista";
        }
    }
}
