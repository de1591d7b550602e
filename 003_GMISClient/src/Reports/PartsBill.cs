/*
 * Builds the shared layout of the parts bills. A subclass constructor fixes the bill name and
 * whether the header repeats. Its query method then fetches a header table and a detail table and
 * passes them with Field lists to Lay, which clears and rebuilds every band. Header fields go
 * three to a line under the title, and column captions close the top band. The detail band binds
 * one bordered cell per column, and the footer carries the caller's total text, the current user
 * and the print time.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// 配件单据 (领用、销售、退库、审核单) 的共同版式: 标题 (维修站名 + 单据名), 单头字段 (每行三项),
    /// 明细表 (表头 + 每行一条, 绑定调用者给的明细表), 合计与制单人、页码。
    /// 报表默认设置为真时用 "2" 版式 (Repeat = true): 单头放在页眉, 每页重印。
    /// </summary>
    public class PartsBill : XtraReport
    {
        /// <summary>一个单头字段或明细列: 标题, 列名, 宽度 (1/100 英寸), 格式</summary>
        public class Field
        {
            public string Caption, Column, Format;
            public int Width;
            /// <summary>
            /// Width defaults to 120. A non-null Format both formats the value and right-aligns the
            /// detail cell.
            /// </summary>
            public Field(string caption, string column, int width = 120, string format = null)
            {
                Caption = caption; Column = column; Width = width; Format = format;
            }
        }

        /// <summary>
        /// Height of every label row: header lines, column captions, detail rows and footer lines
        /// alike.
        /// </summary>
        const int Line = 22;
        /// <summary>
        /// Chooses the top band in Lay. True uses a page header that reprints on every page; false
        /// uses a report header that prints once.
        /// </summary>
        readonly bool m_Repeat;
        readonly string m_BillName;

        public PartsBill(string billName, bool repeatHead)
        {
            m_BillName = billName;
            m_Repeat = repeatHead;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Margins = new System.Drawing.Printing.Margins(51, 42, 32, 51);
        }

        /// <summary>明细表的合计: Σ 数量×单价 (两列之一为空的行不计)</summary>
        public static decimal Sum(DataTable detail, string amountColumn, string priceColumn)
        {
            decimal total = 0;
            if (detail == null) return total;
            foreach (DataRow r in detail.Rows)
            {
                // RowState is checked first because reading a deleted row's current values would
                // throw. Rows of (2, 3.50) and (1, DBNull) give 7.00.
                if (r.RowState == DataRowState.Deleted || r[amountColumn] is DBNull || r[priceColumn] is DBNull) continue;
                total += Convert.ToDecimal(r[amountColumn]) * Convert.ToDecimal(r[priceColumn]);
            }
            return total;
        }

        /// <summary>按单头 head (第一行) 与明细 detail 排出整张单据; foot 印在明细之后。</summary>
        protected void Lay(DataTable head, Field[] headFields, DataTable detail, Field[] columns, string foot)
        {
            // Clearing first makes Lay rebuild from scratch, so calling a SetParameter twice does
            // not stack bands.
            Bands.Clear();
            DataSource = detail;
            // Printable width between the margins; all horizontal positions below are relative to
            // it.
            int width = PageWidth - Margins.Left - Margins.Right;

            Band top = m_Repeat ? (Band)new PageHeaderBand() : new ReportHeaderBand();
            XRLabel title = Label(GLOBAL.s_CurrentUserSession.RepairStationName + " " + m_BillName, 0, 0, width, 34);
            title.Font = new Font("宋体", 15f, FontStyle.Bold);
            title.TextAlignment = TextAlignment.MiddleCenter;
            top.Controls.Add(title);
            // Header values start at 40, just below the 34-high title, and each of the three
            // header cells is a third of the width.
            int y = 40, cell = width / 3;
            DataRow h = head != null && head.Rows.Count > 0 ? head.Rows[0] : null;
            for (int i = 0; i < headFields.Length; i++)
            {
                Field f = headFields[i];
                object v = h != null && h.Table.Columns.Contains(f.Column) ? h[f.Column] : null;
                // A missing row or column, or a DBNull value, prints empty. Otherwise Format, if
                // given, is applied through string.Format.
                string text = v == null || v is DBNull ? "" : f.Format == null ? v.ToString() : string.Format(f.Format, v);
                // Index i goes to cell i % 3 on line i / 3, so the fifth field (i = 4) lands in
                // the middle cell of the second line.
                top.Controls.Add(Label(f.Caption + "：" + text, (i % 3) * cell, y + (i / 3) * Line, cell, Line));
            }
            // (n + 2) / 3 rounds the line count up. Four fields take two lines, so y becomes 40 +
            // 44 + 6 = 90; with no fields, y becomes 46.
            y += (headFields.Length + 2) / 3 * Line + 6;
            int x = 0;
            foreach (Field c in columns)
            {
                XRLabel l = Label(c.Caption, x, y, c.Width, Line);
                l.Borders = BorderSide.All;
                l.Font = new Font("宋体", 9f, FontStyle.Bold);
                l.TextAlignment = TextAlignment.MiddleCenter;
                top.Controls.Add(l);
                x += c.Width;
            }
            // The top band ends just under the caption row, so the first detail row follows it
            // directly.
            top.Height = y + Line;

            DetailBand rows = new DetailBand { Height = Line };
            x = 0;
            foreach (Field c in columns)
            {
                XRLabel l = Label("", x, 0, c.Width, Line);
                // Cells leave out the top border because the caption row or the previous row above
                // already draws that edge.
                l.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                l.TextAlignment = c.Format != null ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft;
                // A column missing from the detail table leaves its cell blank instead of binding
                // to a column that does not exist.
                if (detail != null && detail.Columns.Contains(c.Column))
                    l.DataBindings.Add("Text", detail, c.Column, c.Format);
                rows.Controls.Add(l);
                x += c.Width;
            }

            // Two lines plus a 6-unit gap: the first line holds the foot text and the maker, the
            // second the print time.
            ReportFooterBand end = new ReportFooterBand { Height = Line * 2 + 6 };
            end.Controls.Add(Label(foot, 0, 6, width * 2 / 3, Line));
            end.Controls.Add(Label("制单人：" + GLOBAL.s_CurrentUserSession.UserName, width * 2 / 3, 6, width / 3, Line));
            end.Controls.Add(Label("打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), 0, 6 + Line, width, Line));

            PageFooterBand pageFoot = new PageFooterBand { Height = Line };
            // Sits in the last 150 units of the width; the format fills in the current page and
            // the total page count.
            XRPageInfo page = new XRPageInfo { Location = new Point(width - 150, 0), Size = new Size(150, Line), Format = "第{0}页 共{1}页" };
            // 只有一页时不印页码
            page.PrintOnPage += (s, e) => { if (e.PageCount == 1) e.Cancel = true; };
            pageFoot.Controls.Add(page);

            Bands.AddRange(new Band[] { top, rows, end, pageFoot });
        }

        static XRLabel Label(string text, int x, int y, int w, int h)
        {
            // With WordWrap off, long text stays on one line, so every row keeps the single Line
            // height the layout assumes.
            return new XRLabel { Text = text, Location = new Point(x, y), Size = new Size(w, h), WordWrap = false };
        }
    }
}
