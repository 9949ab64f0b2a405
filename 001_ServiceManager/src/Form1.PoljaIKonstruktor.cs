/*
 * Holds the main form's fields and its constructor. The constructor builds the controls first and
 * then creates three database objects: DatabaseOperations, FiskalizacijaDatabase and
 * Baze.RacuniDatabase. The other parts of Form1 reach these through the fields below. The rest of
 * the fields hold the installed licence, state flags, strings, the current page, the active work
 * orders with their panels, and the many control fields the form uses.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Service_Manager
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // This runs before the database objects exist, so DOPS, FDOPS and RDOPS are still null
            // during it. Any code or event that runs here must not rely on them.
            InitializeComponent();
            DOPS = new DatabaseOperations();
            FDOPS = new FiskalizacijaDatabase();
            RDOPS = new Baze.RacuniDatabase();
        }

        /// <summary>
        /// Starts null; the constructor adds nothing to it.
        /// </summary>
        private IContainer components = null;
        private DatabaseOperations DOPS;
        private FiskalizacijaDatabase FDOPS;
        private Baze.RacuniDatabase RDOPS;
        /// <summary>
        /// The constructor does not load a licence, so this stays null until one is assigned.
        /// </summary>
        private Licenca instaliranaLicenca;
        /// <summary>
        /// All four flags start false, because no constructor code sets them.
        /// </summary>
        private bool ima_bez_ZKI, poruka_ima_nefiskaliziranih_prikazana, trazenjeRacuna, drugoZatvaranje;
        /// <summary>
        /// These strings start null, so any comparison with them must allow for null.
        /// </summary>
        private string mjestoInstalacije, vrstaDokumenta, pokaziInnerPanel;
        private Panel prikazaniPanel;
        /// <summary>
        /// Starts at 0, because the constructor leaves it unset.
        /// </summary>
        private int TrenutnaStranica;
        /// <summary>
        /// Unlike the panel list below, this list is not created here and stays null until
        /// assigned.
        /// </summary>
        private List<Nalog> listaAktivnihNaloga;
        /// <summary>
        /// Created together with the form, so it can be added to or cleared without a null check.
        /// </summary>
        private List<Panel> listaAktivnihPanelaNaloga = new List<Panel>();

        /// <summary>
        /// Panel fields of the form's layout. This part creates none of them, so each stays null
        /// until it is assigned.
        /// </summary>
        private Panel pnlInstalacija, pnlLocked, panel3, p50, p49, p51, p52, p45, p48, p47, p44, p46, p43, p16, p11,
            p20, p15, p19, p18, p17, p3, p2, p1, p42, p41, pnlSveStranke, panel36, panel53, panel54, panel56,
            panel58, panel57, panel55, p40, p39, p38, pnlSviPodsjetnici, pnlBrisiPodsjetnik, panel18, p10, p9, p8,
            p7, pnlAktivniNalozi, pnlOdvojnikNaloga, p6, p5, p4, pnltraziNaloge, panel15, pnlBrisiNalog,
            pnlAktivacija, pnlAktivacijaDema, pnlLogin, pnlNeFiskalizirani, pnlStatistika_Inner, panel97, p27,
            panel98, p30, panel99, panel100, p29, panel101, p25, p28, p26, p33, p31, p32, p22, p21, p37, p36, p35,
            p34, pnlMenu, pnlMPostavke, pnlMStranke, pnlMPodsjetnik, pnlMRaspored, pnlMStatistika, pnlMSkladiste,
            pnlMKnjiga, panel83, pnlMNalog, panel85, pnlMRacun, panel87, panel2, panel38, panel37, panel52, panel40,
            pnlBrisanjeRacuna, panel51, panel25, pnlTipRačuna, pnlTraziPonuduRacun, pnlNaloziMeni, panel59, panel60,
            pnlRacuniOdabir, panel62, panel63, pnlPretrazivanje, panel64, panel65, panel66, pnlPodsjetnici, panel69,
            panel71, pnlKnjigovodstvo_Inner, panel73, panel74, pnlSkladisteMeni, p14, panel76, p13, panel78, p12,
            panel80, pnlUsluge_Inner, panel82, pnlPrimke_Inner, panel88, pnlDobavljaci_Inner, panel92, pnlRaspored,
            panel77, panel81, panel86, pnlStranke, panel70, pnlNovaStatistika, p24, panel75, p23, panel84, panel90,
            pnlPostavkeMeni, panel67, panel68, panel72, panel79, panel89, panel91, panel95, panel96, panel102;
        /// <summary>
        /// Label fields; they are declared here and, like the panels, assigned elsewhere in the
        /// form.
        /// </summary>
        private Label label10, label1, label12, label11, label9, label8, label7, label6, label5, label4, label3,
            label2, lblBrojRegistracija, label28, label29, label27, l50, l49, l51, l52, l45, l48, l47, l44, l46, l43,
            l16, l11, l20, l15, l19, l18, l17, l3, l2, l1, l42, l41, label17, label18, label19, label45, label36,
            label46, label20, label40, label37, l40, l39, l38, label109, label57, lblStatus, label48, label49,
            label50, label51, label52, label53, label54, label55, label47, l10, l9, l8, l7, label60, l6, l5, l4,
            label111, label23, label70, label79, label78, label77, label76, label74, label63, label64, label65,
            label66, label67, label68, label69, label15, label89, label88, label87, label96, label95, label100,
            label99, label98, label97, label104, label103, label102, l54, l53, l27, l30, l29, l25, l28, l26, l33,
            l31, l32, l22, l21, l37, l36, l35, l34, lblMPostavke, lblMStranke, lblMPodsjetnik, lblRaspored,
            lblMStatistika, lblMSkladiste, lblMKnjiga, label121, label172, label120, lblDatum, label174, lblMNalog,
            lblPonuda, lblMRacun, label178, label115, label116, label24, label72, label86, label73, label75,
            label127, label80, label117, label85, label130, label129, label128, label81, label71, lblPretrazivanje,
            l14, l13, l12, l24, l23;
        /// <summary>
        /// PictureBox fields, declared in the same way; the short names such as pb1 and pb_r12 are
        /// used as they stand.
        /// </summary>
        private PictureBox pictureBox3, pictureBox2, pictureBox1, pictureBox16, pictureBox15, pb50, pb49, pb51, pb52,
            pb45, pb48, pb47, pb44, pb46, pb43, pb16, pb11, pb20, pb15, pb19, pb18, pb17, pb3, pb2, pb1, pb42, pb41,
            pictureBox10, pictureBox9, pictureBox24, pictureBox11, pb40, pb39, pb38, pictureBox40, pictureBox32,
            pictureBox33, pictureBox34, pictureBox35, pictureBox36, pictureBox37, pictureBox38, pb10, pb9, pb8, pb7,
            pbLijevo, pbDesno, pictureBox44, pb6, pb5, pb4, pictureBox81, pictureBox52, pictureBox56, pictureBox55,
            pictureBox54, pictureBox53, pictureBox6, pictureBox47, pictureBox48, pictureBox49, pictureBox50,
            pictureBox51, pictureBox60, pictureBox72, pictureBox71, pictureBox74, pictureBox73, pictureBox76,
            pictureBox75, pictureBox13, pb27, pb30, pb29, pb25, pb28, pb26, pb33, pb31, pb32, pb22, pb21, pb37, pb36,
            pb35, pb34, pbMPostavke, pbMStranke, pbMPodsjetnik, pbRaspored, pbMStatistika, pbMSkladiste, pbMKnjiga,
            pbMNalog, pbPonuda, pbMRacun, pictureBox135, pictureBox85, pictureBox86, pictureBox27, pictureBox58,
            pictureBox67, pictureBox94, pictureBox87, pictureBox59, pictureBox65, pictureBox57, pictureBox61,
            pictureBox96, pictureBox95, pictureBox103, pictureBox68, pb_r14, pb14, pb_r13, pb13, pb_r12, pb12,
            pb_r24, pb24, pb_r23, pb23;
        /// <summary>
        /// Text boxes whose contents the form reads and writes; none is created in this part.
        /// </summary>
        private TextBox tbMail, tbMobitel, tbPostanski, tbGrad, tbAdresa, tbNaziv, tbOperater, tbLicenca, tbPass,
            tbNazivStranke, tbSasija, tbPojam, tbTraziNalog, tbNovaLicenca, tbLozinka, tbNazivStrankePretraga;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// TableLayoutPanels arrange their child controls in rows and columns.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel2, tableLayoutPnl_UnutarnjiDGVovi, tableLayoutPanel17,
            tableLayoutPanel3, tableLayoutPanel1, tableLayoutPanel4, tableLayoutPanel5, tableLayoutPanel6,
            tableLayoutPanel8, tableLayoutPanel9, tableLayoutPanel10, tableLayoutPanel11, tableLayoutPanel12,
            tableLayoutPanel13, tableLayoutPanel14, tableLayoutPanel7, tableLayoutPanel15, tableLayoutPanel16;
        /// <summary>
        /// Radio buttons that share a parent container exclude one another while AutoCheck is on.
        /// Which of these form a group therefore depends on where each one is placed.
        /// </summary>
        private RadioButton rbNaziv, rbRegistracija, rbSasija, rbNalog, rbStranka, rbRega, rbNNalog, rbNSasija,
            rbNRega, rbNProizvodac, rbNStranka, rbOdob, rbTrans, rbFiskal, rbSvi;
        /// <summary>
        /// Grid fields; their columns are the DataGridViewTextBoxColumn fields below.
        /// </summary>
        private DataGridView dgvStranke, dgvVozilaStranke, dgvPodsjetnici, dgvNalozi, dgvDoks;
        private DataGridViewTextBoxColumn Column1, Column2, Column3, Column4, Column5, Column8, Column7, Column16,
            Column17, Column6, Column10, Motor, Column11, Column12, Column13, Column14, Column15,
            dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3,
            dataGridViewTextBoxColumn4, dataGridViewTextBoxColumn5, dataGridViewTextBoxColumn6,
            dataGridViewTextBoxColumn7, dataGridViewTextBoxColumn8, dataGridViewTextBoxColumn9,
            dataGridViewTextBoxColumn10, dataGridViewTextBoxColumn11, dataGridViewTextBoxColumn12,
            dataGridViewTextBoxColumn13, dataGridViewTextBoxColumn14, dataGridViewTextBoxColumn15,
            dataGridViewTextBoxColumn16, dataGridViewTextBoxColumn17, dataGridViewTextBoxColumn18,
            dataGridViewTextBoxColumn19, dataGridViewTextBoxColumn20, Column9;
        private CheckBox chbAktivni;
        private PrintDialog printDialog1;
        /// <summary>
        /// Null until it is assigned, like every control field here.
        /// </summary>
        private ComboBox cbOperateri;
    }
}
