// The vehicle insurance policy print (车辆保险单) that frmWritePolicy hands to BaseReport.
using System.Data;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    public class rptPolicy : XtraReport
    {
        /// <summary>Lays out the policy with the given POLICY_ID (null: an empty form).</summary>
        public void SetParameter(object policyId)
        {
            // The header query takes the station ID before the policy ID, while the items query
            // takes only the policy ID.
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spBindPolicyItems", GLOBAL.s_CurrentUserSession.RepairStationID, policyId);
            DataTable items = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spBindPolicyitemByPolicy", policyId);
            decimal sum = 0;
            // The footer total adds POLICY_ITEM_MONEY over all item rows and skips DBNull values.
            // With no items table the total stays 0.
            if (items != null)
                foreach (DataRow r in items.Rows)
                    if (r["POLICY_ITEM_MONEY"] != System.DBNull.Value) sum += System.Convert.ToDecimal(r["POLICY_ITEM_MONEY"]);
            // decimal.Round uses banker's rounding, so a sum of 12.345 prints as 12.34 and 12.355
            // as 12.36. Detail widths total 700, the full page width.
            InsuranceReportLayout.Build(this, "车辆保险单", head != null && head.Rows.Count > 0 ? head.Rows[0] : null,
                new string[,] { { "保险单号", "POLICY_NO" }, { "车牌号", "VEHICLE_NUMBER_PLATE" }, { "保险公司", "COMPANY_NAME" }, { "被保险人", "LINKMAN_NAME" },
                    { "起始日期", "POLICY_START_TIME" }, { "截止日期", "POLICY_END_TIME" }, { "车型", "VEHICLE_MODEL_NAME" }, { "发动机号", "VEHICLE_ENGINE_NUM" },
                    { "VIN码", "VEHICLE_VIN" }, { "行驶里程", "POLICY_ROAD_HAUL" }, { "制单人", "POLICY_MAKER" }, { "审核人", "POLICY_CHECKER" }, { "备注", "POLICY_REMARK" } },
                items,
                new string[,] { { "保险项目", "POLICY_ITEM_NAME", "200" }, { "浮动费率", "POLICY_ITEM_FLOAT_MONEY_RATE", "100" },
                    { "保险金额", "POLICY_ITEM_INSURANCE_MONEY", "130" }, { "保险费", "POLICY_ITEM_MONEY", "120" }, { "备注", "POLICY_ITEM_REMARK", "150" } },
                "保险费合计：" + decimal.Round(sum, 2) + "元");
        }
    }
}
