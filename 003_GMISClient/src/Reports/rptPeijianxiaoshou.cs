/*
 * Prints a parts sales bill. SetParameter reads the sales head by id and its detail rows, then
 * hands both with their field lists to Lay. The head includes the discount amount to two decimals,
 * and the footer 合计 comes from Sum over sell amount and sell price. rptPeijianxiaoshou2 only
 * passes repeatHead true.
 */
using System.Data;

namespace GMIS_Client.Reports
{
    /// <summary>配件销售单 (frmAccessorySell 打印): 销售单头 (ACCESSORY_SELL_BILL_GetModel) 与销售明细。</summary>
    public class rptPeijianxiaoshou : PartsBill
    {
        public rptPeijianxiaoshou() : this(false) { }
        /// <summary>
        /// Protected so subclasses pick repeatHead; the public constructor passes false.
        /// </summary>
        protected rptPeijianxiaoshou(bool repeatHead) : base("配件销售单", repeatHead) { }

        internal void SetParameter(object xiaoshoudanId)
        {
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_SELL_BILL_GetModel", xiaoshoudanId);
            // The detail query takes the bill id before the repair station id.
            DataTable detail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_SELL_DETAIL_GetList", xiaoshoudanId, GLOBAL.s_CurrentUserSession.RepairStationID);
            Lay(head, new[] {
                    new Field("销售单号", "SELL_BILL_NO"), new Field("购买单位", "COMPANY_NAME"), new Field("销售日期", "SELL_DATE", 120, "{0:yyyy-MM-dd}"),
                    new Field("销售员", "OPERATOR_NAME"), new Field("优惠金额", "SELL_ACCESSORY_PREFERENCE", 120, "{0:n2}"), new Field("备注", "SELL_REMARK") },
                detail, new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 110), new Field("名称", "ACCESSORY_NAME", 160), new Field("单位", "ACCESSORY_UNIT_NAME", 50),
                    new Field("仓库", "STORAGE_NAME", 80), new Field("数量", "SELL_AMOUNT", 60, "{0:n2}"), new Field("单价", "SELL_PRICE", 70, "{0:n2}"),
                    new Field("金额", "TOTAL_MONEY", 80, "{0:n2}"), new Field("备注", "SELL_ITEM_REMARK", 124) },
                "合计：" + Sum(detail, "SELL_AMOUNT", "SELL_PRICE").ToString("f2") + "元");
        }
    }

    /// <summary>配件销售单 ("2" 版式: 单头每页重印)</summary>
    public class rptPeijianxiaoshou2 : rptPeijianxiaoshou
    {
        public rptPeijianxiaoshou2() : base(true) { }
    }
}
