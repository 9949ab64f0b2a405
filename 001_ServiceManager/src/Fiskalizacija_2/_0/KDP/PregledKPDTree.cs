/*
 * Read-only window showing a KPD code, a blank line and then its hierarchy text, in one multiline
 * box that fills the form and scrolls vertically.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager.Fiskalizacija_2._0.KDP
{
    /// <summary>
    /// Detaljniji prikaz odabranog KPD-a: šifra i cijela hijerarhija iz stabla tražilice.
    /// </summary>
    public partial class PregledKPDTree : Form
    {
        private TextBox tbPrikaz;

        public PregledKPDTree(string kpd, string hijerarhija)
        {
            InitializeComponent();
            tbPrikaz.Text = kpd + System.Environment.NewLine + System.Environment.NewLine + hijerarhija;
        }

        private void InitializeComponent()
        {
            tbPrikaz = new TextBox() { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Font = new Font("Microsoft Sans Serif", 11F) };
            ClientSize = new Size(600, 400);
            Controls.Add(tbPrikaz);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pregled KPD-a";
        }
    }
}
