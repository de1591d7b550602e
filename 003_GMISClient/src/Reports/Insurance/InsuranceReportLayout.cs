// Lays out the insurance and rescue bills (rptPolicy, rptInsurance, rptInsuranceSlip1, rptRescueBill) on the
// DevExpress report stand-in: a title, the bill's header fields as caption/value pairs, and an optional table of detail rows.
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// Stateless helper shared by the insurance and rescue reports. Each call clears and rebuilds
    /// all bands of the report it is given, so calling Build twice leaves only the second layout.
    /// </summary>
    internal static class InsuranceReportLayout
    {
        /// <summary>
        /// Usable width in report units. The title spans all of it, and header pairs split it into
        /// two halves of 350.
        /// </summary>
        const int PageWidth = 700;

        /// <summary>
        /// Fills the report: title, then header pairs (caption, column of header) two to a line, then one detail line per
        /// row of detail with the given (caption, column, width) columns, then the footer text.
        /// </summary>
        public static void Build(XtraReport rpt, string title, DataRow header, string[,] headerFields,
            DataTable detail, string[,] detailColumns, string footer)
        {
            rpt.Bands.Clear();
            rpt.PaperKind = System.Drawing.Printing.PaperKind.A4;
            rpt.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            ReportHeaderBand head = new ReportHeaderBand();
            XRLabel lblTitle = Label(title, 0, 0, PageWidth, 36);
            lblTitle.Font = new Font("宋体", 16f, FontStyle.Bold);
            lblTitle.TextAlignment = TextAlignment.MiddleCenter;
            AddTo(head, lblTitle);
            int y = 44;
            // A null headerFields array is treated as having no header pairs.
            int n = headerFields == null ? 0 : headerFields.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                // Even indexes go to the left half and odd indexes to the right. With five pairs,
                // y runs 44, 44, 68, 68, 92, and the last lone pair still advances y to 116.
                int x = (i % 2) * (PageWidth / 2);
                string column = headerFields[i, 1];
                // When there is no header row, or the column is not in its table, the caption
                // prints with an empty value instead of throwing.
                object v = header != null && header.Table.Columns.Contains(column) ? header[column] : null;
                AddTo(head, Label(headerFields[i, 0] + "：" + Text(v), x, y, PageWidth / 2, 22));
                // y advances after each right-hand pair, and also after the last pair when the
                // count is odd, so a half-filled line still takes its 24 units.
                if (i % 2 == 1 || i == n - 1) y += 24;
            }
            if (detail != null && detailColumns != null)
            {
                y += 6;
                int x = 0;
                for (int c = 0; c < detailColumns.GetLength(0); c++)
                {
                    // The third entry of each detail column must be integer text; anything else
                    // makes int.Parse throw, and the report is not built.
                    int w = int.Parse(detailColumns[c, 2]);
                    XRLabel cap = Label(detailColumns[c, 0], x, y, w, 24);
                    cap.Borders = BorderSide.All;
                    cap.Font = new Font("宋体", 9f, FontStyle.Bold);
                    AddTo(head, cap);
                    x += w;
                }
                y += 24;
            }
            // Column captions sit in the report header band, so they print only above the first
            // rows. The band's height is the running y, for example 116 + 6 + 24 = 146 for five
            // pairs and a table.
            head.Height = y;
            rpt.Bands.AddRange(new Band[] { head });

            DetailBand band = new DetailBand();
            if (detail != null && detailColumns != null)
            {
                // The detail band repeats once per row of this table.
                rpt.DataSource = detail;
                int x = 0;
                for (int c = 0; c < detailColumns.GetLength(0); c++)
                {
                    int w = int.Parse(detailColumns[c, 2]);
                    XRLabel cell = Label("", x, 0, w, 24);
                    cell.Borders = BorderSide.All;
                    // Each cell binds to the named column and prints its value without the date
                    // and yes/no conversion that Text applies to header values.
                    cell.DataBindings.Add("Text", detail, detailColumns[c, 1]);
                    AddTo(band, cell);
                    x += w;
                }
                band.Height = 24;
            }
            else
            {
                // With no detail table the band is still added but has zero height, so it takes no
                // space between header and footer.
                band.Height = 0;
            }
            rpt.Bands.AddRange(new Band[] { band });

            ReportFooterBand foot = new ReportFooterBand();
            // A null footer prints as an empty label.
            AddTo(foot, Label(footer ?? "", 0, 6, PageWidth, 24));
            foot.Height = 34;
            rpt.Bands.AddRange(new Band[] { foot });
        }

        /// <summary>
        /// Turns a header value into print text. Null and DBNull become empty, and dates keep only
        /// yyyy-MM-dd, so any time of day is dropped. Booleans print as 是 or 否, and anything else
        /// uses its own ToString.
        /// </summary>
        static string Text(object v)
        {
            if (v == null || v is System.DBNull) return "";
            if (v is System.DateTime) return ((System.DateTime)v).ToString("yyyy-MM-dd");
            if (v is bool) return (bool)v ? "是" : "否";
            return v.ToString();
        }

        static XRLabel Label(string text, int x, int y, int w, int h)
        {
            XRLabel l = new XRLabel();
            l.Text = text;
            l.Location = new Point(x, y);
            l.Size = new Size(w, h);
            return l;
        }

        static void AddTo(Band band, XRControl c)
        {
            band.Controls.AddRange(new XRControl[] { c });
        }
    }
}
