// Stand-in for the framework's System.Windows.Forms.DataVisualization.Charting: titles, legends, chart areas, axes, series and points as plain settings.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public abstract class ChartNamedElement
    {
        public virtual string Name { get; set; } = "";
        public override string ToString() { return GetType().Name + "-" + Name; }
    }

    /// <summary>Background, border and shadow settings shared by the chart's boxes.</summary>
    public abstract class ChartBoxElement : ChartNamedElement
    {
        public virtual Color BackColor { get; set; } = Color.Empty;
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public ChartHatchStyle BackHatchStyle { get; set; }
        public string BackImage { get; set; } = "";
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public Color BackImageTransparentColor { get; set; } = Color.Empty;
        public ChartImageWrapMode BackImageWrapMode { get; set; }
        public virtual Color BorderColor { get; set; } = Color.Empty;
        public virtual ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public int BorderWidth { get; set; } = 1;
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
        public int ShadowOffset { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement, new()
    {
        internal Chart Chart;
        internal ChartNamedElementCollection(Chart chart) { Chart = chart; }

        public T this[string name]
        {
            get
            {
                T item = FindByName(name);
                if (item == null) throw new ArgumentException("A chart element with the name '" + name + "' could not be found in the '" + typeof(T).Name + "' collection.");
                return item;
            }
        }

        public T FindByName(string name) { return this.FirstOrDefault(x => x.Name == name); }
        public int IndexOf(string name) { T item = FindByName(name); return item == null ? -1 : IndexOf(item); }
        public T Add(string name) { T item = new T { Name = name }; Add(item); return item; }

        protected override void InsertItem(int index, T item)
        {
            if (string.IsNullOrEmpty(item.Name))
            {
                string prefix = typeof(T) == typeof(LegendCell) ? "Cell" : typeof(T).Name;
                int n = 1;
                while (FindByName(prefix + n) != null) n++;
                item.Name = prefix + n;
            }
            if (item is Series s) s.Chart = Chart;
            // A name already in the collection is accepted, and the name indexer then returns the
            // first match; the library's collection throws ArgumentException on a duplicate name.
            base.InsertItem(index, item);
            Chart?.Invalidate();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Chart?.Invalidate(); }
    }

    public class Title : ChartBoxElement
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public Title(string text, Docking docking, Font font, Color color) { Text = text; Docking = docking; Font = font; ForeColor = color; }

        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color ForeColor { get; set; } = Color.Black;
        public TextStyle TextStyle { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Docking Docking { get; set; } = Docking.Top;
        public int DockingOffset { get; set; }
        public bool IsDockedInsideChartArea { get; set; } = true;
        public string DockedToChartArea { get; set; } = "NotSet";
    }

    public class Legend : ChartBoxElement
    {
        public Legend() { }
        public Legend(string name) { Name = name; }

        public bool Enabled { get; set; } = true;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color ForeColor { get; set; } = Color.Black;
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public Docking Docking { get; set; } = Docking.Right;
        public bool IsDockedInsideChartArea { get; set; } = true;
        public string DockedToChartArea { get; set; } = "NotSet";
        public float MaximumAutoSize { get; set; } = 50F;
        public int TextWrapThreshold { get; set; } = 25;
        public Collection<LegendItem> CustomItems { get; } = new Collection<LegendItem>();
    }

    public class LegendItem : ChartNamedElement
    {
        public Color Color { get; set; } = Color.Empty;
        public LegendCellCollection Cells { get; } = new LegendCellCollection();
    }

    public class LegendCellCollection : ChartNamedElementCollection<LegendCell>
    {
        public LegendCellCollection() : base(null) { }
    }

    public class LegendCell : ChartNamedElement
    {
        public LegendCell() { }
        public LegendCell(string text) { Text = text; }

        public LegendCellType CellType { get; set; }
        public string Text { get; set; } = "";
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
    }

    public class ChartArea : ChartBoxElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }

        public override Color BorderColor { get; set; } = Color.Black;
        public override ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.NotSet;
        public bool Visible { get; set; } = true;
        /// <summary>
        /// Only AxisX and AxisY exist here; the library's ChartArea also has AxisX2, AxisY2 and an
        /// Axes array.
        /// </summary>
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    /// <summary>3D settings are kept; the stand-in draws every chart flat.</summary>
    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; } = 30;
        public int Rotation { get; set; } = 30;
        public int Perspective { get; set; }
        public int PointDepth { get; set; } = 100;
        public int PointGapDepth { get; set; } = 100;
        public int WallWidth { get; set; } = 7;
        public LightStyle LightStyle { get; set; } = LightStyle.Simplistic;
    }

    /// <summary>
    /// The library's Axis has many more settings, such as MinorGrid, MinorTickMark and IsReversed,
    /// which this stub lacks.
    /// </summary>
    public class Axis
    {
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color TitleForeColor { get; set; } = Color.Black;
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; } = "";
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark : Grid { }

    public class Series : ChartBoxElement
    {
        public Series() { Points = new DataPointCollection(this); }
        public Series(string name) : this() { Name = name; }

        internal Chart Chart;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public Color Color { get; set; } = Color.Empty;
        public string LegendText { get; set; } = "";
        public bool IsValueShownAsLabel { get; set; }
        public string Label { get; set; } = "";
        public string LabelFormat { get; set; } = "";
        public Color LabelForeColor { get; set; } = Color.Black;
        public Color LabelBackColor { get; set; } = Color.Empty;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public string CustomProperties { get; set; } = "";
        public DataPointCollection Points { get; }

        /// <summary>One "Name=Value" entry of CustomProperties.</summary>
        public string this[string name]
        {
            // This indexer only has a getter here; the library's Series indexer also sets an
            // entry, as in series["PointWidth"] = "0.6".
            get
            {
                foreach (string s in CustomProperties.Split(','))
                {
                    int i = s.IndexOf('=');
                    if (i > 0 && s.Substring(0, i).Trim() == name) return s.Substring(i + 1).Trim();
                }
                return null;
            }
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }

        public int AddXY(double xValue, double yValue) { Add(new DataPoint(xValue, yValue)); return Count - 1; }

        /// <summary>A string X value becomes the point's axis label, and the point is placed by its index.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            var p = new DataPoint { YValues = yValue.Select(Convert.ToDouble).ToArray() };
            if (xValue is string s) p.AxisLabel = s;
            else if (xValue is DateTime d) p.XValue = d.ToOADate();
            else p.XValue = Convert.ToDouble(xValue);
            Add(p);
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.Chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); series.Chart?.Invalidate(); }
    }

    public class DataPoint
    {
        public DataPoint() { }
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new[] { yValue }; }

        public double XValue { get; set; }
        public double[] YValues { get; set; } = { 0.0 };
        public string Label { get; set; } = "";
        public string AxisLabel { get; set; } = "";
        public string LegendText { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
        public bool IsValueShownAsLabel { get; set; }
    }
}
