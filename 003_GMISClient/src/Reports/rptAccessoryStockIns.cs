/*
 * Prints a parts purchase receipt in four layouts that differ only in the repeatHead flag given to
 * the base and in WithTax. SetParameter reads the head and detail tables once, then WithTax picks
 * the detail columns. The plain layout shows price and amount. The tax layout adds untaxed price
 * and amount columns computed row by row and prints an untaxed total beside the taxed one.
 */
using System;
using System.Data;

namespace GMIS_Client.Reports.PeijianReport
{
    /// <summary>配件采购入库单 (frmAccessoryStockIn 打印): 入库单头 (STORING_ACCESSORY_BILL_GetModel) 与入库明细 (STORED_ACCESSORY_GetList)。</summary>
    public class rptAccessoryStockIns : PartsBill
    {
        public rptAccessoryStockIns() : this(false) { }
        /// <summary>
        /// Subclasses pass true for the repeated-head layouts; the public constructor passes false.
        /// </summary>
        protected rptAccessoryStockIns(bool repeatHead) : base("配件采购入库单", repeatHead) { }

        /// <summary>含税版式在明细中另列税率、去税单价与去税金额。</summary>
        protected virtual bool WithTax { get { return false; } }

        internal void SetParameter(object storingId)
        {
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STORING_ACCESSORY_BILL_GetModel", storingId);
            DataTable detail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STORED_ACCESSORY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, storingId);
            // Both layouts share these head fields; only the detail columns and the footer differ.
            Field[] heads = {
                new Field("入库单号", "STORING_NO"), new Field("供应商", "COMPANY_NAME"), new Field("采购员", "BUYER_NAME"),
                new Field("入库日期", "STORING_DATE", 120, "{0:yyyy-MM-dd}"), new Field("备注", "STORING_REMARK") };
            if (!WithTax)
            {
                Lay(head, heads, detail, new[] {
                        new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 110), new Field("名称", "ACCESSORY_NAME", 150), new Field("单位", "ACCESSORY_UNIT_NAME", 45),
                        new Field("车型", "VEHICLE_MODEL_NAME", 90), new Field("仓库", "STORAGE_NAME", 70), new Field("仓位", "STORED_ACCESSORY_STORAGE_POSITION", 60),
                        new Field("数量", "STORED_ACCESSORY_AMOUNT", 55, "{0:n2}"), new Field("进价", "STORED_ACCESSORY_PRICE", 65, "{0:n2}"),
                        new Field("金额", "TOTAL_MONEY", 80, "{0:n2}") },
                    "合计：" + Sum(detail, "STORED_ACCESSORY_AMOUNT", "STORED_ACCESSORY_PRICE").ToString("f2") + "元");
                return;
            }
            // 去税单价 = 进价 / (1 + 税率), 去税金额 = 去税单价 × 数量 (与入库界面的计算相同)
            decimal noTax = 0;
            if (detail != null)
            {
                // Typed as decimal so the loop can cast NO_TAX_MONEY back directly.
                detail.Columns.Add("NO_TAX_PRICE", typeof(decimal));
                detail.Columns.Add("NO_TAX_MONEY", typeof(decimal));
                foreach (DataRow r in detail.Rows)
                {
                    // A row without a price adds nothing to the untaxed total and keeps DBNull in
                    // both new columns.
                    if (r["STORED_ACCESSORY_PRICE"] is DBNull) continue;
                    // A null rate counts as 0, which leaves the price unchanged apart from
                    // rounding.
                    double rate = r["STORED_ACCESSORY_TAX_RATE"] is DBNull ? 0d : Convert.ToDouble(r["STORED_ACCESSORY_TAX_RATE"]);
                    // Price 11.30 at rate 0.13 gives 11.30 / 1.13 = 10.00; Math.Round rounds a
                    // half to even, so 2.345 becomes 2.34.
                    decimal price = Math.Round(Convert.ToDecimal(Convert.ToDouble(r["STORED_ACCESSORY_PRICE"]) / (1 + rate)), 2);
                    r["NO_TAX_PRICE"] = price;
                    // Uses the rounded price, so 10.00 × 3 gives 30.00; a null quantity gives 0.
                    r["NO_TAX_MONEY"] = price * (r["STORED_ACCESSORY_AMOUNT"] is DBNull ? 0m : Convert.ToDecimal(r["STORED_ACCESSORY_AMOUNT"]));
                    // The untaxed total is the sum of these rounded row amounts, not derived from
                    // the taxed total.
                    noTax += (decimal)r["NO_TAX_MONEY"];
                }
            }
            // The tax footer shows the Sum-based taxed total and the loop's untaxed total, both to
            // two places.
            Lay(head, heads, detail, new[] {
                    new Field("编码", "ACCESSORY_ENTITY_NAME_NO", 100), new Field("名称", "ACCESSORY_NAME", 130), new Field("单位", "ACCESSORY_UNIT_NAME", 40),
                    new Field("仓库", "STORAGE_NAME", 65), new Field("数量", "STORED_ACCESSORY_AMOUNT", 50, "{0:n2}"),
                    new Field("含税价", "STORED_ACCESSORY_PRICE", 60, "{0:n2}"), new Field("税率", "STORED_ACCESSORY_TAX_RATE", 45, "{0:n2}"),
                    new Field("去税价", "NO_TAX_PRICE", 60, "{0:n2}"), new Field("含税金额", "TOTAL_MONEY", 70, "{0:n2}"),
                    new Field("去税金额", "NO_TAX_MONEY", 70, "{0:n2}") },
                "含税合计：" + Sum(detail, "STORED_ACCESSORY_AMOUNT", "STORED_ACCESSORY_PRICE").ToString("f2") + "元    去税合计：" + noTax.ToString("f2") + "元");
        }
    }

    /// <summary>配件采购入库单 ("2" 版式: 单头每页重印)</summary>
    public class rptAccessoryStockIns2 : rptAccessoryStockIns
    {
        public rptAccessoryStockIns2() : base(true) { }
    }

    /// <summary>配件采购入库单 (显示税收信息时)</summary>
    public class rptAccessoryStockInsTax : rptAccessoryStockIns
    {
        public rptAccessoryStockInsTax() : base(false) { }
        protected rptAccessoryStockInsTax(bool repeatHead) : base(repeatHead) { }
        /// <summary>
        /// Turns on the tax branch in SetParameter for this class and for rptAccessoryStockInsTax2.
        /// </summary>
        protected override bool WithTax { get { return true; } }
    }

    /// <summary>配件采购入库单 (显示税收信息时, "2" 版式)</summary>
    public class rptAccessoryStockInsTax2 : rptAccessoryStockInsTax
    {
        public rptAccessoryStockInsTax2() : base(true) { }
    }
}
