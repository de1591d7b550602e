/*
 * Prints a parts sale-return bill. SetParameter loads the return header and its detail lines for
 * the current station, adds the caller's date as a text column on the header, and lays both out
 * through PartsBill. The parameterless constructor prints the header once, and the protected one
 * lets rptAccessorySellReturn2 print the same bill with the header repeated on every page.
 */
using System.Data;

namespace GMIS_Client.Reports.PeijianReport
{
    /// <summary>配件销售退库单 (frmAccessorySellReturn 打印): 退货单头 (SELL_RETURN_BILL_GetModel) 与退货明细; 日期为窗口上的退货时间。</summary>
    public class rptAccessorySellReturn : PartsBill
    {
        public rptAccessorySellReturn() : this(false) { }
        protected rptAccessorySellReturn(bool repeatHead) : base("配件销售退库单", repeatHead) { }

        internal void SetParameter(object tuikuId, string date)
        {
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SELL_RETURN_BILL_GetModel", tuikuId);
            DataTable detail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SELL_RETURN_DETAIL_GetList", tuikuId, GLOBAL.s_CurrentUserSession.RepairStationID);
            if (head != null)
            {
                // The date is stored as plain text, so it prints exactly as passed. The header
                // table must not already have this column, or Add throws. With a null header, the
                // date is not shown.
                head.Columns.Add("RETURN_DATE_TEXT");
                foreach (DataRow r in head.Rows) r["RETURN_DATE_TEXT"] = date;
            }
            // The footer total is recomputed as amount × price rather than read from TOTAL_MONEY.
            // The detail column widths add up to 734.
            Lay(head, new[] {
                    new Field("退货单号", "RSELL_BILL_NO"), new Field("购买单位", "COMPANY_NAME"), new Field("原销售单", "SELL_BILL_NO"),
                    new Field("退货日期", "RETURN_DATE_TEXT"), new Field("备注", "RSELL_REMARK") },
                detail, new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 110), new Field("名称", "ACCESSORY_NAME", 160), new Field("单位", "ACCESSORY_UNIT_NAME", 50),
                    new Field("仓库", "STORAGE_NAME", 80), new Field("退货数量", "SELL_RETURN_AMOUNT", 70, "{0:n2}"), new Field("单价", "SELL_RETURN_PRICE", 70, "{0:n2}"),
                    new Field("金额", "TOTAL_MONEY", 80, "{0:n2}"), new Field("仓位", "STORED_ACCESSORY_STORAGE_POSITION", 114) },
                "合计：" + Sum(detail, "SELL_RETURN_AMOUNT", "SELL_RETURN_PRICE").ToString("f2") + "元");
        }
    }

    /// <summary>配件销售退库单 ("2" 版式: 单头每页重印)</summary>
    public class rptAccessorySellReturn2 : rptAccessorySellReturn
    {
        public rptAccessorySellReturn2() : base(true) { }
    }
}
