/*
 * Drives the client's settlement, second-settlement, receipt and gate-pass forms through their own
 * handlers and private fields, mostly reached by reflection, then reads the results back through
 * the client's stored procedures and SQL against the test database. Every test logs in first. Most
 * build a fresh completed order with NewCompletedOrder and settle it either through frmWxjs
 * (OpenSettlement runs its Load handler without showing it; ShowSettlement shows it so grid clicks
 * land) or through Settle. They then check status, receivables and bills with Query. Any handler
 * that may open a modal dialog runs inside Answering, which collects the texts shown. Settings a
 * test changes are restored in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMIS_Client;
using GMIS_Client.Classes;
using Xunit;
using static GMIS.Tests.TestSupport;

namespace GMIS.Tests
{
    /// <summary>
    /// The settlement forms (repair settlement, second settlement, receipts, gate pass) through the forms' own handlers
    /// against the test database loaded by database/load.sh (admin / admin at station 1). Each test makes its own
    /// completed repair order of the seeded customer 张三运输公司 (10% off labour, 5% off parts): labour 30 + 120,
    /// parts 2 x 80. The forms are looked up by name, so this file builds whichever of them are in the client.
    /// </summary>
    public class SettlementTests
    {
        /// <summary>
        /// The client assembly, in which forms are looked up by full type name.
        /// </summary>
        static readonly Assembly Client = typeof(GLOBAL).Assembly;

        /// <summary>
        /// GetType with throwOnError true makes a missing form fail the test at once; args go to
        /// the matching constructor.
        /// </summary>
        static object New(string type, params object[] args) { return Activator.CreateInstance(Client.GetType(type, true), args); }

        /// <summary>Runs the action, answering every modal dialog (message boxes with OK, others with Cancel).</summary>
        static List<string> Answering(Action action) { return TestSupport.Answering(action, f => f is MsgBox ? DialogResult.OK : DialogResult.Cancel); }

        /// <summary>
        /// Runs a stored procedure by name through the logged-in client's DBA, so Login must come
        /// first.
        /// </summary>
        static DataTable Query(string proc, params object[] args) { return GLOBAL.s_CurrentDBA.ExecuteQueryTable(proc, args); }

        /// <summary>
        /// Lists station 1's orders filtered by the id and scans for the exact REPAIR_ID, returning
        /// -1 when the order is absent. The assertions below expect 1 before settling, 2 once
        /// settled and 3 once fully paid.
        /// </summary>
        static int Status(long repairId)
        {
            foreach (DataRow dr in Query("REPAIR_BARGAIN_GetList", 1L, null, null, null, 0, repairId).Rows)
                if (dr["REPAIR_ID"].Equals(repairId)) return Convert.ToInt32(dr["REPAIR_STATUS"]);
            return -1;
        }

        /// <summary>The order's receivables: receivable, received, written off and still owed per paying company.</summary>
        static DataTable Owed(long repairId) { return Query("RECEIVABLES_AND_PAYABLE_BILL_GetList_BY_REPAIRID", repairId, 0); }

        /// <summary>
        /// Totals one column over all rows; every cell must convert to decimal, since
        /// Convert.ToDecimal throws on DBNull.
        /// </summary>
        static decimal Sum(DataTable t, string column)
        {
            decimal d = 0;
            foreach (DataRow dr in t.Rows) d += Convert.ToDecimal(dr[column]);
            return d;
        }

        /// <summary>
        /// Sets EditValue by reflection, so the control must have a public EditValue property.
        /// </summary>
        static void SetEditValue(object control, object value) { control.GetType().GetProperty("EditValue").SetValue(control, value); }

        /// <summary>A completed order of vehicle 1001 with its labour, a part charged without stock and the parts audit.</summary>
        static long NewCompletedOrder(long vehicleId = 1001L)
        {
            DBA dba = GLOBAL.s_CurrentDBA;
            ReturnValue id = new ReturnValue();
            // The order number is "T" plus 10 hex digits of a new GUID, so each order is unique;
            // the start time is 3 hours ago, and the procedure returns the new id through id.
            Assert.NotNull(dba.ExecuteNonQuery("REPAIR_BARGAIN_ADD", id, 1L, 1L, "T" + Guid.NewGuid().ToString("N").Substring(0, 10), vehicleId, 1L, null,
                DateTime.Now.AddHours(-3), null, 1000m, "13800000001", "", ""));
            long repairId = id.LongValue;
            // Records the completion time, making the order completed.
            Assert.NotNull(dba.ExecuteNonQuery("REPAIR_BARGAIN_Update2", repairId, DateTime.Now, null));
            ReturnValue r = new ReturnValue();
            // Two labour lines of 30 and 120, which give the labour total of 150 used throughout.
            dba.ExecuteNonQuery("REPORT_REPAIR_ITEM_ADD", r, repairId, 1L, 1001L, "更换机油", 1d, 30m, 0m, 1L, false, 0m);
            dba.ExecuteNonQuery("REPORT_REPAIR_ITEM_ADD", r, repairId, 1L, 1001L, "四轮定位", 2d, 120m, 0m, 1L, false, 0m);
            // Two of part 1001 at 80 without stock, giving parts of 160.
            dba.ExecuteNonQuery("NOT_STOCK_ACCESSORY_RELATIONSHIP_ADD", r, 0L, repairId, 1001L, 1L, 2d, 80m, null, "机油");
            // The parts audit entry that the settlement form expects on the order.
            dba.ExecuteNonQuery("USED_REPAIR_ACCESSORY_CHECK_ADD", repairId, 1L, "领料无误", 0m);
            return repairId;
        }

        /// <summary>A vehicle of a new customer whose discount columns are empty (no discounts).</summary>
        static long VehicleOfACompanyWithoutDiscounts()
        {
            string name = Unique("无优惠公司");
            // The company is inserted without discount columns, then its id is read back by its
            // unique name.
            Scalar("INSERT INTO COMPANY (REPAIR_STATION_ID, COMPANY_NAME, COMPANY_TYPE) VALUES (1, @p0, 1)", name);
            long company = Convert.ToInt64(Scalar("SELECT COMPANY_ID FROM COMPANY WHERE COMPANY_NAME = @p0", name));
            string plate = Unique("京C");
            Scalar("INSERT INTO VEHICLE_INFO (OWNER_COMPANY_ID, VEHICLE_MODEL_ID, VEHICLE_NUMBER_PLATE, REPAIR_STATION_ID) VALUES (@p0, 1, @p1, 1)", company, plate);
            return Convert.ToInt64(Scalar("SELECT VEHICLE_ID FROM VEHICLE_INFO WHERE VEHICLE_NUMBER_PLATE = @p0", plate));
        }

        /// <summary>Opens 维修结算打单 (frmWxjs(0), as main-window item 29 does) on the order.</summary>
        static Form OpenSettlement(long repairId)
        {
            // Runs the Load handler directly, without showing the form.
            Form frm = (Form)New("GMIS_Client.Forms.ixnedor.frmWxjs", 0);
            Answering(() => Call(frm, "frmWxjs_Load", frm, EventArgs.Empty));
            // Setting EditValue picks the order and makes the form load it; this runs inside
            // Answering because loading may show a message.
            Answering(() => Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = repairId);
            return frm;
        }

        // 结算打单 shown (its grids laid out, for clicks in them) with the order picked.
        static Form ShowSettlement(long repairId)
        {
            Form frm = (Form)New("GMIS_Client.Forms.ixnedor.frmWxjs", 0);
            // Showing lays out the grids, which the click helpers need.
            Answering(() => frm.Show());
            Answering(() => Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = repairId);
            return frm;
        }

        static long Settle(long repairId)
        {
            Form frm = OpenSettlement(repairId);
            Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty));
            frm.Dispose();
            DataTable bill = Query("REPAIR_SETTLEMENT_BILL_GetModel", repairId);
            // Returns the new settlement bill's RSB_ID, or 0 when saving wrote no bill.
            return bill.Rows.Count == 0 ? 0 : (long)bill.Rows[0]["RSB_ID"];
        }

        /// <summary>A completed order with one more line (name, hours, fee), settled.</summary>
        static long SettledOrderWith(string item, double hours, decimal fee)
        {
            long repairId = NewCompletedOrder();
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPORT_REPAIR_ITEM_ADD", new ReturnValue(), repairId, 1L, 1001L, item, hours, fee, 0m, 1L, false, 0m);
            Settle(repairId);
            return repairId;
        }

        [Fact]
        public void Settling_a_finished_order_applies_the_discounts_and_saves_what_is_owed()
        {
            Login();
            long repairId = NewCompletedOrder();
            Form frm = OpenSettlement(repairId);
            // labour 150 - 10% = 135, parts 160 - 5% = 152: the owner owes 287 of 310
            Assert.Equal("总共修车金额:￥310.00", Field<Control>(frm, "txtTotalMoney").Text);
            Assert.Equal("车主应付金额:￥287.00", Field<Control>(frm, "txtTotalReceivable").Text);
            // the rescue money's column keeps the first commit's name
            Assert.Equal("施救费", Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gridColumn9").Caption);

            Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty));
            // Saving moves the order to status 2, and its receivables add up to the discounted
            // 287.
            Assert.Equal(2, Status(repairId));
            Assert.Equal(287m, Sum(Owed(repairId), "RECEIVABLE_MONEY"));
            Assert.Equal("维修结算打单(已结算)(仅供查看)", frm.Text);

            var rpt = new GMIS_Client.Reports.rptWxjs2();
            rpt.SetParameter(repairId, 0, null, null);
            rpt.CreateDocument();
            // The settlement report for the order fits on a single page.
            Assert.Equal(1, rpt.PrintingSystem.Pages.Count);
            frm.Dispose();
        }

        [Fact]
        public void Settling_an_order_picked_low_in_the_drop_down_and_reloading_the_shorter_list_keeps_the_form()
        {
            Login();
            long repairId = NewCompletedOrder();
            // The earliest possible time puts the order last in the drop-down list.
            Scalar("UPDATE REPAIR_BARGAIN SET REPAIR_TIME = '1000-01-01' WHERE REPAIR_ID = @p0", repairId);   // the last row of the list
            Form frm = (Form)New("GMIS_Client.Forms.ixnedor.frmWxjs", 0);
            Answering(() => frm.Show());
            var orders = Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList");
            orders.ShowPopup();
            var view = orders.Properties.View;
            // The order is picked by focusing the list's last row and closing the popup, not by
            // setting EditValue.
            view.FocusedRowHandle = view.RowCount - 1;
            Assert.Equal(repairId, view.GetDataRow(view.FocusedRowHandle)["REPAIR_ID"]);
            // DoEvents lets the messages posted on closing the popup run before the save.
            Answering(() => { orders.ClosePopup(); Application.DoEvents(); });
            // the save reloads the settled orders; 修改结算信息 cleared reloads the unsettled ones, one fewer
            Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty));
            // Unchecking reloads the list; the test passes if the form survives that reload
            // without an exception.
            Field<CheckBox>(frm, "chkModifySettlement").Checked = false;
            Assert.Equal(2, Status(repairId));
            frm.Dispose();
        }

        [Fact]
        public void Hours_of_a_line_show_as_entered_after_saving_and_reopening()
        {
            Login();
            // 车辆报修 saves its line's hours from a double column
            long repairId = SettledOrderWith("调整气门", 1.83d, 55m);
            Form frm = OpenSettlement(repairId);
            // The hours read back equal the 1.83 entered, with no rounding.
            Assert.Equal(1.83d, Field<DataTable>(frm, "m_dtRepairtItems").Select("REPORT_REPAIR_ITEM_NAME = '调整气门'")[0]["REPORT_REPAIR_ITEM_MANHOUR"]);
            frm.Dispose();
        }

        [Fact]
        public void A_part_started_by_a_click_on_the_new_item_row_under_the_headers_is_settled()
        {
            Login();
            long repairId = NewCompletedOrder();
            Form frm = ShowSettlement(repairId);
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvUsedAccessory");
            // the empty row between the headers and the lines: a click in 配件编码 starts a line and edits that cell
            StartLineAndPick(gv, "ACCESSORY_ENTITY_NAME_ID", 1001L);
            // Column 3 takes the quantity, 3 of the part at 80.
            TypeCell(gv, 3, "3");
            Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty));
            // parts (160 + 3 x 80) - 5% = 380, labour 135
            Assert.Equal(515m, Sum(Owed(repairId), "RECEIVABLE_MONEY"));
            frm.Dispose();
        }

        [Fact]
        public void A_listed_item_the_customer_had_before_unpriced_is_priced_at_its_standard_fee()
        {
            Login();
            // an earlier order's line saved without a fee
            SettledOrderWith("更换刹车片", 1.5d, 0m);
            Form frm = ShowSettlement(NewCompletedOrder());
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvRepairItems");
            // a click in 维修项目名称 on the new item row starts a line; 更换刹车片 is picked in its list
            StartLineAndPick(gv, "REPAIR_ITEM_NAME", "更换刹车片");
            // standard 45 x 通用车型's factor 1
            Assert.Equal(45m, Convert.ToDecimal(gv.GetDataRow(gv.FocusedRowHandle)["REPORT_REPAIR_ITEM_HOUR_CHARGE"]));
            frm.Dispose();
        }

        [Fact]
        public void An_item_picked_at_intake_is_stored_and_settled_at_its_listed_hours_and_fee()
        {
            Login();
            var intake = new GMIS_Client.Forms.almevio.FrmYWBaoXiu();
            intake.Show();
            intake._VehicleNumberPlate = "京A12345";
            // a click in 维修项目 on the new item row (under the lines) starts a line; 更换刹车片 (机修, 1.5 h, 45.00) is picked in its list
            StartLineAndPick(Field<DevExpress.XtraGrid.Views.Grid.GridView>(intake, "gvRepairItems"), "REPAIR_ITEM_NAME", "更换刹车片");
            // The first dialog shown by the save starts with the success text.
            Assert.StartsWith("报修成功！", Answering(() => Field<Button>(intake, "btnSave").PerformClick())[0]);
            intake.Close();
            // The newest order is the one the intake form just saved.
            long repairId = Convert.ToInt64(Scalar("SELECT MAX(REPAIR_ID) FROM REPAIR_BARGAIN"));
            // The stored line holds the work category, the hours and the fee taken from the item
            // list.
            Assert.Equal("1001 1.5 45.00", Scalar("SELECT CONCAT_WS(' ', WORK_CATEGORY_ID, REPORT_REPAIR_ITEM_MANHOUR, REPORT_REPAIR_ITEM_HOUR_CHARGE) FROM REPORT_REPAIR_ITEM WHERE REPAIR_ID = @p0", repairId));
            // 领料审核 passes the order, 结算打单 settles it: 45 - 10%
            using (var audit = new GMIS_Client.Forms.ixnedor.frmCheckUsedAccessory())
            {
                audit.Show();
                Field<DevExpress.XtraEditors.GridLookUpEdit>(audit, "lueRepairNoList").EditValue = repairId;
                // Saving the parts audit lets the order be settled.
                Answering(() => Field<ToolStripButton>(audit, "cmdSave").PerformClick());
            }
            Form frm = ShowSettlement(repairId);
            Answering(() => Field<ToolStripButton>(frm, "cmdSave").PerformClick());
            // 45 - 10% = 40.5.
            Assert.Equal(40.5m, Sum(Owed(repairId), "RECEIVABLE_MONEY"));
            frm.Dispose();
        }

        // A click in the first column of the new item row (under the headers, or under the lines) starts a line; the row of its list whose field holds value is picked.
        internal static void StartLineAndPick(DevExpress.XtraGrid.Views.Grid.GridView gv, string field, object value)
        {
            // Finds the DataGridView inside the grid control.
            DataGridView grid = InnerGrid(gv.GridControl);
            // The x position is 5 px inside the displayed column whose Tag is the view's first
            // column.
            int x = grid.GetColumnDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == gv.Columns[0]).Index, false).X + 5;
            ClickNewItemRow(gv.GridControl, x);
            // The click must leave a GridLookUpEdit as the active editor, or the cast throws.
            var pick = (DevExpress.XtraEditors.GridLookUpEdit)gv.ActiveEditor;
            pick.ShowPopup();
            var list = pick.Properties.View;
            // Picks the first list row whose field Equals value; First throws when none matches,
            // and boxed values of different types (int versus long) never compare equal.
            list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => list.GetDataRow(i)[field].Equals(value));
            pick.ClosePopup();
        }

        [Fact]
        public void Member_payment_without_a_member_card_is_refused_and_nothing_is_saved()
        {
            Login();
            long repairId = NewCompletedOrder();
            Form frm = OpenSettlement(repairId);
            // Index 2 selects member payment, with no member card chosen.
            Field<DevExpress.XtraEditors.ComboBoxEdit>(frm, "cbPayStyleList").SelectedIndex = 2;
            List<string> said = Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty));
            Assert.Contains("支付方式为会员时，必须选择会员卡号!", said);
            // No settlement bill is written and the order stays at status 1.
            Assert.Equal(0, Query("REPAIR_SETTLEMENT_BILL_GetModel", repairId).Rows.Count);
            Assert.Equal(1, Status(repairId));
            frm.Dispose();
        }

        [Fact]
        public void Prepaid_lines_that_together_exceed_the_members_balance_are_refused_and_nothing_is_charged()
        {
            Login();
            // 允许结算时自动收款 on, and 保险维修 settled by the owner too: the order gets two lines of the owner
            Scalar("UPDATE SYSTEM_PARAMETERS SET PARAMETER_VALUE = 'True' WHERE PARAMETER_NAME = '允许结算时自动收款'");
            Scalar("UPDATE REPAIR_TYPE SET SETTLEMENT_COMPANY_TYPE = 1 WHERE REPAIR_TYPE_ID = 1001");
            try
            {
                long repairId = NewCompletedOrder();
                // A 钣金 line of 100 on repair type 1001, which this test makes payable by the owner
                // as well.
                GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPORT_REPAIR_ITEM_ADD", new ReturnValue(), repairId, 1001L, 1001L, "钣金", 1d, 100m, 0m, 1L, false, 0m);
                string card = Unique("9");
                Scalar("INSERT INTO REPAIR_MEMBER (RMEMBER_NO, REPAIR_STATION_ID, RMEMBER_TYPE_ID, USER_ID_PASSWORD, RMEMBER_PRESTORE_MONEY, RMEMBER_STATUS) VALUES (@p0, 1, 1, '', 300, 1)", card);
                long memberId = Convert.ToInt64(Scalar("SELECT RMEMBER_ID FROM REPAIR_MEMBER WHERE RMEMBER_NO = @p0", card));
                Form frm = OpenSettlement(repairId);
                Field<DevExpress.XtraEditors.ComboBoxEdit>(frm, "cbPayStyleList").SelectedIndex = 2;
                Answering(() => Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueMembers").EditValue = memberId);
                // each line (labour and parts, and 钣金) is below the 300 on the card, the two together are not
                List<string> said = Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty));
                // The owner's 287 plus the 钣金 line's 100 or less exceeds 300, though each alone
                // does not.
                Assert.Contains("预存维修费不足，请先充值!", said);
                // The card keeps its 300 and no bill exists, so neither charge was made.
                Assert.Equal(300m, Convert.ToDecimal(Scalar("SELECT RMEMBER_PRESTORE_MONEY FROM REPAIR_MEMBER WHERE RMEMBER_ID = @p0", memberId)));
                Assert.Equal(0, Query("REPAIR_SETTLEMENT_BILL_GetModel", repairId).Rows.Count);
                frm.Dispose();
            }
            finally
            {
                // Puts back the repair type's settlement company type and turns the
                // automatic-receipt setting off again.
                Scalar("UPDATE REPAIR_TYPE SET SETTLEMENT_COMPANY_TYPE = 4 WHERE REPAIR_TYPE_ID = 1001");
                Scalar("UPDATE SYSTEM_PARAMETERS SET PARAMETER_VALUE = 'False' WHERE PARAMETER_NAME = '允许结算时自动收款'");
            }
        }

        [Fact]
        public void An_order_of_a_customer_without_discounts_picked_after_a_discounted_one_is_charged_in_full()
        {
            Login();
            long discounted = NewCompletedOrder();
            long plain = NewCompletedOrder(VehicleOfACompanyWithoutDiscounts());
            Form frm = OpenSettlement(discounted);
            // The discounted order is loaded first, so the next pick must drop its discounts.
            Assert.Equal("车主应付金额:￥287.00", Field<Control>(frm, "txtTotalReceivable").Text);
            Answering(() => Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = plain);
            // labour 150 and parts 160, no discount
            Assert.Equal("车主应付金额:￥310.00", Field<Control>(frm, "txtTotalReceivable").Text);
            frm.Dispose();
        }

        [Fact]
        public void A_second_settlement_of_a_customer_without_discounts_after_a_discounted_one_shows_the_labour_undiscounted()
        {
            Login();
            long discounted = NewCompletedOrder();
            long plain = NewCompletedOrder(VehicleOfACompanyWithoutDiscounts());
            Settle(discounted);
            Settle(plain);
            Form frm = (Form)New("GMIS_Client.Forms.ixnedor.frmFalseWxjs");
            // Reading Handle creates the window without showing the form.
            Assert.NotEqual(IntPtr.Zero, frm.Handle);
            Answering(() => Call(frm, "frmFalseWxjs_Load", frm, EventArgs.Empty));
            var orders = Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList");
            Answering(() => orders.EditValue = discounted);
            // The discounted order's labour is 30 - 10% = 27 and 120 - 10% = 108, sorted before
            // comparing.
            Assert.Equal(new[] { 27m, 108m }, Field<DataTable>(frm, "m_dtRepairtItems").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["SSGSF"])).OrderBy(d => d));
            Answering(() => orders.EditValue = plain);
            // 更换机油 30 and 四轮定位 120 at this customer's price
            Assert.Equal(new[] { 30m, 120m }, Field<DataTable>(frm, "m_dtRepairtItems").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["SSGSF"])).OrderBy(d => d));
            frm.Dispose();
        }

        [Fact]
        public void A_second_settlement_copies_the_settlement_into_its_own_bill()
        {
            Login();
            long repairId = NewCompletedOrder();
            Settle(repairId);
            Form frm = (Form)New("GMIS_Client.Forms.ixnedor.frmFalseWxjs");
            Assert.NotEqual(IntPtr.Zero, frm.Handle);   // its order picker posts work to the form's window
            Answering(() => Call(frm, "frmFalseWxjs_Load", frm, EventArgs.Empty));
            Answering(() => Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = repairId);
            Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty));
            // The second settlement writes exactly one bill for the order.
            DataTable bill = Query("FALSE_REPAIR_SETTLEMENT_BILL_GetModel", repairId);
            Assert.Equal(1, bill.Rows.Count);
            // Its detail lines total the same 287 as the settlement.
            Assert.Equal(287m, Sum(Query("FALSE_REPAIR_SETTLEMENT_DETAIL_GetList", bill.Rows[0]["FRSB_ID"]), "TOTAL_RECEIVABLE"));
            frm.Dispose();
        }

        [Fact]
        public void Leaving_the_receipt_opened_by_the_settlements_receive_button_closes_it()
        {
            Login();
            long repairId = NewCompletedOrder();
            Form frm = OpenSettlement(repairId);
            Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty));
            // The callback runs for each modal dialog; on the first form that is not a message box
            // it clicks 离开 and returns None. A second call would return Abort and push ticks to 2,
            // so ticks == 1 shows the click alone closed the receipt.
            Form receipt = null;
            int ticks = 0;
            // the receipt sets its own DialogResult (Cancel) when it is made; a click on 离开 closes it all the same
            TestSupport.Answering(() => Call(frm, "cmdReceiveMoney_Click", frm, EventArgs.Empty), f =>
            {
                if (f is MsgBox) return DialogResult.OK;
                receipt = f;
                if (ticks++ > 0) return DialogResult.Abort;
                MouseClick(Field<Button>(f, "cmdCancel"));
                return DialogResult.None;
            });
            Assert.Equal(1, ticks);
            Assert.Equal(DialogResult.Cancel, receipt.DialogResult);
            frm.Dispose();
        }

        [Fact]
        public void Receiving_payment_shows_what_is_still_owed_and_the_last_payment_closes_the_order()
        {
            Login();
            long repairId = NewCompletedOrder();
            Settle(repairId);
            Form frm = (Form)New("GMIS_Client.Forms.ixnedor.frmSingleVehicleReceive");
            Answering(() => Call(frm, "frmSingleVehicleReceive_Load", frm, EventArgs.Empty));
            Answering(() => Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = repairId);
            // Receives 200 of the 287 owed.
            SetEditValue(Field<object>(frm, "txtReceiveMoney"), 200m);
            Answering(() => Call(frm, "cmdOK_Click", frm, EventArgs.Empty));
            DataTable owed = Owed(repairId);
            // 287 - 200 = 87 still owed, and the order stays at status 2 until that is paid.
            Assert.Equal(87m, Convert.ToDecimal(owed.Rows[0]["RESIDUAL_MONEY"]));
            Assert.Equal(2, Status(repairId));

            // a settlement with money received on it can no longer be cancelled
            long rsbId = (long)Query("REPAIR_SETTLEMENT_BILL_GetModel", repairId).Rows[0]["RSB_ID"];
            // Deleting the bill affects 0 rows once money has been received.
            Assert.Equal(0, GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_SETTLEMENT_BILL_Delete", rsbId));

            ReturnValue rt = new ReturnValue();
            // Pays the remaining 87 against the same receivable line, which brings the order to
            // status 3.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("SINGLE_VEHICLE_GATHERING", rt, 1L, repairId, owed.Rows[0]["RP_DETAIL_ID"], null, 1L, 87m, 0m, null, 0m, 0m, "", 0, "", DateTime.Now);
            Assert.Equal(3, Status(repairId));
            frm.Dispose();
        }

        [Fact]
        public void Paying_by_member_card_reads_the_card_once_and_shows_its_number()
        {
            Login();
            long repairId = NewCompletedOrder();
            Settle(repairId);
            // Takes the tick count from its ninth digit on, prefixed with "8", as a card number
            // unlikely to repeat.
            string card = "8" + DateTime.Now.Ticks.ToString().Substring(8);
            Scalar("INSERT INTO REPAIR_MEMBER (RMEMBER_NO, REPAIR_STATION_ID, RMEMBER_TYPE_ID, USER_ID_PASSWORD, RMEMBER_PRESTORE_MONEY, RMEMBER_STATUS) VALUES (@p0, 1, 1, '', 100, 1)", card);
            Form frm = (Form)New("GMIS_Client.Forms.ixnedor.frmSingleVehicleReceive");
            Answering(() => frm.Show());
            Answering(() => Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = repairId);
            var payStyle = Field<DevExpress.XtraEditors.ComboBoxEdit>(frm, "cbPayStyleList");
            payStyle.ShowPopup();
            ((ListBox)payStyle.PopupWindow).SelectedIndex = payStyle.Properties.Items.IndexOf("会员刷卡");
            int swipes = 0;
            // the swipe dialog reads the card and closes itself
            TestSupport.Answering(() => payStyle.ClosePopup(), f =>
            {
                // Acts only on the swipe dialog while it is still open; any other form, or the
                // same form after it has closed, is answered with None.
                if (!(f is frmInputCardNoAndPwd) || f.DialogResult != DialogResult.None) return DialogResult.None;
                swipes++;
                // Types the card number and Enter through the dialog's key handler, as a reader
                // would.
                foreach (char c in card + "\r") Call(f, "frmInputCardNoAndPwd_KeyPress", f, new KeyPressEventArgs(c));
                return DialogResult.None;
            });
            // The swipe dialog opened once, and the member picker shows the card number.
            Assert.Equal(1, swipes);
            Assert.Equal(card, Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueMembers").Text);
            frm.Dispose();
        }

        [Fact]
        public void A_taxed_bill_type_shows_the_tax_panel_and_the_receipt_records_its_tax()
        {
            Login();
            long repairId = NewCompletedOrder();
            Settle(repairId);
            Form frm = (Form)New("GMIS_Client.Forms.ixnedor.frmSingleVehicleReceive");
            Answering(() => Call(frm, "frmSingleVehicleReceive_Load", frm, EventArgs.Empty));
            Answering(() => Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = repairId);
            frm.Show();
            var billType = Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lookUpEdit1");
            Control panel = Field<Control>(frm, "gmisPanel1");
            // The bill type is set through the display name's value: 普通发票 keeps the tax panel
            // hidden, and 增值税发票 shows it.
            foreach (DataRow dr in DBA.GetData(CommonInputType.票据类别).Rows)
                if ((string)dr["STR_NAME"] == "普通发票") billType.EditValue = dr["STR_VALUE"];
            Assert.False(panel.Visible);
            foreach (DataRow dr in DBA.GetData(CommonInputType.票据类别).Rows)
                if ((string)dr["STR_NAME"] == "增值税发票") billType.EditValue = dr["STR_VALUE"];
            Assert.True(panel.Visible);
            SetEditValue(Field<object>(frm, "txtMoreTax"), 200m);          // invoiced amount at 17%
            // 200 x 0.17 = 34.
            Assert.Equal(34d, Convert.ToDouble(Field<DevExpress.XtraEditors.CalcEdit>(frm, "txtMoreTaxMoney").EditValue));
            SetEditValue(Field<object>(frm, "txtReceiveMoney"), 200m);
            Answering(() => Call(frm, "cmdOK_Click", frm, EventArgs.Empty));
            // Table 3 of the taxed report holds the receipt lines with their TAX_MONEY.
            DataTable lines = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("sp_ReportWxjs_With_Tax", repairId, null).Tables[3];
            Assert.Equal(34m, Sum(lines, "TAX_MONEY"));
            frm.Dispose();
        }

        [Fact]
        public void Cancelling_an_unpaid_settlement_returns_the_order_to_completed()
        {
            Login();
            long repairId = NewCompletedOrder();
            long rsbId = Settle(repairId);
            // An unpaid settlement deletes as one row, returns the order to status 1 and leaves no
            // receivables.
            Assert.Equal(1, GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_SETTLEMENT_BILL_Delete", rsbId));
            Assert.Equal(1, Status(repairId));
            Assert.Equal(0, Owed(repairId).Rows.Count);
        }

        [Fact]
        public void An_accessory_sale_receipt_is_recorded_against_the_sale()
        {
            Login();
            // The first accessory-sale receivable of company 1001; the seed must give it at least
            // one row.
            DataTable bill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLES_AND_PAYABLE_BILL_GetList_FOR_ACCESSORY_SELL", 1001L, 3);
            decimal before = Convert.ToDecimal(bill.Rows[0]["RESIDUAL_MONEY"]);
            ReturnValue rv = new ReturnValue();
            // Receives 40 against that receivable; rv returns the new money record's id.
            Assert.NotNull(GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMPANY_GATHERING", rv, 1L, 1001L, bill.Rows[0]["RP_DETAIL_ID"], null, false, 1L, 40m, 0m, null, 0m, 0m, "", 0, "", DateTime.Now));
            bill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLES_AND_PAYABLE_BILL_GetList_FOR_ACCESSORY_SELL", 1001L, 3);
            Assert.Equal(before - 40m, Convert.ToDecimal(bill.Rows[0]["RESIDUAL_MONEY"]));
            // Deleting that record puts the residual back to its value before the receipt.
            Assert.NotNull(GLOBAL.s_CurrentDBA.ExecuteNonQuery("RECEIVABLE_PAYABLE_MONEY_RECORD_Delete", rv.LongValue));
            bill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLES_AND_PAYABLE_BILL_GetList_FOR_ACCESSORY_SELL", 1001L, 3);
            Assert.Equal(before, Convert.ToDecimal(bill.Rows[0]["RESIDUAL_MONEY"]));
        }

        [Fact]
        public void The_gate_pass_finds_the_settled_order_of_the_plate()
        {
            Login();
            long repairId = NewCompletedOrder();
            Settle(repairId);
            var frm = new GMIS_Client.Forms.ixnedor.frmSingleOutPrint("京A12345");
            // Looks up the plate's settled order; it finds one only if the plate belongs to the
            // vehicle the order was made on.
            frm.FindOrder();
            Assert.NotNull(frm.Order);
            var rpt = frm.CreateReport();
            // The gate pass prints on one page.
            rpt.CreateDocument();
            Assert.Equal(1, rpt.PrintingSystem.Pages.Count);
            frm.Dispose();
        }

        [Fact]
        public void The_gate_pass_is_not_printed_for_a_plate_without_a_settled_order()
        {
            Login();
            var frm = new GMIS_Client.Forms.ixnedor.frmSingleOutPrint(Unique("京Z"));
            var shown = new List<string>();
            // Records the text of any dialog the print handler opens.
            TestSupport.Answering(() => Click(frm, "cmdPrint_Click"), f => { shown.Add(f.Text); return DialogResult.Cancel; });
            Assert.Empty(shown);
            // No dialog appears; the form says on its own label that the plate has no settled
            // order.
            Assert.Equal("该车没有已结算的维修单。", Field<Label>(frm, "lblOrder").Text);
        }
    }
}
