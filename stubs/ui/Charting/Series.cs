// Stand-in for the named elements of System.Windows.Forms.DataVisualization.Charting (Series with its
// DataPoints, Legend, Title) and their collections, with only the members the trace view uses.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = "";
        internal Chart Chart;
    }

    // The chart's collections (ChartAreas, Series, Legends, Titles); any change repaints the chart.
    public class ChartElementCollection<T> : Collection<T> where T : ChartNamedElement, new()
    {
        readonly Chart chart;

        internal ChartElementCollection(Chart chart) { this.chart = chart; }

        public T this[string name] => FindByName(name) ?? throw new ArgumentException("No chart element named " + name);

        public T FindByName(string name) => this.FirstOrDefault(e => e.Name == name);

        public T Add(string name)
        {
            T element = new T { Name = name };
            Add(element);
            return element;
        }

        public void Invalidate() => chart.Invalidate();

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; } = new double[1];

        public void SetValueXY(double xValue, double yValue)
        {
            XValue = xValue;
            YValues[0] = yValue;
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            var point = new DataPoint();
            point.SetValueXY(xValue, yValue);
            Add(point);
            return Count - 1;
        }
    }

    // A series lies in the chart area named by ChartArea and shows in the legend named by Legend;
    // an empty name means the first one. A new series is a Line.
    public class Series : ChartNamedElement, IDisposable
    {
        static readonly Color[] palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Sienna };

        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public DataPointCollection Points { get; } = new DataPointCollection();
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public object Tag { get; set; }

        internal Color Color => palette[Math.Max(0, Chart.Series.IndexOf(this)) % palette.Length];

        // A disposed series keeps its place in the chart but has no points left to draw.
        public void Dispose() => Points.Clear();
    }

    // A legend lists the series that name it, inside the top right corner of the plot of the
    // chart area named by InsideChartArea (the first area when that name is empty).
    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public Color BorderColor { get; set; } = Color.Empty;
        public string InsideChartArea { get; set; } = "";

        internal void Paint(Graphics g)
        {
            var entries = Chart.Series.Where(s => s.Legend == Name || (s.Legend == "" && Chart.Legends.IndexOf(this) == 0)).ToList();
            ChartArea area = Chart.ChartAreas.FindByName(InsideChartArea) ?? Chart.ChartAreas.FirstOrDefault();
            if (!Enabled || entries.Count == 0 || area == null)
                return;
            RectangleF plot = area.PlotRect();
            Font font = Chart.Font;
            float line = font.Height + 2;
            float width = entries.Max(s => g.MeasureString(s.Name, font).Width) + 30;
            var box = new RectangleF(plot.Right - width - 6, plot.Top + 6, width, line * entries.Count + 4);
            g.FillRectangle(Brushes.White, box);
            if (!BorderColor.IsEmpty)
                using (var border = new Pen(BorderColor))
                    g.DrawRectangle(border, box.X, box.Y, box.Width, box.Height);
            for (int i = 0; i < entries.Count; i++)
            {
                float y = box.Top + 2 + line * i + line / 2;
                using (var pen = new Pen(entries[i].Color, 2))
                    g.DrawLine(pen, box.Left + 4, y, box.Left + 22, y);
                g.DrawString(entries[i].Name, font, Brushes.Black, box.Left + 26, y - font.Height / 2f);
            }
        }
    }

    // Titles stack centred at the top of the chart, unless Position gives a rectangle (in percent
    // of the chart's size) to centre the title in.
    public class Title : ChartNamedElement
    {
        public string Text { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class ElementPosition
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        internal bool Auto => Width <= 0 || Height <= 0;
    }
}
