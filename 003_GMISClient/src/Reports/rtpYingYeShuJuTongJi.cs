using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// 营业数据统计: the figures of Operation_Total's last query (the result sets of sp_Total_Money, read by
    /// position as the form reads them), two label/value columns under the station name and the date range.
    /// The caller hands over the DataSet and the range's texts, then gives the report to BaseReport.
    /// </summary>
    public class rtpYingYeShuJuTongJi : XtraReport
    {
        private const int LineHeight = 26;

        /// <summary>The figures: caption, result set, column (a second table/column is subtracted).</summary>
        private static readonly object[][] Items =
        {
            new object[] { "报修台次", 0, "报修台次" },
            new object[] { "结算台次", 1, "结算台次" },
            new object[] { "总维修金额", 2, "总维修金额" },
            new object[] { "总优惠", 2, "总优惠" },
            new object[] { "总工时费", 2, "总工时费" },
            new object[] { "工时成本", 4, "工时成本" },
            new object[] { "总材料费", 2, "总材料费" },
            new object[] { "材料成本", 3, "材料成本" },
            new object[] { "毛利润", 2, "毛利润" },
            new object[] { "总维修应收金额", 5, "总维修应收金额" },
            new object[] { "维修已收金额", 5, "维修已收金额" },
            new object[] { "维修财务优惠额", 5, "维修财务优惠额" },
            new object[] { "采购入库金额", 8, "采购入库金额" },
            new object[] { "采购退货金额", 9, "采购退货金额" },
            new object[] { "领用金额", 10, "领用金额" },
            new object[] { "领用退库金额", 11, "领用退库金额" },
            new object[] { "销售金额", 12, "销售金额" },
            new object[] { "销售退库金额", 13, "销售退库金额" },
            new object[] { "销售总金额", 12, "销售金额", 13, "销售退库金额" },
            new object[] { "内部领用金额", 14, "内部领用金额" },
            new object[] { "内部领用退库金额", 15, "内部领用退库金额" },
            new object[] { "返修退库金额", 16, "返修退库金额" },
            new object[] { "损溢金额", 17, "损溢金额" },
            new object[] { "库存金额", 7, "库存金额" },
            new object[] { "工具入库金额", 18, "工具入库金额" },
            new object[] { "会员充值", 19, "预存费用" },
            new object[] { "日常开支", 20, "收入", 21, "支出" },
        };

        public rtpYingYeShuJuTongJi()
        {
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 40, 40);
        }

        /// <summary>Lays out the figures of <paramref name="ds"/> for the range start..end (texts as shown on the form).</summary>
        public void SetParameter(DataSet ds, string start, string end)
        {
            int width = PageWidth - Margins.Left - Margins.Right;
            int half = width / 2;

            ReportHeaderBand header = new ReportHeaderBand { Height = 80 };
            header.Controls.Add(new XRLabel
            {
                Text = GLOBAL.s_CurrentUserSession.RepairStationName + " 营业数据统计",
                Font = new Font("宋体", 16f, FontStyle.Bold),
                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter,
                Location = new Point(0, 5),
                Size = new Size(width, 36)
            });
            header.Controls.Add(new XRLabel
            {
                Text = "统计时间：" + start + " 至 " + end,
                Location = new Point(0, 48),
                Size = new Size(width, LineHeight)
            });

            DetailBand detail = new DetailBand();
            int rows = (Items.Length + 1) / 2;
            for (int i = 0; i < Items.Length; i++)
            {
                int x = i < rows ? 0 : half;
                int y = (i % rows) * LineHeight;
                detail.Controls.Add(new XRLabel { Text = Items[i][0] + "：", Location = new Point(x, y), Size = new Size(150, LineHeight) });
                detail.Controls.Add(new XRLabel { Text = Figure(ds, Items[i]), Location = new Point(x + 150, y), Size = new Size(half - 160, LineHeight) });
            }
            detail.Height = rows * LineHeight;

            ReportFooterBand footer = new ReportFooterBand { Height = 34 };
            footer.Controls.Add(new XRLabel
            {
                Text = "操作员：" + GLOBAL.s_CurrentUserSession.UserName + "    打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
                Location = new Point(0, 6),
                Size = new Size(width, LineHeight)
            });

            Bands.Clear();
            Bands.AddRange(new Band[] { header, detail, footer });
        }

        /// <summary>The figure's text: counts as whole numbers, money as ￥0.00; empty when the set is missing.</summary>
        internal static string Figure(DataSet ds, object[] item)
        {
            decimal? value = Value(ds, (int)item[1], (string)item[2]);
            if (value != null && item.Length > 3)
            {
                decimal? less = Value(ds, (int)item[3], (string)item[4]);
                value = less == null ? null : value - less;
            }
            if (value == null) return "";
            return (int)item[1] < 2 ? string.Format("{0:f0}", value) : string.Format("￥{0:f2}", value);
        }

        private static decimal? Value(DataSet ds, int table, string column)
        {
            if (ds == null || ds.Tables.Count <= table || ds.Tables[table].Rows.Count == 0
                || !ds.Tables[table].Columns.Contains(column) || ds.Tables[table].Rows[0][column] == DBNull.Value)
                return null;
            return Convert.ToDecimal(ds.Tables[table].Rows[0][column]);
        }
    }
}
