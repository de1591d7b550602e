/*
 * Exercises parts issue, returns, counter sales, internal use and issue approval against the test
 * database, and asserts on stock amounts and bill rows read back with Scalar. Seed creates a fresh
 * part in stock and a fresh repair order for each test, so stock starts from a known amount and no
 * test sees another's rows. Most tests log in first. They then either drive a form, by setting its
 * private fields through Field and invoking its handlers, or call stored procedures through the
 * local Call helper. Handler calls are wrapped in Answering, which can take a function returning a
 * DialogResult; the tests check the list of strings it returns for the expected messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMIS_Client;
using GMIS_Client.Classes;
using GMIS_Client.Forms.ixnedor;
using Xunit;
using static GMIS.Tests.TestSupport;

namespace GMIS.Tests
{
    /// <summary>
    /// Parts issue and sales against the test database loaded by database/load.sh (admin / admin,
    /// station 1, storage 1). Each test seeds its own part in stock and its own repair order (the intake form is
    /// tested in CustomerTests), then works through the issue form's own handlers or the procedures the forms call.
    /// </summary>
    public class PartsIssueTests
    {
        /// <summary>A part with <paramref name="amount"/> in stock (cost 20, sell 35) and a repair order in repair; returns (STOCK_ID, REPAIR_ID).</summary>
        static long[] Seed(double amount)
        {
            // A short random code keeps each seed apart: a T followed by eight hex digits of a new
            // GUID. It serves as the part name, the part's entity number and the repair number, so
            // a lookup by any of them finds only this test's rows.
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Scalar("INSERT INTO ACCESSORY_NAME (ACCESSORY_NAME, ACCESSORY_UNIT_NAME, REPAIR_STATION_ID) VALUES (@p0, '个', 1)", code);
            // Each new id is read straight after its own insert, before the next insert changes
            // what LAST_INSERT_ID returns; the entity row needs nameId, and the stock row needs
            // both ids.
            long nameId = Convert.ToInt64(Scalar("SELECT LAST_INSERT_ID()"));
            Scalar("INSERT INTO ACCESSORY_ENTITY_NAME (ACCESSORY_ENTITY_NAME_NO, ACCESSORY_NAME_ID, REPAIR_STATION_ID) VALUES (@p0, @p1, 1)", code, nameId);
            long entityId = Convert.ToInt64(Scalar("SELECT LAST_INSERT_ID()"));
            // The stock line goes in station 1, storage 1, at cost 20 and sell price 35 with zero
            // tax, so a later issue of n at 35 costs n × 35, e.g. 2 × 35 = 70.
            Scalar("INSERT INTO ACCESSORY_STOCK (REPAIR_STATION_ID, ACCESSORY_NAME_ID, ACCESSORY_ENTITY_NAME_ID, STORAGE_ID, STOCK_AMOUNT, STORED_ACCESSORY_PRICE, STORED_ACCESSORY_SELL_PRICE, STORED_ACCESSORY_TAX_RATE) VALUES (1, @p0, @p1, 1, @p2, 20, 35, 0)", nameId, entityId, amount);
            long stockId = Convert.ToInt64(Scalar("SELECT LAST_INSERT_ID()"));
            Scalar("INSERT INTO REPAIR_BARGAIN (REPAIR_NUMBER, REPAIR_STATUS, REPAIR_TIME, REPAIR_STATION_ID) VALUES (@p0, 0, NOW(), 1)", code);
            long repairId = Convert.ToInt64(Scalar("SELECT LAST_INSERT_ID()"));
            // Index 0 is the stock id and index 1 the repair id; every test reads the seed by
            // these positions.
            return new[] { stockId, repairId };
        }

        /// <summary>
        /// Reads the current stock amount as a double, so the asserts compare against values such
        /// as 8d or 7.5d.
        /// </summary>
        static double Stock(long stockId) { return Convert.ToDouble(Scalar("SELECT STOCK_AMOUNT FROM ACCESSORY_STOCK WHERE STOCK_ID = @p0", stockId)); }

        /// <summary>
        /// This class's own Call hides TestSupport.Call under the using static import, which is why
        /// the form tests write TestSupport.Call in full. It puts a fresh ReturnValue in front of
        /// the procedure's arguments, asserts that ExecuteNonQuery returned non-null, and returns
        /// rv.LongValue, which the tests use as the id of the row the procedure added.
        /// </summary>
        static long Call(string proc, params object[] args)
        {
            ReturnValue rv = new ReturnValue();
            object[] all = new object[args.Length + 1];
            all[0] = rv;
            // Array.Copy shifts the caller's arguments one place right, behind the ReturnValue at
            // index 0; with no arguments the array holds only rv.
            Array.Copy(args, 0, all, 1, args.Length);
            Assert.NotNull(GLOBAL.s_CurrentDBA.ExecuteNonQuery(proc, all));
            return rv.LongValue;
        }

        /// <summary>Shows the issue form with a line of 2 of the seeded part at 35, its issuer and repair order chosen; returns the line.</summary>
        static DataRow IssueLine(frmAccessoryUse frm, long[] seed)
        {
            // The form is shown before its fields are read; every form test here keeps this order
            // before touching m_dtDetail or a lookup.
            frm.Show();
            DataTable detail = Field<DataTable>(frm, "m_dtDetail");
            DataRow row = detail.NewRow();
            // The line goes straight into the bound table rather than being typed into the grid; 2
            // at 35 later gives stock 10 - 2 = 8 and a line cost of 70.
            row["STOCK_ID"] = seed[0];
            row["USED_ITEM_AMOUNT"] = 2f;
            row["USED_ITEM_PRICE"] = 35m;
            row["WithoutTaxPrice"] = 35m;
            row["REPAIR_TYPE_ID"] = 1L;
            detail.Rows.Add(row);
            // The issuer is the logged-in user, and the order is seed[1], the repair id; both are
            // set through EditValue.
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueUser").EditValue = GLOBAL.s_CurrentUserSession.UserID;
            Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = seed[1];
            return row;
        }

        [Fact]
        public void IssueToRepairOrder_StockFallsAndOrderCostRises_ThroughTheForm()
        {
            // Issues 2 of 10 through cmdSave_Click: stock must fall to 8, and the USED_MONEY
            // summed over the order's lines must come to 2 × 35 = 70.
            Login();
            long[] seed = Seed(10);
            using (frmAccessoryUse frm = new frmAccessoryUse())
            {
                IssueLine(frm, seed);
                Answering(() => Click(frm, "cmdSave_Click"));
            }
            // Checked after the using block, once the form has been disposed.
            Assert.Equal(8d, Stock(seed[0]));
            Assert.Equal(70m, Convert.ToDecimal(Scalar("SELECT SUM(USED_MONEY) FROM REPAIR_ACCESSORY_USED_BILL WHERE REPAIR_ID = @p0", seed[1])));
        }

        [Fact]
        public void IssueLineStartedByAClickOnTheNewItemRow_IsSaved()
        {
            Login();
            long[] seed = Seed(10);
            List<string> messages;
            using (frmAccessoryUse frm = new frmAccessoryUse())
            {
                frm.Show();
                Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueUser").EditValue = GLOBAL.s_CurrentUserSession.UserID;
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = seed[1];
                var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetail");
                // InnerGrid yields the DataGridView under the DevExpress grid. The column lambda
                // maps a form's GridColumn field to that grid's column index by matching each
                // DataGridViewColumn's Tag.
                DataGridView grid = InnerGrid(gv.GridControl);
                Func<string, int> column = name => grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == Field<object>(frm, name)).Index;
                // an empty bill: a click on the empty row under the lines, in 配件编码, starts a line and edits that cell
                System.Drawing.Rectangle code = grid.GetColumnDisplayRectangle(column("gcAccessoryCode"), false);
                // With no lines yet, the child control just below the column headers is the
                // new-item row; an x offset of 5 lands inside the part-code column.
                Control newItemRow = grid.GetChildAtPoint(new System.Drawing.Point(code.X + 5, grid.ColumnHeadersHeight + 5));
                // The mouse event's coordinates are relative to that row control, so y is 5 rather
                // than the header height plus 5.
                TestSupport.Call(newItemRow, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, code.X + 5, 5, 0));
                // The click leaves a GridLookUpEdit open in the code cell. Its popup list is
                // searched for the seeded STOCK_ID, and First throws if the part is not offered.
                var pick = (DevExpress.XtraEditors.GridLookUpEdit)gv.ActiveEditor;
                pick.ShowPopup();
                var list = pick.Properties.View;
                list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => (long)((DataRowView)list.GetRow(i))["STOCK_ID"] == seed[0]);
                pick.ClosePopup();
                // Moves to the amount cell of the row the click started and types 2 as a key
                // press, so after the save stock is 10 - 2 = 8.
                grid.CurrentCell = grid[column("gcAmount"), grid.CurrentCell.RowIndex];
                TestSupport.Call(grid, "OnKeyPress", new KeyPressEventArgs('2'));
                messages = Answering(() => Click(frm, "cmdSave_Click"));
            }
            // Of the returned messages, only the success text is checked, together with the stock.
            Assert.Contains("配件领用成功!", messages);
            Assert.Equal(8d, Stock(seed[0]));
        }

        [Fact]
        public void IssueAmountTyped_ThenAHeaderClicked_KeepsItsAmount_AndIsSaved()
        {
            Login();
            long[] seed = Seed(10);
            using (frmAccessoryUse frm = new frmAccessoryUse())
            {
                DataRow row = IssueLine(frm, seed);
                var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetail");
                DataGridView grid = InnerGrid(gv.GridControl);
                Func<string, int> column = name => grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == Field<object>(frm, name)).Index;
                // The amount cell of the line IssueLine added becomes current before 3 is typed
                // over the 2 already in it.
                grid.CurrentCell = grid[column("gcAmount"), 0];
                // TypeCell takes the column's position in gv.Columns, found as the index of the
                // gcAmount field.
                TypeCell(gv, gv.Columns.ToList().IndexOf(Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gcAmount")), "3");
                // a click on the 金额 header while the amount's editor is open: the editor is posted before the grid sorts
                TestSupport.ClickColumnHeader(grid, Field<object>(frm, "gcTotalMoney"));
                // Assert.Equal compares boxed values here, so it holds only when the cell holds
                // the float 3. After the save, stock is 10 - 3 = 7.
                Assert.Equal(3f, row["USED_ITEM_AMOUNT"]);
                Answering(() => Click(frm, "cmdSave_Click"));
            }
            Assert.Equal(7d, Stock(seed[0]));
        }

        [Fact]
        public void IssueWithoutIssuer_IsRefused()
        {
            Login();
            // Only 5 are seeded and no line is added; the order is chosen, but lueUser is left
            // empty.
            long[] seed = Seed(5);
            List<string> messages;
            using (frmAccessoryUse frm = new frmAccessoryUse())
            {
                frm.Show();
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = seed[1];
                messages = Answering(() => Click(frm, "cmdSave_Click"));
            }
            Assert.Contains("必须选择领用人员！", messages);
            // Scalar returning null means no issue bill row was written for the order.
            Assert.Null(Scalar("SELECT USED_ID FROM REPAIR_ACCESSORY_USED_BILL WHERE REPAIR_ID = @p0", seed[1]));
        }

        [Fact]
        public void ReturnOfIssuedParts_GivesStockBackAndLowersWhatIsOut()
        {
            Login();
            long[] seed = Seed(10);
            // An issue bill and a line of 4 at 35 are added by procedure, taking stock from 10 to
            // 6; the return detail points at this line's id.
            long usedId = Call("REPAIR_ACCESSORY_USED_BILL_ADD", 1L, seed[1], 1L, "LY-R", DateTime.Now, "");
            long itemId = Call("REPAIR_USED_ACCESSORY_DETAIL_ADD", 1L, usedId, seed[0], 1L, 4f, 35m, "", DBNull.Value);
            // A return bill on the same order, then a return of 1.5 from the issued line: stock
            // becomes 6 + 1.5 = 7.5.
            long billId = Call("RETURN_USED_ACCESSORY_BILL_ADD", seed[1], 1L, 1L, 1L, "TK-R", DateTime.Now, "");
            Call("RETURN_USED_ACCESSORY_DETAIL_ADD", itemId, billId, 1.5d, "");
            Assert.Equal(7.5d, Stock(seed[0]));
            // spGetAllUsedAccessory with the ">0" filter lists what is still out on the order. 4
            // issued less 1.5 returned leaves 2.5, read from the first row as a double.
            DataTable outNow = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllUsedAccessory", 1L, ">0", seed[1]);
            Assert.Equal(2.5d, (double)outNow.Rows[0]["AMOUNT"]);
            // Deleting the return takes the returned parts out of stock again.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("RETURN_USED_ACCESSORY_BILL_Delete", billId);
            // 7.5 - 1.5 = 6, the amount right after the issue.
            Assert.Equal(6d, Stock(seed[0]));
        }

        [Fact]
        public void CounterSaleAndSalesReturn_MoveStockAndBillMoney_ThroughTheForms()
        {
            Login();
            long[] seed = Seed(10);
            // The sale line needs the part's entity id as well as its stock id, so it is read back
            // from the seeded stock row.
            object entityId = Scalar("SELECT ACCESSORY_ENTITY_NAME_ID FROM ACCESSORY_STOCK WHERE STOCK_ID = @p0", seed[0]);
            using (frmAccessorySell frm = new frmAccessorySell(0))
            {
                frm.Show();
                // Buyer id 2 is set on the sale and on the return below, and it is the buyer
                // spGetAllSellAccessory is asked about at the end.
                Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueAccessoryBuyCompany").EditValue = 2L;
                DataTable detail = Field<DataTable>(frm, "m_dtDetail");
                DataRow row = detail.NewRow();
                row["STOCK_ID"] = seed[0];
                row["ACCESSORY_ENTITY_NAME_ID"] = entityId;
                // 3 at 40 takes stock from 10 to 7 and gives the sale bill a SELL_MONEY of 3 × 40
                // = 120.
                row["SELL_AMOUNT"] = 3f;
                row["SELL_PRICE"] = 40m;
                detail.Rows.Add(row);
                Answering(() => Click(frm, "cmdSave_Click"));
            }
            Assert.Equal(7d, Stock(seed[0]));
            // The sale detail is found by the seeded stock id, which only this test's sale uses;
            // its SELL_DETAIL_ID is what the return line refers to.
            object sellDetail = Scalar("SELECT SELL_DETAIL_ID FROM ACCESSORY_SELL_DETAIL WHERE STOCK_ID = @p0", seed[0]);
            Assert.Equal(120m, Convert.ToDecimal(Scalar("SELECT b.SELL_MONEY FROM ACCESSORY_SELL_BILL b JOIN ACCESSORY_SELL_DETAIL d ON d.SELL_ID = b.SELL_ID WHERE d.SELL_DETAIL_ID = @p0", sellDetail)));
            List<string> messages;
            using (frmAccessorySellReturn frm = new frmAccessorySellReturn())
            {
                frm.Show();
                Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueAccessoryBuyCompany").EditValue = 2L;
                DataTable detail = Field<DataTable>(frm, "m_dtDetail");
                DataRow row = detail.NewRow();
                row["SELL_DETAIL_ID"] = sellDetail;
                // Returning 1 at 40 puts stock back to 8 and gives the return bill 40.
                row["SELL_RETURN_AMOUNT"] = 1f;
                row["SELL_RETURN_PRICE"] = 40m;
                detail.Rows.Add(row);
                // Saving reloads the bill (LOCKED read as bool, the buyer's returnable AMOUNT as double).
                messages = Answering(() => Click(frm, "cmdSave_Click"));
            }
            Assert.Contains("保存销售退库成功!", messages);
            Assert.Equal(8d, Stock(seed[0]));
            Assert.Equal(40m, Convert.ToDecimal(Scalar("SELECT b.RSELL_MONEY FROM SELL_RETURN_BILL b JOIN SELL_RETURN_DETAIL d ON d.RSELL_ID = b.RSELL_ID WHERE d.SELL_DETAIL_ID = @p0", sellDetail)));
            // Lists buyer 2's sales with the "!=0" filter; the sold detail's row must show 3 - 1 =
            // 2 left, read as a double.
            DataTable left = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllSellAccessory", 1L, "!=0", 2L);
            Assert.Contains(left.Select("SELL_DETAIL_ID = " + sellDetail), r => (double)r["AMOUNT"] == 2d);
        }

        [Fact]
        public void CounterSaleQuantityOfLetters_OnAPickedPart_IsRefusedAndNothingSaved()
        {
            Login();
            long[] seed = Seed(10);
            // The part is looked up by the entity number Seed gave it, which is the same random
            // code as its name.
            object code = Scalar("SELECT e.ACCESSORY_ENTITY_NAME_NO FROM ACCESSORY_STOCK s JOIN ACCESSORY_ENTITY_NAME e ON e.ACCESSORY_ENTITY_NAME_ID = s.ACCESSORY_ENTITY_NAME_ID WHERE s.STOCK_ID = @p0", seed[0]);
            using (var frm = new frmAccessorySell(0))
            {
                frm.Show();
                Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueAccessoryBuyCompany").EditValue = 2L;
                var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetail");
                // the part picked by its code typed in the new-item row's 配件编码, then "abc" in 销售数量 and 保存 at once:
                // the form's check can't read it as a number: the value is refused, and no line is saved
                ClickNewItemRow(gv.GridControl, InnerGrid(gv.GridControl).RowHeadersWidth + 5);
                // The code goes into the open editor as selected text, and Enter takes it so that
                // the line picks the part.
                gv.ActiveEditor.SelectedText = code.ToString();
                Press(gv.GridControl, Keys.Enter);
                // Column 9 of gv gets the letters. The save runs through the button's PerformClick
                // rather than through a direct call of the handler.
                TypeCell(gv, 9, "abc");
                Answering(() => Field<ToolStripButton>(frm, "cmdSave").PerformClick());
            }
            // No sale detail for the stock id means no line of this sale reached the database.
            Assert.Null(Scalar("SELECT SELL_DETAIL_ID FROM ACCESSORY_SELL_DETAIL WHERE STOCK_ID = @p0", seed[0]));
        }

        [Fact]
        public void InternalUseAndItsReturn_MoveStock()
        {
            Login();
            long[] seed = Seed(10);
            // An internal use bill and a line of 5 take stock from 10 to 5; returning 2 of that
            // line gives 5 + 2 = 7.
            long usedId = Call("REPAIR_ACCESSORY_NB_BILL_ADD", "NB-T", 1L, 1L, DateTime.Now, 1L, "");
            long itemId = Call("REPAIR_ACCESSORY_NB_DETAIL_ADD", usedId, seed[0], 5f, "");
            long returnId = Call("REPAIR_ACCESSORY_NB_RETURN_BILL_ADD", "NBT-T", 1L, 1L, DateTime.Now, 1L, "");
            // The return detail names both the use line and the stock id; the single stock check
            // covers both steps.
            Call("REPAIR_ACCESSORY_NB_RETURN_DETAIL_ADD", returnId, itemId, seed[0], 2f, "");
            Assert.Equal(7d, Stock(seed[0]));
        }

        [Fact]
        public void InternalUse_LineStartedInTheNewItemRowOverTheFooter_CodeTyped_IsSaved()
        {
            Login();
            long[] seed = Seed(10);
            object code = Scalar("SELECT e.ACCESSORY_ENTITY_NAME_NO FROM ACCESSORY_STOCK s JOIN ACCESSORY_ENTITY_NAME e ON e.ACCESSORY_ENTITY_NAME_ID = s.ACCESSORY_ENTITY_NAME_ID WHERE s.STOCK_ID = @p0", seed[0]);
            List<string> messages;
            string billNo;
            using (var frm = new AccessoryLingYong())
            {
                frm.Show();
                Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueUser").EditValue = GLOBAL.s_CurrentUserSession.UserID;
                // The bill number is read from the form before the save, because the saved bill is
                // found by it afterwards.
                billNo = Field<TextBox>(frm, "txtBillNo").Text;
                var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetail");
                DataGridView grid = InnerGrid(gv.GridControl);
                // the form's footer panel lies over the grid's lower edge: the new-item row shows under the (no) lines;
                // a click in it, in 配件编码, starts a line whose code is typed, Enter taking it; then 领用数量, and 保存 at once
                Control newItemRow = grid.GetChildAtPoint(new System.Drawing.Point(40, grid.ColumnHeadersHeight + 5));
                TestSupport.Call(newItemRow, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 40, 5, 0));
                gv.ActiveEditor.SelectedText = code.ToString();
                Press(gv.GridControl, Keys.Enter);
                // Column 8 takes the amount 3; toolStripButton_add_Click is the save, and stock
                // goes 10 - 3 = 7.
                TypeCell(gv, 8, "3");
                messages = Answering(() => Click(frm, "toolStripButton_add_Click"));
            }
            Assert.Contains("登记成功！", messages);
            Assert.Equal(7d, Stock(seed[0]));
            // The line saved under the bill number read earlier must hold 3 for this stock.
            Assert.Equal(3d, Convert.ToDouble(Scalar("SELECT d.USED_ITEM_AMOUNT FROM REPAIR_ACCESSORY_NB_DETAIL d JOIN REPAIR_ACCESSORY_NB_BILL b ON b.USED_ID = d.USED_ID WHERE b.USED_BILL_NO = @p0 AND d.STOCK_ID = @p1", billNo, seed[0])));
        }

        [Fact]
        public void InternalUseReviewed_OpenedFromItsHistoryCard_IsRefusedAtEverySave()
        {
            Login();
            long[] seed = Seed(10);
            // A unique bill number lets the slip's card be found by its caption text.
            string billNo = Unique("NB-");
            long usedId = Call("REPAIR_ACCESSORY_NB_BILL_ADD", billNo, 1L, GLOBAL.s_CurrentUserSession.UserID, DateTime.Now, 1L, "");
            Call("REPAIR_ACCESSORY_NB_DETAIL_ADD", usedId, seed[0], 2f, "");
            // LOCKED = 1 is written directly to the table, so the slip counts as reviewed without
            // going through a review form.
            Scalar("UPDATE REPAIR_ACCESSORY_NB_BILL SET LOCKED = 1 WHERE USED_ID = @p0", usedId);
            List<string> messages;
            using (var frm = new AccessoryLingYong())
            {
                frm.Show();
                // the reviewed slip opened with its card's 修改, its remark changed, then 保存 pressed twice
                var history = Field<DevExpress.XtraGrid.Views.Card.CardView>(frm, "bpHistory");
                // Double-clicking the label that carries the bill number, then finding the control
                // that holds such a label, yields the card whose 修改 button loads the slip.
                TestSupport.Call(AllControls(history.GridControl).OfType<Label>().First(l => l.Text.Contains(billNo)), "OnDoubleClick", EventArgs.Empty);
                Control card = AllControls(history.GridControl).First(c => c.Controls.OfType<Label>().Any(l => l.Text.Contains(billNo)));
                AllControls(card).OfType<Button>().First(x => x.Text == "修改(&M)").PerformClick();
                Assert.Equal(billNo, Field<Control>(frm, "txtBillNo").Text);
                // RuKu_No gets new text so that the form has a change to save.
                Field<Control>(frm, "RuKu_No").Text = "改过";
                // Both saves run inside one Answering, so both refusals end up in the same list.
                messages = Answering(() => { Click(frm, "toolStripButton_add_Click"); Click(frm, "toolStripButton_add_Click"); });
            }
            // Exactly two messages, both the refusal, in that order; no other prompt or success
            // text is allowed.
            Assert.Equal(new[] { "此配件内部领用单已经审核通过，不能修改！", "此配件内部领用单已经审核通过，不能修改！" }, messages);
            // The stored remark still equals the value REPAIR_ACCESSORY_NB_BILL_ADD was given, so
            // neither save wrote anything.
            Assert.Equal("", Scalar("SELECT USED_REMARK FROM REPAIR_ACCESSORY_NB_BILL WHERE USED_ID = @p0", usedId));
        }

        [Fact]
        public void InternalUseReturnOfMoreThanWasUsed_KeptOpenAtTheUsersChoice_IsNotSaved()
        {
            Login();
            // Two parts, each with 1 used on one internal bill, so each stock goes from 10 to 9.
            long[] a = Seed(10), b = Seed(10);
            long usedId = Call("REPAIR_ACCESSORY_NB_BILL_ADD", Unique("NB-"), 1L, GLOBAL.s_CurrentUserSession.UserID, DateTime.Now, 1L, "");
            Call("REPAIR_ACCESSORY_NB_DETAIL_ADD", usedId, a[0], 1f, "");
            Call("REPAIR_ACCESSORY_NB_DETAIL_ADD", usedId, b[0], 1f, "");
            List<string> messages;
            using (var frm = new frmAccessoryInnerUsedReturn())
            {
                frm.Show();
                // The return form is pointed at that bill and given a returner before any line is
                // entered.
                Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueInnerBillNo").EditValue = usedId;
                Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueReturner").EditValue = GLOBAL.s_CurrentUserSession.UserID;
                var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetail");
                // 1 of part a returned, then 3 of part b (1 used); moving back to the first line asks, and 是 keeps
                // the second line open: it is not part of the bill that is saved
                foreach (object[] line in new[] { new object[] { a[0], 1d }, new object[] { b[0], 3d } })
                {
                    // Each pass presses Down to reach a new line, then sets its part and return
                    // amount: 1 of a, which is within what was used, and 3 of b, more than the 1
                    // used.
                    Press(gv.GridControl, Keys.Down);
                    gv.SetRowCellValue(gv.FocusedRowHandle, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gcAccessoryCode"), line[0]);
                    gv.SetRowCellValue(gv.FocusedRowHandle, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gcReturnAmount"), line[1]);
                }
                // FocusRow asks for row 0 and the question is answered Yes; gv must then still be
                // on its new-item row.
                messages = Answering(() => FocusRow(gv.GridControl, 0), f => DialogResult.Yes);
                Assert.True(gv.IsNewItemRow(gv.FocusedRowHandle));
                // The save is answered Yes as well, and its messages are appended to the first
                // list.
                messages.AddRange(Answering(() => Click(frm, "tsbSave_Click"), f => DialogResult.Yes));
            }
            // Some message must begin with the refusal text. The stocks show what the saved bill
            // held: a is back to 9 + 1 = 10, and b is still 9 because its 3 was never returned.
            Assert.Contains(messages, m => m.StartsWith("退库数量大于实际领用数量"));
            Assert.Equal(10d, Stock(a[0]));
            Assert.Equal(9d, Stock(b[0]));
        }

        /// <summary>Issues <paramref name="amount"/> of the seeded part to the seeded order; returns the issue line's id.</summary>
        static long Issue(long[] seed, float amount)
        {
            // The bill number is "LY-" plus the repair id, the pattern the history card captions
            // in the cancel test are matched on. The detail is then added at 35 with the given
            // amount, and its id is returned.
            long usedId = Call("REPAIR_ACCESSORY_USED_BILL_ADD", 1L, seed[1], 1L, "LY-" + seed[1], DateTime.Now, "");
            return Call("REPAIR_USED_ACCESSORY_DETAIL_ADD", 1L, usedId, seed[0], 1L, amount, 35m, "", DBNull.Value);
        }

        [Fact]
        public void IssueCancelledFromItsHistoryCard_WhileAnotherIsOpen_IsLoggedWithItsOwnNumbers()
        {
            Login();
            // Two orders, each with one issue of 1, so the history holds two slips.
            long[] a = Seed(10), b = Seed(10);
            Issue(a, 1f);
            Issue(b, 1f);
            // Order B's repair number, the code Seed gave it, is what the log must name.
            string repairNoB = (string)Scalar("SELECT REPAIR_NUMBER FROM REPAIR_BARGAIN WHERE REPAIR_ID = @p0", b[1]);
            using (frmAccessoryUse frm = new frmAccessoryUse())
            {
                frm.Show();
                Click(frm, "cmdQueryHistory_Click");
                var history = Field<DevExpress.XtraGrid.Views.Card.CardView>(frm, "bpHistory");
                Func<long[], Control> card = seed =>
                {
                    // Captions begin with 单号：LY-<repair id>(, so each slip's card is told apart by
                    // its repair id. The lambda expands the card by double-click and returns the
                    // control holding it.
                    string caption = "单号：LY-" + seed[1] + "(";
                    TestSupport.Call(AllControls(history.GridControl).OfType<Label>().First(l => l.Text.StartsWith(caption)), "OnDoubleClick", EventArgs.Empty);
                    return AllControls(history.GridControl).First(c => c.Controls.OfType<Label>().Any(l => l.Text.StartsWith(caption)));
                };
                // slip A opened with its card's 修改; the history shown again, slip B cancelled with its card's 删除, answered 是
                AllControls(card(a)).OfType<Button>().First(x => x.Text == "修改(&M)").PerformClick();
                // Slip A is now loaded and slip B is deleted next, so the log check shows whose
                // numbers the cancel used.
                Assert.Equal("LY-" + a[1], Field<Control>(frm, "txtBillNo").Text);
                Click(frm, "cmdQueryHistory_Click");
                TestSupport.Answering(() => AllControls(card(b)).OfType<Button>().First(x => x.Text == "删除(&D)").PerformClick(), f => DialogResult.Yes);
            }
            Assert.Null(Scalar("SELECT USED_ID FROM REPAIR_ACCESSORY_USED_BILL WHERE REPAIR_ID = @p0", b[1]));
            // The newest log row of the cancel type, by LOG_ID, is taken as the one this cancel
            // wrote.
            string log = (string)Scalar("SELECT LOG_CONTENT FROM PELVARO_LOG WHERE LOG_TYPE = '取消配件领用' ORDER BY LOG_ID DESC LIMIT 1");
            // The log must begin with B's bill number and B's repair number, not A's, although A
            // is the slip still loaded.
            Assert.StartsWith("配件领用单：LY-" + b[1] + " 取消成功！\r\n领用工号：" + repairNoB + "\r\n", log);
        }

        [Fact]
        public void ApprovalOfIssuedParts_RecordsCheckerAndCharge_ThroughTheForm()
        {
            Login();
            long[] seed = Seed(10);
            // 2 are issued from 10; the approval form then picks the order, and 15 is entered as
            // the charge.
            Issue(seed, 2f);
            using (frmCheckUsedAccessory frm = new frmCheckUsedAccessory())
            {
                frm.Show();
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = seed[1];
                Field<DevExpress.XtraEditors.TextEdit>(frm, "txtFlMoney").EditValue = 15m;
                Answering(() => Click(frm, "cmdSave_Click"));
            }
            // (A remark typed into txtRemark is not saved under Mono: Form.Focus() does not validate the bound box; see README.)
            Assert.Equal(15m, Convert.ToDecimal(Scalar("SELECT USED_CHECK_ADMINICLE_CHARGE FROM USED_REPAIR_ACCESSORY_CHECK WHERE REPAIR_ID = @p0 AND ACCESSORY_CHECKER = 1", seed[1])));
        }

        [Fact]
        public void TheSeedOrderTypedIntoApproval_ShowsItsLineWithItsLotsPrice()
        {
            Login();
            using (frmCheckUsedAccessory frm = new frmCheckUsedAccessory())
            {
                frm.Show();
                // BX201612150001 is an order already in the test data rather than a seeded one.
                // Its number is set as Text, as if typed, rather than as EditValue.
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").Text = "BX201612150001";
                // Single throws unless the order shows exactly one line; that line's
                // STORED_ACCESSORY_PRICE must be 60.
                DataRow line = Field<DataTable>(frm, "m_dtDetail").Rows.Cast<DataRow>().Single();
                Assert.Equal(60m, line["STORED_ACCESSORY_PRICE"]);
            }
        }

        [Fact]
        public void ApprovalAndClose_AfterARemarkTypedAndLeft_AsksNothingAndStoresTheCheckOnce()
        {
            Login();
            long[] seed = Seed(10);
            Issue(seed, 1f);
            List<string> messages;
            using (frmCheckUsedAccessory frm = new frmCheckUsedAccessory())
            {
                frm.Show();
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = seed[1];
                // a remark typed, then Tab (the box writes it to the check's row), then 审核通过并关闭
                TextBox remark = Field<TextBox>(frm, "txtRemark");
                // Focus goes to the remark box before K is typed, so the keys land in it.
                remark.Focus();
                TestSupport.TypeKeys(remark, "K");
                // ProcessTabKey(true) moves focus forward, as Tab would.
                TestSupport.Call(frm, "ProcessTabKey", true);
                // Every prompt is answered Yes, and only one message may come back.
                messages = Answering(() => Field<ToolStripButton>(frm, "cmdSave").PerformClick(), f => DialogResult.Yes);
            }
            Assert.Equal(new[] { "维修领料审核通过!" }, messages);   // approved once, no save question on closing
            // GROUP_CONCAT over the order's check rows gives K only if exactly one check row was
            // stored with that remark; two such rows would read K,K.
            Assert.Equal("K", Scalar("SELECT GROUP_CONCAT(USED_CHECK_REMARK) FROM USED_REPAIR_ACCESSORY_CHECK WHERE REPAIR_ID = @p0", seed[1]));
        }

        /// <summary>领料审核 of the order through the form: approve (cmdSave) or cancel the approval (cmdCancel).</summary>
        static void Audit(long repairId, string button)
        {
            // Shows the form, picks the order and runs the handler named by button; disposing the
            // form ends each audit.
            using (frmCheckUsedAccessory frm = new frmCheckUsedAccessory())
            {
                frm.Show();
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = repairId;
                Answering(() => Click(frm, button));
            }
        }

        /// <summary>A completion time entered in 维修进度调整 (frmRepairRCTime) on the order.</summary>
        static void Complete(long repairId)
        {
            // The order row comes from the in-repair list for station 1; the [0] index throws if
            // the order is not in that list.
            DataRow order = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("REPAIR_BARGAIN_GetInRepair", 1L).Tables[0].Select("REPAIR_ID = " + repairId)[0];
            // The form is never shown, so its load handler is called directly before the
            // completion time is set.
            var time = new GMIS_Client.Forms.HC.frmRepairRCTime(order, 0);
            Click(time, "frmRepairRCTime_Load");
            Field<DevExpress.XtraEditors.DateEdit>(time, "de_CompleteTime").EditValue = DateTime.Now;
            // btn_Yes_Click must report the change as made.
            Assert.Contains("修改成功!", Answering(() => Click(time, "btn_Yes_Click")));
        }

        /// <summary>The order's status in the list 结算打单 picks from (from 1, parts audited), -1 when it is not there.</summary>
        static int SettlementListStatus(long repairId)
        {
            // Select keeps only this order's row; no row means the order is not offered for
            // settlement.
            DataRow[] rows = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", 1L, 1, null, null, 0, 0L).Select("REPAIR_ID = " + repairId);
            return rows.Length == 0 ? -1 : Convert.ToInt32(rows[0]["REPAIR_STATUS"]);
        }

        [Fact]
        public void ApprovalMakesTheOrderReadyForSettlement_BeforeOrAfterCompletion_AndItsCancelPutsItBack()
        {
            Login();
            long[] completedFirst = Seed(10), auditedFirst = Seed(10);
            // Two orders, each issued 1: one is completed before its approval, the other approved
            // before completion.
            Issue(completedFirst, 1f);
            Issue(auditedFirst, 1f);

            Complete(completedFirst[1]);
            // Completion alone does not put an order in the settlement list.
            Assert.Equal(-1, SettlementListStatus(completedFirst[1]));
            Audit(completedFirst[1], "cmdSave_Click");
            // Approval after completion lists the order with status 1.
            Assert.Equal(1, SettlementListStatus(completedFirst[1]));

            Audit(auditedFirst[1], "cmdSave_Click");
            Complete(auditedFirst[1]);
            // The other order also reaches status 1 when completion follows approval.
            Assert.Equal(1, SettlementListStatus(auditedFirst[1]));

            // cancelling the approval of the unsettled order puts it back in repair, open to parts issue again
            Audit(auditedFirst[1], "cmdCancel_Click");
            Assert.Equal(-1, SettlementListStatus(auditedFirst[1]));
            // Once out of the settlement list, the order must appear exactly once in GetList with
            // status 0.
            Assert.Single(GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", 1L).Select("REPAIR_STATUS = 0 AND REPAIR_ID = " + auditedFirst[1]));
        }

        [Fact]
        public void ApprovalOfSettledOrder_CannotBeCancelled()
        {
            Login();
            long[] seed = Seed(10);
            Issue(seed, 1f);
            // The approval and a settlement bill are written directly, so the order is approved
            // and settled without going through the forms.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("USED_REPAIR_ACCESSORY_CHECK_ADD", seed[1], 1L, "", 0m);
            Scalar("INSERT INTO REPAIR_SETTLEMENT_BILL (REPAIR_ID, REPAIR_STATION_ID) VALUES (@p0, 1)", seed[1]);
            List<string> messages;
            using (frmCheckUsedAccessory frm = new frmCheckUsedAccessory())
            {
                frm.Show();
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = seed[1];
                messages = Answering(() => Click(frm, "cmdCancel_Click"));
            }
            Assert.Contains(messages, m => m.Contains("已经结算，不能直接取消材料审核"));
            // The check row is still present after the refused cancel.
            Assert.NotNull(Scalar("SELECT CHECK_ID FROM USED_REPAIR_ACCESSORY_CHECK WHERE REPAIR_ID = @p0", seed[1]));
        }

        [Fact]
        public void ReturnForRepair_GivesStockBack()
        {
            Login();
            long[] seed = Seed(10);
            // 3 are issued from 10, leaving 7; returning 2 of that line gives 9.
            long itemId = Issue(seed, 3f);
            long billId = Call("RETURN_REPAIR_ACCESSORY_BILL_ADD", seed[1], 1L, 1L, 1L, "FX-" + seed[1], DateTime.Now, "");
            Call("RETURN_REPAIR_ACCESSORY_DETAIL_ADD", itemId, billId, 2d, "");
            Assert.Equal(9d, Stock(seed[0]));
            // RUSED_MONEY is the 2 returned at the issue price of 35, i.e. 70.
            Assert.Equal(70m, Convert.ToDecimal(Scalar("SELECT RUSED_MONEY FROM RETURN_REPAIR_ACCESSORY_BILL WHERE RUSED_BILL_ID = @p0", billId)));
        }

        [Fact]
        public void RepairReturnOfTwoLinesTypedInTheGrid_IsSaved_AndOpensAgainFromItsHistoryCard()
        {
            Login();
            long[] a = Seed(10), b = Seed(10);
            // The second issue takes b's stock but a's repair id, so both lines sit on order a,
            // the one the form picks; the stocks become 7 and 6.
            long[] items = { Issue(a, 3f), Issue(new[] { b[0], a[1] }, 4f) };
            List<string> messages;
            using (var frm = new GMIS_Client.Forms.HC.frmRepairReturn())
            {
                frm.Show();
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = a[1];
                Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueUser").EditValue = GLOBAL.s_CurrentUserSession.UserID;
                var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetail");
                // Down at the last line adds one line; the line's part code fills the rest of it
                foreach (long item in items)
                {
                    Press(gv.GridControl, Keys.Down);
                    gv.SetRowCellValue(gv.FocusedRowHandle, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gcAccessoryCode"), item);
                    // Each line gets the issue line's id in the code column and a return of 1, so
                    // the stocks end at 8 and 7.
                    gv.SetRowCellValue(gv.FocusedRowHandle, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gcAmount"), 1d);
                }
                // the save reloads the bill: the form's FocusedRowChanged handler runs only on rows that are in place
                var seen = new List<int[]>();
                gv.FocusedRowChanged += (s, e) => seen.Add(new[] { e.FocusedRowHandle, gv.RowCount });
                messages = Answering(() => Click(frm, "cmdSave_Click"));
                // Every focus change during the save must name a row that exists: a non-negative
                // handle below the row count, or a negative handle only while the grid is empty.
                Assert.All(seen, r => Assert.True(r[0] >= 0 ? r[0] < r[1] : r[1] == 0));
                // The reloaded bill shows its two lines.
                Assert.Equal(2, gv.RowCount);

                // 查看历史单号: the bill's card opens with a double-click on its caption, and its 修改 button loads the bill
                string billNo = Field<Control>(frm, "txtBillNo").Text;
                // cmdAdd_Click runs before the history is queried, and the bill number is then
                // checked again once 修改 has loaded the bill from its card.
                Click(frm, "cmdAdd_Click");
                Click(frm, "cmdQueryHistory_Click");
                var history = Field<DevExpress.XtraGrid.Views.Card.CardView>(frm, "bpHistory");
                TestSupport.Call(AllControls(history.GridControl).OfType<Label>().First(l => l.Text.Contains(billNo)), "OnDoubleClick", EventArgs.Empty);
                Control card = AllControls(history.GridControl).First(c => c.Controls.OfType<Label>().Any(l => l.Text.Contains(billNo)));
                AllControls(card).OfType<Button>().First(b => b.Text == "修改(&M)").PerformClick();
                Assert.Equal(billNo, Field<Control>(frm, "txtBillNo").Text);
            }
            Assert.Contains("配件返修退库成功!", messages);
            Assert.Equal(8d, Stock(a[0]));
            Assert.Equal(7d, Stock(b[0]));
        }

        [Fact]
        public void RepairReturnLinePickedInTheCellsListThenQuantityTyped_IsSaved()
        {
            Login();
            long[] a = Seed(10);
            long item = Issue(a, 1f);
            List<string> messages;
            using (var frm = new GMIS_Client.Forms.HC.frmRepairReturn())
            {
                frm.Show();
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList").EditValue = a[1];
                Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueUser").EditValue = GLOBAL.s_CurrentUserSession.UserID;
                var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetail");
                DataGridView grid = InnerGrid(gv.GridControl);
                // Down adds the line whose code is then picked in the cell's drop-down.
                Press(gv.GridControl, Keys.Down);
                // the part picked in the cell's drop-down, then the quantity cell clicked and 1 typed
                gv.FocusedColumn = Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gcAccessoryCode");
                gv.ShowEditor();
                var pick = (DevExpress.XtraEditors.GridLookUpEdit)gv.ActiveEditor;
                pick.ShowPopup();
                var list = pick.Properties.View;
                // The popup row whose USED_ITEM_ID is the issue line gets focus; First throws if
                // the line is not offered.
                list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => (long)((DataRowView)list.GetRow(i))["USED_ITEM_ID"] == item);
                pick.ClosePopup();
                // The amount column's index in the inner grid, found by the Tag that matches the
                // gcAmount field.
                int amount = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == Field<object>(frm, "gcAmount")).Index;
                grid.CurrentCell = grid[amount, grid.CurrentCell.RowIndex];
                TestSupport.Call(grid, "OnKeyPress", new KeyPressEventArgs('1'));
                messages = Answering(() => Click(frm, "cmdSave_Click"));
                // the form then goes with a cell's editor open: the editor goes with it, unposted
                Click(frm, "cmdAdd_Click");
                // Down and ShowEditor leave an editor open on a new line just before disposal.
                // Nothing after this is asserted, so only the disposal itself can fail the test.
                Press(gv.GridControl, Keys.Down);
                gv.ShowEditor();
            }
            Assert.Contains("配件返修退库成功!", messages);
            // The return detail for the issue line must hold the typed 1.
            Assert.Equal(1d, Convert.ToDouble(Scalar("SELECT RUSED_AMOUNT FROM RETURN_REPAIR_ACCESSORY_DETAIL WHERE USED_ITEM_ID = @p0", item)));
        }

        [Fact]
        public void IssueBill_PrintsTheBillsLines()
        {
            Login();
            long[] seed = Seed(10);
            // A single issue line of 2; its bill id is read from the detail row.
            long itemId = Issue(seed, 2f);
            long usedId = Convert.ToInt64(Scalar("SELECT USED_ID FROM REPAIR_USED_ACCESSORY_DETAIL WHERE USED_ITEM_ID = @p0", itemId));
            var rpt = new GMIS_Client.Reports.rptPeijianLingyong();
            // SetParameter is not public, so it is invoked by reflection with the bill id; the
            // report's DataSource is then read as the line table.
            rpt.GetType().GetMethod("SetParameter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rpt, new object[] { usedId });
            DataTable lines = (DataTable)rpt.DataSource;
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(2d, Convert.ToDouble(lines.Rows[0]["USED_ITEM_AMOUNT"]));
        }

        [Fact]
        public void AccessoryShop_ListsPublishedPartsThroughTheServer()
        {
            // No Login here: the server object is built on the data source ServerTests provides.
            GMISServer_ClassLib.GMISServerObject.s_DataSource = ServerTests.DataSource();
            ServerObject.gmisSvrObj = new GMISServer_ClassLib.GMISServerObject();
            string name = "S" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A shop and one part of the same unique name go in one batch, with LAST_INSERT_ID
            // tying the part to the shop inserted just before it.
            ServerObject.gmisSvrObj.ExecuteQuery(false, "INSERT INTO ACCESSORY_SHOP (ACCESSORY_SHOP_NAME) VALUES ('" + name + "'); " +
                "INSERT INTO ACCESSORY_SHOP_ACCESSORY (ACCESSORY_SHOP_ID, ACCESSORY_NAME) VALUES (LAST_INSERT_ID(), '" + name + "'); SELECT 1");
            using (Form frm = new GMIS_Client.Forms.HC.frmAccessoryAdvertise(name))
            {
                frm.Show();
                // DoEvents runs queued messages before the grid's rows are counted; exactly one
                // row is expected.
                Application.DoEvents();
                Assert.Equal(1, Field<DataGridView>(frm, "grdList").Rows.Count);
            }
        }

        [Fact]
        public void RepairItemsView_ClosesOnEscape()
        {
            Login();
            // No using block, because the form must already be disposed after Escape, which
            // IsDisposed checks.
            var frm = new frmRepairItemAndPreAccessory();
            frm.Show();
            TestSupport.Call(frm, "ProcessDialogKey", Keys.Escape);
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void RepairReturnOrderDropDown_OffersOnlySettledOrders()
        {
            Login();
            long unsettled = Seed(10)[1], settled = Seed(10)[1];
            // Status 2 plus a settlement bill marks one order as settled; the other keeps Seed's
            // status 0.
            Scalar("UPDATE REPAIR_BARGAIN SET REPAIR_STATUS = 2 WHERE REPAIR_ID = @p0", settled);
            Scalar("INSERT INTO REPAIR_SETTLEMENT_BILL (REPAIR_ID, REPAIR_STATION_ID) VALUES (@p0, 1)", settled);
            using (var frm = new GMIS_Client.Forms.HC.frmRepairReturn())
            {
                frm.Show();
                var orders = Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lueRepairNoList");
                orders.ShowPopup();
                var view = orders.Properties.View;
                // Collects every REPAIR_ID in the opened popup's view; the settled order must be
                // among them and the unsettled one must not.
                var offered = Enumerable.Range(0, view.RowCount).Select(i => (long)((DataRowView)view.GetRow(i))["REPAIR_ID"]).ToList();
                Assert.Contains(settled, offered);
                Assert.DoesNotContain(unsettled, offered);
            }
        }
    }

}
