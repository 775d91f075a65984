// Stand-in for the ComponentOne C1Chart control (C1.Win.C1Chart; no registry serves it),
// written from this program's callers only. C1Chart is a Control that keeps the chart groups,
// data series, axes, value labels and header the program sets, and paints them with
// System.Drawing: each series as a polyline (broken at hole values) with box or triangle
// symbols, a Y grid, the X value labels, the header and a legend. An axis whose Min/Max were set
// to an empty range falls back to the data's range. CoordToDataCoord maps a pixel back to data
// values. Not done: other chart types, styles, 3-D, zoom/rotate interaction, data binding
// (DataSource is only kept), printing and the chart's own property editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public enum Chart2DTypeEnum { XYPlot }
    public enum LinePatternEnum { None, Solid }
    public enum SymbolShapeEnum { None, Box, Tri }

    public class C1Chart : Control, ISupportInitialize
    {
        public Area ChartArea { get; } = new Area();
        public ChartGroups ChartGroups { get; } = new ChartGroups();
        public Title Header { get; } = new Title();
        public ChartInteraction Interaction { get; } = new ChartInteraction();
        public object DataSource { get; set; }

        bool m_repaint = true;
        /// <summary>While false, the chart is not repainted.</summary>
        public bool Repaint
        {
            get { return m_repaint; }
            set { m_repaint = value; if (value) Invalidate(); }
        }

        public C1Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            ChartGroups.Group0.Owner = this;
            ChartGroups.Group1.Owner = this;
        }

        public void BeginInit() { }
        public void EndInit() { }

        // The plot rectangle and the data ranges of the last paint, for CoordToDataCoord.
        internal RectangleF PlotRect = new RectangleF(0, 0, 1, 1);
        internal double X0, X1 = 1, Y0, Y1 = 1;

        IEnumerable<ChartDataSeries> AllSeries()
        {
            foreach (ChartGroup g in new[] { ChartGroups.Group0, ChartGroups.Group1 })
                foreach (ChartDataSeries s in g.ChartData.SeriesList)
                    yield return s;
        }

        static void Range(Axis axis, double dataMin, double dataMax, out double lo, out double hi)
        {
            lo = axis.AutoMin ? dataMin : axis.Min;
            hi = axis.AutoMax ? dataMax : axis.Max;
            if (!(hi > lo)) { lo = dataMin; hi = dataMax; }
            if (!(hi > lo)) { lo -= 1; hi += 1; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!m_repaint) return;
            Graphics g = e.Graphics;

            double xmin = double.MaxValue, xmax = double.MinValue, ymin = double.MaxValue, ymax = double.MinValue;
            foreach (ChartDataSeries s in AllSeries())
                for (int i = 0; i < s.PointData.Length; i++)
                    if (!s.IsHole(i))
                    {
                        xmin = Math.Min(xmin, s.X[i]); xmax = Math.Max(xmax, s.X[i]);
                        ymin = Math.Min(ymin, s.Y[i]); ymax = Math.Max(ymax, s.Y[i]);
                    }
            if (xmin > xmax) { xmin = 0; xmax = 1; ymin = 0; ymax = 1; }
            Range(ChartArea.AxisX, xmin, xmax, out X0, out X1);
            Range(ChartArea.AxisY, ymin, ymax, out Y0, out Y1);

            float top = 10;
            if (!string.IsNullOrEmpty(Header.Text))
            {
                g.DrawString(Header.Text, Font, new SolidBrush(ForeColor), 10, 5);
                top = 10 + Font.Height * 1.5f;
            }
            PlotRect = new RectangleF(60, top, Math.Max(1, Width - 200), Math.Max(1, Height - top - 40));
            RectangleF r = PlotRect;
            using (Pen axisPen = new Pen(ForeColor))
            using (Brush text = new SolidBrush(ForeColor))
            {
                g.DrawRectangle(axisPen, r.X, r.Y, r.Width, r.Height);
                // Y grid and tick values: ten steps.
                for (int k = 0; k <= 10; k++)
                {
                    double v = Y0 + (Y1 - Y0) * k / 10;
                    float y = ToY(v);
                    if (ChartArea.AxisY.GridMajor.Visible)
                        g.DrawLine(Pens.LightGray, r.Left, y, r.Right, y);
                    g.DrawString(v.ToString("G4"), Font, text, 2, y - Font.Height / 2);
                }
                // X axis: the value labels (each where it clears the last one drawn), or ten steps.
                if (ChartArea.AxisX.ValueLabels.Count > 0)
                {
                    float clear = float.MinValue;
                    foreach (ValueLabel l in ChartArea.AxisX.ValueLabels)
                        if (ToX(l.Value) - 10 >= clear)
                        {
                            g.DrawString(l.Text, Font, text, ToX(l.Value) - 10, r.Bottom + 4);
                            clear = ToX(l.Value) - 10 + g.MeasureString(l.Text, Font).Width + 4;
                        }
                }
                else
                    for (int k = 0; k <= 10; k++)
                    {
                        double v = X0 + (X1 - X0) * k / 10;
                        g.DrawString(v.ToString("G4"), Font, text, ToX(v) - 10, r.Bottom + 4);
                    }
                // The Y origin line.
                if (Y0 < 0 && Y1 > 0)
                    g.DrawLine(axisPen, r.Left, ToY(0), r.Right, ToY(0));

                g.SetClip(r);
                foreach (ChartDataSeries s in AllSeries())
                    DrawSeries(g, s);
                g.ResetClip();

                // Legend.
                float ly = r.Top;
                foreach (ChartDataSeries s in AllSeries())
                {
                    if (!s.LegendEntry || string.IsNullOrEmpty(s.Label)) continue;
                    Color c = s.LineStyle.Pattern == LinePatternEnum.None ? s.SymbolStyle.Color : s.LineStyle.Color;
                    using (Brush b = new SolidBrush(c))
                        g.FillRectangle(b, r.Right + 10, ly + 3, 10, 10);
                    g.DrawString(s.Label, Font, text, r.Right + 25, ly);
                    ly += Font.Height + 4;
                }
            }
        }

        void DrawSeries(Graphics g, ChartDataSeries s)
        {
            int n = s.PointData.Length;
            if (s.LineStyle.Pattern != LinePatternEnum.None)
                using (Pen p = new Pen(s.LineStyle.Color, Math.Max(1, s.LineStyle.Thickness)))
                {
                    List<PointF> run = new List<PointF>();
                    for (int i = 0; i <= n; i++)
                    {
                        if (i < n && !s.IsHole(i))
                        {
                            run.Add(new PointF(ToX(s.X[i]), ToY(s.Y[i])));
                            continue;
                        }
                        if (run.Count > 1) g.DrawLines(p, run.ToArray());
                        run.Clear();
                    }
                }
            if (s.SymbolStyle.Shape == SymbolShapeEnum.None) return;
            float h = Math.Max(2, s.SymbolStyle.Size) / 2f;
            using (Brush b = new SolidBrush(s.SymbolStyle.Color))
                for (int i = 0; i < n; i++)
                {
                    if (s.IsHole(i)) continue;
                    float x = ToX(s.X[i]), y = ToY(s.Y[i]);
                    if (s.SymbolStyle.Shape == SymbolShapeEnum.Box)
                        g.FillRectangle(b, x - h, y - h, 2 * h, 2 * h);
                    else
                        g.FillPolygon(b, new[] { new PointF(x, y - h), new PointF(x + h, y + h), new PointF(x - h, y + h) });
                }
        }

        internal float ToX(double v) { return (float)(PlotRect.Left + (v - X0) / (X1 - X0) * PlotRect.Width); }
        internal float ToY(double v) { return (float)(PlotRect.Bottom - (v - Y0) / (Y1 - Y0) * PlotRect.Height); }
    }

    public class ChartInteraction { public bool Enabled { get; set; } }
    public class Title { public string Text { get; set; } }

    public class ChartGroups
    {
        public ChartGroup Group0 { get; } = new ChartGroup();
        public ChartGroup Group1 { get; } = new ChartGroup();
    }

    public class ChartGroup
    {
        internal C1Chart Owner;
        public Chart2DTypeEnum ChartType { get; set; }
        public ChartData ChartData { get; } = new ChartData();

        /// <summary>The data values at a pixel of the chart, as last painted.</summary>
        public void CoordToDataCoord(int x, int y, ref double xData, ref double yData)
        {
            if (Owner == null) return;
            RectangleF r = Owner.PlotRect;
            xData = Owner.X0 + (x - r.Left) / r.Width * (Owner.X1 - Owner.X0);
            yData = Owner.Y0 + (r.Bottom - y) / r.Height * (Owner.Y1 - Owner.Y0);
        }
    }

    public class ChartData
    {
        public ChartDataSeriesCollection SeriesList { get; } = new ChartDataSeriesCollection();

        /// <summary>The value that marks a point that is not drawn (a break in the line).</summary>
        public object Hole { get; set; } = float.MaxValue;

        /// <summary>The largest X of the series, holes left out; 0 without data.</summary>
        public double MaxX
        {
            get
            {
                double m = double.MinValue;
                foreach (ChartDataSeries s in SeriesList)
                    for (int i = 0; i < s.PointData.Length; i++)
                        if (!s.IsHole(i)) m = Math.Max(m, s.X[i]);
                return m == double.MinValue ? 0 : m;
            }
        }
    }

    public class ChartDataSeriesCollection : IEnumerable
    {
        readonly List<ChartDataSeries> m_list = new List<ChartDataSeries>();

        public ChartDataSeries AddNewSeries()
        {
            ChartDataSeries s = new ChartDataSeries();
            m_list.Add(s);
            return s;
        }

        public void Clear() { m_list.Clear(); }
        public int Count { get { return m_list.Count; } }
        public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
    }

    public class ChartDataSeries
    {
        public string Label { get; set; }
        public bool LegendEntry { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
        public SymbolStyle SymbolStyle { get; } = new SymbolStyle();
        public ChartDataArray X { get; } = new ChartDataArray();
        public ChartDataArray Y { get; } = new ChartDataArray();
        public PointData PointData { get; }

        public ChartDataSeries() { PointData = new PointData(this); }

        /// <summary>
        /// Holes here are only NaN, infinite values or values at or above float.MaxValue;
        /// ChartData.Hole is never read, unlike C1Chart, which treats points equal to the Hole
        /// value as breaks, so setting another Hole value changes nothing in this stub.
        /// </summary>
        internal bool IsHole(int i)
        {
            double x = X[i], y = Y[i];
            return double.IsNaN(x) || double.IsInfinity(x) || double.IsNaN(y) || double.IsInfinity(y)
                || x >= float.MaxValue || y >= float.MaxValue;
        }
    }

    public class ChartDataArray
    {
        internal double[] Values = new double[0];
        public double this[int i] { get { return Values[i]; } set { Values[i] = value; } }
        public int Length { get { return Values.Length; } }
    }

    /// <summary>The X and Y arrays of a series taken together.</summary>
    public class PointData
    {
        readonly ChartDataSeries m_series;
        internal PointData(ChartDataSeries s) { m_series = s; }

        public int Length
        {
            get { return m_series.X.Values.Length; }
            set
            {
                Array.Resize(ref m_series.X.Values, value);
                Array.Resize(ref m_series.Y.Values, value);
            }
        }

        /// <summary>Copies in an array of points: any element type with X and Y fields or
        /// properties (PointF and the program's own point structures).</summary>
        public void CopyDataIn(object data)
        {
            Array a = data as Array;
            if (a == null) return;
            Length = a.Length;
            for (int i = 0; i < a.Length; i++)
            {
                object p = a.GetValue(i);
                m_series.X[i] = Member(p, "X");
                m_series.Y[i] = Member(p, "Y");
            }
        }

        static double Member(object o, string name)
        {
            if (o == null) return float.MaxValue;
            Type t = o.GetType();
            var f = t.GetField(name);
            if (f != null) return Convert.ToDouble(f.GetValue(o));
            var p = t.GetProperty(name);
            return p != null ? Convert.ToDouble(p.GetValue(o, null)) : float.MaxValue;
        }
    }

    public class LineStyle
    {
        public Color Color { get; set; } = Color.Black;
        public LinePatternEnum Pattern { get; set; } = LinePatternEnum.Solid;
        public int Thickness { get; set; } = 1;
    }

    public class SymbolStyle
    {
        public SymbolShapeEnum Shape { get; set; } = SymbolShapeEnum.Box;
        public int Size { get; set; } = 5;
        public Color Color { get; set; } = Color.Black;
    }

    public class Area
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        /// <summary>
        /// AxisY2 is only kept: it is never drawn or used for scaling, so Group1 series are plotted
        /// against AxisY, whereas C1Chart plots the second chart group against the Y2 axis.
        /// </summary>
        public Axis AxisY2 { get; } = new Axis();
    }

    public class Axis
    {
        double m_min, m_max;
        public bool AutoMin { get; set; } = true;
        public bool AutoMax { get; set; } = true;
        public bool AutoMajor { get; set; } = true;
        public bool AutoMinor { get; set; } = true;
        public bool AutoOrigin { get; set; } = true;
        public double Origin { get; set; }
        /// <summary>Setting a bound turns its automatic value off.</summary>
        public double Min { get { return m_min; } set { m_min = value; AutoMin = false; } }
        public double Max { get { return m_max; } set { m_max = value; AutoMax = false; } }
        public GridLines GridMajor { get; } = new GridLines();
        public ValueLabelsCollection ValueLabels { get; } = new ValueLabelsCollection();
    }

    public class GridLines { public bool Visible { get; set; } }

    public class ValueLabel
    {
        public double Value;
        public string Text;
    }

    public class ValueLabelsCollection : IEnumerable
    {
        readonly List<ValueLabel> m_list = new List<ValueLabel>();
        public void Add(double value, string text) { m_list.Add(new ValueLabel { Value = value, Text = text }); }
        public void Clear() { m_list.Clear(); }
        public int Count { get { return m_list.Count; } }
        public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
    }
}
