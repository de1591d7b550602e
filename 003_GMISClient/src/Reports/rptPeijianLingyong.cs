/*
 * Prints a parts requisition bill from one stored procedure call. The procedure's first result
 * table is the head and its second holds the items. rptPeijianLingyong2 differs only by passing
 * repeatHead true to the base.
 */
using System.Data;

namespace GMIS_Client.Reports
{
    /// <summary>配件领用单 (frmAccessoryUse 打印, 不含税收信息): spReportPeijianlingyong 的单头与领用明细。</summary>
    public class rptPeijianLingyong : PartsBill
    {
        public rptPeijianLingyong() : this(false) { }
        protected rptPeijianLingyong(bool repeatHead) : base("配件领用单", repeatHead) { }

        internal void SetParameter(object lingyondaid)
        {
            // The only argument is the requisition id; unlike the other reports, no repair station
            // id is passed.
            DataSet ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportPeijianlingyong", CommandType.StoredProcedure, lingyondaid);
            // With a null set or fewer than two tables, the method returns before Lay, so nothing
            // is laid out.
            if (ds == null || ds.Tables.Count < 2) return;
            Lay(ds.Tables[0], new[] {
                    new Field("工单号", "REPAIR_NUMBER"), new Field("领用单号", "USED_BILL_NO"), new Field("车牌号", "VEHICLE_NUMBER_PLATE"),
                    new Field("领料人", "USER_NAME"), new Field("出库日期", "USED_TIME", 120, "{0:yyyy-MM-dd}"), new Field("说明", "USED_REMARK") },
                ds.Tables[1], new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 110), new Field("名称", "ACCESSORY_NAME", 150), new Field("车型", "chexing", 100),
                    new Field("仓位", "STORAGE_NAME", 80), new Field("数量", "USED_ITEM_AMOUNT", 60, "{0:n2}"), new Field("单价", "USED_ITEM_PRICE", 70, "{0:n2}"),
                    new Field("金额", "zonge", 80, "{0:n2}"), new Field("备注", "USED_ITEM_REMARK", 84) },
                "合计：" + Sum(ds.Tables[1], "USED_ITEM_AMOUNT", "USED_ITEM_PRICE").ToString("f2") + "元");
        }
    }

    /// <summary>配件领用单 ("2" 版式: 报表默认设置为真时, 单头每页重印)</summary>
    public class rptPeijianLingyong2 : rptPeijianLingyong
    {
        public rptPeijianLingyong2() : base(true) { }
    }
}
