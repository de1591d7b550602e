/*
 * Prints an internal parts-usage bill. SetParameter runs one query that returns the header in its
 * first table and the item lines in its second, then lays them out through PartsBill with the
 * header printed once.
 */
using System.Data;

namespace GMIS_Client.Reports
{
    /// <summary>配件内部领用单 (AccessoryLingYong 打印): REPAIR_ACCESSORY_NB_BILL_QUERY1 的单头与明细。</summary>
    public class PeiJian_NB_LingYong : PartsBill
    {
        public PeiJian_NB_LingYong() : base("配件内部领用单", false) { }

        internal void SetParameter(object usedId)
        {
            DataSet ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("REPAIR_ACCESSORY_NB_BILL_QUERY1", usedId);
            // With fewer than two result tables the method returns before Lay runs, so nothing is
            // laid out.
            if (ds == null || ds.Tables.Count < 2) return;
            // The detail column widths add up to 734.
            Lay(ds.Tables[0], new[] {
                    new Field("领用单号", "USED_BILL_NO"), new Field("领用人", "USER_NAME"), new Field("领用日期", "USED_TIME", 120, "{0:yyyy-MM-dd}"),
                    new Field("备注", "USED_REMARK") },
                ds.Tables[1], new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 120), new Field("名称", "ACCESSORY_NAME", 170), new Field("单位", "ACCESSORY_UNIT_NAME", 50),
                    new Field("仓库", "STORAGE_NAME", 90), new Field("数量", "USED_ITEM_AMOUNT", 60, "{0:n2}"), new Field("单价", "USED_ITEM_PRICE", 70, "{0:n2}"),
                    new Field("备注", "USED_ITEM_REMARK", 174) },
                "合计：" + Sum(ds.Tables[1], "USED_ITEM_AMOUNT", "USED_ITEM_PRICE").ToString("f2") + "元");
        }
    }
}
