// Stand-in for DevExpress XtraCharts (WinForms): ChartControl with series of points (given one by one or read
// from a data source), titles, legend and an XY diagram with secondary Y axes; drawn plainly with GDI+
// (lines or side-by-side bars over qualitative arguments).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum NumericFormat { General, None, Scientific, Fixed, Currency, Percent, Number }
    public enum PointView { Undefined, Argument, Values, ArgumentAndValues, SeriesName }

    /// <summary>Base of the chart's small designer objects (labels, views, diagram); BeginInit/EndInit do nothing.</summary>
    public abstract class ChartElement : ISupportInitialize
    {
        internal ChartControl Owner;
        public void BeginInit() { }
        public void EndInit() { Owner?.Invalidate(); }
    }

    /// <summary>
    /// LineVisible is only stored and no connector is drawn; in DevExpress it draws a line from
    /// each label to its point.
    /// </summary>
    public class SeriesLabelBase : ChartElement { public bool LineVisible { get; set; } }
    public class PointSeriesLabel : SeriesLabelBase { }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }

    public class SeriesViewBase : ChartElement
    {
        /// <summary>The series colour; empty means the next palette colour.</summary>
        public Color Color { get; set; }
    }
    public class LineSeriesView : SeriesViewBase
    {
        /// <summary>Y axis the series is measured on (the diagram's AxisY or one of its SecondaryAxesY).</summary>
        public AxisBase AxisY { get; set; }
    }
    public class SideBySideBarSeriesView : SeriesViewBase { }

    public class ValueNumericOptions { public NumericFormat Format { get; set; } = NumericFormat.General; }
    public class PointOptions
    {
        public PointView PointView { get; set; } = PointView.Values;
        public ValueNumericOptions ValueNumericOptions { get; } = new ValueNumericOptions();
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument == null ? "" : Convert.ToString(argument, CultureInfo.CurrentCulture);
            Values = (values ?? new object[0]).Select(ToDouble).ToArray();
        }
        public string Argument { get; private set; }
        public double[] Values { get; private set; }
        internal static double ToDouble(object v)
        {
            if (v == null || v is DBNull) return double.NaN;
            try { return Convert.ToDouble(v, CultureInfo.CurrentCulture); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return double.NaN; }
        }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        internal Series Owner;
        /// <summary>
        /// Only this Add repaints the chart here. Insert, Remove, Clear or AddRange, or Add called
        /// through a List&lt;SeriesPoint&gt; reference, change the points without a repaint,
        /// whereas a DevExpress point collection updates the chart on any change.
        /// </summary>
        public new void Add(SeriesPoint p) { base.Add(p); Owner?.Changed(); }
    }

    /// <summary>Settings every series of the chart falls back to (view, label, labels shown).</summary>
    public class SeriesBase : ChartElement
    {
        SeriesViewBase view;
        public SeriesViewBase View { get { return view; } set { view = value; Owner?.Invalidate(); } }
        public SeriesLabelBase Label { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public PointOptions PointOptions { get; } = new PointOptions();
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public string ArgumentDataMember { get; set; } = "";
        public List<string> ValueDataMembers { get; } = new List<string>();
    }

    public class Series : SeriesBase
    {
        object dataSource;
        public Series() : this("", ViewType.Bar) { }
        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType == ViewType.Line ? new LineSeriesView() : (SeriesViewBase)new SideBySideBarSeriesView();
            Points = new SeriesPointCollection { Owner = this };
        }
        public string Name { get; set; }
        public SeriesPointCollection Points { get; private set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; Changed(); } }
        internal void Changed() { Owner?.Invalidate(); }

        /// <summary>Points drawn: those added, or read from the data source (own or the chart's) when data members are set.</summary>
        internal List<SeriesPoint> GetPoints()
        {
            object ds = dataSource ?? Owner?.DataSource;
            if (ds == null || string.IsNullOrEmpty(ArgumentDataMember) || ValueDataMembers.Count == 0) return Points;
            IList list = ds is IListSource ? ((IListSource)ds).GetList() : ds as IList;
            if (list == null) return Points;
            PropertyDescriptorCollection props = list is ITypedList ? ((ITypedList)list).GetItemProperties(null)
                : list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : PropertyDescriptorCollection.Empty;
            PropertyDescriptor arg = props.Find(ArgumentDataMember, true);
            PropertyDescriptor[] vals = ValueDataMembers.Select(m => props.Find(m, true)).ToArray();
            if (arg == null || vals.Any(v => v == null)) return Points;
            List<SeriesPoint> pts = new List<SeriesPoint>();
            foreach (object item in list) pts.Add(new SeriesPoint(arg.GetValue(item), vals.Select(v => v.GetValue(item)).ToArray()));
            return pts;
        }
    }

    public class SeriesCollection : List<Series>
    {
        readonly ChartControl owner;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }
        public new void Add(Series s) { s.Owner = owner; base.Add(s); owner.Invalidate(); }
        public new void AddRange(IEnumerable<Series> series) { foreach (Series s in series) { s.Owner = owner; base.Add(s); } owner.Invalidate(); }
        public new void Clear() { base.Clear(); owner.Invalidate(); }
    }

    public class ChartTitle : ChartElement { public string Text { get; set; } = ""; }

    public class Legend : ChartElement
    {
        public bool Visible { get; set; } = true;
        public Size MarkerSize { get; set; } = new Size(12, 12);
    }

    public class AxisTitle { public string Text { get; set; } = ""; public bool Visible { get; set; } public Font Font { get; set; } public Color TextColor { get; set; } public StringAlignment Alignment { get; set; } = StringAlignment.Center; }
    public class AxisLabel { public Color TextColor { get; set; } }
    public class ScrollingRange { public bool SideMarginsEnabled { get; set; } = true; }
    public class AxisRange
    {
        public bool AlwaysShowZeroLevel { get; set; } = true;
        public bool SideMarginsEnabled { get; set; } = true;
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
    }
    public class AxisBase
    {
        public string Name { get; set; } = "";
        public Color Color { get; set; }
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; }
    }
    public class AxisX : AxisBase { }
    public class AxisY : AxisBase { }
    public class SecondaryAxisY : AxisY { public SecondaryAxisY() { } public SecondaryAxisY(string name) { Name = name; } }

    public class Diagram : ChartElement { }
    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public List<SecondaryAxisY> SecondaryAxesY { get; } = new List<SecondaryAxisY>();
    }

    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162),
            Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70), Color.FromArgb(44, 77, 117), Color.FromArgb(119, 44, 42) };
        Diagram diagram;
        object dataSource;
        Font titleFont;

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series = new SeriesCollection(this);
            SeriesTemplate = new SeriesBase { Owner = this };
            Legend = new Legend { Owner = this };
            Size = new Size(300, 200);
        }

        public SeriesCollection Series { get; private set; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; private set; }
        public List<ChartTitle> Titles { get; } = new List<ChartTitle>();
        public Legend Legend { get; private set; }
        public Diagram Diagram { get { return diagram ?? (diagram = new XYDiagram { Owner = this }); } set { diagram = value; if (value != null) value.Owner = this; Invalidate(); } }
        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        Color ColorOf(Series s, int index) { Color c = s.View != null ? s.View.Color : Color.Empty; return c.IsEmpty ? Palette[index % Palette.Length] : c; }
        /// <summary>
        /// Here a series whose LabelsVisibility is Default takes the template's value; in
        /// DevExpress the SeriesTemplate only shapes series generated from SeriesDataMember.
        /// </summary>
        bool LabelsShown(Series s) { return s.LabelsVisibility == DefaultBoolean.True || (s.LabelsVisibility == DefaultBoolean.Default && SeriesTemplate.LabelsVisibility == DefaultBoolean.True); }
        /// <summary>
        /// Only line views name an axis here, so bar series are always measured on the primary Y
        /// axis; DevExpress bar views can be bound to a secondary Y axis too.
        /// </summary>
        static AxisBase AxisOf(Series s) { return (s.View as LineSeriesView)?.AxisY; }

        static string FormatValue(Series s, double v)
        {
            string f = "G";
            switch (s.PointOptions.ValueNumericOptions.Format)
            {
                case NumericFormat.None: f = ""; break;
                case NumericFormat.Number: f = "N2"; break;
                case NumericFormat.Fixed: f = "F2"; break;
                case NumericFormat.Percent: f = "P2"; break;
                case NumericFormat.Currency: f = "C2"; break;
                case NumericFormat.Scientific: f = "E2"; break;
            }
            return v.ToString(f, CultureInfo.CurrentCulture);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle area = Rectangle.Inflate(ClientRectangle, -8, -6);
            foreach (ChartTitle t in Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
            {
                Font f = titleFont ?? (titleFont = new Font(Font.FontFamily, Font.Size + 4, FontStyle.Bold));
                Size sz = TextRenderer.MeasureText(g, t.Text, f);
                TextRenderer.DrawText(g, t.Text, f, new Rectangle(area.X, area.Y, area.Width, sz.Height), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix);
                area.Y += sz.Height + 4; area.Height -= sz.Height + 4;
            }
            List<Series> series = Series.ToList();
            List<List<SeriesPoint>> points = series.Select(s => s.GetPoints()).ToList();
            if (series.Count == 0) return;

            if (Legend.Visible)
            {
                int lw = series.Max(s => TextRenderer.MeasureText(g, s.Name ?? "", Font).Width) + Legend.MarkerSize.Width + 16;
                int y = area.Y;
                for (int i = 0; i < series.Count; i++)
                {
                    using (Brush b = new SolidBrush(ColorOf(series[i], i))) g.FillRectangle(b, area.Right - lw, y + 2, Legend.MarkerSize.Width, Math.Min(Legend.MarkerSize.Height, Font.Height));
                    TextRenderer.DrawText(g, series[i].Name ?? "", Font, new Point(area.Right - lw + Legend.MarkerSize.Width + 4, y + 1), ForeColor);
                    y += Math.Max(Font.Height, Math.Min(Legend.MarkerSize.Height, Font.Height)) + 6;
                }
                area.Width -= lw + 8;
            }

            // arguments in order of first appearance; one value range per Y axis
            List<string> args = new List<string>();
            // ArgumentScaleType is ignored and arguments keep the order in which they first
            // appear; DevExpress places numerical and date-time arguments along a continuous,
            // sorted scale.
            foreach (List<SeriesPoint> pts in points) foreach (SeriesPoint p in pts) if (!args.Contains(p.Argument)) args.Add(p.Argument);
            XYDiagram xy = Diagram as XYDiagram;
            List<AxisBase> axes = new List<AxisBase> { xy != null ? (AxisBase)xy.AxisY : new AxisY() };
            if (xy != null) axes.AddRange(xy.SecondaryAxesY.Where(a => series.Any(s => AxisOf(s) == a)));
            Func<Series, int> axisIndex = s => { AxisBase a = AxisOf(s); int k = a == null ? 0 : axes.IndexOf(a); return k < 0 ? 0 : k; };
            double[] min = new double[axes.Count], max = new double[axes.Count];
            for (int k = 0; k < axes.Count; k++) { min[k] = axes[k].Range.AlwaysShowZeroLevel ? 0 : double.MaxValue; max[k] = axes[k].Range.AlwaysShowZeroLevel ? 0 : double.MinValue; }
            for (int i = 0; i < series.Count; i++)
                foreach (SeriesPoint p in points[i]) foreach (double v in p.Values.Take(1).Where(v => !double.IsNaN(v)))
                    { int k = axisIndex(series[i]); min[k] = Math.Min(min[k], v); max[k] = Math.Max(max[k], v); }
            for (int k = 0; k < axes.Count; k++)
            {
                if (min[k] > max[k]) { min[k] = 0; max[k] = 1; }
                if (max[k] - min[k] < 1e-9) max[k] = min[k] + 1;
                double step = NiceStep((max[k] - min[k]) / 5);
                min[k] = Math.Floor(min[k] / step) * step; max[k] = Math.Ceiling(max[k] / step) * step;
            }

            int axisW = 50;
            int top = series.Any(LabelsShown) || axes.Count > 1 ? Font.Height + 8 : 8;
            Rectangle plot = new Rectangle(area.X + axisW, area.Y + top, area.Width - axisW - axisW * (axes.Count - 1) - 8, area.Height - Font.Height - 12 - top);
            if (plot.Width < 20 || plot.Height < 20) return;
            g.DrawRectangle(Pens.Gray, plot);
            for (int k = 0; k < axes.Count; k++)
            {
                Color ac = axes[k].Color.IsEmpty ? Color.DimGray : axes[k].Color;
                int x = k == 0 ? plot.Left : plot.Right + (k - 1) * axisW;
                using (Pen pen = new Pen(ac)) g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                double step = NiceStep((max[k] - min[k]) / 5);
                for (double v = min[k]; v <= max[k] + step / 2; v += step)
                {
                    int y = plot.Bottom - (int)((v - min[k]) / (max[k] - min[k]) * plot.Height);
                    if (k == 0) using (Pen grid = new Pen(Color.FromArgb(230, 230, 230))) g.DrawLine(grid, plot.Left + 1, y, plot.Right - 1, y);
                    string t = v.ToString("G6", CultureInfo.CurrentCulture);
                    Color tc = axes[k].Label.TextColor.IsEmpty ? ForeColor : axes[k].Label.TextColor;
                    TextRenderer.DrawText(g, t, Font, k == 0 ? new Rectangle(x - axisW, y - Font.Height / 2, axisW - 3, Font.Height) : new Rectangle(x + 3, y - Font.Height / 2, axisW - 3, Font.Height), tc,
                        (k == 0 ? TextFormatFlags.Right : TextFormatFlags.Left) | TextFormatFlags.NoPrefix);
                }
                // Only secondary Y axes get their title drawn, and the primary Y and X axis titles
                // never appear; DevExpress draws any axis title whose Visible is true.
                if (k > 0 && axes[k].Title.Visible && !string.IsNullOrEmpty(axes[k].Title.Text))
                    TextRenderer.DrawText(g, axes[k].Title.Text, axes[k].Title.Font ?? Font, new Point(x + 3, plot.Top - Font.Height - 2), axes[k].Title.TextColor.IsEmpty ? ac : axes[k].Title.TextColor);
            }
            if (args.Count == 0) return;
            float slot = plot.Width / (float)args.Count;
            for (int a = 0; a < args.Count; a++)
                TextRenderer.DrawText(g, args[a], Font, new Rectangle((int)(plot.Left + a * slot), plot.Bottom + 3, (int)slot, Font.Height + 2), ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);

            List<int> bars = Enumerable.Range(0, series.Count).Where(i => series[i].View is SideBySideBarSeriesView).ToList();
            for (int i = 0; i < series.Count; i++)
            {
                Series s = series[i];
                int k = axisIndex(s);
                Color c = ColorOf(s, i);
                Func<double, float> yOf = v => plot.Bottom - (float)((v - min[k]) / (max[k] - min[k]) * plot.Height);
                List<PointF> line = new List<PointF>();
                foreach (SeriesPoint p in points[i])
                {
                    double v = p.Values.Length > 0 ? p.Values[0] : double.NaN;
                    if (double.IsNaN(v)) continue;
                    int a = args.IndexOf(p.Argument);
                    PointF at;
                    if (s.View is SideBySideBarSeriesView)
                    {
                        float bw = slot * 0.8f / bars.Count, bx = plot.Left + a * slot + slot * 0.1f + bars.IndexOf(i) * bw;
                        float y0 = yOf(Math.Max(min[k], 0)), y1 = yOf(v);
                        using (Brush b = new SolidBrush(c)) g.FillRectangle(b, bx, Math.Min(y0, y1), Math.Max(bw - 1, 1), Math.Abs(y0 - y1));
                        at = new PointF(bx + bw / 2, y1);
                    }
                    else
                    {
                        at = new PointF(plot.Left + a * slot + slot / 2, yOf(v));
                        line.Add(at);
                        using (Brush b = new SolidBrush(c)) g.FillEllipse(b, at.X - 3, at.Y - 3, 6, 6);
                    }
                    if (LabelsShown(s))
                    {
                        string t = s.PointOptions.PointView == PointView.Argument ? p.Argument
                            : s.PointOptions.PointView == PointView.ArgumentAndValues ? p.Argument + ": " + FormatValue(s, v)
                            : s.PointOptions.PointView == PointView.SeriesName ? s.Name : FormatValue(s, v);
                        Size sz = TextRenderer.MeasureText(g, t, Font);
                        TextRenderer.DrawText(g, t, Font, new Point((int)at.X - sz.Width / 2, (int)at.Y - sz.Height - 3), c);
                    }
                }
                if (line.Count > 1) using (Pen pen = new Pen(c, 2)) g.DrawLines(pen, line.ToArray());
            }
        }

        static double NiceStep(double raw)
        {
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw)) return 1;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / mag;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * mag;
        }
    }
}

// Imported by the code with `using`, nothing taken from it.
namespace DevExpress.XtraCharts.Designer { internal static class NamespaceMarker { } }
