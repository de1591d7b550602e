/*
 * Builds a small member-card slip entirely in code. The constructor fixes a 300×400 page with
 * 20-unit margins. SetParameter queries the member by card number and binds the result as the data
 * source. It then replaces all bands with a title header, a label and value detail block, and a
 * print-time footer.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// 会员信息小票: 卡号、会员类别、会员单位/个人、持卡人、预存维修费余额、注册日期 (REPAIR_MEMBER_GetModel_By_CardNo)。
    /// SetParameter 取卡号的数据并排好版面; 调用者把报表交给 BaseReport 预览打印。
    /// </summary>
    public class rptMemberSmallBill : XtraReport
    {
        private const int LineHeight = 24;

        public rptMemberSmallBill()
        {
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            this.PageWidth = 300;
            this.PageHeight = 400;
        }

        /// <summary>按会员卡号取数据并排版。</summary>
        public void SetParameter(string cardNo)
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetModel_By_CardNo", GLOBAL.s_CurrentUserSession.RepairStationID, cardNo);
            this.DataSource = dt;
            // Usable width is 300 - 20 - 20 = 260, so the value labels start at 100 and are 160
            // wide.
            int width = PageWidth - Margins.Left - Margins.Right;

            ReportHeaderBand header = new ReportHeaderBand { Height = 40 };
            header.Controls.Add(new XRLabel
            {
                Text = GLOBAL.s_CurrentUserSession.RepairStationName + " 会员卡",
                Font = new Font("宋体", 12f, FontStyle.Bold),
                Location = new Point(0, 5),
                Size = new Size(width, 28)
            });

            DetailBand detail = new DetailBand();
            // Each row holds a caption, the column to bind and a format string; null means the
            // value is bound without a format.
            string[,] lines = {
                { "会员卡号:", "RMEMBER_NO", null },
                { "会员类别:", "RMEMBER_TYPE_NAME", null },
                { "会员单位/个人:", "COMPANY_NAME", null },
                { "持卡人:", "LINKMAN_NAME", null },
                { "预存维修费余额:", "RMEMBER_PRESTORE_MONEY", "￥{0:f2}" },
                { "注册日期:", "RMEMBER_DATE", "{0:yyyy-MM-dd}" } };
            for (int i = 0; i < lines.GetLength(0); i++)
            {
                // Row i sits at y = i × 24, so the sixth row (i = 5) starts at 120.
                detail.Controls.Add(new XRLabel { Text = lines[i, 0], Location = new Point(0, i * LineHeight), Size = new Size(100, LineHeight) });
                XRLabel value = new XRLabel { Location = new Point(100, i * LineHeight), Size = new Size(width - 100, LineHeight) };
                value.DataBindings.Add("Text", dt, lines[i, 1], lines[i, 2]);
                detail.Controls.Add(value);
            }
            // The detail height covers all six rows: 6 × 24 = 144.
            detail.Height = lines.GetLength(0) * LineHeight;

            ReportFooterBand footer = new ReportFooterBand { Height = 30 };
            footer.Controls.Add(new XRLabel
            {
                Text = "打印时间: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
                Location = new Point(0, 5),
                Size = new Size(width, LineHeight)
            });

            // Clearing first means a second SetParameter call replaces the bands instead of adding
            // another set.
            Bands.Clear();
            Bands.AddRange(new Band[] { header, detail, footer });
        }
    }
}
