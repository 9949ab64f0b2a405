using System.Windows.Forms;

namespace Service_Manager
{
    public partial class Operateri : Form
    {
        private DatabaseOperations DOPS;
        private object operater;
        private bool instalacija;
        private Form1 forma;
        private object aktivator;

        public Operateri(DatabaseOperations DOPS, object operater, bool instalacija, Form1 forma, object aktivator)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.operater = operater;
            this.instalacija = instalacija;
            this.forma = forma;
            this.aktivator = aktivator;
        }

        private void InitializeComponent()
        {
            Text = "Operateri";
        }
    }
}
