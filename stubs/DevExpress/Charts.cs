// Stands in for DevExpress's WinForms controls, which no registry here serves.
// DevExpress.XtraCharts: a ChartControl that paints each series' points as a line over time (X is
// the point's DateTime), on an XY diagram with a primary Y axis on the left, any secondary Y axes
// on the right (they show the primary axis' range, as no series is bound to them), axis titles in
// their colours and a one-line legend of the series names.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ScaleMode { Continuous }

    public class DateTimeScaleOptions { public ScaleMode ScaleMode { get; set; } }

    public class ResolveOverlappingOptions
    {
        /// <summary>
        /// The painting never reads AllowRotate or AllowStagger, so time labels are never rotated
        /// or staggered, unlike DevExpress, which uses these options to resolve overlapping axis
        /// labels.
        /// </summary>
        public bool AllowRotate { get; set; } = true;
        public bool AllowStagger { get; set; } = true;
    }

    public class AxisLabel { public ResolveOverlappingOptions ResolveOverlappingOptions { get; } = new ResolveOverlappingOptions(); }

    /// <summary>The whole range of the X axis; with SideMarginsValue 0 it runs from the first point to the last.</summary>
    public class WholeRange { public double SideMarginsValue { get; set; } }

    public class AxisTitle
    {
        public string Text { get; set; } = string.Empty;
        public DefaultBoolean Visibility { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
    }

    public class AxisX
    {
        public string VisibleInPanesSerializable { get; set; }
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public AxisLabel Label { get; } = new AxisLabel();
        public WholeRange WholeRange { get; } = new WholeRange();
    }

    public abstract class AxisYBase { public AxisTitle Title { get; } = new AxisTitle(); }

    public class AxisY : AxisYBase { public string VisibleInPanesSerializable { get; set; } }

    public class SecondaryAxisY : AxisYBase
    {
        public SecondaryAxisY(string name) { Name = name; }
        public string Name { get; set; }
    }

    public class SecondaryAxisYCollection
    {
        internal readonly List<SecondaryAxisY> List = new List<SecondaryAxisY>();
        public void Add(SecondaryAxisY axis) => List.Add(axis);
    }

    public abstract class Diagram { }

    public class XYDiagram : Diagram, ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        /// <summary>
        /// Stored but never read, so the Y range always covers every point of every series. In
        /// DevExpress this setting makes the Y range follow the visible X range.
        /// </summary>
        public DefaultBoolean DependentAxesYRange { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Legend { public int LegendID { get; set; } }

    public abstract class SeriesViewBase { }

    public class LineSeriesView : SeriesViewBase, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesPoint
    {
        public SeriesPoint(DateTime argument, double value) { Argument = argument; Value = value; }
        internal DateTime Argument { get; }
        internal double Value { get; }
    }

    public class SeriesPointCollection
    {
        readonly Series mOwner;
        internal readonly List<SeriesPoint> List = new List<SeriesPoint>();
        internal SeriesPointCollection(Series owner) { mOwner = owner; }

        public int Count => List.Count;
        public void Add(SeriesPoint point) { List.Add(point); mOwner.Chart?.Invalidate(); }
        public void RemoveAt(int index) { List.RemoveAt(index); mOwner.Chart?.Invalidate(); }
    }

    public class Series : ISupportInitialize
    {
        public Series() { Points = new SeriesPointCollection(this); }

        public string Name { get; set; } = string.Empty;
        public int SeriesID { get; set; }
        public SeriesViewBase View { get; set; }
        public SeriesPointCollection Points { get; }
        internal ChartControl Chart { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection
    {
        internal readonly List<Series> List = new List<Series>();

        /// <summary>The series of that name, or null.</summary>
        public Series this[string name] => List.FirstOrDefault(s => s.Name == name);
    }

    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.Firebrick, Color.ForestGreen, Color.DarkOrange, Color.MediumPurple, Color.Teal,
        };

        Diagram mDiagram = new XYDiagram();

        public ChartControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public Diagram Diagram { get => mDiagram; set { mDiagram = value; Invalidate(); } }
        public Legend Legend { get; } = new Legend();
        public SeriesCollection Series { get; } = new SeriesCollection();

        public Series[] SeriesSerializable
        {
            get => Series.List.ToArray();
            set
            {
                Series.List.Clear();
                foreach (Series series in value ?? new Series[0])
                {
                    series.Chart = this;
                    Series.List.Add(series);
                }
                Invalidate();
            }
        }

        public void BeginInit() { }
        public void EndInit() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            XYDiagram diagram = mDiagram as XYDiagram ?? new XYDiagram();
            List<SeriesPoint> all = Series.List.SelectMany(s => s.Points.List).ToList();

            // Ranges: X from the first to the last point, Y over every value with a little room.
            DateTime xMin = all.Count > 0 ? all.Min(p => p.Argument) : DateTime.Now;
            // The X range ignores WholeRange.SideMarginsValue and the scale mode, and always runs
            // from the earliest to the latest point. DevExpress applies both settings to the axis
            // range.
            DateTime xMax = all.Count > 0 ? all.Max(p => p.Argument) : xMin.AddSeconds(10);
            if (xMax <= xMin)
            {
                xMin = xMin.AddSeconds(-1);
                xMax = xMax.AddSeconds(1);
            }
            double yMin = all.Count > 0 ? all.Min(p => p.Value) : 0;
            double yMax = all.Count > 0 ? all.Max(p => p.Value) : 1;
            double step = NiceStep(yMax - yMin);
            yMin = Math.Floor(yMin / step) * step;
            yMax = Math.Ceiling(yMax / step) * step;
            if (yMax <= yMin)
            {
                yMin -= step;
                yMax += step;
            }
            List<double> ticks = new List<double>();
            for (double v = yMin; v <= yMax + step / 2; v += step)
            {
                ticks.Add(v);
            }
            string[] tickTexts = ticks.Select(v => v.ToString("G6")).ToArray();

            // Margins: legend on top, time labels below, value labels and titles at the sides.
            int lineHeight = Font.Height;
            int labelWidth = tickTexts.Max(t => TextRenderer.MeasureText(t, Font).Width) + 4;
            int titleWidth = lineHeight + 4;
            int left = 6 + labelWidth + (TitleShown(diagram.AxisY) ? titleWidth : 0);
            int right = 10;
            foreach (SecondaryAxisY axis in diagram.SecondaryAxesY.List)
            {
                right += labelWidth + (TitleShown(axis) ? titleWidth : 0);
            }
            int top = lineHeight + 12;
            int bottom = lineHeight + 10;
            Rectangle plot = new Rectangle(left, top, Width - left - right, Height - top - bottom);
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }

            float X(DateTime t) => plot.Left + (float)((t - xMin).TotalMilliseconds / (xMax - xMin).TotalMilliseconds * plot.Width);
            float Y(double v) => plot.Bottom - (float)((v - yMin) / (yMax - yMin) * plot.Height);

            using (Pen grid = new Pen(Color.Gainsboro))
            using (Brush text = new SolidBrush(ForeColor))
            {
                // Value grid and labels, left and (same range) on every secondary axis.
                for (int i = 0; i < ticks.Count; i++)
                {
                    float y = Y(ticks[i]);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    Size size = TextRenderer.MeasureText(tickTexts[i], Font);
                    g.DrawString(tickTexts[i], Font, text, plot.Left - size.Width - 2, y - lineHeight / 2f);
                    int x = plot.Right + 4;
                    foreach (SecondaryAxisY axis in diagram.SecondaryAxesY.List)
                    {
                        g.DrawString(tickTexts[i], Font, text, x, y - lineHeight / 2f);
                        x += labelWidth + (TitleShown(axis) ? titleWidth : 0);
                    }
                }

                // Time labels along the bottom.
                int count = Math.Max(1, Math.Min(6, plot.Width / 90));
                for (int i = 0; i <= count; i++)
                {
                    DateTime t = xMin.AddTicks((xMax - xMin).Ticks * i / count);
                    string label = t.ToString("HH:mm:ss");
                    float x = X(t);
                    g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                    float w = TextRenderer.MeasureText(label, Font).Width;
                    g.DrawString(label, Font, text, Math.Max(0, Math.Min(Width - w, x - w / 2)), plot.Bottom + 4);
                }
            }
            g.DrawRectangle(SystemPens.ControlDark, plot);

            // Axis titles: primary on the left, secondary ones on the right.
            if (TitleShown(diagram.AxisY))
            {
                DrawVerticalTitle(g, diagram.AxisY.Title, 4, plot);
            }
            int titleX = plot.Right + 4;
            foreach (SecondaryAxisY axis in diagram.SecondaryAxesY.List)
            {
                titleX += labelWidth;
                if (TitleShown(axis))
                {
                    DrawVerticalTitle(g, axis.Title, titleX, plot);
                    titleX += titleWidth;
                }
            }

            // The series as lines, and the legend of their names along the top.
            int legendX = plot.Left;
            for (int i = 0; i < Series.List.Count; i++)
            {
                Series series = Series.List[i];
                using (Pen pen = new Pen(Palette[i % Palette.Length], 2f))
                using (Brush brush = new SolidBrush(pen.Color))
                {
                    // Every series is drawn as a line with a dot at each point, whatever its View
                    // holds, whereas DevExpress draws each series with the view type set on it.
                    PointF[] points = series.Points.List.Select(p => new PointF(X(p.Argument), Y(p.Value))).ToArray();
                    if (points.Length > 1)
                    {
                        g.DrawLines(pen, points);
                    }
                    foreach (PointF p in points)
                    {
                        g.FillEllipse(brush, p.X - 2.5f, p.Y - 2.5f, 5, 5);
                    }
                    g.DrawLine(pen, legendX, 4 + lineHeight / 2f, legendX + 18, 4 + lineHeight / 2f);
                    using (Brush text = new SolidBrush(ForeColor))
                    {
                        g.DrawString(series.Name, Font, text, legendX + 22, 4);
                    }
                    legendX += 22 + TextRenderer.MeasureText(series.Name, Font).Width + 14;
                }
            }
        }

        static bool TitleShown(AxisYBase axis) => axis.Title.Visibility == DefaultBoolean.True && !string.IsNullOrEmpty(axis.Title.Text);

        void DrawVerticalTitle(Graphics g, AxisTitle title, int x, Rectangle plot)
        {
            using (Brush brush = new SolidBrush(title.TextColor.IsEmpty ? ForeColor : title.TextColor))
            {
                SizeF size = g.MeasureString(title.Text, Font);
                GraphicsState state = g.Save();
                g.TranslateTransform(x, plot.Top + plot.Height / 2f + size.Width / 2f);
                g.RotateTransform(-90);
                g.DrawString(title.Text, Font, brush, 0, 0);
                g.Restore(state);
            }
        }

        static double NiceStep(double range)
        {
            if (range <= 0 || double.IsNaN(range) || double.IsInfinity(range))
            {
                return 1;
            }
            double raw = range / 5;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double fraction = raw / magnitude;
            return (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * magnitude;
        }
    }
}
