/*
 * A form that keeps the DatabaseOperations it is given and sets only its window title.
 */
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class UvozPodataka : Form
    {
        private DatabaseOperations DOPS;

        public UvozPodataka(DatabaseOperations DOPS)
        {
            InitializeComponent();
            this.DOPS = DOPS;
        }

        private void InitializeComponent()
        {
            Text = "Uvoz podataka";
        }
    }
}
