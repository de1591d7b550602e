/*
 * Prints a parts return bill for two sources, used-parts returns and repair returns, that share
 * one layout. Each public method passes Bill a bill-kind caption and the names of its header and
 * detail queries. Bill fetches the header by ID and the details by ID and current station, then
 * lays them out through PartsBill. rptAccessoryUserReturn2 selects the repeated-header variant
 * through the protected constructor.
 */
using System.Data;

namespace GMIS_Client.Reports.PeijianReport
{
    /// <summary>
    /// 配件退库单: SetParameter 为维修领用退库 (frmAccessoryUserReturn, RETURN_USED_ACCESSORY_*),
    /// SetParameter2 为返修退库 (frmRepairReturn, RETURN_REPAIR_ACCESSORY_*); 两种单据列相同。
    /// </summary>
    public class rptAccessoryUserReturn : PartsBill
    {
        public rptAccessoryUserReturn() : this(false) { }
        protected rptAccessoryUserReturn(bool repeatHead) : base("配件退库单", repeatHead) { }

        internal void SetParameter(object tuikuId)
        {
            // The kind text prefixes the first header caption, giving 领用退库单号 here.
            Bill("领用退库单", "RETURN_USED_ACCESSORY_BILL_GetModel", "RETURN_USED_ACCESSORY_DETAIL_GetList", tuikuId);
        }

        internal void SetParameter2(object tuikuId)
        {
            Bill("返修退库单", "RETURN_REPAIR_ACCESSORY_BILL_GetModel", "RETURN_REPAIR_ACCESSORY_DETAIL_GetList", tuikuId);
        }

        void Bill(string kind, string billProc, string detailProc, object id)
        {
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable(billProc, id);
            DataTable detail = GLOBAL.s_CurrentDBA.ExecuteQueryTable(detailProc, id, GLOBAL.s_CurrentUserSession.RepairStationID);
            // Both pairs of queries must return the same column names, since one field list serves
            // both. The detail column widths add up to 734.
            Lay(head, new[] {
                    new Field(kind + "号", "RUSED_BILL_NO"), new Field("工单号", "REPAIR_NUMBER"), new Field("车牌号", "VEHICLE_NUMBER_PLATE"),
                    new Field("退库人", "RETURN_USER_NAME"), new Field("退库日期", "RUSED_BILL_TIME", 120, "{0:yyyy-MM-dd}"), new Field("备注", "RUSED_BILL_REMARK") },
                detail, new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 110), new Field("名称", "ACCESSORY_NAME", 160), new Field("单位", "ACCESSORY_UNIT_NAME", 50),
                    new Field("仓库", "STORAGE_NAME", 80), new Field("退库数量", "RUSED_AMOUNT", 70, "{0:n2}"), new Field("单价", "RUSED_PRICE", 70, "{0:n2}"),
                    new Field("金额", "TOTAL_MONEY", 80, "{0:n2}"), new Field("备注", "RUSED_ITEM_REMARK", 114) },
                "合计：" + Sum(detail, "RUSED_AMOUNT", "RUSED_PRICE").ToString("f2") + "元");
        }
    }

    /// <summary>配件退库单 ("2" 版式: 单头每页重印)</summary>
    public class rptAccessoryUserReturn2 : rptAccessoryUserReturn
    {
        public rptAccessoryUserReturn2() : base(true) { }
    }
}
