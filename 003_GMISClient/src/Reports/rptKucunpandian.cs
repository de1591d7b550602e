/*
 * Prints a stock count bill. SetParameter reads the count head and details and can re-sort the
 * details into the caller's order. It then adds a computed difference column and lays both tables
 * out, with a footer giving the detail row count.
 */
using System.Data;
using GMIS_Client.Reports.PeijianReport;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// 库存盘点单 (frmStockCheck 打印): 盘点单头 (STOCK_COUNT_BILL_GetModel) 与盘点明细 (STOCK_COUNT_DETAIL_GetList)，
    /// 明细按窗口表格当前的排序 (调用者给出 "列名 asc|desc") 排列。
    /// </summary>
    public class rptKucunpandian : PartsBill
    {
        public rptKucunpandian() : base("库存盘点单", false) { }

        internal void Setparameter(object stockCountId, string sort)
        {
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STOCK_COUNT_BILL_GetModel", stockCountId);
            DataTable detail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STOCK_COUNT_DETAIL_GetList", stockCountId);
            // The sort text is used only when its first word names an existing detail column:
            // "STORAGE_POSITION desc" passes, but "NO_SUCH_COL asc" is skipped, and a null or
            // empty sort keeps the query order.
            if (detail != null && !string.IsNullOrEmpty(sort) && detail.Columns.Contains(sort.Trim().Split(' ')[0]))
            {
                detail.DefaultView.Sort = sort.Trim();
                // ToTable copies the rows in the view's sorted order, so detail becomes a new
                // sorted table before DIFF_AMOUNT is added to it.
                detail = detail.DefaultView.ToTable();
            }
            if (detail != null)
            {
                // 盈亏数量 = 实盘数量 - 账面数量
                detail.Columns.Add("DIFF_AMOUNT", typeof(double));
                // If either quantity is DBNull, DIFF_AMOUNT stays DBNull. Otherwise a count of 12
                // against a book figure of 10 gives 2, and a count of 8 gives -2.
                foreach (DataRow r in detail.Rows)
                    if (!(r["STOCK_COUNT_ENTITY_AMOUNT"] is System.DBNull) && !(r["STOCK_COUNT_AMOUNT"] is System.DBNull))
                        r["DIFF_AMOUNT"] = System.Convert.ToDouble(r["STOCK_COUNT_ENTITY_AMOUNT"]) - System.Convert.ToDouble(r["STOCK_COUNT_AMOUNT"]);
            }
            // The footer counts the detail rows and shows 0 when detail is null.
            Lay(head, new[] {
                    new Field("盘点单号", "STOCK_COUNT_BILL_NO"), new Field("仓库", "STORAGE_NAME"), new Field("盘点人", "OPERATOR_NAME"),
                    new Field("开始时间", "STOCK_COUNT_START_TIME", 120, "{0:yyyy-MM-dd}"), new Field("结束时间", "STOCK_COUNT_END_TIME", 120, "{0:yyyy-MM-dd}"),
                    new Field("备注", "STOCK_COUNT_REMARK") },
                detail, new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 110), new Field("名称", "ACCESSORY_NAME", 150), new Field("单位", "ACCESSORY_UNIT_NAME", 45),
                    new Field("车型", "chexing", 80), new Field("仓位", "STORAGE_POSITION", 60), new Field("账面数量", "STOCK_COUNT_AMOUNT", 65, "{0:n2}"),
                    new Field("实盘数量", "STOCK_COUNT_ENTITY_AMOUNT", 65, "{0:n2}"), new Field("盈亏", "DIFF_AMOUNT", 55, "{0:n2}"),
                    new Field("说明", "STOCK_COUNT_DETAIL_REMARK", 114) },
                "明细 " + (detail == null ? 0 : detail.Rows.Count) + " 项");
        }
    }
}
