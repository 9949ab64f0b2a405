// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (Mono's copy is an empty shell
// that throws): only the members the program calls. The chart keeps its series and points and draws
// each point as a plain column scaled to the control, with its label above and its X value below.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public SeriesCollection Series { get; }

        public Chart()
        {
            Series = new SeriesCollection(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Unlike the real chart, this draws only columns and their labels: no axes, grid lines,
        /// legend or titles.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int brojTocaka = 0;
            double najveci = 0;
            foreach (Series s in Series)
            {
                brojTocaka = Math.Max(brojTocaka, s.Points.Count);
                foreach (DataPoint t in s.Points) najveci = Math.Max(najveci, t.YValue);
            }
            if (brojTocaka == 0 || najveci <= 0) return;

            Rectangle podrucje = new Rectangle(10, 25, Width - 20, Height - 30 - Font.Height);
            float sirinaMjesta = podrucje.Width / (float)brojTocaka;
            float sirinaStupca = sirinaMjesta * 0.7f / Series.Count;
            StringFormat sredina = new StringFormat { Alignment = StringAlignment.Center };
            for (int n = 0; n < Series.Count; n++)
            {
                Series s = Series[n];
                Font font = s.Font ?? Font;
                for (int i = 0; i < s.Points.Count; i++)
                {
                    DataPoint t = s.Points[i];
                    // Negative values get zero-height columns here, whereas the real chart draws
                    // them below the zero line.
                    float visina = (float)(Math.Max(t.YValue, 0) / najveci * podrucje.Height);
                    float x = podrucje.X + i * sirinaMjesta + sirinaMjesta * 0.15f + n * sirinaStupca;
                    float y = podrucje.Bottom - visina;
                    using (SolidBrush kist = new SolidBrush(t.Color.IsEmpty ? Color.SteelBlue : t.Color))
                        e.Graphics.FillRectangle(kist, x, y, sirinaStupca, visina);
                    using (SolidBrush tekst = new SolidBrush(s.LabelForeColor.IsEmpty ? ForeColor : s.LabelForeColor))
                    {
                        if (!string.IsNullOrEmpty(t.Label))
                            e.Graphics.DrawString(t.Label, font, tekst, new RectangleF(x - sirinaMjesta, y - font.Height, sirinaStupca + 2 * sirinaMjesta, font.Height), sredina);
                        e.Graphics.DrawString(Convert.ToString(t.XValue), Font, tekst, new RectangleF(x - sirinaMjesta, podrucje.Bottom + 2, sirinaStupca + 2 * sirinaMjesta, Font.Height), sredina);
                    }
                }
            }
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Kept only so the program's settings compile; OnPaint reads no legend or chart area, so none
    /// is shown.
    /// </summary>
    public class Legend
    {
        public string Name { get; set; }
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public Font Font { get; set; }
        public Color LabelForeColor { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>
    /// One Y value, where the real DataPoint keeps an array, YValues.
    /// </summary>
    public class DataPoint
    {
        public object XValue { get; set; }
        public double YValue { get; set; }
        public string Label { get; set; }
        public Color Color { get; set; }
    }

    public class ChartAreaCollection : Collection<ChartArea> { }

    public class LegendCollection : Collection<Legend> { }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart) { this.chart = chart; }

        public Series this[string ime]
        {
            get
            {
                foreach (Series s in this) if (s.Name == ime) return s;
                throw new ArgumentException("Series '" + ime + "' ne postoji.");
            }
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart Chart;

        public int AddXY(object xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Chart?.Invalidate();
        }
    }
}
