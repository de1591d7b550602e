/*
 * Prints the parts-usage approval bill for one repair order. BindCheck loads the approval record
 * as the header and the parts drawn for that order as the detail rows, then lays them out through
 * PartsBill with the header printed once.
 */
using System.Data;

namespace GMIS_Client.Reports.PeijianReport
{
    /// <summary>维修领料审核单 (frmCheckUsedAccessory 打印): 工单的审核记录与工单已领用的配件。</summary>
    public class rptCheckUsedAccessory : PartsBill
    {
        public rptCheckUsedAccessory() : base("维修领料审核单", false) { }

        internal void BindCheck(object repairId)
        {
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("USED_REPAIR_ACCESSORY_CHECK_GetModel", repairId);
            // The station ID, the literal text "!=0" and the repair ID are passed to the query
            // positionally, in that order.
            DataTable detail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllUsedAccessory", GLOBAL.s_CurrentUserSession.RepairStationID, "!=0", repairId);
            // The approval time keeps hours and minutes. The total multiplies AMOUNT by
            // USED_ITEM_PRICE, and the detail column widths add up to 734.
            Lay(head, new[] {
                    new Field("工单号", "REPAIR_NUMBER"), new Field("车牌号", "VEHICLE_NUMBER_PLATE"), new Field("审核人", "CHECK_USER_NAME"),
                    new Field("审核时间", "CHECK_TIME", 120, "{0:yyyy-MM-dd HH:mm}"), new Field("审核意见", "CHECK_REMARK") },
                detail, new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 110), new Field("名称", "ACCESSORY_NAME", 160), new Field("单位", "ACCESSORY_UNIT_NAME", 50),
                    new Field("仓库", "STORAGE_NAME", 80), new Field("数量", "AMOUNT", 60, "{0:n2}"), new Field("单价", "USED_ITEM_PRICE", 70, "{0:n2}"),
                    new Field("领料人", "USER_NAME", 80), new Field("领用单号", "USED_BILL_NO", 124) },
                "合计：" + Sum(detail, "AMOUNT", "USED_ITEM_PRICE").ToString("f2") + "元");
        }
    }
}
