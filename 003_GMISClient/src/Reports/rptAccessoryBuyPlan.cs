/*
 * Prints a parts purchase plan. SetParameter fetches the plan head by its id and the plan's detail
 * rows for the current repair station. It stamps the caller's date text onto the head, then hands
 * both tables and their field lists to Lay with a 合计 line built from Sum.
 */
using System.Data;

namespace GMIS_Client.Reports.PeijianReport
{
    /// <summary>配件采购计划单 (frmAccessoryBuyPlan 打印): 计划单头 (ACCESSORY_BUY_PLAN_BILL_GetModel) 与计划明细; 日期为窗口上的计划日期。</summary>
    public class rptAccessoryBuyPlan : PartsBill
    {
        public rptAccessoryBuyPlan() : base("配件采购计划单", false) { }

        internal void SetParameter(object buyPlanId, string date)
        {
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_BUY_PLAN_BILL_GetModel", buyPlanId);
            DataTable detail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_BUY_PLAN_DETAIL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, buyPlanId);
            if (head != null)
            {
                // The date comes from the caller, not from a query, so it is added as a string
                // column and written to every head row, where the 计划日期 field reads it; a null head
                // skips this step.
                head.Columns.Add("PLAN_DATE_TEXT");
                foreach (DataRow r in head.Rows) r["PLAN_DATE_TEXT"] = date;
            }
            Lay(head, new[] {
                    new Field("计划单号", "BUY_PLAN_NO"), new Field("采购员", "BUYER_NAME"), new Field("计划日期", "PLAN_DATE_TEXT"),
                    new Field("备注", "BUY_PLAN_REMARK") },
                detail, new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 120), new Field("名称", "ACCESSORY_NAME", 170), new Field("单位", "ACCESSORY_UNIT_NAME", 50),
                    new Field("原厂编码", "ACCESSORY_ORG_NO", 100), new Field("计划数量", "ABP_DETAIL_AMOUNT", 70, "{0:n2}"),
                    new Field("计划单价", "ABP_DETAIL_PRICE", 70, "{0:n2}"), new Field("金额", "TOTAL_MONEY", 80, "{0:n2}"), new Field("说明", "ABP_DETAIL_REMARK", 74) },
                "合计：" + Sum(detail, "ABP_DETAIL_AMOUNT", "ABP_DETAIL_PRICE").ToString("f2") + "元");
        }
    }
}
