/*
 * Prints a stock profit-and-loss report. Setparameter reads the report head by id and its detail
 * rows for the current repair station. It passes them to Lay with a footer whose 盈亏金额合计 figure is
 * Sum over the quantity and purchase price columns.
 */
using System.Data;

namespace GMIS_Client.Reports.PeijianReport
{
    /// <summary>配件盈亏报告单 (frmStockProfitLoss 打印): 报告单头 (STOCK_COUNT_PROFIT_AND_LOSS_GetModel) 与盈亏明细 (ACCESSORY_PROFIT_AND_LOSS_DETAIL_GetList)。</summary>
    public class rptStockProfitLoss : PartsBill
    {
        public rptStockProfitLoss() : base("配件盈亏报告单", false) { }

        internal void Setparameter(object plBillId)
        {
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STOCK_COUNT_PROFIT_AND_LOSS_GetModel", plBillId);
            DataTable detail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_PROFIT_AND_LOSS_DETAIL_GetList", plBillId, GLOBAL.s_CurrentUserSession.RepairStationID);
            // The detail fields list quantity and purchase price but no per-row amount, so the
            // only money figure is the footer total.
            Lay(head, new[] {
                    new Field("报告单号", "PL_BILL_NO"), new Field("仓库", "STORAGE_NAME"), new Field("报告日期", "PL_REPORT_TIME", 120, "{0:yyyy-MM-dd}"),
                    new Field("报告人", "OPERATOR_NAME"), new Field("备注", "PL_REMARK") },
                detail, new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 110), new Field("名称", "ACCESSORY_NAME", 160), new Field("单位", "ACCESSORY_UNIT_NAME", 50),
                    new Field("车型", "VEHICLE_MODEL_NAME", 90), new Field("盈亏数量", "PL_DETAIL_AMOUNT", 70, "{0:n2}"),
                    new Field("进价", "STORED_ACCESSORY_PRICE", 70, "{0:n2}"), new Field("说明", "PL_DETAIL_REMARK", 164) },
                "盈亏金额合计：" + Sum(detail, "PL_DETAIL_AMOUNT", "STORED_ACCESSORY_PRICE").ToString("f2") + "元");
        }
    }
}
