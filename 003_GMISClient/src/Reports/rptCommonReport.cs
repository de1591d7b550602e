using System;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// 通用列表报表: prints what a grid shows (DatumPrice, LogCommon.PrintReportLog): the caption, the query
    /// condition, one column per visible grid column (its caption as header) and one line per grid row in the
    /// grid's order, the foot caption and page numbers. The callers set the properties, read PrintState and hand
    /// the report to BaseReport.
    /// </summary>
    public class rptCommonReport : XtraReport
    {
        private const int LineHeight = 22;

        /// <summary>报表标题</summary>
        public string CaptionX { get; set; }
        /// <summary>查询条件 (印在标题下)</summary>
        public string QueryCondition { get; set; }
        /// <summary>页脚说明</summary>
        public string FootCaptionX { get; set; }
        /// <summary>要打印的表格</summary>
        public GridControl GridControlX { get; set; }

        /// <summary>
        /// Lays the report out from the grid; false when there is no grid or it shows no column, so there is
        /// nothing to print.
        /// </summary>
        public bool PrintState
        {
            get
            {
                ColumnView view = GridControlX == null ? null : GridControlX.MainView as ColumnView;
                if (view == null || view.VisibleColumns.Count == 0)
                    return false;
                Build(view);
                return true;
            }
        }

        private void Build(ColumnView view)
        {
            Bands.Clear();
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Landscape = view.VisibleColumns.Count > 6;
            int width = PageWidth - Margins.Left - Margins.Right;

            // The rows as the grid shows them (filtered and sorted), one text column per visible grid column.
            DataTable data = new DataTable("rptCommonReport");
            GridColumn[] columns = new GridColumn[view.VisibleColumns.Count];
            for (int i = 0; i < columns.Length; i++)
                columns[i] = view.VisibleColumns[i];
            for (int i = 0; i < columns.Length; i++)
                data.Columns.Add("C" + i, typeof(string));
            for (int r = 0; r < view.RowCount; r++)
            {
                DataRow source = view.GetDataRow(r);
                if (source == null) continue;
                DataRow line = data.NewRow();
                for (int i = 0; i < columns.Length; i++)
                {
                    string field = columns[i].FieldName;
                    object value = field.Length > 0 && source.Table.Columns.Contains(field) ? source[field] : null;
                    line[i] = value == null ? "" : columns[i].DisplayFormat.Format(value);
                }
                data.Rows.Add(line);
            }
            DataSource = data;

            // The columns in the grid's proportions across the page, the text as large (9 pt at most) as lets
            // each column's caption and values show in it.
            int[] left = new int[columns.Length + 1];
            int gridWidth = 0;
            for (int i = 0; i < columns.Length; i++)
                gridWidth += columns[i].Width;
            float scale = width / (float)Math.Max(gridWidth, 1), fontSize = 9f;
            for (int i = 0, sum = 0; i < columns.Length; i++)
                left[i + 1] = (int)((sum += columns[i].Width) * scale);
            using (Bitmap bmp = new Bitmap(1, 1))
            {
                bmp.SetResolution(300, 300);    // measured as the pages are printed: 300 dpi, units of 1/100 inch
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.ScaleTransform(3f, 3f);
                    for (int i = 0; i < columns.Length; i++)
                        fontSize = Math.Min(fontSize, (float)Math.Floor(90f * (left[i + 1] - left[i] - 4) / Math.Max(Widest(g, data, columns, i, 9f), 1f)) / 10f);
                    while (fontSize > 1f && Enumerable.Range(0, columns.Length).Any(i => Widest(g, data, columns, i, fontSize) > left[i + 1] - left[i] - 4))
                        fontSize -= 0.1f;
                }
            }
            int lineHeight = (int)Math.Ceiling(LineHeight * fontSize / 9f);
            var header = new PageHeaderBand { Height = 58 + lineHeight };
            header.Controls.AddRange(new XRControl[] {
                new XRLabel { Text = CaptionX ?? Name ?? "", Location = new Point(0, 0), Size = new Size(width, 30),
                    Font = new Font("宋体", 14f, FontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter },
                new XRLabel { Text = QueryCondition ?? "", Location = new Point(0, 32), Size = new Size(width, LineHeight) } });
            var detail = new DetailBand { Height = lineHeight };
            for (int i = 0; i < columns.Length; i++)
            {
                header.Controls.AddRange(new XRControl[] { new XRLabel { Text = columns[i].Caption, Location = new Point(left[i], 56),
                    Size = new Size(left[i + 1] - left[i], lineHeight), Borders = BorderSide.All, Font = new Font("宋体", fontSize, FontStyle.Bold),
                    TextAlignment = TextAlignment.MiddleCenter } });
                var cell = new XRLabel { Location = new Point(left[i], 0), Size = new Size(left[i + 1] - left[i], lineHeight), Font = new Font("宋体", fontSize),
                    Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom, WordWrap = false, TextAlignment = TextAlignment.MiddleLeft };
                cell.DataBindings.Add("Text", data, "C" + i);
                detail.Controls.AddRange(new XRControl[] { cell });
            }
            var footer = new PageFooterBand { Height = 30 };
            footer.Controls.AddRange(new XRControl[] {
                new XRLabel { Text = FootCaptionX ?? "", Location = new Point(0, 4), Size = new Size(width / 2, LineHeight) },
                new XRPageInfo { Format = "第 {0} 页 / 共 {1} 页", Location = new Point(width / 2, 4), Size = new Size(width / 2, LineHeight),
                    TextAlignment = TextAlignment.MiddleRight } });
            Bands.AddRange(new Band[] { header, detail, footer });
        }

        /// <summary>Width of the widest of column i's caption (bold) and values at the font size given.</summary>
        private static float Widest(Graphics g, DataTable data, GridColumn[] columns, int i, float size)
        {
            using (Font font = new Font("宋体", size))
            using (Font bold = new Font("宋体", size, FontStyle.Bold))
            {
                float widest = g.MeasureString(columns[i].Caption, bold).Width;
                foreach (DataRow line in data.Rows)
                    widest = Math.Max(widest, g.MeasureString((string)line[i], font).Width);
                return widest;
            }
        }
    }
}
