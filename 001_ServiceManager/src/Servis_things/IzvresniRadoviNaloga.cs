using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager.Servis_things
{
    public partial class IzvresniRadoviNaloga : Form
    {
        private DatabaseOperations DOPS;
        private List<Usluga> listaUsluga;
        private List<Dio> listaDijelova;
        private string brojNaloga;
        private NoviNalog noviNalog;
        private string napomena;

        public IzvresniRadoviNaloga(DatabaseOperations DOPS, List<Usluga> listaUsluga, List<Dio> listaDijelova, string brojNaloga, NoviNalog noviNalog, string napomena)
        {
            InitializeComponent();
            this.DOPS = DOPS;
            this.listaUsluga = listaUsluga;
            this.listaDijelova = listaDijelova;
            this.brojNaloga = brojNaloga;
            this.noviNalog = noviNalog;
            this.napomena = napomena;
        }

        private void InitializeComponent()
        {
            Text = "Izvršeni radovi";
        }
    }
}
