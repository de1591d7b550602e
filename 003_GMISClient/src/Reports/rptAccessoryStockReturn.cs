/*
 * Prints a parts purchase return bill. SetParamet reads the bill head by id and its returned
 * items, then passes both with their field lists to Lay. The footer is a 合计 line built from Sum
 * over return quantity and return price. rptAccessoryStockReturn2 differs only by passing
 * repeatHead true to the base.
 */
using System.Data;

namespace GMIS_Client.Reports.PeijianReport
{
    /// <summary>配件采购退货单 (frmAccessoryStockReturn 打印): 退货单头 (RETURN_ACCESSORY_BILL_GetModel) 与退货明细 (RETURNED_ACCESSORY_GetList)。</summary>
    public class rptAccessoryStockReturn : PartsBill
    {
        public rptAccessoryStockReturn() : this(false) { }
        /// <summary>
        /// Protected so only subclasses choose repeatHead; the public constructor uses false.
        /// </summary>
        protected rptAccessoryStockReturn(bool repeatHead) : base("配件采购退货单", repeatHead) { }

        internal void SetParamet(object returnBillId)
        {
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURN_ACCESSORY_BILL_GetModel", returnBillId);
            // The bill id comes first and the repair station id second, the reverse of several
            // detail queries in the other reports.
            DataTable detail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURNED_ACCESSORY_GetList", returnBillId, GLOBAL.s_CurrentUserSession.RepairStationID);
            Lay(head, new[] {
                    new Field("退货单号", "RETURN_BILL_NO"), new Field("供应商", "COMPANY_NAME"), new Field("退货人", "RETURN_USER_NAME"),
                    new Field("退货日期", "RETURN_DATE", 120, "{0:yyyy-MM-dd}"), new Field("备注", "RETURN_REMARK") },
                detail, new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 110), new Field("名称", "ACCESSORY_NAME", 160), new Field("单位", "ACCESSORY_UNIT_NAME", 50),
                    new Field("仓库", "STORAGE_NAME", 80), new Field("退货数量", "RETURN_ACCESSORY_AMOUNT", 70, "{0:n2}"),
                    new Field("退货单价", "RETURN_ACCESSORY_PRICE", 70, "{0:n2}"), new Field("金额", "TOTAL_MONEY", 80, "{0:n2}"),
                    new Field("仓位", "STORED_ACCESSORY_STORAGE_POSITION", 114) },
                "合计：" + Sum(detail, "RETURN_ACCESSORY_AMOUNT", "RETURN_ACCESSORY_PRICE").ToString("f2") + "元");
        }
    }

    /// <summary>配件采购退货单 ("2" 版式: 单头每页重印)</summary>
    public class rptAccessoryStockReturn2 : rptAccessoryStockReturn
    {
        public rptAccessoryStockReturn2() : base(true) { }
    }
}
