// The insurance claim print (保险索赔单) that frmWriteInsuranceCounterClaim hands to BaseReport.
using System.Data;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    public class rptInsurance : XtraReport
    {
        /// <summary>Lays out the claim bill with the given CCB_ID: its parts and repair items as one list.</summary>
        public void SetParameter(long ccbId)
        {
            // The first row of the head query supplies the header fields and CCB_MONEY, and the
            // rows of the second query become the list body.
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("INSURANCE_COUNTERCLAIM_BILL_GetModel", ccbId);
            DataTable lines = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spInsuranceBillPrint", ccbId);
            // A null or empty head result leaves h null, so the footer shows "0" instead of
            // reading CCB_MONEY from a row that does not exist.
            DataRow h = head != null && head.Rows.Count > 0 ? head.Rows[0] : null;
            // Header fields are passed as caption/column pairs, and list columns as
            // caption/column/width triples with the widths written as strings, e.g. 名称 on
            // LINE_NAME at 260.
            InsuranceReportLayout.Build(this, "保险索赔单", h,
                new string[,] { { "索赔单号", "CCB_NUMBER" }, { "车牌号", "VEHICLE_NUMBER_PLATE" }, { "联系人", "LINKMAN_NAME" }, { "保险单号", "POLICY_NO" },
                    { "报案时间", "RC_TIME" }, { "报案人", "RC_PERSON" }, { "保险起期", "POLICY_START_TIME" }, { "保险止期", "POLICY_END_TIME" },
                    { "出险地点", "THREATEN_ADDRESS" }, { "第一现场", "IS_PRIMARY_SCENE" }, { "出险经过", "THREATEN_PROCESS" }, { "查勘经过", "CHECK_PROCESS" }, { "备注", "CCB_REMARK" } },
                lines,
                new string[,] { { "类别", "LINE_KIND", "90" }, { "名称", "LINE_NAME", "260" }, { "数量/工时", "LINE_AMOUNT", "110" }, { "单价", "LINE_PRICE", "110" }, { "金额", "LINE_MONEY", "130" } },
                "索赔总金额：" + (h == null ? "0" : h["CCB_MONEY"].ToString()) + "元");
        }
    }
}
