using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataVisualization = System.Windows.Forms.DataVisualization;

namespace Service_Manager.Servis_things
{
    partial class UsporedbaPoMjesecima
    {
        private DatabaseOperations DOPS;
        int odabranaGodina = ( 0 );
        int prethodnaGodina = ( 0 );
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Panel panel3;
        private Label label2;
        private PictureBox pictureBox2;
        private Label label1;
        private ComboBox cbGodina;
        private Panel panel4;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel6;
        private Panel panel7;
        private Label lblOdabrana;
        private DataVisualization.Charting.Chart chart1;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel9;
        private Panel panel8;
        private Label lblPrethodna;
        private Panel panel5;
        private DataVisualization.Charting.Chart chart2;
        private Label lblTransakcijskiTekuca;
        private Label label3;
        private Label lblKarticnoTekuca;
        private Label label7;
        private Label lblGotovinaTekuca;
        private Label label5;
        private Label lblKarticnoPrethodna;
        private Label label9;
        private Label lblGotovinaPrethodna;
        private Label label11;
        private Label lblTransakcijskiPrethodna;
        private Label label13;
        private Label lblUkupnoPrethodna;
        private Label lblUkupnoTekuca;
        private Panel panel10;
        private Label lblPrikazPrethodna;
        private Label lblPrikazTekuca;
        private Label lblPredvidanje;
        private PictureBox pbPredvidanje;
        private ToolTip toolTip1;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void NapuniGodine()
        {
            List<string> godine = DOPS.Dohvati_operativne_godine();
            cbGodina.Items.Clear();
            for ( int i = 0; i < godine.Count; i++ )
            {
                cbGodina.Items.Add( godine.ElementAt( i ) );
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataVisualization.Charting.ChartArea chartArea1 = new DataVisualization.Charting.ChartArea();
            DataVisualization.Charting.Legend legend1 = new DataVisualization.Charting.Legend();
            DataVisualization.Charting.Series series1 = new DataVisualization.Charting.Series();
            DataVisualization.Charting.ChartArea chartArea2 = new DataVisualization.Charting.ChartArea();
            DataVisualization.Charting.Legend legend2 = new DataVisualization.Charting.Legend();
            DataVisualization.Charting.Series series2 = new DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsporedbaPoMjesecima));
            panel1 = new Panel();
            cbGodina = new ComboBox();
            label1 = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            panel4 = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            panel6 = new Panel();
            lblKarticnoTekuca = new Label();
            label7 = new Label();
            lblGotovinaTekuca = new Label();
            label5 = new Label();
            lblTransakcijskiTekuca = new Label();
            label3 = new Label();
            lblOdabrana = new Label();
            panel7 = new Panel();
            chart1 = new DataVisualization.Charting.Chart();
            tableLayoutPanel4 = new TableLayoutPanel();
            panel9 = new Panel();
            chart2 = new DataVisualization.Charting.Chart();
            panel8 = new Panel();
            lblKarticnoPrethodna = new Label();
            label9 = new Label();
            lblGotovinaPrethodna = new Label();
            label11 = new Label();
            lblTransakcijskiPrethodna = new Label();
            label13 = new Label();
            lblPrethodna = new Label();
            panel5 = new Panel();
            panel2 = new Panel();
            pbPredvidanje = new PictureBox();
            lblPredvidanje = new Label();
            lblUkupnoPrethodna = new Label();
            lblUkupnoTekuca = new Label();
            panel10 = new Panel();
            lblPrikazPrethodna = new Label();
            lblPrikazTekuca = new Label();
            label2 = new Label();
            pictureBox2 = new PictureBox();
            panel3 = new Panel();
            toolTip1 = new ToolTip( components );
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel4.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel6.SuspendLayout();
            panel7.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)chart1 ).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            panel9.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)chart2 ).BeginInit();
            panel8.SuspendLayout();
            panel2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)pbPredvidanje ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)pictureBox2 ).BeginInit();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb( 2, 21, 38 );
            panel1.Controls.Add( cbGodina );
            panel1.Controls.Add( label1 );
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point( 0, 0 );
            panel1.Name = "panel1";
            panel1.Size = new Size( 1260, 72 );
            panel1.TabIndex = 0;
            // 
            // cbGodina
            // 
            cbGodina.Cursor = Cursors.Hand;
            cbGodina.FormattingEnabled = true;
            cbGodina.Location = new Point( 147, 24 );
            cbGodina.Name = "cbGodina";
            cbGodina.Size = new Size( 121, 28 );
            cbGodina.TabIndex = 47;
            cbGodina.SelectedIndexChanged += cbGodina_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Cursor = Cursors.Hand;
            label1.ForeColor = Color.White;
            label1.Location = new Point( 29, 27 );
            label1.Name = "label1";
            label1.Size = new Size( 112, 20 );
            label1.TabIndex = 46;
            label1.Text = "Odabir godine ";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.FromArgb( 2, 21, 38 );
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100F ) );
            tableLayoutPanel1.Controls.Add( panel4, 0, 0 );
            tableLayoutPanel1.Controls.Add( tableLayoutPanel4, 0, 2 );
            tableLayoutPanel1.Controls.Add( panel5, 0, 1 );
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point( 0, 0 );
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 48F ) );
            tableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 4F ) );
            tableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 48F ) );
            tableLayoutPanel1.Size = new Size( 1260, 530 );
            tableLayoutPanel1.TabIndex = 1;
            // 
            // panel4
            // 
            panel4.Controls.Add( tableLayoutPanel2 );
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point( 3, 3 );
            panel4.Name = "panel4";
            panel4.Size = new Size( 1254, 248 );
            panel4.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 15F ) );
            tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 85F ) );
            tableLayoutPanel2.Controls.Add( panel6, 0, 0 );
            tableLayoutPanel2.Controls.Add( panel7, 1, 0 );
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point( 0, 0 );
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
            tableLayoutPanel2.Size = new Size( 1254, 248 );
            tableLayoutPanel2.TabIndex = 0;
            // 
            // panel6
            // 
            panel6.BackColor = Color.FromArgb( 3, 28, 51 );
            panel6.Controls.Add( lblKarticnoTekuca );
            panel6.Controls.Add( label7 );
            panel6.Controls.Add( lblGotovinaTekuca );
            panel6.Controls.Add( label5 );
            panel6.Controls.Add( lblTransakcijskiTekuca );
            panel6.Controls.Add( label3 );
            panel6.Controls.Add( lblOdabrana );
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point( 3, 3 );
            panel6.Name = "panel6";
            panel6.Size = new Size( 182, 242 );
            panel6.TabIndex = 0;
            // 
            // lblKarticnoTekuca
            // 
            lblKarticnoTekuca.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblKarticnoTekuca.AutoSize = true;
            lblKarticnoTekuca.Cursor = Cursors.Hand;
            lblKarticnoTekuca.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lblKarticnoTekuca.ForeColor = Color.White;
            lblKarticnoTekuca.Location = new Point( 47, 204 );
            lblKarticnoTekuca.Name = "lblKarticnoTekuca";
            lblKarticnoTekuca.Size = new Size( 53, 20 );
            lblKarticnoTekuca.TabIndex = 53;
            lblKarticnoTekuca.Text = "0,00 €";
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Cursor = Cursors.Hand;
            label7.Font = new Font( "Microsoft Sans Serif", 12F );
            label7.ForeColor = Color.White;
            label7.Location = new Point( 35, 175 );
            label7.Name = "label7";
            label7.Size = new Size( 75, 20 );
            label7.TabIndex = 52;
            label7.Text = "Kartično :";
            // 
            // lblGotovinaTekuca
            // 
            lblGotovinaTekuca.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblGotovinaTekuca.AutoSize = true;
            lblGotovinaTekuca.Cursor = Cursors.Hand;
            lblGotovinaTekuca.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lblGotovinaTekuca.ForeColor = Color.White;
            lblGotovinaTekuca.Location = new Point( 47, 145 );
            lblGotovinaTekuca.Name = "lblGotovinaTekuca";
            lblGotovinaTekuca.Size = new Size( 53, 20 );
            lblGotovinaTekuca.TabIndex = 51;
            lblGotovinaTekuca.Text = "0,00 €";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Cursor = Cursors.Hand;
            label5.Font = new Font( "Microsoft Sans Serif", 12F );
            label5.ForeColor = Color.White;
            label5.Location = new Point( 35, 116 );
            label5.Name = "label5";
            label5.Size = new Size( 85, 20 );
            label5.TabIndex = 50;
            label5.Text = "Gotovina : ";
            // 
            // lblTransakcijskiTekuca
            // 
            lblTransakcijskiTekuca.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblTransakcijskiTekuca.AutoSize = true;
            lblTransakcijskiTekuca.Cursor = Cursors.Hand;
            lblTransakcijskiTekuca.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lblTransakcijskiTekuca.ForeColor = Color.White;
            lblTransakcijskiTekuca.Location = new Point( 47, 84 );
            lblTransakcijskiTekuca.Name = "lblTransakcijskiTekuca";
            lblTransakcijskiTekuca.Size = new Size( 53, 20 );
            lblTransakcijskiTekuca.TabIndex = 49;
            lblTransakcijskiTekuca.Text = "0,00 €";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Cursor = Cursors.Hand;
            label3.Font = new Font( "Microsoft Sans Serif", 12F );
            label3.ForeColor = Color.White;
            label3.Location = new Point( 35, 55 );
            label3.Name = "label3";
            label3.Size = new Size( 103, 20 );
            label3.TabIndex = 48;
            label3.Text = "Transakcijski ";
            // 
            // lblOdabrana
            // 
            lblOdabrana.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblOdabrana.AutoSize = true;
            lblOdabrana.Cursor = Cursors.Hand;
            lblOdabrana.Font = new Font( "Microsoft Sans Serif", 16F );
            lblOdabrana.ForeColor = Color.White;
            lblOdabrana.Location = new Point( 23, 19 );
            lblOdabrana.Name = "lblOdabrana";
            lblOdabrana.Size = new Size( 60, 26 );
            lblOdabrana.TabIndex = 47;
            lblOdabrana.Text = "2023";
            // 
            // panel7
            // 
            panel7.Controls.Add( chart1 );
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point( 191, 3 );
            panel7.Name = "panel7";
            panel7.Size = new Size( 1060, 242 );
            panel7.TabIndex = 1;
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            chart1.ChartAreas.Add( chartArea1 );
            chart1.Dock = DockStyle.Fill;
            legend1.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            chart1.Legends.Add( legend1 );
            chart1.Location = new Point( 0, 0 );
            chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            series1.IsVisibleInLegend = false;
            series1.LabelForeColor = Color.MidnightBlue;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            chart1.Series.Add( series1 );
            chart1.Size = new Size( 1060, 242 );
            chart1.TabIndex = 0;
            chart1.Text = "chart1";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 15F ) );
            tableLayoutPanel4.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 85F ) );
            tableLayoutPanel4.Controls.Add( panel9, 0, 0 );
            tableLayoutPanel4.Controls.Add( panel8, 0, 0 );
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point( 3, 278 );
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
            tableLayoutPanel4.Size = new Size( 1254, 249 );
            tableLayoutPanel4.TabIndex = 2;
            // 
            // panel9
            // 
            panel9.Controls.Add( chart2 );
            panel9.Dock = DockStyle.Fill;
            panel9.Location = new Point( 191, 3 );
            panel9.Name = "panel9";
            panel9.Size = new Size( 1060, 243 );
            panel9.TabIndex = 3;
            // 
            // chart2
            // 
            chartArea2.Name = "ChartArea1";
            chart2.ChartAreas.Add( chartArea2 );
            chart2.Dock = DockStyle.Fill;
            legend2.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            chart2.Legends.Add( legend2 );
            chart2.Location = new Point( 0, 0 );
            chart2.Name = "chart2";
            series2.ChartArea = "ChartArea1";
            series2.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            series2.IsVisibleInLegend = false;
            series2.LabelForeColor = Color.MidnightBlue;
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            chart2.Series.Add( series2 );
            chart2.Size = new Size( 1060, 243 );
            chart2.TabIndex = 1;
            chart2.Text = "chart2";
            // 
            // panel8
            // 
            panel8.BackColor = Color.FromArgb( 3, 28, 51 );
            panel8.Controls.Add( lblKarticnoPrethodna );
            panel8.Controls.Add( label9 );
            panel8.Controls.Add( lblGotovinaPrethodna );
            panel8.Controls.Add( label11 );
            panel8.Controls.Add( lblTransakcijskiPrethodna );
            panel8.Controls.Add( label13 );
            panel8.Controls.Add( lblPrethodna );
            panel8.Dock = DockStyle.Fill;
            panel8.Location = new Point( 3, 3 );
            panel8.Name = "panel8";
            panel8.Size = new Size( 182, 243 );
            panel8.TabIndex = 1;
            // 
            // lblKarticnoPrethodna
            // 
            lblKarticnoPrethodna.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblKarticnoPrethodna.AutoSize = true;
            lblKarticnoPrethodna.Cursor = Cursors.Hand;
            lblKarticnoPrethodna.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lblKarticnoPrethodna.ForeColor = Color.White;
            lblKarticnoPrethodna.Location = new Point( 47, 206 );
            lblKarticnoPrethodna.Name = "lblKarticnoPrethodna";
            lblKarticnoPrethodna.Size = new Size( 53, 20 );
            lblKarticnoPrethodna.TabIndex = 59;
            lblKarticnoPrethodna.Text = "0,00 €";
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label9.AutoSize = true;
            label9.Cursor = Cursors.Hand;
            label9.Font = new Font( "Microsoft Sans Serif", 12F );
            label9.ForeColor = Color.White;
            label9.Location = new Point( 35, 177 );
            label9.Name = "label9";
            label9.Size = new Size( 75, 20 );
            label9.TabIndex = 58;
            label9.Text = "Kartično :";
            // 
            // lblGotovinaPrethodna
            // 
            lblGotovinaPrethodna.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblGotovinaPrethodna.AutoSize = true;
            lblGotovinaPrethodna.Cursor = Cursors.Hand;
            lblGotovinaPrethodna.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lblGotovinaPrethodna.ForeColor = Color.White;
            lblGotovinaPrethodna.Location = new Point( 47, 147 );
            lblGotovinaPrethodna.Name = "lblGotovinaPrethodna";
            lblGotovinaPrethodna.Size = new Size( 53, 20 );
            lblGotovinaPrethodna.TabIndex = 57;
            lblGotovinaPrethodna.Text = "0,00 €";
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label11.AutoSize = true;
            label11.Cursor = Cursors.Hand;
            label11.Font = new Font( "Microsoft Sans Serif", 12F );
            label11.ForeColor = Color.White;
            label11.Location = new Point( 35, 118 );
            label11.Name = "label11";
            label11.Size = new Size( 85, 20 );
            label11.TabIndex = 56;
            label11.Text = "Gotovina : ";
            // 
            // lblTransakcijskiPrethodna
            // 
            lblTransakcijskiPrethodna.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblTransakcijskiPrethodna.AutoSize = true;
            lblTransakcijskiPrethodna.Cursor = Cursors.Hand;
            lblTransakcijskiPrethodna.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            lblTransakcijskiPrethodna.ForeColor = Color.White;
            lblTransakcijskiPrethodna.Location = new Point( 47, 86 );
            lblTransakcijskiPrethodna.Name = "lblTransakcijskiPrethodna";
            lblTransakcijskiPrethodna.Size = new Size( 53, 20 );
            lblTransakcijskiPrethodna.TabIndex = 55;
            lblTransakcijskiPrethodna.Text = "0,00 €";
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label13.AutoSize = true;
            label13.Cursor = Cursors.Hand;
            label13.Font = new Font( "Microsoft Sans Serif", 12F );
            label13.ForeColor = Color.White;
            label13.Location = new Point( 35, 57 );
            label13.Name = "label13";
            label13.Size = new Size( 103, 20 );
            label13.TabIndex = 54;
            label13.Text = "Transakcijski ";
            // 
            // lblPrethodna
            // 
            lblPrethodna.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblPrethodna.AutoSize = true;
            lblPrethodna.Cursor = Cursors.Hand;
            lblPrethodna.Font = new Font( "Microsoft Sans Serif", 16F );
            lblPrethodna.ForeColor = Color.White;
            lblPrethodna.Location = new Point( 22, 21 );
            lblPrethodna.Name = "lblPrethodna";
            lblPrethodna.Size = new Size( 60, 26 );
            lblPrethodna.TabIndex = 48;
            lblPrethodna.Text = "2022";
            // 
            // panel5
            // 
            panel5.BackColor = Color.FromArgb( 2, 21, 38 );
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point( 3, 257 );
            panel5.Name = "panel5";
            panel5.Size = new Size( 1254, 15 );
            panel5.TabIndex = 3;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb( 2, 21, 38 );
            panel2.Controls.Add( pbPredvidanje );
            panel2.Controls.Add( lblPredvidanje );
            panel2.Controls.Add( lblUkupnoPrethodna );
            panel2.Controls.Add( lblUkupnoTekuca );
            panel2.Controls.Add( panel10 );
            panel2.Controls.Add( lblPrikazPrethodna );
            panel2.Controls.Add( lblPrikazTekuca );
            panel2.Controls.Add( label2 );
            panel2.Controls.Add( pictureBox2 );
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point( 0, 602 );
            panel2.Name = "panel2";
            panel2.Size = new Size( 1260, 90 );
            panel2.TabIndex = 2;
            // 
            // pbPredvidanje
            // 
            pbPredvidanje.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbPredvidanje.BackgroundImage = Properties.Resources.Information_icon;
            pbPredvidanje.BackgroundImageLayout = ImageLayout.Stretch;
            pbPredvidanje.Cursor = Cursors.Hand;
            pbPredvidanje.Location = new Point( 381, 13 );
            pbPredvidanje.Name = "pbPredvidanje";
            pbPredvidanje.Size = new Size( 20, 20 );
            pbPredvidanje.TabIndex = 54;
            pbPredvidanje.TabStop = false;
            pbPredvidanje.Visible = false;
            pbPredvidanje.Click += pbPredvidanje_Click;
            pbPredvidanje.MouseEnter += pb_MouseEnter;
            pbPredvidanje.MouseLeave += pb_MouseLeave;
            // 
            // lblPredvidanje
            // 
            lblPredvidanje.AutoSize = true;
            lblPredvidanje.Cursor = Cursors.Hand;
            lblPredvidanje.Font = new Font( "Microsoft Sans Serif", 16F );
            lblPredvidanje.ForeColor = Color.White;
            lblPredvidanje.Location = new Point( 402, 28 );
            lblPredvidanje.Name = "lblPredvidanje";
            lblPredvidanje.Size = new Size( 165, 26 );
            lblPredvidanje.TabIndex = 53;
            lblPredvidanje.Text = "Ukupno : 0,00 €";
            // 
            // lblUkupnoPrethodna
            // 
            lblUkupnoPrethodna.AutoSize = true;
            lblUkupnoPrethodna.Cursor = Cursors.Hand;
            lblUkupnoPrethodna.Font = new Font( "Microsoft Sans Serif", 16F );
            lblUkupnoPrethodna.ForeColor = Color.White;
            lblUkupnoPrethodna.Location = new Point( 128, 55 );
            lblUkupnoPrethodna.Name = "lblUkupnoPrethodna";
            lblUkupnoPrethodna.Size = new Size( 165, 26 );
            lblUkupnoPrethodna.TabIndex = 52;
            lblUkupnoPrethodna.Text = "Ukupno : 0,00 €";
            // 
            // lblUkupnoTekuca
            // 
            lblUkupnoTekuca.AutoSize = true;
            lblUkupnoTekuca.Cursor = Cursors.Hand;
            lblUkupnoTekuca.Font = new Font( "Microsoft Sans Serif", 16F );
            lblUkupnoTekuca.ForeColor = Color.White;
            lblUkupnoTekuca.Location = new Point( 128, 11 );
            lblUkupnoTekuca.Name = "lblUkupnoTekuca";
            lblUkupnoTekuca.Size = new Size( 165, 26 );
            lblUkupnoTekuca.TabIndex = 51;
            lblUkupnoTekuca.Text = "Ukupno : 0,00 €";
            // 
            // panel10
            // 
            panel10.BackColor = Color.White;
            panel10.Location = new Point( 33, 45 );
            panel10.Name = "panel10";
            panel10.Size = new Size( 289, 2 );
            panel10.TabIndex = 50;
            // 
            // lblPrikazPrethodna
            // 
            lblPrikazPrethodna.AutoSize = true;
            lblPrikazPrethodna.Cursor = Cursors.Hand;
            lblPrikazPrethodna.Font = new Font( "Microsoft Sans Serif", 16F );
            lblPrikazPrethodna.ForeColor = Color.White;
            lblPrikazPrethodna.Location = new Point( 29, 55 );
            lblPrikazPrethodna.Name = "lblPrikazPrethodna";
            lblPrikazPrethodna.Size = new Size( 60, 26 );
            lblPrikazPrethodna.TabIndex = 49;
            lblPrikazPrethodna.Text = "2022";
            // 
            // lblPrikazTekuca
            // 
            lblPrikazTekuca.AutoSize = true;
            lblPrikazTekuca.Cursor = Cursors.Hand;
            lblPrikazTekuca.Font = new Font( "Microsoft Sans Serif", 16F );
            lblPrikazTekuca.ForeColor = Color.White;
            lblPrikazTekuca.Location = new Point( 29, 11 );
            lblPrikazTekuca.Name = "lblPrikazTekuca";
            lblPrikazTekuca.Size = new Size( 60, 26 );
            lblPrikazTekuca.TabIndex = 48;
            lblPrikazTekuca.Text = "2023";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Cursor = Cursors.Hand;
            label2.ForeColor = Color.White;
            label2.Location = new Point( 1185, 61 );
            label2.Name = "label2";
            label2.Size = new Size( 57, 20 );
            label2.TabIndex = 45;
            label2.Text = "Zatvori";
            label2.Click += Zatvori_Click;
            // 
            // pictureBox2
            // 
            pictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureBox2.BackgroundImage = Properties.Resources.Error;
            pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox2.Cursor = Cursors.Hand;
            pictureBox2.Location = new Point( 1193, 14 );
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size( 40, 40 );
            pictureBox2.TabIndex = 44;
            pictureBox2.TabStop = false;
            pictureBox2.Click += Zatvori_Click;
            pictureBox2.MouseEnter += pb_MouseEnter;
            pictureBox2.MouseLeave += pb_MouseLeave;
            // 
            // panel3
            // 
            panel3.Controls.Add( tableLayoutPanel1 );
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point( 0, 72 );
            panel3.Name = "panel3";
            panel3.Size = new Size( 1260, 530 );
            panel3.TabIndex = 3;
            // 
            // UsporedbaPoMjesecima
            // 
            AutoScaleDimensions = new SizeF( 96F, 96F );
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb( 37, 46, 59 );
            ClientSize = new Size( 1260, 692 );
            Controls.Add( panel3 );
            Controls.Add( panel2 );
            Controls.Add( panel1 );
            Font = new Font( "Microsoft Sans Serif", 12F );
            Icon = (Icon)resources.GetObject( "$this.Icon" );
            MinimumSize = new Size( 1276, 731 );
            Name = "UsporedbaPoMjesecima";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Usporedba prometa po mjesecima";
            panel1.ResumeLayout( false );
            panel1.PerformLayout();
            tableLayoutPanel1.ResumeLayout( false );
            panel4.ResumeLayout( false );
            tableLayoutPanel2.ResumeLayout( false );
            panel6.ResumeLayout( false );
            panel6.PerformLayout();
            panel7.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)chart1 ).EndInit();
            tableLayoutPanel4.ResumeLayout( false );
            panel9.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)chart2 ).EndInit();
            panel8.ResumeLayout( false );
            panel8.PerformLayout();
            panel2.ResumeLayout( false );
            panel2.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)pbPredvidanje ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)pictureBox2 ).EndInit();
            panel3.ResumeLayout( false );
            ResumeLayout( false );
        }

        #endregion
    }
}
