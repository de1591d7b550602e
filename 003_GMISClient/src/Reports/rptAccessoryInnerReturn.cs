/*
 * Prints an internal-use return bill. SetParameter runs two queries keyed by the current repair
 * station and the return id, one for the bill head and one for its items. It passes both, with
 * their captions, widths and formats, to Lay, ending with a 合计 line from Sum over return quantity
 * and unit price.
 */
using System.Data;

namespace GMIS_Client.Reports
{
    /// <summary>配件内部领用退库单 (frmAccessoryInnerUsedReturn 打印): 退库单头与退库明细。</summary>
    public class rptAccessoryInnerReturn : PartsBill
    {
        public rptAccessoryInnerReturn() : base("配件内部领用退库单", false) { }

        internal void SetParameter(object usedReturnId)
        {
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_RETURN_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, usedReturnId);
            // Unlike the head query, the item query takes two extra arguments, both fixed at 1,
            // between the station id and the return id.
            DataTable detail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_RETURN_QUERY", GLOBAL.s_CurrentUserSession.RepairStationID, 1, 1, usedReturnId);
            Lay(head, new[] {
                    new Field("退库单号", "USED_RETURN_BILL_NO"), new Field("退库人", "RETURN_USER_NAME"), new Field("退库日期", "USED_RETURN_TIME", 120, "{0:yyyy-MM-dd}"),
                    new Field("备注", "USED_RETURN_REMARK") },
                detail, new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 120), new Field("名称", "ACCESSORY_NAME", 170), new Field("单位", "ACCESSORY_UNIT_NAME", 50),
                    new Field("仓库", "STORAGE_NAME", 90), new Field("退库数量", "USED_RETURN_ITEM_AMOUNT", 70, "{0:n2}"), new Field("单价", "USED_ITEM_PRICE", 70, "{0:n2}"),
                    new Field("备注", "USED_RETURN_ITEM_REMARK", 164) },
                "合计：" + Sum(detail, "USED_RETURN_ITEM_AMOUNT", "USED_ITEM_PRICE").ToString("f2") + "元");
        }
    }
}
