using System.Collections.Generic;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class PonudaRacun
    {
        /// <summary>
        /// KPD odabran u tražilici (PretragaKPDUsluge) sprema se za artikl označene stavke.
        /// </summary>
        public void Namjesti_KPD(string kpd)
        {
            DataGridViewRow red = dgv.CurrentRow;
            DOPS.Spremi_KPD_Vrijednosti(new List<Artikal>() { new Artikal() { Kataloski = red.Cells[1].Value.ToString(), Naziv = red.Cells[2].Value.ToString(), KPD = kpd } });
        }
    }
}
