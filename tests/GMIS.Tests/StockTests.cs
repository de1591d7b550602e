/*
 * Tests chain small helpers so that each one builds on the last. NewPart adds a part through
 * stored procedures. StockIn puts a lot of it into storage by filling and saving the stock-in
 * form. Sale sells from that lot, and SaleReturnForm opens a return against that sale. Each test
 * fills a form's controls and data tables, runs its handlers or simulated clicks inside Answering,
 * and then checks the result with SQL through Scalar or the client's own procedures. Most expected
 * sums are products of amounts and prices set in the same test, such as 4 at 10 giving 40.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GMIS_Client;
using GMIS_Client.Classes;
using GMIS_Client.Forms.ixnedor;
using Xunit;
using static GMIS.Tests.TestSupport;

namespace GMIS.Tests
{
    /// <summary>
    /// Purchasing and stock through the forms' own handlers against the test database loaded by
    /// database/load.sh (admin / admin at station 1, storage 1). Message boxes are answered by a timer that ticks
    /// inside their modal loops; each test makes its own part so the stock it checks is its own.
    /// </summary>
    public class StockTests
    {
        /// <summary>Runs <paramref name="action"/>, answering every message box (OK / Yes) and returning their texts.</summary>
        static List<string> Answering(Action action)
        {
            // Order matters here: a title containing 保存提示 also contains 提示, so the No case must be
            // tested first or save prompts would be answered Yes; message boxes matching neither
            // rule, and any other form, get OK.
            return TestSupport.Answering(action, f => f is MsgBox && f.Text.Contains("保存提示") ? DialogResult.No
                : f is MsgBox && (f.Text.Contains("删除") || f.Text.Contains("提示")) ? DialogResult.Yes : DialogResult.OK);
        }

        /// <summary>A new part (standard name + part code) at station 1; returns its ACCESSORY_ENTITY_NAME_ID.</summary>
        static long NewPart()
        {
            // The name's ReturnValue carries the new ACCESSORY_NAME id into the part insert, so
            // the two calls must run in this order.
            ReturnValue name = new ReturnValue(), part = new ReturnValue();
            // Unique keeps the name from clashing with earlier runs, and 个 is the unit that
            // APartPickedInTheLinesDropDownStaysOnTheLine later expects to find copied onto a
            // line.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_NAME_ADD", name, 1L, Unique("滤芯"), "", "个", "");
            // The part code is made unique the same way; its LongValue is the id every test then
            // uses to find this part's stock.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_ENTITY_NAME_ADD", part, 1L, name.LongValue, Unique("LX-"), false, "", "", 0m, "", "", 0m);
            return part.LongValue;
        }

        /// <summary>A sale to customer 1001 of <paramref name="amount"/> of a new part (4 in stock); returns the sale's id.</summary>
        static long Sale(float amount, decimal price, out long line)
        {
            string no;
            // StockIn returns the bill's STORING_ID, which finds the lot's STOCK_ID; the sale line
            // draws from that lot, which holds 4 bought at 50.
            long lot = Convert.ToInt64(Scalar("SELECT STOCK_ID FROM ACCESSORY_STOCK WHERE STORING_ID = @p0", StockIn(NewPart(), 4, 50m, out no)));
            ReturnValue sale = new ReturnValue(), detail = new ReturnValue();
            // Only the first ReturnValue, the sale id, is kept; the bill is for customer 1001, to
            // match the customer SaleReturnForm picks.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_SELL_BILL_ADD", sale, new ReturnValue(), 1001L, 1L, 1L, Unique("XS"), DateTime.Now, 0m, 0m, 0m, "", 1L);
            // The detail is tied to the sale through sale.LongValue and to the lot through its
            // STOCK_ID, so the sale takes stock from the part just bought.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_SELL_DETAIL_ADD", detail, sale.LongValue, lot, amount, price, "");
            // The detail line id goes out because a return row names the sale line it takes back,
            // not the sale.
            line = detail.LongValue;
            return sale.LongValue;
        }

        /// <summary>The sale-return form for customer 1001, with a line taking back <paramref name="amount"/> of a sale of 4 at 72.5.</summary>
        static frmAccessorySellReturn SaleReturnForm(float amount)
        {
            // Only the sale line id is needed, so Sale's return value, the sale id, is dropped.
            long line;
            // The sale is of 4 at 72.5, so a full return is worth 4 × 72.5 = 290, the sum the
            // refund test pays back.
            Sale(4f, 72.5m, out line);
            var frm = new frmAccessorySellReturn();
            // The form is shown before its controls and tables are set, so its load has already
            // run.
            frm.Show();
            // Customer 1001 is the one Sale billed, so the return line belongs to the chosen
            // customer.
            Field<LookUpEdit>(frm, "lueAccessoryBuyCompany").EditValue = 1001L;
            DataTable detail = Field<DataTable>(frm, "m_dtDetail");
            DataRow r = detail.NewRow();
            // SELL_DETAIL_ID links the return line to the sale line; the return price matches the
            // sale price, 72.5.
            r["SELL_DETAIL_ID"] = line;
            r["SELL_RETURN_AMOUNT"] = amount;
            r["SELL_RETURN_PRICE"] = 72.5m;
            detail.Rows.Add(r);
            return frm;
        }

        /// <summary>
        /// Sums STOCK_AMOUNT over every lot of the part, in any storage; IFNULL returns 0 rather
        /// than NULL when the part has no lot.
        /// </summary>
        static double Stock(long part)
        {
            return Convert.ToDouble(Scalar("SELECT IFNULL(SUM(STOCK_AMOUNT),0) FROM ACCESSORY_STOCK WHERE ACCESSORY_ENTITY_NAME_ID = @p0", part));
        }

        /// <summary>Takes <paramref name="amount"/> of a new part at <paramref name="price"/> into storage 1 from a new supplier typed
        /// into the form, as the stock-in form saves it; returns the bill's STORING_ID.</summary>
        static long StockIn(long part, float amount, decimal price, out string billNo)
        {
            var frm = new frmAccessoryStockIn();
            // The load handler runs inside Answering so that any message box it shows is answered
            // instead of blocking the test.
            Answering(() => Click(frm, "frmAccessoryStockIn_Load"));
            LookUpEdit supplier = Field<LookUpEdit>(frm, "lueAccessorySupplier");
            string supplierName = Unique("供应商");
            // The handler is given a typed name that is not yet in the supplier list, as happens
            // when a user types one.
            Call(frm, "lueAccessorySupplier_ProcessNewValue", supplier, new ProcessNewValueEventArgs(supplierName));
            // EditValue 0 is set after the new value is processed; the later assert on
            // supplier.Text shows that the saved bill comes back with this typed name.
            supplier.EditValue = 0L;
            // A buyer must be set, or the save is refused with 必须选择采购员！, as
            // StockInWithoutBuyerIsRefused checks.
            Field<LookUpEdit>(frm, "lueBuyer").EditValue = GLOBAL.s_CurrentUserSession.UserID;
            DataTable detail = Field<DataTable>(frm, "m_dtBuyDetail");
            DataRow r = detail.NewRow();
            r["STORED_ACCESSORY_ID"] = 0L;
            r["ACCESSORY_ENTITY_NAME_ID"] = part;
            r["STORAGE_ID"] = 1L;
            r["STORED_ACCESSORY_AMOUNT"] = amount;
            r["STORED_ACCESSORY_PRICE"] = price;
            // The sell price is 1.2 × the buy price, for example 10 becomes 12.
            r["STORED_ACCESSORY_SELL_PRICE"] = price * 1.2m;
            detail.Rows.Add(r);
            // The save runs inside Answering so its message boxes are collected; the success text
            // must be among them.
            List<string> msgs = Answering(() => Click(frm, "cmdSave_Click"));
            Assert.Contains("保存采购入库成功!", msgs);
            Assert.Equal(supplierName, supplier.Text);   // the saved bill is shown again with its supplier
            // The bill number is read from the form after the save, so it is the number actually
            // saved.
            billNo = Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "txtBillNo").Text;
            // caigourukuId holds the saved bill's id once cmdSave_Click has run.
            long id = Convert.ToInt64(Field<object>(frm, "caigourukuId"));
            frm.Dispose();
            return id;
        }

        [Fact]
        public void StockInRaisesStockAndWhatIsOwedToTheSupplier()
        {
            Login();
            long part = NewPart();
            string billNo;
            // 4 units at 10 are taken in, so stock is 4 and the amount owed to the supplier is 4 ×
            // 10 = 40.
            long bill = StockIn(part, 4, 10m, out billNo);

            Assert.Equal(4d, Stock(part));
            Assert.False(string.IsNullOrEmpty(billNo));
            // The number the form showed must be the STORING_NO written for the bill.
            Assert.Equal(billNo, Scalar("SELECT STORING_NO FROM STORING_ACCESSORY_BILL WHERE STORING_ID = @p0", bill));
            // RP_TYPE '1' selects the payable row of this stock-in bill; RECEIVABLE_MONEY holds
            // the amount owed, 40.
            Assert.Equal(40m, Convert.ToDecimal(Scalar("SELECT RECEIVABLE_MONEY FROM RECEIVABLES_AND_PAYABLE_BILL WHERE RP_TYPE = '1' AND RP_BILL_ID = @p0", bill)));
            // the new supplier typed into the form was saved as a parts supplier
            Assert.Equal((int)CompanyType.配件供应商, Convert.ToInt32(Scalar(
                "SELECT t.COMPANY_TYPE FROM COMPANY_TYPE_LIST t JOIN STORING_ACCESSORY_BILL b ON b.COMPANY_ID = t.COMPANY_ID WHERE b.STORING_ID = @p0", bill)));
        }

        [Fact]
        public void PaymentForAStockInBillLowersWhatIsOwed_AndAClearedTicketTypeCarriesNoTax()
        {
            Login();
            string billNo;
            // This bill owes 4 × 10 = 40, the total the payment below is measured against.
            long bill = StockIn(NewPart(), 4, 10m, out billNo);
            // as the stock-in form's pay button opens it: the bill preset, the pay direction
            var frm = new frmSingleStockInOutReceiveAndPay();
            frm.SetInitValue(bill, true);
            // Load runs after SetInitValue, so it starts with the bill and pay direction already
            // set.
            Answering(() => Click(frm, "frmSingleStockInOutReceiveAndPay_Load"));
            // a taxed ticket type picked and then cleared again leaves no tax
            LookUpEdit ticket = Field<LookUpEdit>(frm, "lookUpEdit1");
            // A tax base of 100 is set first, so picking a ticket type computes a tax on it at
            // once.
            Field<CalcEdit>(frm, "txtMoreTax").EditValue = 100m;
            // The binding source's table is searched by STR_NAME, and the row's STR_VALUE becomes
            // the lookup's EditValue, the value the form works with.
            ticket.EditValue = ((DataTable)Field<BindingSource>(frm, "bsBillTypeList").DataSource).Select("STR_NAME = '增值税发票'")[0]["STR_VALUE"];
            // The tax money is already filled in at this point, before OK is pressed.
            Assert.Equal(17d, Convert.ToDouble(Field<CalcEdit>(frm, "txtMoreTaxMoney").EditValue));   // 100 at 17%
            // Clearing the ticket leaves txtMoreTax at 100; the check after the save shows that no
            // tax is recorded anyway.
            ticket.EditValue = null;
            // 15 of the 40 is paid.
            Field<CalcEdit>(frm, "txtRPMoney").EditValue = 15m;
            Answering(() => Click(frm, "cmdOK_Click"));

            // The dialog closes with OK only when the payment was accepted.
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // The money record is reached through the payable row of this bill (RP_TYPE '1'); its
            // tax is 0, not 17.
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT m.MORE_TAX_MONEY FROM RECEIVABLE_PAYABLE_MONEY_RECORD m JOIN RECEIVABLES_AND_PAYABLE_BILL r ON r.RP_DETAIL_ID = m.RP_DETAIL_ID WHERE r.RP_TYPE = '1' AND r.RP_BILL_ID = @p0", bill)));
            // The procedure gets the bill id and 1, and the first row holds the paid and residual
            // sums.
            DataTable owed = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLES_AND_PAYABLE_BILL_GetList_FOR_ACCESSORY", bill, 1);
            Assert.Equal(15m, Convert.ToDecimal(owed.Rows[0]["PAID_MONEY"]));
            // Residual is 40 − 15 = 25.
            Assert.Equal(25m, Convert.ToDecimal(owed.Rows[0]["RESIDUAL_MONEY"]));
            // part paid: no longer 0, so the stock-in form treats the bill as paid and locks it
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT PAY_STATUS FROM STORING_ACCESSORY_BILL WHERE STORING_ID = @p0", bill)));
            frm.Dispose();
        }

        [Fact]
        public void ASaleReturnIsRefundedByItsPayButton_APartThenTheRest()
        {
            Login();
            // The whole sale of 4 at 72.5 is returned, so 290 is owed back to the customer.
            var frm = SaleReturnForm(4f);
            // The save fills m_dtBill with the saved return, and RSELL_ID is read from its first
            // row.
            Answering(() => Click(frm, "cmdSave_Click"));
            long rsell = Convert.ToInt64(Field<DataTable>(frm, "m_dtBill").Rows[0]["RSELL_ID"]);
            // 退货付款 opens the refund on the saved return: 100 of the 290, then the 190 left
            foreach (decimal pay in new[] { 100m, 190m })
            {
                // The counter is reset for each payment, so each press of the button is filled in
                // exactly once.
                int ticks = 0;
                // PerformClick opens the refund dialog on the saved return; the callback is asked
                // about each form it finds open.
                TestSupport.Answering(() => Field<ToolStripButton>(frm, "cmdReceiveMoney").PerformClick(), f =>
                {
                    // Message boxes from the refund, such as a success notice, are confirmed.
                    if (f is MsgBox) return DialogResult.OK;
                    // If the dialog is seen again after its OK was pressed, Abort closes it so the
                    // loop cannot hang.
                    if (ticks++ > 0) return DialogResult.Abort;
                    // The amount is set on the dialog's own calc edit, first 100, then 190.
                    Field<CalcEdit>(f, "txtRPMoney").EditValue = pay;
                    MouseClick(Field<Button>(f, "cmdOK"));
                    // None leaves the result to the dialog's OK button, so the form's own save
                    // code runs.
                    return DialogResult.None;
                });
            }
            // Only refund records (OP_TYPE 2) on the return's RP_TYPE '4' row are summed: 100 +
            // 190 = 290.
            Assert.Equal(290m, Convert.ToDecimal(Scalar(
                "SELECT SUM(m.PORR_MONEY) FROM RECEIVABLE_PAYABLE_MONEY_RECORD m JOIN RECEIVABLES_AND_PAYABLE_BILL rp ON rp.RP_DETAIL_ID = m.RP_DETAIL_ID WHERE rp.RP_TYPE = '4' AND rp.RP_BILL_ID = @p0 AND m.OP_TYPE = 2", rsell)));
            // PAY_STATUS 2 marks the return as refunded in full.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT PAY_STATUS FROM SELL_RETURN_BILL WHERE RSELL_ID = @p0", rsell)));
            frm.Dispose();
        }

        [Fact]
        public void ASalePickedForItsReceipt_ThenTheReturnBoxTicked_IsNotPaidOutAsAReturn()
        {
            Login();
            // A sale of 2 at 60 is billed to customer 1001; the line id is not used here.
            long line, sale = Sale(2f, 60m, out line);
            List<string> msgs;
            using (var frm = new frmAccessorySellReceiveAndPay())
            {
                // Showing the form runs its load, which may raise message boxes, so it is wrapped
                // as well.
                Answering(() => frm.Show());
                // 配件销售收款: the sale is picked, then 销售退库付款 is ticked and 确定 pressed
                Field<GridLookUpEdit>(frm, "lueBillList").EditValue = sale;
                Field<CheckBox>(frm, "chkShowReturnBill").Checked = true;
                // The OK button is clicked with the mouse, so the button's own click path runs.
                msgs = Answering(() => MouseClick(Field<Control>(frm, "cmdOK")));
            }
            // The form asks for a return bill number, because no return was picked.
            Assert.Contains("请先选择配件销售退库单号!", msgs);
            // No money record exists on the sale's RP_TYPE '3' row, so nothing was paid out or
            // taken in against the sale.
            Assert.Equal(0L, Convert.ToInt64(Scalar(
                "SELECT COUNT(*) FROM RECEIVABLE_PAYABLE_MONEY_RECORD m JOIN RECEIVABLES_AND_PAYABLE_BILL rp ON rp.RP_DETAIL_ID = m.RP_DETAIL_ID WHERE rp.RP_TYPE = '3' AND rp.RP_BILL_ID = @p0", sale)));
        }

        [Fact]
        public void ASaleReturnWhoseNumberIsTaken_IsSavedUnderTheNewNumberItShows()
        {
            Login();
            // A return of 1 of the 4 sold is enough; the amount does not matter to this test.
            var frm = SaleReturnForm(1f);
            var billNo = Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "txtBillNo");
            // This is the number the form shows before anything is saved.
            string taken = billNo.Text;
            // another return bill of the station already has the number the form shows
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("SELL_RETURN_BILL_ADD", new ReturnValue(), new ReturnValue(), 1L, 1001L, 1L, taken, DateTime.Now, 0m, "");
            // The save still reports success, having been given another number.
            List<string> msgs = Answering(() => Click(frm, "cmdSave_Click"));
            Assert.Contains("保存销售退库成功!", msgs);
            long rsell = Convert.ToInt64(Field<DataTable>(frm, "m_dtBill").Rows[0]["RSELL_ID"]);
            // The text box now shows the replacement number, not the taken one.
            Assert.NotEqual(taken, billNo.Text);   // the new number it was given
            // The saved bill carries exactly the number the form shows.
            Assert.Equal(billNo.Text, Scalar("SELECT RSELL_BILL_NO FROM SELL_RETURN_BILL WHERE RSELL_ID = @p0", rsell));
            frm.Dispose();
        }

        [Fact]
        public void ClosingAStockInWhoseSaveIsRefused_KeepsTheFormAndItsLines()
        {
            // No buyer is set in this test, which is the reason the save gets refused.
            Login();
            long part = NewPart();
            var frm = new frmAccessoryStockIn();
            // The form is shown, not only loaded, because closing it must run its close handling.
            Answering(() => frm.Show());
            DataTable detail = Field<DataTable>(frm, "m_dtBuyDetail");
            DataRow r = detail.NewRow();
            r["STORED_ACCESSORY_ID"] = 0L;
            r["ACCESSORY_ENTITY_NAME_ID"] = part;
            r["STORAGE_ID"] = 1L;
            // 2 at 5 makes a line worth keeping, so the form asks to save before it closes.
            r["STORED_ACCESSORY_AMOUNT"] = 2f;
            r["STORED_ACCESSORY_PRICE"] = 5m;
            detail.Rows.Add(r);
            // 是 to 关闭窗口之前你要保存...? with no buyer chosen: the save is refused
            List<string> msgs = TestSupport.Answering(() => frm.Close(), f => f is MsgBox && f.Text.Contains("保存提示") ? DialogResult.Yes : DialogResult.OK);
            // The refused save reports the missing buyer.
            Assert.Contains("必须选择采购员！", msgs);
            // The close is cancelled: the form is still alive, still shown, and still holds its
            // one line.
            Assert.False(frm.IsDisposed);
            Assert.True(frm.Visible);
            Assert.Equal(1, detail.Rows.Count);
            frm.Dispose();
        }

        [Fact]
        public void APartsFirstModelIsItsOwn_AsTheStockListsReadIt()
        {
            Login();
            long part = NewPart();
            // as the stock-in (blAddNewPjMC) links a new part to the model chosen on its line
            Assert.NotNull(GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_VEHICLE_MODEL_TYPE_RELATIONSHIP_ADD", 1L, part));
            // The list for station 1 shows model 1 on the part's row, the model that was just
            // linked.
            Assert.Equal(1L, GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_ENTITY_NAME_GetList", 1L).Select("ACCESSORY_ENTITY_NAME_ID = " + part)[0]["VEHICLE_MODEL_ID"]);
            // The stock view reads the same link and names the model 通用车型.
            Assert.Equal("通用车型", Scalar("SELECT VEHICLE_MODEL_NAME FROM V_STOCK_ACCESSORY WHERE ACCESSORY_ENTITY_NAME_ID = @p0", part));
        }

        [Fact]
        public void APartPickedInTheLinesDropDownStaysOnTheLine()
        {
            Login();
            long part = NewPart();
            var frm = new frmAccessoryStockIn();
            Answering(() => frm.Show());
            GridView lines = Field<GridView>(frm, "gvBuyDetail");
            // A new line is added and its part code cell opened, as a user would pick a part.
            lines.AddNewRow();
            lines.FocusedColumn = Field<GridColumn>(frm, "gcAccessoryCode");
            lines.ShowEditor();
            var code = (GridLookUpEdit)lines.ActiveEditor;
            // The popup must be open for its view to hold the part rows.
            code.ShowPopup();
            GridView parts = code.Properties.View;
            // Equals on the boxed value is true only when the column holds Int64, the type of
            // part; Unique names mean at most one row matches.
            for (int i = 0; i < parts.RowCount; i++) if (parts.GetDataRow(i)["ACCESSORY_ENTITY_NAME_ID"].Equals(part)) parts.FocusedRowHandle = i;
            code.ClosePopup();
            // Hiding the editor commits the picked part to the line, as leaving the cell does.
            lines.HideEditor();   // as a click on another cell of the line does
            DataRow line = lines.GetDataRow(lines.FocusedRowHandle);
            Assert.Equal(part, line["ACCESSORY_ENTITY_NAME_ID"]);
            // 个 is the unit NewPart gave the part, so the form copied it from the part onto the
            // line.
            Assert.Equal("个", line["ACCESSORY_UNIT_NAME"]);   // the form copied the part's details onto the line
            frm.Dispose();
        }

        [Fact]
        public void ANewPartNameAndUnitTypedOnALineJoinTheirLists()
        {
            Login();
            var frm = new frmAccessoryStockIn();
            Answering(() => frm.Show());
            GridView lines = Field<GridView>(frm, "gvBuyDetail");
            lines.AddNewRow();
            GridColumn nameColumn = Field<GridColumn>(frm, "gcAccessoryName");
            lines.FocusedColumn = nameColumn;   // the new line takes the focus, and the form puts it on the first column
            lines.FocusedColumn = nameColumn;
            // The editor must be open for ActiveEditor to be the name lookup.
            lines.ShowEditor();
            string name = Unique("新配件");
            ((GridLookUpEdit)lines.ActiveEditor).SelectedText = name;   // typed, then Enter
            lines.CloseEditor();
            DataRow line = lines.GetDataRow(lines.FocusedRowHandle);
            // The line's ACCESSORY_NAME_ID must find the new name in the form's standard name
            // list.
            Assert.Equal(name, Field<DataTable>(frm, "m_dtStandardAccessoryList").Select("ACCESSORY_NAME_ID = " + line["ACCESSORY_NAME_ID"])[0]["ACCESSORY_NAME"]);
            // A newly typed name gives the line the unit 件.
            Assert.Equal("件", line["ACCESSORY_UNIT_NAME"]);
            // a new unit typed in the line's unit cell joins the unit list
            lines.FocusedColumn = Field<GridColumn>(frm, "gcAccessoryUnit");
            lines.ShowEditor();
            string unit = Unique("盒");
            ((LookUpEdit)lines.ActiveEditor).SelectedText = unit;
            lines.CloseEditor();
            // The typed unit ends up on the line once the editor closes.
            Assert.Equal(unit, line["ACCESSORY_UNIT_NAME"]);
            frm.Dispose();
        }

        [Fact]
        public void StockInWithoutBuyerIsRefused()
        {
            Login();
            var frm = new frmAccessoryStockIn();
            Answering(() => Click(frm, "frmAccessoryStockIn_Load"));
            // The bill count is taken before the save, so any bill written by it would show up.
            object before = Scalar("SELECT COUNT(*) FROM STORING_ACCESSORY_BILL");
            List<string> msgs = Answering(() => Click(frm, "cmdSave_Click"));
            // The refusal names the missing buyer.
            Assert.Contains("必须选择采购员！", msgs);
            // The count is unchanged, so no bill was written.
            Assert.Equal(before, Scalar("SELECT COUNT(*) FROM STORING_ACCESSORY_BILL"));
            frm.Dispose();
        }

        [Fact]
        public void PurchaseReturnTakesPartsOutOfTheirLot()
        {
            Login();
            long part = NewPart();
            string no;
            // 5 at 8 are bought into one lot.
            long bill = StockIn(part, 5, 8m, out no);
            // The return must go to the supplier the parts came from, which the bill records.
            object company = Scalar("SELECT COMPANY_ID FROM STORING_ACCESSORY_BILL WHERE STORING_ID = @p0", bill);
            // The return line names the lot by its STOCK_ID, so parts leave that lot and no other.
            object stockId = Scalar("SELECT STOCK_ID FROM ACCESSORY_STOCK WHERE STORING_ID = @p0", bill);

            var frm = new frmAccessoryStockReturn();
            Answering(() => Click(frm, "frmAccessoryStockReturn_Load"));
            Field<LookUpEdit>(frm, "lueAccessorySupplier").EditValue = company;
            Field<LookUpEdit>(frm, "lueReturnUser").EditValue = GLOBAL.s_CurrentUserSession.UserID;
            DataTable detail = Field<DataTable>(frm, "m_dtDetail");
            DataRow r = detail.NewRow();
            r["RETURN_ACCESSORY_ID"] = 0L;
            r["STOCK_ID"] = stockId;
            r["ACCESSORY_ENTITY_NAME_ID"] = part;
            r["RETURN_ACCESSORY_AMOUNT"] = 2f;
            r["RETURN_ACCESSORY_PRICE"] = 8m;
            detail.Rows.Add(r);
            // The form is disposed before the checks, so only what its save wrote is tested.
            Answering(() => Click(frm, "cmdSave_Click"));
            frm.Dispose();

            // 5 − 2 = 3 are left.
            Assert.Equal(3d, Stock(part));
            // The RP_TYPE '5' row for the return bill, found through the returned lot, is 2 × 8 =
            // 16.
            Assert.Equal(16m, Convert.ToDecimal(Scalar(
                "SELECT rp.RECEIVABLE_MONEY FROM RECEIVABLES_AND_PAYABLE_BILL rp JOIN RETURNED_ACCESSORY r ON r.RETURN_BILL_ID = rp.RP_BILL_ID WHERE rp.RP_TYPE = '5' AND r.STOCK_ID = @p0", stockId)));
            // a bill some of whose parts went back to the supplier can no longer be deleted
            Assert.Equal(0, GLOBAL.s_CurrentDBA.ExecuteNonQuery("STORING_ACCESSORY_BILL_Delete", bill));
        }

        [Fact]
        public void StockAlarm_RowHeaderClickThenDelete_DeletesTheClickedRow()
        {
            Login();
            // Two parts are made, so the test can tell the focused row apart from the clicked one.
            long kept = NewPart(), deleted = NewPart();
            // Both alarms have lower limit 1 and upper limit 9 at station 1.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("STOCK_ALARM_ADD", new ReturnValue(), 1L, kept, 1f, 9f);
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("STOCK_ALARM_ADD", new ReturnValue(), 1L, deleted, 1f, 9f);
            using (var frm = new frmStockAlarm())
            {
                frm.Show();
                GridView gv = Field<GridView>(frm, "gvStockAlarm");
                // This finds a part's row index in the grid; First throws if the part is missing,
                // and the cast needs an Int64 column.
                Func<long, int> row = part => Enumerable.Range(0, gv.RowCount).First(i => (long)gv.GetDataRow(i)["ACCESSORY_ENTITY_NAME_ID"] == part);
                // One row gets focus first, then a click on the other row's header must move the
                // delete to the clicked row.
                FocusRow(gv.GridControl, row(kept));
                ClickRowHeader(gv.GridControl, row(deleted));
                // Delete is pressed on the grid itself; the confirmation is answered Yes by the 删除
                // rule.
                Answering(() => Press(gv.GridControl, Keys.Delete));
            }
            const string count = "SELECT COUNT(*) FROM STOCK_ALARM WHERE ACCESSORY_ENTITY_NAME_ID = @p0";
            // The clicked row's alarm is gone, while the focused one is kept.
            Assert.Equal(0L, Convert.ToInt64(Scalar(count, deleted)));
            Assert.Equal(1L, Convert.ToInt64(Scalar(count, kept)));
        }

        [Fact]
        public void BuyPlanIsFilledFromTheStockAlarm()
        {
            Login();
            long part = NewPart();
            string no;
            // 1 unit at 6 leaves stock below the lower limit of 5 set next.
            StockIn(part, 1, 6m, out no);
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("STOCK_ALARM_ADD", new ReturnValue(), 1L, part, 5f, 9f);

            var choose = new frmChooseAlarmedAccessory();
            // The refresh fills m_dtContent with the parts under alarm.
            Answering(() => Click(choose, "cmdRefresh_Click"));
            DataTable alarmed = Field<DataTable>(choose, "m_dtContent");
            DataRow[] mine = alarmed.Select("ACCESSORY_ENTITY_NAME_ID = " + part);
            // The new part appears exactly once.
            Assert.Single(mine);
            // between the limits: lower 5 + (9 - 5) / 2 = 7 to buy, at the last buy price
            Assert.Equal(7f, (float)mine[0]["ABP_DETAIL_AMOUNT"]);
            // The price is 6, the price of the only purchase.
            Assert.Equal(6m, (decimal)mine[0]["ABP_DETAIL_PRICE"]);

            var plan = new frmAccessoryBuyPlan();
            Answering(() => Click(plan, "frmAccessoryBuyPlan_Load"));
            Field<LookUpEdit>(plan, "lueBuyer").EditValue = GLOBAL.s_CurrentUserSession.UserID;
            // Clone copies only the columns, and ImportRow adds this one row, so the plan gets
            // this part and no other alarmed part.
            DataTable only = alarmed.Clone();
            only.ImportRow(mine[0]);
            plan.ImportItemToDetail(only);
            // The buyer is set, so the save goes through and sets caigoudanId.
            Answering(() => Click(plan, "cmdSave_Click"));
            object planId = Field<object>(plan, "caigoudanId");
            plan.Dispose();
            choose.Dispose();

            Assert.NotNull(planId);
            // The plan's money is 7 × 6 = 42.
            Assert.Equal(42m, Convert.ToDecimal(Scalar("SELECT BUY_PLAN_MONEY FROM ACCESSORY_BUY_PLAN_BILL WHERE BUY_PLAN_ID = @p0", planId)));
            Assert.Equal(7d, Convert.ToDouble(Scalar("SELECT ABP_DETAIL_AMOUNT FROM ACCESSORY_BUY_PLAN_DETAIL WHERE BUY_PLAN_ID = @p0 AND ACCESSORY_ENTITY_NAME_ID = @p1", planId, part)));
        }

        [Fact]
        public void ANewStockAlarmRowGetsItsStatusAtOnce_IsSaved_AndReopensWithTheFormsText()
        {
            Login();
            long part = NewPart();
            string no;
            // Stock is 3, below the lower limit of 5 set on the row below.
            StockIn(part, 3, 6m, out no);
            using (var frm = new frmStockAlarm())
            {
                Answering(() => frm.Show());
                GridView gv = Field<GridView>(frm, "gvStockAlarm");
                // cmdAdd_Click adds a row and focuses it, and the cell values below go to that
                // row.
                Click(frm, "cmdAdd_Click");
                gv.SetRowCellValue(gv.FocusedRowHandle, Field<GridColumn>(frm, "gcAccessoryCode"), part);
                gv.SetRowCellValue(gv.FocusedRowHandle, Field<GridColumn>(frm, "gcLowerLimit"), 5f);
                gv.SetRowCellValue(gv.FocusedRowHandle, Field<GridColumn>(frm, "gcUpperLimit"), 20f);
                // lower 5, upper 20, stock 3
                Assert.Equal("库存低于报警下限", gv.GetDataRow(gv.FocusedRowHandle)["STATUS_NAME"]);
                // Committing the row is what saves it; any message box it shows is answered.
                Answering(() => gv.UpdateCurrentRow());   // the row is left
            }
            // The saved row keeps the lower limit 5.
            Assert.Equal(5d, Convert.ToDouble(Scalar("SELECT ACCESSORY_LOWER_LIMIT FROM STOCK_ALARM WHERE ACCESSORY_ENTITY_NAME_ID = @p0", part)));
            using (var frm = new frmStockAlarm())
            {
                Answering(() => frm.Show());
                // A new form loads the status from the saved row, giving the same text as the one
                // the form computed.
                Assert.Equal("库存低于报警下限", Field<DataTable>(frm, "m_dtAllStockAlarmData").Select("ACCESSORY_ENTITY_NAME_ID = " + part)[0]["STATUS_NAME"]);
            }
        }

        [Fact]
        public void StockInImportsTheBuyPlanSummedPerPart()
        {
            Login();
            long part = NewPart();
            ReturnValue plan = new ReturnValue();
            // The plan is written directly, with the logged-in user in both user fields.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_BUY_PLAN_BILL_ADD", plan, 1L, GLOBAL.s_CurrentUserSession.UserID, GLOBAL.s_CurrentUserSession.UserID,
                Unique("JH"), DateTime.Now, "");
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_BUY_PLAN_DETAIL_ADD", new ReturnValue(), part, plan.LongValue, 2f, 5m, "");
            // Two plan lines for the same part, of 2 and 3 at 5.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_BUY_PLAN_DETAIL_ADD", new ReturnValue(), part, plan.LongValue, 3f, 5m, "");

            var frm = new frmAccessoryStockIn();
            Answering(() => Click(frm, "frmAccessoryStockIn_Load"));
            // Any dialog that opens, including the plan query, is answered OK, so the plan's lines
            // are imported.
            Answering(() => Click(frm, "cmdImportDetail_Click"));     // the plan query dialog answers OK
            DataRow[] imported = Field<DataTable>(frm, "m_dtBuyDetail").Select("ACCESSORY_ENTITY_NAME_ID = " + part);
            frm.Dispose();

            Assert.Single(imported);
            // The two plan lines are merged into one line of 2 + 3 = 5.
            Assert.Equal(5f, (float)imported[0]["STORED_ACCESSORY_AMOUNT"]);
        }

        [Fact]
        public void CountDifferenceBecomesProfitOrLossAndMovesStock()
        {
            Login();
            long part = NewPart();
            string no;
            // 10 units at 3 make a stock of 10 for the count to find.
            StockIn(part, 10, 3m, out no);
            // The count lines are found by part code, since that is the column they show.
            string code = (string)Scalar("SELECT ACCESSORY_ENTITY_NAME_NO FROM ACCESSORY_ENTITY_NAME WHERE ACCESSORY_ENTITY_NAME_ID = @p0", part);

            // count storage 1 (all parts in stock) and find two missing
            var check = new frmStockCheck();
            Answering(() => Click(check, "frmStockCheck_Load"));
            // Storage 1 is where StockIn put the part.
            Field<LookUpEdit>(check, "lueStorageList").EditValue = 1L;
            // Changing the style can raise message boxes, so it is wrapped as well.
            Answering(() => Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(check, "cbCheckStyleList").SelectedIndex = 0);
            // The handler is run directly so the lines for storage 1 are loaded with the chosen
            // style.
            Answering(() => Click(check, "lueStorageList_EditValueChanged"));
            DataTable lines = Field<DataTable>(check, "m_dtDetail");
            DataRow mine = lines.Select("ACCESSORY_ENTITY_NAME_NO = '" + code + "'")[0];
            // The counted lot shows its book amount of 10.
            Assert.Equal(10f, (float)mine["STOCK_COUNT_AMOUNT"]);
            // 8 are found, so 2 are missing.
            mine["STOCK_COUNT_ENTITY_AMOUNT"] = 8f;
            Assert.Contains("盘点单添加成功！", Answering(() => Click(check, "cmdSave_Click")));
            // The saved count keeps 8 for the part's lot.
            Assert.Equal(8d, Convert.ToDouble(Scalar("SELECT d.STOCK_COUNT_ENTITY_AMOUNT FROM STOCK_COUNT_DETAIL d JOIN ACCESSORY_STOCK s ON s.STOCK_ID = d.STOCK_ID WHERE s.ACCESSORY_ENTITY_NAME_ID = @p0", part)));

            // the difference goes to a profit-and-loss report, as the count's export does
            DataTable counted = lines.Clone();
            // Only this part's line is passed on, through a clone of the table that holds just
            // that row.
            counted.ImportRow(mine);
            var pl = new frmStockProfitLoss();
            Answering(() => Click(pl, "frmStockProfitLoss_Load"));
            // The profit-and-loss form takes 1 and the counted row, and adds a line to its
            // m_dtDetail.
            pl.ImportItemToDetail(1L, counted);
            DataTable detail = Field<DataTable>(pl, "m_dtDetail");
            // The last line's amount is 8 − 10 = −2.
            Assert.Equal(-2f, (float)detail.Rows[detail.Rows.Count - 1]["PL_DETAIL_AMOUNT"]);
            Answering(() => Click(pl, "cmdSave_Click"));
            pl.Dispose();
            check.Dispose();

            // Saving the report brings stock down from 10 to 8.
            Assert.Equal(8d, Stock(part));
        }

        [Fact]
        public void ASavedCountReloadedInAnotherStyle_IsSavedWithoutItsOldLines()
        {
            Login();
            long part = NewPart();
            string no;
            // The lot id lets the check below count this lot's lines in the count bill.
            long lot = Convert.ToInt64(Scalar("SELECT STOCK_ID FROM ACCESSORY_STOCK WHERE STORING_ID = @p0", StockIn(part, 10, 3m, out no)));
            var check = new frmStockCheck();
            Answering(() => Click(check, "frmStockCheck_Load"));
            Field<LookUpEdit>(check, "lueStorageList").EditValue = 1L;
            var style = Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(check, "cbCheckStyleList");
            Answering(() => style.SelectedIndex = 0);
            // The first save, in style 0, writes a count bill with lines for the whole storage.
            Assert.Contains("盘点单添加成功！", Answering(() => Click(check, "cmdSave_Click")));
            // The saved bill's id is kept, because the second save must update this same bill.
            object bill = Field<DataTable>(check, "m_dtBill").Rows[0]["STOCK_COUNT_ID"];

            // the saved bill is counted again as today's moved parts (the clearing of its lines confirmed), and saved
            Answering(() => style.SelectedIndex = 1);
            // The second save, in style 1, is again reported as successful.
            Assert.Contains("盘点单添加成功！", Answering(() => Click(check, "cmdSave_Click")));
            // The number of lines shown after this save is what the bill must now hold.
            int shown = Field<DataTable>(check, "m_dtDetail").Rows.Count;
            check.Dispose();

            // The lot was moved today, so it is in the new style's lines, and only once.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM STOCK_COUNT_DETAIL WHERE STOCK_COUNT_ID = @p0 AND STOCK_ID = @p1", bill, lot)));
            // The bill holds exactly the lines shown, so none of the first style's lines are left
            // behind.
            Assert.Equal((long)shown, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM STOCK_COUNT_DETAIL WHERE STOCK_COUNT_ID = @p0", bill)));
        }

        [Fact]
        public void StockMovesToAnotherStorage()
        {
            Login();
            long part = NewPart();
            string no;
            long bill = StockIn(part, 2, 5m, out no);
            ReturnValue storage = new ReturnValue();
            // A second storage is added at station 1, the target of the move.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_STORAGE_ADD", storage, 1L, Unique("二号库"), false, "");
            // spGetAllStock with ">0" lists lots in stock; the part's row is the lot to move.
            DataRow lot = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllStock", 1L, ">0").Select("ACCESSORY_ENTITY_NAME_ID = " + part)[0];

            var frm = new frmChangeAccessoryStorage();
            Click(frm, "frmChangeAccessoryStorage_Load");
            // The lot is given after load, and the storage combo is set after that.
            frm.StockInfo = lot;
            Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(frm, "cbAccessoryStorage").SelectedValue = storage.LongValue;
            // OK writes the move; the form closes with OK if the move succeeded.
            Click(frm, "cmdOK_Click");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            frm.Dispose();

            // The lot from this stock-in bill now sits in the new storage.
            Assert.Equal(storage.LongValue, Convert.ToInt64(Scalar("SELECT STORAGE_ID FROM ACCESSORY_STOCK WHERE STORING_ID = @p0", bill)));
        }

        [Fact]
        public void PartsNotMovedAreListedAndTheBillPrints()
        {
            Login();
            long part = NewPart();
            string no;
            long bill = StockIn(part, 3, 7m, out no);

            // With 0 days the part, bought today, is listed as not moved.
            DataTable dead = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_Select_NotUse_ACCESSORY_STOCK", "", 0);
            Assert.Single(dead.Select("ACCESSORY_ENTITY_NAME_ID = " + part));
            // not listed when it came in within the days asked for
            Assert.Empty(GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_Select_NotUse_ACCESSORY_STOCK", "", 30).Select("ACCESSORY_ENTITY_NAME_ID = " + part));

            // the advanced query: its 配件编码 box and the amount condition 大于零 as the form sends them
            using (var query = new GMIS_Client.Forms.HC.frmNotUseAccessory_Stock_Query())
            {
                query.Show();
                // The panel is expanded so the advanced query boxes are in use.
                Field<DevComponents.DotNetBar.ExpandablePanel>(query, "exPanQuery").Expanded = true;
                // 0 days again, so today's stock-in does not hide the part.
                Field<NumericUpDown>(query, "nud_Days").Value = 0;
                // The part code in text1 narrows the list to one row, this part.
                Field<Control>(query, "text1").Text = Convert.ToString(Scalar("SELECT ACCESSORY_ENTITY_NAME_NO FROM ACCESSORY_ENTITY_NAME WHERE ACCESSORY_ENTITY_NAME_ID = @p0", part));
                Assert.Equal(part, ((DataRowView)Assert.Single(Field<BindingSource>(query, "bsVehicleModel_PJ_Stock").List))["ACCESSORY_ENTITY_NAME_ID"]);

                // 日志: the part's in/out lines, each column as wide as its contents
                DataGridView history = null;
                // The handler is called with null sender and args; the callback keeps the dialog's
                // grid, and Cancel closes it.
                TestSupport.Answering(() => Call(query, "C_RIzHI_ButtonClick", null, null), f => { history = Field<DataGridView>(f, "grdHistory"); return DialogResult.Cancel; });
                // The first history line is the stock-in, under the bill number StockIn returned.
                Assert.Equal(no, history.Rows[0].Cells["单号"].Value);
                // Each cell's text, measured in the grid's font, must fit its column width.
                foreach (DataGridViewCell c in history.Rows[0].Cells)
                    Assert.True(TextRenderer.MeasureText(Convert.ToString(c.FormattedValue), history.Font).Width <= c.OwningColumn.Width, c.OwningColumn.Name);
            }

            var rpt = new GMIS_Client.Reports.PeijianReport.rptAccessoryStockIns();
            // SetParameter loads the stock-in bill into the report's DataSource table.
            Call(rpt, "SetParameter", bill);
            DataTable printed = (DataTable)rpt.DataSource;
            Assert.Equal(1, printed.Rows.Count);
            // The one line totals 3 × 7 = 21.
            Assert.Equal(21d, Convert.ToDouble(printed.Rows[0]["TOTAL_MONEY"]));
        }

        [Fact]
        public void PartsNotMoved_NarrowedUnderTheSecondRow_ShowTheRowLeftAndItsTotals()
        {
            Login();
            long part = NewPart();
            // This part's 3 at 7 is the one the filter keeps.
            StockIn(part, 3, 7m, out _);
            // A second part is bought so the list has a second row to focus.
            StockIn(NewPart(), 1, 5m, out _);
            using (var query = new GMIS_Client.Forms.HC.frmNotUseAccessory_Stock_Query())
            {
                query.Show();
                Field<NumericUpDown>(query, "nud_Days").Value = 0;
                var grid = Field<DevExpress.XtraGrid.GridControl>(query, "grdBuyDetail");
                // Row 1 is focused before filtering, so after the filter the focus points past the
                // one row left.
                FocusRow(grid, 1);
                // the list is narrowed to one part while its second row is focused; the footer counts that part, and a click on it is taken
                Field<Control>(query, "txtQueryBuyPlan").Text = Convert.ToString(Scalar("SELECT ACCESSORY_ENTITY_NAME_NO FROM ACCESSORY_ENTITY_NAME WHERE ACCESSORY_ENTITY_NAME_ID = @p0", part));
                // The footer counts one record, not two.
                Assert.Equal("记录数:1条", Field<Control>(query, "lblSum").Text);
                // Only 3 × 7 = 21 is summed; the other part's 5 is left out.
                Assert.Equal("库存进价金额:21.00元", Field<Control>(query, "labelX3").Text);
                // A header click on row 0, the only row left, must select it rather than be
                // ignored.
                ClickRowHeader(grid, 0);
                Assert.Equal(part, Field<GridView>(query, "gvBuyDetail").GetDataRow(0)["ACCESSORY_ENTITY_NAME_ID"]);
            }
        }
    }
}
