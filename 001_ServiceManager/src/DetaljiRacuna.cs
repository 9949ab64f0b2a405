/*
 * Small dark window that shows the totals of a document. The caller passes a title and five
 * ready-made texts, which replace the 0,00 € placeholders set in InitializeComponent.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Service_Manager
{
    /// <summary>
    /// Shows the totals of the open document (the texts of its total labels) in a window of its own.
    /// </summary>
    public partial class DetaljiRacuna : Form
    {
        private Label label1, label2, label3, label4, label5, lblIznos, lblRab, lblUkRab, lblPDV, lblUkupno;

        public DetaljiRacuna(string naslov, string iznos, string rabat, string ukupnoRabat, string pdv, string ukupno)
        {
            // Must run first, because it creates the labels filled below.
            InitializeComponent();
            this.Text = naslov;
            lblIznos.Text = iznos;
            lblRab.Text = rabat;
            lblUkRab.Text = ukupnoRabat;
            lblPDV.Text = pdv;
            lblUkupno.Text = ukupno;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.label1 = Natpis("Ukupno bez rabata :", 18, 30, 170);
            this.label2 = Natpis("Iznos rabata :", 18, 60, 170);
            this.label3 = Natpis("Ukupno - rabat :", 18, 90, 170);
            this.label4 = Natpis("PDV :", 18, 120, 170);
            this.label5 = Natpis("UKUPNO :", 18, 160, 170);
            this.lblIznos = Natpis("0,00 €", 190, 30, 140);
            this.lblRab = Natpis("0,00 €", 190, 60, 140);
            this.lblUkRab = Natpis("0,00 €", 190, 90, 140);
            this.lblPDV = Natpis("0,00 €", 190, 120, 140);
            this.lblUkupno = Natpis("0,00 €", 190, 160, 140);
            this.label5.Font = this.lblUkupno.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            // 
            // DetaljiRacuna
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(3, 28, 51);
            this.ClientSize = new Size(360, 210);
            this.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetaljiRacuna";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Detalji računa";
            this.ResumeLayout(false);
        }

        private Label Natpis(string tekst, int x, int y, int sirina)
        {
            Label l = new Label();
            l.ForeColor = Color.White;
            l.Location = new Point(x, y);
            l.Size = new Size(sirina, 22);
            l.Text = tekst;
            // Labels placed right of x 100 form the value column and are right-aligned; the
            // captions stay left-aligned.
            if (x > 100) l.TextAlign = ContentAlignment.MiddleRight;
            this.Controls.Add(l);
            return l;
        }
    }
}
