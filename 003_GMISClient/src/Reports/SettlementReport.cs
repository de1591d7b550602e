using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// Common layout of the settlement slips that frmWxjs / frmFalseWxjs print (rptWxjs2, rptWxjs2B5,
    /// rptWxjs9, rptWxjsOfficial, rptWxjsOfficial2012): the four result sets of spReportWxjs (or
    /// spReportWxjsFalse for the second settlement) — [0] the order header with its money totals,
    /// [1] the repair items, [2] the parts, [3] one line per settlement company type — laid out as a
    /// header, the items, the parts and the totals. Items and parts hang on the header through the
    /// relations 维修项目 / 使用材料 (on REPAIR_ID), as the other settlement reports join them.
    /// </summary>
    public class SettlementReport : XtraReport
    {
        protected DataSet m_ds;
        /// <summary>Extra header lines a slip adds (e.g. the official-vehicle values).</summary>
        protected readonly List<string> m_ExtraLines = new List<string>();
        protected string m_Title = "维修结算单";
        /// <summary>Header values typed in frmWxjsFalseCustom, printed instead of the order's own.</summary>
        readonly Dictionary<string, string> m_Custom = new Dictionary<string, string>();

        /// <summary>Loads the slip's data: the whole order (repair type 0) or one repair type.</summary>
        protected void Load(long lRepair_ID, long lRepair_Type_ID, bool blJsd)
        {
            m_ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet(blJsd ? "spReportWxjs" : "spReportWxjsFalse",
                lRepair_ID, lRepair_Type_ID == 0 ? (object)null : lRepair_Type_ID);
            if (m_ds == null || m_ds.Tables.Count < 4 || m_ds.Tables[0].Rows.Count == 0)
                throw new ApplicationException("没有找到结算单数据!");
            DataTable head = m_ds.Tables[0];
            if (!m_ds.Relations.Contains("维修项目"))
                m_ds.Relations.Add("维修项目", head.Columns["REPAIR_ID"], m_ds.Tables[1].Columns["REPAIR_ID"], false);
            if (!m_ds.Relations.Contains("使用材料"))
                m_ds.Relations.Add("使用材料", head.Columns["REPAIR_ID"], m_ds.Tables[2].Columns["REPAIR_ID"], false);
            Build();
        }

        /// <summary>
        /// Prints these header values instead of the order's (二次结算's 修改结算信息); settlementTime null keeps
        /// the bill's settlement time.
        /// </summary>
        public void SetCustomParameters(string repairNumber, string unitName, string linkmanName, string vehiclePlateNumber,
            string vehicleModel, string repairTime, string settlementTime = null)
        {
            m_Custom["REPAIR_NUMBER"] = repairNumber;
            m_Custom["COMPANY_NAME"] = unitName;
            m_Custom["LINKMAN_NAME"] = linkmanName;
            m_Custom["VEHICLE_NUMBER_PLATE"] = vehiclePlateNumber;
            m_Custom["VEHICLE_MODEL_NAME"] = vehicleModel;
            m_Custom["REPAIR_TIME"] = repairTime;
            if (settlementTime != null) m_Custom["RSB_SETTLEMENT_TIME"] = settlementTime;
            if (m_ds != null) Build();
        }

        /// <summary>Text of a header column, "" when the column is missing or empty.</summary>
        protected string Head(string column)
        {
            string custom;
            if (m_Custom.TryGetValue(column, out custom)) return custom ?? "";
            DataTable t = m_ds.Tables[0];
            return t.Columns.Contains(column) && !(t.Rows[0][column] is DBNull) ? t.Rows[0][column].ToString() : "";
        }

        protected decimal HeadMoney(string column)
        {
            decimal d;
            return decimal.TryParse(Head(column), out d) ? d : 0m;
        }

        XRLabel Label(Band band, string text, int x, int y, int w, int h = 22, float size = 9f, bool bold = false, bool border = false)
        {
            XRLabel l = new XRLabel
            {
                Text = text,
                Location = new Point(x, y),
                Size = new Size(w, h),
                Font = new System.Drawing.Font("宋体", size, bold ? FontStyle.Bold : FontStyle.Regular),
                Borders = border ? DevExpress.XtraPrinting.BorderSide.All : DevExpress.XtraPrinting.BorderSide.None
            };
            band.Controls.Add(l);
            return l;
        }

        // A table of the rows reached through a relation of the header: a caption row, then one row per child.
        void Table(string relation, string caption, string[] columns, string[] captions, int[] widths)
        {
            DetailReportBand detail = new DetailReportBand { DataSource = m_ds, DataMember = relation, Level = Bands.Count };
            ReportHeaderBand top = new ReportHeaderBand { Height = 48 };
            DetailBand rows = new DetailBand { Height = 22 };
            Label(top, caption, 0, 0, 300, 24, 10f, true);
            int x = 0;
            for (int i = 0; i < columns.Length; i++)
            {
                Label(top, captions[i], x, 24, widths[i], 24, 9f, true, true);
                XRLabel cell = Label(rows, "", x, 0, widths[i], 22, 9f, false, true);
                cell.DataBindings.Add("Text", m_ds, relation + "." + columns[i], columns[i].Contains("MONEY") || columns[i].Contains("PRICE") || columns[i].Contains("CHARGE") ? "{0:F2}" : null);
                x += widths[i];
            }
            detail.Bands.AddRange(new Band[] { top, rows });
            Bands.Add(detail);
        }

        /// <summary>Header, items, parts and totals of the slip.</summary>
        protected virtual void Build()
        {
            Bands.Clear();
            int w = PageWidth - Margins.Left - Margins.Right;
            DataMember = m_ds.Tables[0].TableName;
            DataSource = m_ds;
            DetailBand header = new DetailBand { Height = 120 + 22 * m_ExtraLines.Count };
            Label(header, GLOBAL.s_CurrentUserSession.RepairStationName, 0, 0, w, 26, 14f, true).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Label(header, m_Title, 0, 28, w, 26, 12f, true).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            int half = w / 2;
            Label(header, "工号:" + Head("REPAIR_NUMBER"), 0, 58, half, 20);
            Label(header, "车牌:" + Head("VEHICLE_NUMBER_PLATE") + "  车型:" + Head("VEHICLE_MODEL_NAME"), half, 58, half, 20);
            Label(header, "单位:" + Head("COMPANY_NAME"), 0, 78, half, 20);
            Label(header, "联系人:" + Head("LINKMAN_NAME") + "  电话:" + Head("LINKMAN_PHONE"), half, 78, half, 20);
            Label(header, "报修时间:" + Head("REPAIR_TIME"), 0, 98, half, 20);
            Label(header, "结算时间:" + Head("RSB_SETTLEMENT_TIME"), half, 98, half, 20);
            for (int i = 0; i < m_ExtraLines.Count; i++)
                Label(header, m_ExtraLines[i], 0, 118 + 22 * i, w, 20);
            Bands.Add(header);

            int[] itemWidths = { w * 40 / 100, w * 20 / 100, w * 20 / 100, w * 20 / 100 };
            Table("维修项目", "维修项目", new[] { "REPORT_REPAIR_ITEM_NAME", "REPAIR_TYPE_NAME", "WORK_CATEGORY_NAME", "REPORT_REPAIR_ITEM_HOUR_CHARGE" },
                new[] { "项目名称", "维修类别", "工种", "工时费" }, itemWidths);
            int[] partWidths = { w * 18 / 100, w * 28 / 100, w * 10 / 100, w * 12 / 100, w * 16 / 100, w * 16 / 100 };
            Table("使用材料", "使用材料", new[] { "ACCESSORY_ENTITY_NAME_NO", "ACCESSORY_NAME", "ACCESSORY_UNIT_NAME", "AMOUNT", "USED_ITEM_PRICE", "TOTAL_MONEY" },
                new[] { "配件编码", "配件名称", "单位", "数量", "单价", "金额" }, partWidths);

            ReportFooterBand footer = new ReportFooterBand { Height = 96 };
            int q = w / 4;
            Label(footer, string.Format("工时费:{0:F2}", HeadMoney("RSBDI_MANHOUR_MONEY")), 0, 6, q);
            Label(footer, string.Format("材料费:{0:F2}", HeadMoney("RSBDI_ACCESSORY_MONEY")), q, 6, q);
            Label(footer, string.Format("管理费:{0:F2}", HeadMoney("RSBDI_A_MAN_MONEY")), 2 * q, 6, q);
            Label(footer, string.Format("施救费:{0:F2}", HeadMoney("RSBDI_HELP_MONEY")), 3 * q, 6, q);
            Label(footer, string.Format("总金额:{0:F2}", HeadMoney("TOTAL_MONEY")), 0, 28, q);
            Label(footer, Head("TOTAL_PREFERENCE"), q, 28, q);
            Label(footer, string.Format("应收合计:{0:F2}", HeadMoney("TOTAL_RECEIVABLE_MONEY")), 2 * q, 28, 2 * q, 22, 10f, true);
            Label(footer, "备注:" + Head("RSBDI_REMARK"), 0, 50, w);
            Label(footer, "结算员:" + Head("USER_NAME") + "    付款方式:" + Head("PAY_STYLE_NAME") + "    客户签字:", 0, 72, w);
            Bands.Add(footer);
        }
    }
}
