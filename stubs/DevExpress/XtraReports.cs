// Stand-in for DevExpress XtraReports.UI: report, bands and XR controls with their data bindings. It is a
// plain band printer, not a report engine: CreateDocument lays the bands out on pages (report header,
// the detail band once per row of the data member, detail report bands per row of their member,
// report footer; page header/footer on every page), then each page is drawn with GDI+ on an image that the
// preview shows and Print sends through a System.Drawing.Printing.PrintDocument to the default printer.
// Units are 1/100 inch, as PageWidth/PageHeight/Margins/Location are.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using PrintEventArgs = System.Drawing.Printing.PrintEventArgs;
using PrintEventHandler = System.Drawing.Printing.PrintEventHandler;

namespace DevExpress.XtraReports.UI
{
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; }
        public int PageCount { get; }
        public bool Cancel { get; set; }
    }

    public class StyleUsing
    {
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
    }

    public class XRControlScripts
    {
        // Script source is kept, not run (the reports' scripts are empty methods).
        public string OnBeforePrint { get; set; }
    }

    public class XRBinding
    {
        internal XRBinding(string propertyName, object dataSource, string dataMember, string format)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = format; }
        internal string PropertyName, DataMember, FormatString;
        internal object DataSource;
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public int Add(string propertyName, object dataSource, string dataMember) => Add(propertyName, dataSource, dataMember, null);
        public int Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            if (Exists(b => b.PropertyName == propertyName)) throw new ArgumentException("This causes two bindings in the collection to bind to the same property.", "binding");
            Add(new XRBinding(propertyName, dataSource, dataMember, formatString));
            return Count - 1;
        }
    }

    public class XRControlCollection : List<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<XRControl> controls) { foreach (XRControl c in controls) { c.Parent = owner; Add(c); } }
        public new void Remove(XRControl c) { base.Remove(c); }
    }

    public class XRControl : Component
    {
        Font font;
        Color? foreColor, borderColor;
        BorderSide? borders;
        int? borderWidth;
        TextAlignment? textAlignment;
        PaddingInfo? padding;

        public XRControl() { Controls = new XRControlCollection(this); }

        public XRControl Parent { get; internal set; }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Top { get => Location.Y; set => Location = new Point(Location.X, value); }
        public virtual int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Font Font { get => font ?? Parent?.Font ?? new Font("宋体", 9f); set => font = value; }
        public Color ForeColor { get => foreColor ?? Parent?.ForeColor ?? Color.Black; set => foreColor = value; }
        public Color BorderColor { get => borderColor ?? Parent?.BorderColor ?? Color.Black; set => borderColor = value; }
        public BorderSide Borders { get => borders ?? (Parent is XRTable || Parent is XRTableRow ? Parent.Borders : BorderSide.None); set => borders = value; }
        public int BorderWidth { get => borderWidth ?? Parent?.BorderWidth ?? 1; set => borderWidth = value; }
        public TextAlignment TextAlignment { get => textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => textAlignment = value; }
        public PaddingInfo Padding { get => padding ?? new PaddingInfo(2, 2, 0, 0, 100f); set => padding = value; }
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; }
        public XRControlScripts Scripts { get; } = new XRControlScripts();

        public event PrintEventHandler BeforePrint;
        public event PrintOnPageEventHandler PrintOnPage;

        internal bool RaiseBeforePrint()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        internal bool RaisePrintOnPage(int pageIndex, int pageCount)
        {
            var e = new PrintOnPageEventArgs(pageIndex, pageCount);
            PrintOnPage?.Invoke(this, e);
            return !e.Cancel;
        }

        // Draws the control at (x, y) with the data rows in context; children are drawn inside it.
        internal virtual void Draw(Graphics g, float x, float y, RenderContext ctx)
        {
            var r = new RectangleF(x + Location.X, y + Location.Y, Size.Width, Size.Height);
            ctx.Bind(this);
            if (!RaiseBeforePrint() || !RaisePrintOnPage(ctx.PageIndex, ctx.PageCount)) return;
            DrawBox(g, r, Text);
            foreach (XRControl c in Controls) if (c.Visible) c.Draw(g, r.X, r.Y, ctx);
        }

        static readonly Graphics s_Measure = Graphics.FromImage(new Bitmap(1, 1));

        // Height a Multiline control needs for its text at its width (a cell grows to it, as DevExpress' CanGrow does).
        internal float TextHeight()
        {
            if (!Multiline || string.IsNullOrEmpty(Text)) return Size.Height;
            PaddingInfo p = Padding;
            float k = p.Dpi > 0 ? 100f / p.Dpi : 1f;
            using (var sf = new StringFormat())
            {
                if (!WordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                s_Measure.PageUnit = GraphicsUnit.Display;
                SizeF m = s_Measure.MeasureString(Text, Font, new SizeF(Math.Max(1f, Size.Width - (p.Left + p.Right) * k), 10000f), sf);
                return Math.Max(Size.Height, (float)Math.Ceiling(m.Height * 100f / s_Measure.DpiY + (p.Top + p.Bottom) * k));
            }
        }

        internal void DrawBox(Graphics g, RectangleF r, string text)
        {
            if (BackColor.A > 0) using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            if (!string.IsNullOrEmpty(text))
            {
                PaddingInfo p = Padding;
                float k = p.Dpi > 0 ? 100f / p.Dpi : 1f;
                var tr = new RectangleF(r.X + p.Left * k, r.Y + p.Top * k, r.Width - (p.Left + p.Right) * k, r.Height - (p.Top + p.Bottom) * k);
                int a = (int)TextAlignment;
                using (var sf = new StringFormat { Alignment = (StringAlignment)(a % 3), LineAlignment = (StringAlignment)(a / 3) })
                using (var b = new SolidBrush(ForeColor))
                {
                    if (!WordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                    g.DrawString(text, Font, b, tr, sf);
                }
            }
            BorderSide s = Borders;
            if (s == BorderSide.None) return;
            using (var pen = new Pen(BorderColor, BorderWidth))
            {
                if ((s & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                if ((s & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                if ((s & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                if ((s & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }
    }

    public class XRLabel : XRControl { }
    public class XRTableCell : XRControl { }

    public class XRLine : XRControl
    {
        internal override void Draw(Graphics g, float x, float y, RenderContext ctx)
        {
            if (!RaiseBeforePrint() || !RaisePrintOnPage(ctx.PageIndex, ctx.PageCount)) return;
            float my = y + Location.Y + Size.Height / 2f;
            using (var pen = new Pen(ForeColor, BorderWidth)) g.DrawLine(pen, x + Location.X, my, x + Location.X + Size.Width, my);
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }

        internal override void Draw(Graphics g, float x, float y, RenderContext ctx)
        {
            if (!RaiseBeforePrint() || !RaisePrintOnPage(ctx.PageIndex, ctx.PageCount) || Image == null) return;
            var r = new RectangleF(x + Location.X, y + Location.Y, Size.Width, Size.Height);
            // An image that states no resolution (0, as Mono reads the resource icons) is taken at 96 dpi: a size of
            // NaN left the page's Graphics broken, and the next line drawn on it failed (InvalidParameter).
            float iw = Image.Width * 100f / (Image.HorizontalResolution > 0 ? Image.HorizontalResolution : 96f);
            float ih = Image.Height * 100f / (Image.VerticalResolution > 0 ? Image.VerticalResolution : 96f);
            if (Sizing == ImageSizeMode.ZoomImage)
            {
                float k = Math.Min(r.Width / iw, r.Height / ih);
                iw *= k; ih *= k;
            }
            if (Sizing == ImageSizeMode.StretchImage) g.DrawImage(Image, r);
            else if (Sizing == ImageSizeMode.Normal) g.DrawImage(Image, r.X, r.Y, iw, ih);
            else g.DrawImage(Image, r.X + (r.Width - iw) / 2, r.Y + (r.Height - ih) / 2, iw, ih);
        }
    }

    public class XRPageInfo : XRControl
    {
        public string Format { get; set; }
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;

        internal override void Draw(Graphics g, float x, float y, RenderContext ctx)
        {
            if (!RaiseBeforePrint() || !RaisePrintOnPage(ctx.PageIndex, ctx.PageCount)) return;
            string fmt = string.IsNullOrEmpty(Format) ? (PageInfo == PageInfo.NumberOfTotal ? "{0} / {1}" : "{0}") : Format;
            object a = PageInfo == PageInfo.DateTime ? DateTime.Now : ctx.PageIndex + 1;
            DrawBox(g, new RectangleF(x + Location.X, y + Location.Y, Size.Width, Size.Height), PageInfo == PageInfo.None ? Text : string.Format(fmt, a, ctx.PageCount));
        }
    }

    public class XRTableCellCollection : XRControlCollection
    {
        internal XRTableCellCollection(XRControl owner) : base(owner) { }
        public void AddRange(XRTableCell[] cells) { base.AddRange(cells); }
        public void Remove(XRTableCell cell) { base.Remove(cell); }
    }

    public class XRTableRowCollection : XRControlCollection
    {
        internal XRTableRowCollection(XRControl owner) : base(owner) { }
        public void AddRange(XRTableRow[] rows) { base.AddRange(rows); }
        public void Remove(XRTableRow row) { base.Remove(row); }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        internal float DrawnHeight;

        // The row is as tall as its tallest multi-line cell needs.
        internal float RowHeight() => Math.Max(Size.Height, Cells.Where(c => c.Visible).Select(c => c.TextHeight()).DefaultIfEmpty(0f).Max());

        internal override void Draw(Graphics g, float x, float y, RenderContext ctx)
        {
            DrawnHeight = Size.Height;
            if (!RaiseBeforePrint()) return;
            var shown = new List<XRControl>();
            foreach (XRControl c in Cells)
            {
                if (!c.Visible) continue;
                ctx.Bind(c);
                if (c.RaiseBeforePrint() && c.RaisePrintOnPage(ctx.PageIndex, ctx.PageCount)) shown.Add(c);
            }
            DrawnHeight = RowHeight();
            float cx = x;
            foreach (XRControl c in Cells)
            {
                if (!c.Visible) continue;
                if (shown.Contains(c)) c.DrawBox(g, new RectangleF(cx, y, c.Size.Width, DrawnHeight), c.Text);
                cx += c.Size.Width;
            }
        }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        public void BeginInit() { }
        public void EndInit() { }

        internal override void Draw(Graphics g, float x, float y, RenderContext ctx)
        {
            DrawnHeight = DesignHeight();
            if (!RaiseBeforePrint() || !RaisePrintOnPage(ctx.PageIndex, ctx.PageCount)) return;
            float ry = y + Location.Y;
            DrawnHeight = 0;
            foreach (XRControl row in Rows)
            {
                if (!row.Visible) continue;
                row.Draw(g, x + Location.X, ry, ctx);
                float h = row is XRTableRow r ? r.DrawnHeight : row.Size.Height;
                ry += h;
                DrawnHeight += h;
            }
        }

        internal float DrawnHeight;
        // Rows laid one under another, each as tall as its text needs; Growth is what they add to the designed rows.
        internal float TableHeight() => Rows.Count == 0 ? Size.Height : Rows.Where(r => r.Visible).Sum(r => r is XRTableRow tr ? tr.RowHeight() : r.Size.Height);
        internal float DesignHeight() => Rows.Count == 0 ? Size.Height : Rows.Where(r => r.Visible).Sum(r => r.Size.Height);
        internal float Growth() => Math.Max(0f, TableHeight() - DesignHeight());
    }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
    }

    public class XRControlStyleSheet : List<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles) { base.AddRange(styles); }
    }

    public class BandCollection : List<Band>
    {
        readonly XRControl owner;
        internal BandCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(Band[] bands) { foreach (Band b in bands) { b.Parent = owner; Add(b); } }
    }

    public abstract class Band : XRControl
    {
        int height;
        // Never shorter than its visible controls: DevExpress grows a band to hold them (the reports set
        // Height = 0 to collapse a band to its contents).
        public override int Height
        {
            get
            {
                var shown = Controls.Where(c => c.Visible).ToList();
                int bottom = shown.Select(c => c.Location.Y + (c is XRTable t ? (int)Math.Max(c.Size.Height, t.DesignHeight()) : c.Size.Height)).DefaultIfEmpty(0).Max();
                return Math.Max(height, bottom + (int)Math.Ceiling(shown.OfType<XRTable>().Sum(t => t.Growth())));
            }
            set => height = value;
        }

        // Binds the band's controls to the rows in context, so that its height counts the text they will print.
        internal void BindAll(RenderContext ctx, XRControl c = null)
        {
            c = c ?? this;
            foreach (XRControl child in c is XRTable t ? t.Rows : c is XRTableRow r ? r.Cells : c.Controls) { ctx.Bind(child); BindAll(ctx, child); }
        }

        // Controls under a table that grew are pushed down by its growth.
        internal override void Draw(Graphics g, float x, float y, RenderContext ctx)
        {
            var grown = new List<KeyValuePair<float, float>>();
            foreach (XRControl c in Controls.Where(c => c.Visible).OrderBy(c => c.Location.Y))
            {
                float shift = grown.Where(gr => gr.Key <= c.Location.Y).Sum(gr => gr.Value);
                c.Draw(g, x, y + shift, ctx);
                if (c is XRTable t && t.DrawnHeight > t.DesignHeight())
                    grown.Add(new KeyValuePair<float, float>(c.Location.Y + t.DesignHeight(), t.DrawnHeight - t.DesignHeight()));
            }
        }
    }

    public class DetailBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }

    public abstract class XtraReportBase : Band
    {
        protected XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";

        internal T BandOf<T>() where T : Band => Bands.OfType<T>().FirstOrDefault(b => b.Visible);

        // Rows of this level: its own source and member, or else the report's; a relation name as
        // member gives the children of the master row in context.
        internal List<DataRow> Rows(RenderContext ctx, object inheritedSource)
        {
            object src = DataSource ?? inheritedSource;
            DataTable table = src as DataTable;
            DataSet ds = src as DataSet ?? table?.DataSet;
            string name = (DataMember ?? "").Split('.').Last();
            if (name.Length > 0 && ds != null && ds.Relations.Contains(name))
            {
                DataRelation rel = ds.Relations[name];
                DataRow master = ctx.Rows.LastOrDefault(r => r.Table == rel.ParentTable);
                return master != null ? master.GetChildRows(rel).ToList() : RowsOf(rel.ChildTable);
            }
            if (name.Length > 0 && ds != null && ds.Tables.Contains(name) && (table == null || table.DataSet == ds)) table = ds.Tables[name];
            if (table == null && ds != null && ds.Tables.Count > 0) table = ds.Tables[0];
            return table == null ? null : RowsOf(table);
        }

        static List<DataRow> RowsOf(DataTable t) => t.DefaultView.Cast<DataRowView>().Select(v => v.Row).ToList();
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    // One band placed on a page, with the data rows that were current when it was placed.
    internal class PlacedBand
    {
        public Band Band;
        public float Y;
        public DataRow[] Rows;
    }

    internal class RenderContext
    {
        public readonly List<DataRow> Rows = new List<DataRow>();
        public int PageIndex, PageCount;

        // A bound control takes the value of the row in context before its BeforePrint handlers run.
        public void Bind(XRControl c)
        {
            XRBinding b = c.DataBindings.FirstOrDefault(x => x.PropertyName == "Text");
            if (b == null) return;
            object v = Value(b);
            c.Text = v == null || v is DBNull ? "" : string.IsNullOrEmpty(b.FormatString) ? v.ToString() : string.Format(b.FormatString, v);
        }

        object Value(XRBinding b)
        {
            string member = b.DataMember ?? "";
            int dot = member.LastIndexOf('.');
            string column = member.Substring(dot + 1), path = dot < 0 ? "" : member.Substring(0, dot).Split('.').Last();
            DataTable table = b.DataSource as DataTable;
            DataSet ds = b.DataSource as DataSet ?? table?.DataSet;
            if (path.Length > 0 && ds != null)
                table = ds.Relations.Contains(path) ? ds.Relations[path].ChildTable : ds.Tables.Contains(path) ? ds.Tables[path] : table;
            if (table == null && ds != null)
                table = Rows.Select(r => r.Table).LastOrDefault(t => t.DataSet == ds && t.Columns.Contains(column)) ?? (ds.Tables.Count > 0 ? ds.Tables[0] : null);
            if (table == null || !table.Columns.Contains(column)) return null;
            DataRow row = Rows.LastOrDefault(r => r.Table == table);
            if (row == null)
                foreach (DataRow r in Rows)
                    foreach (DataRelation rel in r.Table.ParentRelations)
                        if (rel.ParentTable == table) row = r.GetParentRow(rel) ?? row;
            if (row == null && table.Rows.Count > 0) row = table.Rows[0];
            return row == null || row.RowState == DataRowState.Deleted ? null : row[column];
        }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        // The reports' designer code brackets InitializeComponent with BeginInit/EndInit on the report itself.
        public void BeginInit() { }
        public void EndInit() { }

        PaperKind paperKind = PaperKind.Letter;
        bool landscape;
        int pageWidth = 850, pageHeight = 1100;
        readonly List<List<PlacedBand>> pages = new List<List<PlacedBand>>();

        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get => pageWidth; set => pageWidth = value; }
        public int PageHeight { get => pageHeight; set => pageHeight = value; }

        public PaperKind PaperKind
        {
            get => paperKind;
            set
            {
                paperKind = value;
                Size s = value == PaperKind.A4 ? new Size(827, 1169) : value == PaperKind.A5 ? new Size(583, 827)
                    : value == PaperKind.B5 ? new Size(717, 1012) : value == PaperKind.A3 ? new Size(1169, 1654)
                    : value == PaperKind.Letter ? new Size(850, 1100) : Size.Empty;
                if (s.IsEmpty) return;
                pageWidth = landscape ? s.Height : s.Width;
                pageHeight = landscape ? s.Width : s.Height;
            }
        }

        public bool Landscape
        {
            get => landscape;
            set
            {
                if (landscape == value) return;
                landscape = value;
                int w = pageWidth;
                pageWidth = pageHeight;
                pageHeight = w;
            }
        }

        // Lays the bands out on pages; PrintingSystem.Pages then holds one entry per page.
        public void CreateDocument()
        {
            pages.Clear();
            PrintingSystem.ClearContent();
            if (!RaiseBeforePrint()) return;
            var ctx = new RenderContext();
            float top = Margins.Top, bottom = PageHeight - Margins.Bottom;
            PageHeaderBand ph = BandOf<PageHeaderBand>();
            PageFooterBand pf = BandOf<PageFooterBand>();
            float y = 0;
            List<PlacedBand> page = null;
            void NewPage()
            {
                page = new List<PlacedBand>();
                pages.Add(page);
                y = top + (ph?.Height ?? 0);
            }
            void Place(Band band)
            {
                if (band == null || !band.Visible || !band.RaiseBeforePrint()) return;
                band.BindAll(ctx);
                float limit = bottom - (pf?.Height ?? 0);
                if (page == null || (y + band.Height > limit && page.Count > 0)) NewPage();
                page.Add(new PlacedBand { Band = band, Y = y, Rows = ctx.Rows.ToArray() });
                y += band.Height;
            }
            void Level(XtraReportBase level, object inheritedSource)
            {
                Place(level.BandOf<ReportHeaderBand>());
                foreach (DataRow row in level.Rows(ctx, inheritedSource) ?? new List<DataRow> { null })
                {
                    if (row != null) ctx.Rows.Add(row);
                    Place(level.BandOf<DetailBand>());
                    foreach (DetailReportBand sub in level.Bands.OfType<DetailReportBand>().Where(b => b.Visible).OrderBy(b => b.Level))
                        Level(sub, level.DataSource ?? inheritedSource);
                    if (row != null) ctx.Rows.RemoveAt(ctx.Rows.Count - 1);
                }
                Place(level.BandOf<ReportFooterBand>());
            }
            Level(this, null);
            if (page == null) NewPage();
            foreach (var p in pages) PrintingSystem.Pages.Add(p);
        }

        void DrawPage(Graphics g, int index)
        {
            List<PlacedBand> page = pages[index];
            var ctx = new RenderContext { PageIndex = index, PageCount = pages.Count };
            float left = Margins.Left;
            DataRow[] first = page.Count > 0 ? page[0].Rows : new DataRow[0];
            PageHeaderBand ph = BandOf<PageHeaderBand>();
            if (ph != null && ph.RaiseBeforePrint()) { ctx.Rows.AddRange(first); ph.Draw(g, left, Margins.Top, ctx); }
            foreach (PlacedBand pb in page)
            {
                ctx.Rows.Clear();
                ctx.Rows.AddRange(pb.Rows);
                pb.Band.Draw(g, left, pb.Y, ctx);
            }
            PageFooterBand pf = BandOf<PageFooterBand>();
            if (pf != null && pf.RaiseBeforePrint()) pf.Draw(g, left, PageHeight - Margins.Bottom - pf.Height, ctx);
        }

        Bitmap RenderPage(int index, int dpi = 100) => PagePrinting.Render(PageWidth, PageHeight, DrawPage, index, dpi);

        // Sends the pages to the default printer (PagePrinting.Print).
        public void Print()
        {
            CreateDocument();
            PagePrinting.Print(Name ?? GetType().Name, PageWidth, PageHeight, pages.Count, DrawPage);
        }

        // Preview of the pages, with 打印 and 关闭 (PagePrinting.ShowPreview).
        public void ShowPreviewDialog()
        {
            CreateDocument();
            PagePrinting.ShowPreview(PageWidth, PageHeight, pages.Count, DrawPage, Print);
        }

        // All pages, one under another, as one PNG image.
        public void ExportToImage(string path)
        {
            CreateDocument();
            using (var all = new Bitmap(PageWidth, PageHeight * pages.Count))
            {
                using (Graphics g = Graphics.FromImage(all))
                    for (int i = 0; i < pages.Count; i++)
                        using (Bitmap b = RenderPage(i)) g.DrawImageUnscaled(b, 0, i * PageHeight);
                all.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
        }
    }
}

namespace DevExpress.XtraReports.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraReports.Parameters { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraReports.UI.Design { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraReports.UserDesigner { internal static class NamespaceAnchor { } }
