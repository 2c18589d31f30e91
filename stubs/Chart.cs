// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's Chart throws NotImplementedException
// in BeginInit, so the form could not even be built). Only the members RangeAnalyze uses: it keeps what is set
// on it so it can be read back, paints each series' points plainly with the legend texts, and raises
// GetToolTipText with a HitTestResult for the data point under the mouse, showing the text it gets back.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting {
    public enum SeriesChartType { Point, FastPoint, Line, FastLine, Column, RangeBar }
    public enum ChartValueType { Auto, Double, Int32, DateTime }
    public enum ChartDashStyle { NotSet, Dash, Dot, Solid }
    public enum MarkerStyle { None, Circle }
    public enum ChartColorPalette { None, BrightPastel }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendImageStyle { Rectangle, Line, Marker }
    public enum LegendCellType { Text, SeriesSymbol }
    public enum DateTimeIntervalType { Auto, Seconds }
    public enum ChartElementType { Nothing, DataPoint }

    public class ChartNamedElementCollection<T> : Collection<T> {
        private readonly Func<T, string> name;
        internal ChartNamedElementCollection(Func<T, string> name) { this.name = name; }
        public T this[string key] { get { return this.First(item => name(item) == key); } }
    }

    public class Grid { public Color LineColor { get; set; } public ChartDashStyle LineDashStyle { get; set; } }
    public class TickMark { public Color LineColor { get; set; } }
    public class LabelStyle { public Font Font { get; set; } public string Format { get; set; } = ""; }
    public class AxisScrollBar { public Color BackColor { get; set; } public Color ButtonColor { get; set; } }
    public class Cursor {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public int LineWidth { get; set; }
        public double Interval { get; set; }
    }
    public class ElementPosition {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; } = 100;
        public float Height { get; set; } = 100;
    }

    public class AxisScaleView {
        private readonly Stack<double[]> zooms = new Stack<double[]>();
        public bool Zoomable { get; set; } = true;
        public DateTimeIntervalType SmallScrollMinSizeType { get; set; }
        public bool IsZoomed { get { return zooms.Count > 0; } }
        /// <summary>
        /// Unless zoomed, this stub gives NaN for the view limits, while the library gives the
        /// axis' current minimum and maximum.
        /// </summary>
        public double ViewMinimum { get { return IsZoomed ? zooms.Peek()[0] : double.NaN; } }
        public double ViewMaximum { get { return IsZoomed ? zooms.Peek()[1] : double.NaN; } }
        public void Zoom(double viewStart, double viewEnd) { zooms.Push(new[] { viewStart, viewEnd }); }
        // Resets the given number of zoom steps, all of them for 0.
        public void ZoomReset(int numberOfViews) {
            for (int i = 0; zooms.Count > 0 && (numberOfViews == 0 || i < numberOfViews); ++i) {
                zooms.Pop();
            }
        }
        public void ZoomReset() { ZoomReset(1); }
    }

    public class Axis {
        internal ChartArea area;
        internal double min, max;          // the range in use, set by Chart.Arrange
        internal float pixelStart, pixelEnd;

        public string Title { get; set; } = "";
        public Font TitleFont { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        /// <summary>
        /// Interval and IsLabelAutoFit are only stored here: painting always puts six labels at
        /// fifths of the range, where the library spaces labels by Interval.
        /// </summary>
        public double Interval { get; set; }
        public bool IsLabelAutoFit { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        /// <summary>
        /// Grid and tick mark settings are kept but no grid lines or ticks are painted, unlike the
        /// library.
        /// </summary>
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();

        public double ValueToPixelPosition(double axisValue) {
            area.chart?.Arrange();
            return Pixel(axisValue);
        }

        internal float Pixel(double axisValue) {
            return (float)(pixelStart + (axisValue - min) / (max - min) * (pixelEnd - pixelStart));
        }

        internal string Label(double value, bool dateTime) {
            if (dateTime) {
                return DateTime.FromOADate(value).ToString(LabelStyle.Format == "" ? "HH:mm:ss" : LabelStyle.Format, CultureInfo.InvariantCulture);
            }
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }
    }

    public class ChartArea {
        internal Chart chart;
        public ChartArea() {
            foreach (Axis axis in new[] { AxisX, AxisY, AxisX2, AxisY2 }) {
                axis.area = this;
            }
        }
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        /// <summary>
        /// Cursor settings are only stored; clicking or dragging shows no cursor and selects
        /// nothing here, unlike the library.
        /// </summary>
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class DataPoint {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint> {
        private static double Value(object value) {
            return value is DateTime ? ((DateTime)value).ToOADate() : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        public int AddXY(object xValue, params object[] yValue) {
            Add(new DataPoint { XValue = Value(xValue), YValues = yValue.Select(Value).ToArray() });
            return Count - 1;
        }

        public void DataBindXY(Collections.IEnumerable xValue, params Collections.IEnumerable[] yValues) {
            Clear();
            List<object> xs = xValue.Cast<object>().ToList();
            List<List<object>> ys = yValues.Select(y => y.Cast<object>().ToList()).ToList();
            for (int i = 0; i < xs.Count; ++i) {
                AddXY(xs[i], ys.Select(y => y[i]).ToArray());
            }
        }
    }

    public class Series {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; } = "";
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public Color MarkerColor { get; set; }
        public Color MarkerBorderColor { get; set; }
        public int LabelBorderWidth { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class LegendCell {
        public LegendCellType CellType { get; set; }
        public string Text { get; set; } = "";
        public Color ForeColor { get; set; }
        public ContentAlignment Alignment { get; set; }
    }

    public class LegendItem {
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; }
        public LegendImageStyle ImageStyle { get; set; }
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public Collection<LegendCell> Cells { get; } = new Collection<LegendCell>();
    }

    public class Legend {
        public string Name { get; set; }
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        /// <summary>
        /// Docking, alignment and fonts are stored but ignored: the legend is always painted as a
        /// row above the plot, not docked as the library does.
        /// </summary>
        public Docking Docking { get; set; } = Docking.Right;
        public Font Font { get; set; }
        public Font TitleFont { get; set; }
        public bool IsTextAutoFit { get; set; }
        public string DockedToChartArea { get; set; }
        public bool IsDockedInsideChartArea { get; set; }
        public Collection<LegendItem> CustomItems { get; } = new Collection<LegendItem>();
    }

    public class HitTestResult {
        public ChartElementType ChartElementType { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }

    public class ToolTipEventArgs : EventArgs {
        public ToolTipEventArgs(int x, int y, string text, HitTestResult result) {
            X = x; Y = y; Text = text; HitTestResult = result;
        }
        public int X { get; }
        public int Y { get; }
        public string Text { get; set; }
        public HitTestResult HitTestResult { get; }
    }

    public class Chart : Control, ISupportInitialize {
        private static readonly Color[] defaultColors = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkViolet,
            Color.Goldenrod, Color.Teal, Color.Crimson, Color.SaddleBrown, Color.DeepPink, Color.DimGray };
        private readonly ToolTip toolTip = new ToolTip();

        public Chart() {
            DoubleBuffered = true;
            ChartAreas = new ChartAreaCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; }
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>(l => l.Name);
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>(s => s.Name);
        /// <summary>
        /// Palette is ignored in this stub: colours come from PaletteCustomColors or a fixed list,
        /// while the library colours series from the chosen palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        public Color[] PaletteCustomColors { get; set; } = new Color[0];
        public event EventHandler<ToolTipEventArgs> GetToolTipText;

        /// <summary>
        /// Both do nothing here, whereas the library uses them to hold back layout until
        /// initialization ends.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> {
            private readonly Chart chart;
            internal ChartAreaCollection(Chart chart) : base(a => a.Name) { this.chart = chart; }
            protected override void InsertItem(int index, ChartArea item) {
                item.chart = chart;
                base.InsertItem(index, item);
            }
        }

        private Color SeriesColor(int index) {
            Series series = Series[index];
            if (!series.Color.IsEmpty) {
                return series.Color;
            }
            Color[] colors = PaletteCustomColors.Length > 0 ? PaletteCustomColors : defaultColors;
            return colors[index % colors.Length];
        }

        private List<Series> Columns() { return Series.Where(s => s.Enabled && s.ChartType == SeriesChartType.Column).ToList(); }

        private static bool Horizontal(Series series) { return series.ChartType == SeriesChartType.RangeBar; }

        private static double Low(Series series, DataPoint point) { return Horizontal(series) ? point.YValues.Min() : point.YValues[0]; }
        private static double High(Series series, DataPoint point) { return Horizontal(series) ? point.YValues.Max() : point.YValues[0]; }

        // Works out the plot rectangle and each axis' range and pixels from what is set and the points.
        internal Rectangle Arrange() {
            // Only the first chart area is laid out and painted, and a series' ChartArea name is
            // ignored; the library draws every area with its own series.
            ChartArea area = ChartAreas[0];
            Rectangle bounds = area.Position.Auto ? ClientRectangle : new Rectangle(
                (int)(Width * area.Position.X / 100), (int)(Height * area.Position.Y / 100),
                (int)(Width * area.Position.Width / 100), (int)(Height * area.Position.Height / 100));
            Rectangle plot = Rectangle.FromLTRB(bounds.Left + 70, bounds.Top + 50, bounds.Right - 20, bounds.Bottom - 50);
            List<Series> shown = Series.Where(s => s.Enabled && s.Points.Count > 0).ToList();
            bool horizontal = shown.Any(Horizontal);
            List<DataPoint> points = shown.SelectMany(s => s.Points).ToList();
            bool columns = shown.Any(s => s.ChartType == SeriesChartType.Column);
            int margin = horizontal || columns ? 1 : 0;
            Range(area.AxisX, points.Select(p => p.XValue - margin), points.Select(p => p.XValue + margin));
            Range(area.AxisY, shown.SelectMany(s => s.Points.Select(p => Low(s, p))).Concat(columns && !horizontal ? new[] { 0.0 } : new double[0]),
                  shown.SelectMany(s => s.Points.Select(p => High(s, p))));
            if (horizontal) {
                Pixels(area.AxisX, plot.Bottom, plot.Top);
                Pixels(area.AxisY, plot.Left, plot.Right);
            } else {
                Pixels(area.AxisX, plot.Left, plot.Right);
                Pixels(area.AxisY, plot.Bottom, plot.Top);
            }
            return plot;
        }

        private static void Range(Axis axis, IEnumerable<double> lows, IEnumerable<double> highs) {
            axis.min = axis.ScaleView.IsZoomed ? axis.ScaleView.ViewMinimum : !double.IsNaN(axis.Minimum) ? axis.Minimum : lows.DefaultIfEmpty(0).Min();
            axis.max = axis.ScaleView.IsZoomed ? axis.ScaleView.ViewMaximum : !double.IsNaN(axis.Maximum) ? axis.Maximum : highs.DefaultIfEmpty(1).Max();
            if (axis.max <= axis.min) {
                axis.max = axis.min + 1;
            }
        }

        private static void Pixels(Axis axis, float start, float end) {
            axis.pixelStart = start;
            axis.pixelEnd = end;
        }

        // The rectangle a point covers on the screen: a bar for RangeBar and Column, its marker otherwise.
        private RectangleF PointBounds(Series series, DataPoint point, int columnIndex, int columnCount) {
            Axis x = ChartAreas[0].AxisX, y = ChartAreas[0].AxisY;
            float px = x.Pixel(point.XValue);
            if (Horizontal(series)) {
                float y0 = y.Pixel(point.YValues.Min()), y1 = y.Pixel(point.YValues.Max());
                float thickness = Math.Abs(x.pixelEnd - x.pixelStart) / (float)(x.max - x.min) * 0.6f;
                return new RectangleF(y0, px - thickness / 2, Math.Max(y1 - y0, 2), thickness);
            }
            float py = y.Pixel(point.YValues[0]);
            if (series.ChartType == SeriesChartType.Column) {
                float slot = Math.Abs(x.pixelEnd - x.pixelStart) / (float)(x.max - x.min) * 0.8f;
                float width = slot / columnCount;
                float bottom = y.Pixel(Math.Max(y.min, 0));
                return RectangleF.FromLTRB(px - slot / 2 + width * columnIndex, Math.Min(py, bottom), px - slot / 2 + width * (columnIndex + 1), Math.Max(py, bottom));
            }
            float size = Math.Max(series.MarkerSize, 4);
            return new RectangleF(px - size / 2, py - size / 2, size, size);
        }

        /// <summary>
        /// Only data points are found: a hit on the plot area, an axis or the legend gives Nothing,
        /// where the library names that element.
        /// </summary>
        public HitTestResult HitTest(int x, int y) {
            HitTestResult result = new HitTestResult();
            if (ChartAreas.Count == 0) {
                return result;
            }
            Arrange();
            List<Series> columns = Columns();
            for (int s = Series.Count - 1; s >= 0; --s) {
                Series series = Series[s];
                for (int i = 0; series.Enabled && i < series.Points.Count; ++i) {
                    RectangleF bounds = PointBounds(series, series.Points[i], columns.IndexOf(series), columns.Count);
                    bounds.Inflate(3, 3);
                    if (bounds.Contains(x, y)) {
                        result.ChartElementType = ChartElementType.DataPoint;
                        result.Series = series;
                        result.PointIndex = i;
                        return result;
                    }
                }
            }
            return result;
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            ToolTipEventArgs args = new ToolTipEventArgs(e.X, e.Y, "", HitTest(e.X, e.Y));
            GetToolTipText?.Invoke(this, args);
            if (toolTip.GetToolTip(this) != args.Text) {
                toolTip.SetToolTip(this, args.Text);
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) {
                return;
            }
            Graphics g = e.Graphics;
            ChartArea area = ChartAreas[0];
            Rectangle plot = Arrange();
            g.FillRectangle(Brushes.White, plot);
            g.DrawRectangle(Pens.DimGray, plot);
            Font font = Font;
            bool horizontal = Series.Any(s => s.Enabled && s.Points.Count > 0 && Horizontal(s));
            bool xDates = Series.Any(s => s.XValueType == ChartValueType.DateTime);
            bool yDates = Series.Any(s => s.YValueType == ChartValueType.DateTime);
            List<Series> columns = Columns();
            // Labels use the control's Font, not LabelStyle.Font or TitleFont as in the library.
            for (int i = 0; i <= 5; ++i) {
                double xv = area.AxisX.min + (area.AxisX.max - area.AxisX.min) * i / 5;
                double yv = area.AxisY.min + (area.AxisY.max - area.AxisY.min) * i / 5;
                float xp = area.AxisX.Pixel(xv), yp = area.AxisY.Pixel(yv);
                if (horizontal) {
                    g.DrawString(area.AxisY.Label(yv, yDates), font, Brushes.Black, yp - 20, plot.Bottom + 4);
                } else {
                    if (columns.Count == 0) {
                        g.DrawString(area.AxisX.Label(xv, xDates), font, Brushes.Black, xp - 20, plot.Bottom + 4);
                    }
                    g.DrawString(area.AxisY.Label(yv, yDates), font, Brushes.Black, plot.Left - 65, yp - 7);
                }
            }
            g.DrawString(horizontal ? area.AxisY.Title : area.AxisX.Title, font, Brushes.Black, plot.Left + plot.Width / 2 - 60, plot.Bottom + 24);
            g.DrawString(horizontal ? area.AxisX.Title : area.AxisY.Title, font, Brushes.Black, plot.Left - 65, plot.Top - 22);

            Region clip = g.Clip;
            g.SetClip(plot);
            for (int s = 0; s < Series.Count; ++s) {
                Series series = Series[s];
                if (!series.Enabled) {
                    continue;
                }
                using (SolidBrush brush = new SolidBrush(SeriesColor(s)))
                using (Pen pen = new Pen(SeriesColor(s), series.BorderWidth)) {
                    List<PointF> line = new List<PointF>();
                    foreach (DataPoint point in series.Points) {
                        RectangleF bounds = PointBounds(series, point, columns.IndexOf(series), columns.Count);
                        // Line series are drawn without markers even when MarkerStyle is set,
                        // unlike the library.
                        if (series.ChartType == SeriesChartType.Line || series.ChartType == SeriesChartType.FastLine) {
                            line.Add(new PointF(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2));
                        } else if (series.ChartType == SeriesChartType.Point || series.ChartType == SeriesChartType.FastPoint) {
                            g.FillEllipse(brush, bounds);
                        } else {
                            g.FillRectangle(brush, bounds);
                        }
                    }
                    if (line.Count > 1) {
                        g.DrawLines(pen, line.ToArray());
                    }
                }
            }
            g.Clip = clip;
            foreach (DataPoint point in Series.Where(s => s.Enabled).SelectMany(s => s.Points).Where(p => p.AxisLabel != "")) {
                float position = area.AxisX.Pixel(point.XValue);
                if (horizontal) {
                    g.DrawString(point.AxisLabel, font, Brushes.Black, plot.Left - 40, position - 7);
                } else {
                    g.DrawString(point.AxisLabel, font, Brushes.Black, position - 12, plot.Bottom + 4);
                }
            }

            // The legend: each series shown in it, then the custom items' texts.
            float top = plot.Top - 46, left = plot.Left;
            for (int s = 0; s < Series.Count; ++s) {
                if (Series[s].IsVisibleInLegend && Series[s].Points.Count > 0) {
                    using (SolidBrush brush = new SolidBrush(SeriesColor(s))) {
                        g.FillRectangle(brush, left, top + 4, 10, 10);
                    }
                    g.DrawString(Series[s].Name, font, Brushes.Black, left + 14, top);
                    left += 14 + g.MeasureString(Series[s].Name, font).Width + 10;
                }
            }
            // Only text cells of custom legend items are drawn; symbol cells and the item's marker
            // or image are skipped, unlike the library.
            foreach (LegendItem item in Legends.SelectMany(l => l.CustomItems)) {
                foreach (LegendCell cell in item.Cells.Where(c => c.CellType == LegendCellType.Text)) {
                    using (SolidBrush brush = new SolidBrush(cell.ForeColor.IsEmpty ? item.Color : cell.ForeColor)) {
                        g.DrawString(cell.Text, font, brush, left, top);
                    }
                    left += g.MeasureString(cell.Text, font).Width + 10;
                }
            }
        }
    }
}
