/*
 * Drives every settlement statement style end to end. SeedOrder rewrites order 9101 and its
 * settlement rows with raw SQL. Build creates a report type by name and calls whichever
 * SetParameter overload it has. Preview renders the report in the BaseReport viewer and returns
 * its page count. Only after that are the bound controls read by field name through Ctl and
 * compared with the seeded figures. Tests that change a station setting restore it in a finally
 * block, because the setting is stored in the database and would otherwise carry into later tests.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using GMIS_Client;
using GMIS_Client.Classes;
using GMIS_Client.Forms.Base;
using GMIS_Client.Reports;
using Xunit;
using static GMIS.Tests.TestSupport;

namespace GMIS.Tests
{
    /// <summary>
    /// The settlement statements (Reports/rptWxjs*) shown through the report viewer BaseReport, over a
    /// settled order seeded in the test database (admin at station 1): labour 120 + 180 less 20 off, parts
    /// 2 x 45 + 260, so 650 in all and 630 owed by the customer.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Every seeded row uses this id, including the order, settlement, parts bill, customer and
        /// vehicle, which ties them together; the SQL literals repeat the number instead of reading
        /// this constant.
        /// </summary>
        const long Order = 9101;

        /// <summary>
        /// Fails the test only when the data access call returns null; several statements joined by
        /// semicolons go in one call.
        /// </summary>
        static void Sql(string sql) { Assert.NotNull(GLOBAL.s_CurrentDBA.ExecuteNonQuery(sql, CommandType.Text)); }

        /// <summary>The settled order, with <paramref name="extraParts"/> more part lines (to fill pages).</summary>
        static void SeedOrder(int extraParts = 0)
        {
            // The deletes run child before parent, and before the inserts, so the test can run
            // again. The shared lookup rows are never deleted and use INSERT IGNORE because they
            // may already exist. The settlement detail stores labour 300 (120 + 180), parts 350 (2
            // x 45 + 260) and a labour discount of 20, which the reports should print as 650 in
            // all and 630 owed.
            Sql("DELETE FROM REPAIR_BARGAIN WHERE REPAIR_ID = 9101; DELETE FROM REPORT_REPAIR_ITEM WHERE REPAIR_ID = 9101; " +
                "DELETE FROM REPAIR_USED_ACCESSORY_DETAIL WHERE USED_ID = 9101; DELETE FROM REPAIR_ACCESSORY_USED_BILL WHERE USED_ID = 9101; " +
                "DELETE FROM REPAIR_SETTLEMENT_DETAIL WHERE RSB_ID = 9101; DELETE FROM REPAIR_SETTLEMENT_BILL WHERE RSB_ID = 9101;" +
                "INSERT IGNORE INTO LINKMAN (LINKMAN_ID, LINKMAN_NAME, LINKMAN_PHONE, REPAIR_STATION_ID) VALUES (9101, '李四', '13900000000', 1);" +
                "INSERT IGNORE INTO COMPANY (COMPANY_ID, REPAIR_STATION_ID, COMPANY_NAME, COMPANY_TYPE) VALUES (9101, 1, '报表测试公司', 1);" +
                "INSERT IGNORE INTO VEHICLE_INFO (VEHICLE_ID, LINKMAN_ID, OWNER_COMPANY_ID, VEHICLE_NUMBER_PLATE, REPAIR_STATION_ID) VALUES (9101, 9101, 9101, '京B54321', 1);" +
                "INSERT IGNORE INTO WORK_CATEGORY (WORK_CATEGORY_ID, WORK_CATEGORY_NAME, REPAIR_STATION_ID) VALUES (9101, '机修', 1);" +
                "INSERT IGNORE INTO ACCESSORY_NAME (ACCESSORY_NAME_ID, ACCESSORY_NAME, ACCESSORY_UNIT_NAME, REPAIR_STATION_ID) VALUES (9101, '机油滤清器', '个', 1);" +
                "INSERT IGNORE INTO ACCESSORY_ENTITY_NAME (ACCESSORY_ENTITY_NAME_ID, ACCESSORY_ENTITY_NAME_NO, ACCESSORY_NAME_ID, REPAIR_STATION_ID) VALUES (9101, 'JL-9101', 9101, 1);" +
                "INSERT INTO REPAIR_BARGAIN (REPAIR_ID, OWNER_COMPANY_ID, REPAIR_NUMBER, REPAIR_STATUS, REPAIR_TIME, VEHICLE_ID, REPAIR_STATION_ID, REPAIR_TYPE_ID, LINKMAN_ID, REPAIR_MILES) " +
                "VALUES (9101, 9101, 'BX9101', 2, NOW(), 9101, 1, 1, 9101, 52000);" +
                "INSERT INTO REPORT_REPAIR_ITEM (REPAIR_ID, REPAIR_TYPE_ID, WORK_CATEGORY_ID, REPORT_REPAIR_ITEM_NAME, REPORT_REPAIR_ITEM_MANHOUR, REPORT_REPAIR_ITEM_HOUR_CHARGE) " +
                "VALUES (9101, 1, 9101, '更换机油机滤', 1, 120), (9101, 1, 9101, '更换前刹车片', 2, 180);" +
                "INSERT INTO REPAIR_ACCESSORY_USED_BILL (USED_ID, REPAIR_ID, USED_USER_ID, REPAIR_STATION_ID) VALUES (9101, 9101, 1, 1);" +
                "INSERT INTO REPAIR_USED_ACCESSORY_DETAIL (USED_ID, ACCESSORY_ENTITY_NAME_ID, REPAIR_TYPE_ID, USED_ITEM_AMOUNT, USED_ITEM_PRICE) VALUES (9101, 9101, 1, 2, 45), (9101, 9101, 1, 1, 260);" +
                "INSERT INTO REPAIR_SETTLEMENT_BILL (RSB_ID, REPAIR_ID, REPAIR_STATION_ID, USER_ID, PAY_STYLE, RSB_SETTLEMENT_TIME) VALUES (9101, 9101, 1, 1, 0, NOW());" +
                "INSERT INTO REPAIR_SETTLEMENT_DETAIL (RSB_ID, REPAIR_ID, COMPANY_ID, REPAIR_TYPE_ID, RSBDI_MANHOUR_MONEY, RSBDI_ACCESSORY_MONEY, RSBDI_ACCESSORY2_MONEY, " +
                "RSBDI_A_MAN_MONEY, RSBDI_HELP_MONEY, RSBDI_MANHOUR_PREFERENCE, RSBDI_A_PREFERENCE, RSBDI_A_MAN_PREFERENCE) VALUES (9101, 9101, 9101, 1, 300, 350, 0, 0, 0, 20, 0, 0);");
            // Each extra part line costs 0, so the totals stay at 650 and 630 while the parts band
            // grows long enough to push the statement past one page.
            for (int i = 0; i < extraParts; i++)
                Sql("INSERT INTO REPAIR_USED_ACCESSORY_DETAIL (USED_ID, ACCESSORY_ENTITY_NAME_ID, REPAIR_TYPE_ID, USED_ITEM_AMOUNT, USED_ITEM_PRICE) VALUES (9101, 9101, 1, 1, 0)");
        }

        /// <summary>
        /// Writes the setting through the SYSTEM_PARAMETERS_ADD procedure; unlike Sql, its result
        /// is not checked.
        /// </summary>
        static void Setting(string name, string value) { GLOBAL.s_CurrentDBA.ExecuteNonQuery("SYSTEM_PARAMETERS_ADD", name, 1L, value); }

        /// <summary>
        /// Reads a control from the report by its member name through Field.
        /// </summary>
        static XRControl Ctl(XtraReport rpt, string field)
        {
            return Field<XRControl>(rpt, field);
        }

        /// <summary>
        /// Passing true to GetType makes a misspelt style name throw at once instead of returning
        /// null. The six-argument SetParameter, which carries the paid amount yfje, is tried first.
        /// Styles without it get the five-argument overload, where yfje is dropped. The two middle
        /// arguments are always null.
        /// </summary>
        static XtraReport Build(string type, long repairTypeId = 0, object czyfje = null, decimal yfje = 0m)
        {
            XtraReport rpt = (XtraReport)Activator.CreateInstance(typeof(GLOBAL).Assembly.GetType("GMIS_Client.Reports." + type, true));
            MethodInfo set = rpt.GetType().GetMethod("SetParameter", new[] { typeof(long), typeof(long), typeof(object), typeof(object), typeof(object), typeof(decimal) });
            // When neither overload exists, the fallback GetMethod returns null and the Invoke
            // call throws, which fails the test.
            if (set != null)
                set.Invoke(rpt, new object[] { Order, repairTypeId, null, null, czyfje, yfje });
            else
                rpt.GetType().GetMethod("SetParameter", new[] { typeof(long), typeof(long), typeof(object), typeof(object), typeof(object) })
                    .Invoke(rpt, new object[] { Order, repairTypeId, null, null, czyfje });
            return rpt;
        }

        /// <summary>Shows the report as the settlement form does (BaseReport) and returns its page count.</summary>
        static int Preview(XtraReport rpt)
        {
            // PageCount is read inside the using block, before the viewer is disposed.
            using (BaseReport frm = new BaseReport { Report = rpt, Text = "维修结算商务单" })
            {
                // The report fills its controls only when the pages are generated, so Ctl reads
                // are valid only after this call.
                frm.ShowPages();
                return frm.PageCount;
            }
        }

        /// <summary>
        /// Each style must fit on one page and print labour 300, parts 350, total 650 (300 + 350)
        /// and 630 owed (650 less the 20 labour discount).
        /// </summary>
        [Theory]
        [InlineData("rptWxjs")]
        [InlineData("rptWxjsLine")]
        [InlineData("rptWxjs3")]
        [InlineData("rptWxjs4")]
        [InlineData("rptWxjsWithTax")]
        [InlineData("rptWxjs6")]
        [InlineData("rptWxjs7")]
        [InlineData("rptWxjsB5")]
        public void Each_style_prints_the_labour_parts_totals_and_operator_of_the_settlement(string type)
        {
            Login();
            SeedOrder();
            XtraReport rpt = Build(type);
            Assert.Equal(1, Preview(rpt));
            Assert.Equal("BX9101", Ctl(rpt, "xrLabel_NO").Text);
            Assert.Equal("300.00", Ctl(rpt, "MANHOUR_MONEY").Text);
            Assert.Equal("350.00", Ctl(rpt, "ACCESSORY_MONEY").Text);
            Assert.Equal("650.00", Ctl(rpt, "TOTAL_MONEY").Text);
            Assert.Equal("630.00", Ctl(rpt, "TOTAL_RECEIVABLE_MONEY").Text);
            // rptWxjsLine names its operator control SETTLEMENT_OPERATOR, while the other styles
            // use lblOperator.
            Assert.Equal("admin", Ctl(rpt, type == "rptWxjsLine" ? "SETTLEMENT_OPERATOR" : "lblOperator").Text);
        }

        /// <summary>
        /// Setting "1" prints labour only: total 300, owed 280 (300 − 20), and the parts band is
        /// hidden. Setting "2" prints parts only: 350 for both figures, since the discount applies
        /// to labour, and the labour band is hidden. Setting "3" asks through frmSelectDialog, and
        /// the answer Yes gives the same result as "1".
        /// </summary>
        [Theory]
        [InlineData("1", DialogResult.None, "300.00", "280.00", "DetailReport_Used_Accessory")]
        [InlineData("2", DialogResult.None, "350.00", "350.00", "DetailReport_RepairItems")]
        [InlineData("3", DialogResult.Yes, "300.00", "280.00", "DetailReport_Used_Accessory")]
        public void Printing_only_labour_or_only_parts_leaves_the_other_out_of_the_totals(string jsdy, DialogResult answer, string total, string owed, string hiddenBand)
        {
            Login();
            SeedOrder();
            Setting("结算选择打印", jsdy);
            try
            {
                XtraReport rpt = null;
                // Build can block in a modal frmSelectDialog. A Windows Forms timer ticks on the
                // UI thread through the message loop that the modal dialog pumps, so every 50 ms
                // this handler can answer the dialog and close it.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    // OpenForms is copied first because setting DialogResult closes the form and
                    // changes the collection during enumeration.
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                        if (f is GMIS_Client.Forms.HC.frmSelectDialog && f.Visible) f.DialogResult = answer;
                };
                timer.Start();
                // The timer is disposed straight after Build, so it cannot answer any dialog that
                // Preview shows.
                try { rpt = Build("rptWxjs"); }
                finally { timer.Dispose(); }
                Preview(rpt);
                Assert.Equal(total, Ctl(rpt, "TOTAL_MONEY").Text);
                Assert.Equal(owed, Ctl(rpt, "TOTAL_RECEIVABLE_MONEY").Text);
                Assert.False(((Band)Ctl(rpt, hiddenBand)).Visible);
            }
            finally { Setting("结算选择打印", "0"); }
        }

        /// <summary>
        /// The amount owed (630) and the paid amount (100) are passed in, and the balance cell
        /// should show 630 − 100 = 530. The setting 打印已收或未收金额 must be True for the deposit row to
        /// print.
        /// </summary>
        [Fact]
        public void The_deposit_row_shows_what_is_still_owed_after_the_deposit()
        {
            Login();
            SeedOrder();
            Setting("打印已收或未收金额", "True");
            try
            {
                XtraReport rpt = Build("rptWxjs", 0, 630m, 100m);
                Preview(rpt);
                Assert.Equal("100.00", Ctl(rpt, "xrTableCell38").Text);
                Assert.Equal("530.00", Ctl(rpt, "xrTableCell48").Text);
            }
            finally { Setting("打印已收或未收金额", "False"); }
        }

        /// <summary>
        /// Here czyfje is null, so the report uses the stored 630 owed. With 100 paid, the balance
        /// is again 530.
        /// </summary>
        [Theory]
        [InlineData("rptWxjs3")]
        [InlineData("rptWxjs4")]
        [InlineData("rptWxjs6")]
        [InlineData("rptWxjs")]
        [InlineData("rptWxjs7")]
        [InlineData("rptWxjsB5")]
        [InlineData("rptWxjsWithTax")]
        [InlineData("rptWxjs8")]
        public void With_no_amount_given_the_deposit_row_takes_the_stored_amount_owed(string type)
        {
            Login();
            SeedOrder();
            Setting("打印已收或未收金额", "True");
            try
            {
                XtraReport rpt = Build(type, 0, null, 100m);
                Preview(rpt);
                Assert.Equal("630.00", Ctl(rpt, "TOTAL_RECEIVABLE_MONEY").Text);
                if (type == "rptWxjs8") return; // style 八 has no deposit and balance cells
                Assert.Equal("100.00", Ctl(rpt, "xrTableCell38").Text);
                Assert.Equal("530.00", Ctl(rpt, "xrTableCell48").Text);
            }
            finally { Setting("打印已收或未收金额", "False"); }
        }

        /// <summary>
        /// The receipt record links to the settlement detail through RP_DETAIL_ID 9101. It records
        /// 600 taxed and 78 tax, and the expected rate of 13% matches 78 / 600.
        /// </summary>
        [Fact]
        public void The_tax_statement_prints_the_tax_the_receipts_recorded()
        {
            Login();
            SeedOrder();
            Sql("DELETE FROM RECEIVABLE_PAYABLE_MONEY_RECORD WHERE RP_DETAIL_ID = 9101; UPDATE REPAIR_SETTLEMENT_DETAIL SET RP_DETAIL_ID = 9101 WHERE RSB_ID = 9101;" +
                "INSERT INTO RECEIVABLE_PAYABLE_MONEY_RECORD (RP_DETAIL_ID, PORR_MONEY, PR_TIME, MORE_TAX, MORE_TAX_MONEY, OP_TYPE) VALUES (9101, 600, NOW(), 600, 78, 1);");
            XtraReport rpt = Build("rptWxjsWithTax");
            Preview(rpt);
            Assert.Equal("13%", Ctl(rpt, "TAX_RATE").Text);
            Assert.Equal("78.00", Ctl(rpt, "TAX_MONEY").Text);
        }

        /// <summary>
        /// A repairTypeId of 1 limits the statement to that repair type, and the caption shows the
        /// type's name in brackets; every seeded row uses REPAIR_TYPE_ID 1.
        /// </summary>
        [Fact]
        public void A_statement_of_one_repair_type_names_the_type_in_its_caption()
        {
            Login();
            SeedOrder();
            XtraReport rpt = Build("rptWxjs", 1);
            Preview(rpt);
            Assert.Equal("车辆维修结算单(普通维修)", Ctl(rpt, "lblCaption").Text);
        }

        [Fact]
        public void Styles_two_five_six_and_seven_print_each_value_under_its_own_caption()
        {
            Login();
            SeedOrder();
            Sql("UPDATE REPAIR_STATIONS SET REPAIR_STATION_FAX = '010-62345678' WHERE REPAIR_STATION_ID = 1");
            Login();
            // a value's caption is the cell before it in its row; an item line's value sits under the header cell at its place
            Func<XtraReport, string, string> captionOf = (rpt, cell) =>
            {
                XRControl c = Ctl(rpt, cell);
                XRTableCellCollection cells = ((XRTableRow)c.Parent).Cells;
                return cells[cells.IndexOf(c) - 1].Text;
            };
            // Finds a cell's horizontal offset by adding up the widths of the cells before it in
            // the row. This assumes the cells sit edge to edge from the row's start.
            Func<XRControl, int> left = c => ((XRTableRow)c.Parent).Cells.TakeWhile(x => x != c).Sum(x => x.Width);
            // All four reports are built, then previewed, before any text is compared.
            XtraReport seven = Build("rptWxjs7"), six = Build("rptWxjs6"), two = Build("rptWxjsLine"), five = Build("rptWxjsWithTax");
            foreach (XtraReport rpt in new[] { seven, six, two, five })
                Preview(rpt);
            Assert.Equal(new[] { "工时优惠:", "材料优惠:", "管理优惠:", "辅料费:", "总修车费:", "应收金额:" },
                new[] { "MANHOUR_PREFERENCE", "ACCESSORY_PREFERENCE", "MAN_PREFERENCE", "ACCESSORY2_MONEY", "TOTAL_MONEY", "TOTAL_RECEIVABLE_MONEY" }
                    .Select(c => captionOf(seven, c)));
            Assert.Equal("010-62345678", Ctl(six, "lblRepairStationFax").Text);
            Assert.Equal(new[] { "传真:", "辅料费:" }, new[] { "lblRepairStationFax", "ACCESSORY_MAN_PREFERENCE_RATE" }.Select(c => captionOf(six, c)));
            Assert.Equal(new[] { "施救费:", "购车日期:" }, new[] { "HELP_MONEY", "BUY_CAR_DATE" }.Select(c => captionOf(two, c)));
            // Total discount 20.00 is the labour discount of 20 plus the zero parts and management
            // discounts.
            foreach (XtraReport rpt in new[] { five, seven })
                Assert.Equal(new[] { "总优惠费:", "20.00" }, new[] { captionOf(rpt, "TOTAL_PREFERENCE"), Ctl(rpt, "TOTAL_PREFERENCE").Text });
            XRControl type = Ctl(two, "REPAIR_TYPE_NAME");
            // Single throws unless exactly one header cell starts at the same offset as the value
            // cell. The width check then confirms that the header spans the same column.
            XRControl over = ((XRTableRow)Ctl(two, "xrTableRow4")).Cells.Single(h => left(h) == left(type));
            Assert.Equal(new object[] { "性质", type.Width }, new object[] { over.Text, over.Width });
        }

        /// <summary>
        /// Sixty extra zero-price part lines push rptWxjs3 past one page. Later pages carry the
        /// continuation caption, and the single-page label is hidden.
        /// </summary>
        [Fact]
        public void A_long_statement_runs_over_pages_marked_as_continued()
        {
            Login();
            SeedOrder(60);
            XtraReport rpt = Build("rptWxjs3");
            Assert.True(Preview(rpt) > 1);
            Assert.Equal("结算单续页", Ctl(rpt, "xrLabel4").Text);
            Assert.False(Ctl(rpt, "lblOnePage").Visible);
        }
    }
}
