// Stand-in for DevExpress.XtraCharts (DevExpress WinForms): a chart control that paints its series from
// DataSource rows (ArgumentDataMember / first ValueDataMember) as side-by-side bars or areas with GDI+,
// and previews and prints its page as the reports do (DevExpress.XtraPrinting.PagePrinting).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch, Zoom }
}

namespace DevExpress.XtraCharts
{
    public class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class SideBySideBarSeriesView : SeriesViewBase { }
    public class AreaSeriesView : SeriesViewBase { }

    public class ValueDataMemberCollection : List<string>
    {
        public void AddRange(string[] members) => base.AddRange(members);
    }

    public class SeriesBase
    {
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public string PointOptionsTypeName { get; set; }
        public SeriesViewBase View { get; set; }
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : List<Series> { }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class ChartTitleCollection : List<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles) => base.AddRange(titles);
    }

    public class Range
    {
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool SideMarginsEnabled { get; set; }
    }

    public class AxisBase
    {
        public Range Range { get; } = new Range();
    }
    public class AxisX : AxisBase { }
    public class AxisY : AxisBase { }

    public class Diagram { }

    public class XYDiagram : Diagram, ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        object dataSource; Diagram diagram = new XYDiagram();
        public ChartControl() { DoubleBuffered = true; BackColor = Color.White; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); Series.AddRange(value); Invalidate(); } }
        public Diagram Diagram { get => diagram; set { diagram = value; Invalidate(); } }
        public object DataSource { get => dataSource; set { dataSource = value; Invalidate(); } }
        public void BeginInit() { }
        public void EndInit() => Invalidate();

        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); Draw(e.Graphics, ClientRectangle); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }

        // One A4 page (1/100 inch), turned as the chart is, with margins of one inch; the chart is laid out on the
        // page's printable area (Zoom keeping the control's proportions). Preview and 打印 are the reports' (PagePrinting).
        public void ShowPrintPreview(PrintSizeMode sizeMode)
        {
            bool landscape = Width > Height;
            int pageWidth = landscape ? 1169 : 827, pageHeight = landscape ? 827 : 1169;
            Action<Graphics, int> draw = (g, index) =>
            {
                var r = new Rectangle(100, 100, pageWidth - 200, pageHeight - 200);
                if (sizeMode == PrintSizeMode.Zoom)
                {
                    float k = Math.Min(r.Width / (float)Math.Max(Width, 1), r.Height / (float)Math.Max(Height, 1));
                    r = new Rectangle(r.X, r.Y, (int)(Width * k), (int)(Height * k));
                }
                else if (sizeMode == PrintSizeMode.None) r.Size = Size;
                Draw(g, r);
            };
            PagePrinting.ShowPreview(pageWidth, pageHeight, 1, draw, () => PagePrinting.Print(Name ?? "ChartControl", pageWidth, pageHeight, 1, draw));
        }

        // Points of a series: (argument text, value) per row of the data source.
        List<KeyValuePair<string, double>> Points(SeriesBase s)
        {
            var list = new List<KeyValuePair<string, double>>();
            var rows = LookUpData.GetList(dataSource);
            // Only the first value data member is read, and a null or DBNull value is plotted as
            // 0, whereas DevExpress treats such a row as an empty point.
            if (rows == null || s.ValueDataMembers.Count == 0) return list;
            foreach (object row in rows)
            {
                object v = LookUpData.GetField(row, s.ValueDataMembers[0]);
                double d = v == null || v is DBNull ? 0 : Convert.ToDouble(v);
                list.Add(new KeyValuePair<string, double>(Convert.ToString(LookUpData.GetField(row, s.ArgumentDataMember)), d));
            }
            return list;
        }

        void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int top = bounds.Top + 6;
            foreach (ChartTitle t in Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
                using (var f = new Font(Font.FontFamily, 12f, FontStyle.Bold))
                {
                    SizeF sz = g.MeasureString(t.Text, f);
                    g.DrawString(t.Text, f, Brushes.Black, bounds.Left + (bounds.Width - sz.Width) / 2, top);
                    top += (int)sz.Height + 4;
                }
            var series = Series.Select(s => new { s, pts = Points(s) }).Where(x => x.pts.Count > 0).ToList();
            var plot = Rectangle.FromLTRB(bounds.Left + 60, top + 10, bounds.Right - 20, bounds.Bottom - 30);
            if (plot.Width < 10 || plot.Height < 10) return;
            // Only the Y axis MinValue and MaxValue are used here; the X axis range and
            // SideMarginsEnabled are stored but never read, though DevExpress applies them to the
            // diagram.
            var axisY = (diagram as XYDiagram)?.AxisY.Range;
            double max = axisY?.MaxValue != null ? Convert.ToDouble(axisY.MaxValue) : series.SelectMany(x => x.pts).Select(p => p.Value).DefaultIfEmpty(0).Max();
            double min = axisY?.MinValue != null ? Convert.ToDouble(axisY.MinValue) : Math.Min(0, series.SelectMany(x => x.pts).Select(p => p.Value).DefaultIfEmpty(0).Min());
            if (max <= min) max = min + 1;
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            for (int i = 0; i <= 5; i++)
            {
                double v = min + (max - min) * i / 5;
                float yy = y(v);
                g.DrawLine(Pens.LightGray, plot.Left + 1, yy, plot.Right, yy);
                g.DrawString(v.ToString("0.##"), Font, Brushes.Black, bounds.Left + 2, yy - 7);
            }
            if (series.Count == 0) return;
            int n = series.Max(x => x.pts.Count);
            float slot = plot.Width / (float)n, barW = slot * 0.7f / series.Count;
            for (int i = 0; i < n; i++)
            {
                string arg = series.Select(x => i < x.pts.Count ? x.pts[i].Key : null).FirstOrDefault(a => a != null);
                g.DrawString(arg, Font, Brushes.Black, plot.Left + slot * i + (slot - g.MeasureString(arg, Font).Width) / 2, plot.Bottom + 4);
            }
            for (int si = 0; si < series.Count; si++)
            {
                // SeriesTemplate here only lends its View to a series that has none and never
                // creates series, whereas DevExpress builds series from the template and the data
                // source.
                var view = series[si].s.View ?? SeriesTemplate.View;
                Color c = view == null || view.Color.IsEmpty ? new[] { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod }[si % 4] : view.Color;
                var pts = series[si].pts;
                using (var b = new SolidBrush(view is AreaSeriesView ? Color.FromArgb(128, c) : c))
                {
                    if (view is AreaSeriesView)
                    {
                        var poly = new List<PointF> { new PointF(plot.Left + slot / 2, y(Math.Max(min, 0))) };
                        poly.AddRange(pts.Select((p, i) => new PointF(plot.Left + slot * i + slot / 2, y(p.Value))));
                        poly.Add(new PointF(plot.Left + slot * (pts.Count - 1) + slot / 2, y(Math.Max(min, 0))));
                        g.FillPolygon(b, poly.ToArray());
                    }
                    else
                        for (int i = 0; i < pts.Count; i++)
                        {
                            float x = plot.Left + slot * i + slot * 0.15f + barW * si, y0 = y(Math.Max(min, 0)), y1 = y(pts[i].Value);
                            g.FillRectangle(b, x, Math.Min(y0, y1), Math.Max(barW - 1, 1), Math.Abs(y0 - y1));
                        }
                }
            }
        }
    }
}
