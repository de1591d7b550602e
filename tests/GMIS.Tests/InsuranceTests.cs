/*
 * Drives the insurance, claim, certificate, two-level maintenance, insurance slip and road rescue
 * screens through their own handlers, reached by reflection through TestSupport's Field and Call,
 * against the loaded test database. Each test logs in, fills controls the way a user would, and
 * triggers the form's save, delete or query. It then checks two things: the message-box texts that
 * Answering collects, and the rows read back through the same stored procedures or plain SQL.
 * Unique keeps plates, names and numbers distinct, so the tests can run again on the same
 * database. Shared helpers build the common start states: a vehicle, a filled claim head, an
 * insurance line, or a dispatched rescue call.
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
    /// Insurance (policies, road rescue) through the forms' own code against the test database loaded by
    /// database/load.sh (admin / admin at station 1). Message boxes are answered by a timer inside their modal loops.
    /// </summary>
    public class InsuranceTests
    {
        /// <summary>Runs <paramref name="action"/>, answering the message boxes (OK) and leaving other dialogs alone.</summary>
        static List<string> Answering(Action action) { return TestSupport.Answering(action, f => f is MsgBox ? DialogResult.OK : DialogResult.None); }

        /// <summary>
        /// Creates a vehicle model and then a vehicle of that model at the given station, and
        /// returns the new vehicle's id. Both inserts must report more than zero affected rows, so
        /// a failed insert stops the test here rather than at a later, less clear assertion.
        /// </summary>
        static long AddVehicle(long station, string plate)
        {
            // The procedure writes the new model's id into this ReturnValue. The vehicle insert
            // below reads it back as model.LongValue.
            ReturnValue model = new ReturnValue();
            Assert.True(GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_MODEL_ADD", model, station, Unique("车型"), "1", "", false) > 0);
            ReturnValue ret = new ReturnValue();
            // Every optional column is passed positionally as DBNull, so the argument list must
            // keep the procedure's parameter order exactly.
            object n = DBNull.Value;
            Assert.True(GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_INFO_ADD", ret, station, model.LongValue, n, n, n, n, n, n, plate, "E1", "VIN1", "C1", "白",
                n, n, n, n, n, "", n, n, n, "", "") > 0);
            return ret.LongValue;
        }

        /// <summary>
        /// A new policy must be refused without a vehicle, then saved with a line whose fee is
        /// still being typed. It must then be editable, listed and filterable in the history form,
        /// and printable.
        /// </summary>
        [Fact]
        public void Policy_NewPolicy_IsSavedWithItsItemsAndPrints()
        {
            long station = Login();
            long vehicleId = AddVehicle(station, Unique("苏A"));
            var frm = new GMIS_Client.Forms.Alvivik.frmWritePolicy();
            // the harmless mistake: saving without a vehicle is refused by CheckForm
            List<string> msgs = Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty));
            // The refusal comes from CheckForm, so Answering returns that text before any field is
            // filled.
            Assert.Contains("请选择车辆", msgs);

            // The look-ups are set through their EditValue before the form is shown. Company 1 and
            // owner 0 are ids taken as they are in the loaded data.
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueVehicleList").EditValue = vehicleId;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyCompanyList").EditValue = 1L;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyOwnerList").EditValue = 0L;
            Field<DevExpress.XtraEditors.SpinEdit>(frm, "seTravelMileage").EditValue = 1200;
            // the item typed as the grid's last line, its fee in the cell's editor, then 保存 (a toolbar button: it takes no focus) at once
            frm.Show();
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetailItem");
            // The grid is focused first so that the Down key below reaches it; Down at the last
            // line begins a new line.
            InnerGrid(gv.GridControl).Focus();
            Press(gv.GridControl, Keys.Down);
            // Columns 0 to 2 are set directly. The fee goes to column 3 through TypeCell, so its
            // editor is still open when 保存 is clicked, and the save itself has to commit it.
            object[] line = { "车辆损失险", 1, 100000 };
            for (int i = 0; i < line.Length; i++) gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns[i], line[i]);
            TypeCell(gv, 3, "1234.5");
            // The bill number is read before saving because it is the only key the test has for
            // finding the saved row.
            string billNo = Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "txtBillNo").Text;
            msgs = Answering(() => Field<ToolStripButton>(frm, "cmdSave").PerformClick());
            Assert.Contains("保存成功", msgs);

            DataTable list = GLOBAL.s_CurrentDBA.ExecuteQueryTable("POLICY_GetList", station);
            // Selecting by the policy number and taking [0] throws if the save wrote nothing under
            // that number.
            DataRow saved = list.Select("POLICY_NO = '" + billNo + "'")[0];
            Assert.Equal(vehicleId, Convert.ToInt64(saved["VEHICLE_ID"]));
            // 1234.5m must equal the text "1234.5" typed into the open editor, which shows the
            // pending edit was committed by the save.
            Assert.Equal(1234.5m, Convert.ToDecimal(saved["POLICY_MONEY"]));
            // 修改保单 (as 历史保单 opens it): the fee changed in its editor, then 保存 at once
            var edit = new GMIS_Client.Forms.Alvivik.frmWritePolicy();
            // BindBianji loads the saved policy by its POLICY_ID into a second form instance, as
            // the history list does.
            edit.BindBianji(saved["POLICY_ID"]);
            edit.Show();
            TypeCell(Field<DevExpress.XtraGrid.Views.Grid.GridView>(edit, "gvDetailItem"), 3, "1200");
            Assert.Contains("保存成功", Answering(() => Field<ToolStripButton>(edit, "cmdSave").PerformClick()));
            // The stored line amount must now be 1200, so the edit still open at save time
            // replaced the earlier 1234.5.
            Assert.Equal(1200m, Convert.ToDecimal(Scalar("SELECT POLICY_ITEM_MONEY FROM POLICY_ITEMS WHERE POLICY_ID = @p0", saved["POLICY_ID"])));
            // its 保险费合计 counts the edited policy's lines
            Assert.Equal("1200元 1条", Field<DevComponents.DotNetBar.LabelX>(edit, "labelX22").Text + " " + Field<DevComponents.DotNetBar.LabelX>(edit, "labelX15").Text);
            edit.Close();

            // 历史保单 lists it; the filter box shows in its toolbar and narrows the list to the typed number
            var history = new GMIS_Client.Forms.Alvivik.frmPolicyQuerys();
            history.Show();
            TextBox filter = Field<TextBox>(history, "txtFilter");
            // The filter box must be both visible and wider than 50 pixels, so that it can
            // actually be typed into.
            Assert.True(filter.Visible && filter.Width > 50);
            filter.Text = billNo;
            ((ToolStrip)filter.Parent).Items.Cast<ToolStripItem>().First(i => i.Text == "查询").PerformClick();
            var found = Field<DevExpress.XtraGrid.Views.Grid.GridView>(history, "gvPolicy");
            // Exactly one row must remain after filtering, and that row must be the policy just
            // saved.
            Assert.Equal(new object[] { 1, billNo }, new[] { found.RowCount, found.GetDataRow(0)["POLICY_NO"] });
            history.Close();

            var rpt = new GMIS_Client.Reports.rptPolicy();
            // The report is fed the policy id and must render at least one page.
            rpt.SetParameter(saved["POLICY_ID"]);
            rpt.CreateDocument();
            Assert.True(rpt.PrintingSystem.Pages.Count >= 1);
        }

        /// <summary>
        /// An item name that the line's drop-down does not offer is typed, saved, and must appear
        /// both on the policy line and in the standard item list with the amount typed.
        /// </summary>
        [Fact]
        public void Policy_ItemNameNotInTheList_IsSavedAndJoinsTheList()
        {
            long station = Login();
            long vehicleId = AddVehicle(station, Unique("苏G"));
            var frm = new GMIS_Client.Forms.Alvivik.frmWritePolicy();
            // Here the form is shown before the look-ups are set, unlike the test above. Both
            // orders are expected to work.
            frm.Show();
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueVehicleList").EditValue = vehicleId;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyCompanyList").EditValue = 1L;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyOwnerList").EditValue = 0L;
            // a new name typed in the line's 保险项目 editor, the cell left, the amounts typed, then 保存 at once
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetailItem");
            InnerGrid(gv.GridControl).Focus();
            Press(gv.GridControl, Keys.Down);
            string name = Unique("新险种");
            // Column 0's editor is opened explicitly, so that the new name can be placed into it
            // as typed text rather than picked from the list.
            gv.FocusedColumn = gv.Columns[0];
            gv.ShowEditor();
            ((DevExpress.XtraEditors.GridLookUpEdit)gv.ActiveEditor).SelectedText = name;
            // Closing the editor is the moment the unlisted name is handed to the grid, as when a
            // user leaves the cell.
            gv.CloseEditor();
            TypeCell(gv, 2, "50000");
            TypeCell(gv, 3, "300");
            Assert.Contains("保存成功", Answering(() => Field<ToolStripButton>(frm, "cmdSave").PerformClick()));
            frm.Close();
            // 300 is the amount typed into column 3 for the new name.
            Assert.Equal(300m, Convert.ToDecimal(Scalar("SELECT POLICY_ITEM_MONEY FROM POLICY_ITEMS WHERE POLICY_ITEM_NAME = @p0", name)));
            // The new name must also have been added to STANDARD_INSURANCE_ITEMS, carrying the
            // same 300.
            Assert.Equal(300m, Convert.ToDecimal(Scalar("SELECT INSURANCE_ITEM_MONEY FROM STANDARD_INSURANCE_ITEMS WHERE INSURANCE_ITEM_NAME = @p0", name)));
        }

        /// <summary>
        /// CheckForm must refuse a policy whose start date is not before its end date. Only the end
        /// date is set, to today; the start date is left as the form sets it.
        /// </summary>
        [Fact]
        public void Policy_StartNotBeforeEnd_IsRefused()
        {
            long station = Login();
            var frm = new GMIS_Client.Forms.Alvivik.frmWritePolicy();
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueVehicleList").EditValue = AddVehicle(station, Unique("苏B"));
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyCompanyList").EditValue = 1L;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyOwnerList").EditValue = 1L;
            Field<DevExpress.XtraEditors.DateEdit>(frm, "dtEnd").DateTime = DateTime.Today;
            // ok starts as true, so Assert.False passes only if CheckForm really returned false.
            bool ok = true;
            // Call returns object, so the result of CheckForm is unboxed to bool inside the lambda
            // while its message boxes are answered.
            List<string> msgs = Answering(() => ok = (bool)Call(frm, "CheckForm"));
            Assert.False(ok);
            Assert.Contains("起始时间年份大于到期时间年份", msgs);
        }

        /// <summary>
        /// A policy is loaded for editing, then 新建 is clicked, then 删除 is confirmed. That delete
        /// must leave the loaded policy in the database.
        /// </summary>
        [Fact]
        public void Policy_DeleteAfterNewFromAnEditedPolicy_KeepsThatPolicy()
        {
            long station = Login();
            ReturnValue ret = new ReturnValue();
            // The policy is inserted directly with POLICY_ADD, and its new id comes back in ret
            // for BindBianji below.
            Assert.True(GLOBAL.s_CurrentDBA.ExecuteNonQuery("POLICY_ADD", ret, GLOBAL.s_CurrentUserSession.UserID, 1L, AddVehicle(station, Unique("苏C")), 0L,
                station, Unique("BD"), DateTime.Today, DateTime.Today.AddYears(1), "", "", 0, "") > 0);
            // the policy opened for editing, 新建 clicked, then 删除 (still enabled) clicked and confirmed
            var frm = new GMIS_Client.Forms.Alvivik.frmWritePolicy();
            frm.BindBianji(ret.LongValue);
            frm.Show();
            Field<ToolStripButton>(frm, "cmdAdd").PerformClick();
            // The confirmation box is answered Yes here instead of OK, so that the delete actually
            // proceeds.
            TestSupport.Answering(() => Field<ToolStripButton>(frm, "cmdDelete").PerformClick(), f => f is MsgBox ? DialogResult.Yes : DialogResult.None);
            frm.Close();
            // A count of 1 means the policy opened earlier survived the delete issued after 新建.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM POLICY WHERE POLICY_ID = @p0", ret.LongValue)));
        }

        /// <summary>
        /// Two claims are saved. The first is opened for editing, the second's card is clicked, and
        /// 删除 is confirmed. The deletion must hit the claim being edited, not the card that has the
        /// focus.
        /// </summary>
        [Fact]
        public void Claim_DeletedInEditWithAnotherCardFocused_IsTheClaimEdited()
        {
            Login();
            var billNos = new List<string>();
            // Each pass saves one claim on its own form and records its bill number, in order.
            for (int i = 0; i < 2; i++)
            {
                var saved = ClaimShown();
                billNos.Add(Field<DevComponents.DotNetBar.Controls.TextBoxX>(saved, "txtBillNo").Text);
                Assert.Contains("保存成功", Answering(() => Field<ToolStripButton>(saved, "cmdSave").PerformClick()));
                // Each form is disposed after saving, so the later form's history list is the only
                // one left holding these claims.
                saved.Dispose();
            }
            // the first claim opened for editing, the second one's card clicked in the history list, then 删除 confirmed
            var frm = ClaimShown();
            EditFromCard(frm, billNos[0]);
            Control cards = Field<DevExpress.XtraGrid.Views.Card.CardView>(frm, "gvHistoryList").GridControl;
            // The second claim's card is found by the label whose text ends with its bill number,
            // and clicked through OnClick to move the focus there.
            Call(AllControls(cards).OfType<Label>().First(l => l.Text.EndsWith(billNos[1])), "OnClick", EventArgs.Empty);
            TestSupport.Answering(() => Field<ToolStripButton>(frm, "cmdDelete").PerformClick(), f => f is MsgBox ? DialogResult.Yes : DialogResult.None);
            frm.Dispose();
            // Counts the bills stored under a given number: 0 means deleted, 1 means kept.
            Func<string, long> stored = no => Convert.ToInt64(Scalar("SELECT COUNT(*) FROM INSURANCE_COUNTERCLAIM_BILL WHERE CCB_NUMBER = @p0", no));
            // The expected { 0, 1 } follows billNos' order: the edited first claim is gone and the
            // focused second one stays.
            Assert.Equal(new[] { 0L, 1L }, billNos.Select(stored).ToArray());
        }

        /// <summary>
        /// Covers a rescue call taken on frmRescueBill and its dispatch written two ways. The
        /// remote-style call without an operator only acknowledges, while the local call with an
        /// operator writes the dispatch. Cancelling is checked both ways as well.
        /// </summary>
        [Fact]
        public void Rescue_CallTakenThenDispatchedLocallyOnly_AndCancelStepsBack()
        {
            long station = Login();
            var bill = new GMIS_Client.Forms.HC.frmRescueBill();
            Field<TextBox>(bill, "tb_VEHICLEPLATENUMBER").Text = Unique("苏C");
            Field<TextBox>(bill, "tb_HELPERTELPHONE").Text = "13800000000";
            string num = Field<TextBox>(bill, "tb_RESCUEBILLNUM").Text;
            // Save is called directly, and the form's success text must be among the answered
            // boxes.
            Assert.Contains("保存成功！", Answering(() => Call(bill, "Save")));

            // An empty guid with state "0" lists the calls still in state 0. The new call is found
            // by the bill number read from the form before saving.
            DataTable calls = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_GET", "", "0");
            string guid = calls.Select("RESCUEBILLNUM = '" + num + "'")[0]["RESCUEGUID"].ToString();
            string ready = Guid.NewGuid().ToString();
            // the server's (remote) call has no operator: it only acknowledges
            DataTable ack = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_ADD", ready, guid, "苏E0001", "admin", DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "出车", "");
            // One acknowledging row comes back, and the call is still listed in state 0 by the
            // next line.
            Assert.Equal(1, ack.Rows.Count);
            Assert.Equal(1, GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_GET", guid, "0").Rows.Count);
            // the local call writes the dispatch and the call moves to state 1
            Assert.True(GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUEREADY_ADD", ready, guid, "苏E0001", GLOBAL.s_CurrentUserSession.UserID,
                DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "出车", "", GLOBAL.s_CurrentUserSession.UserID) > 0);
            // After the local write the call is listed in state 1 under the dispatch guid
            // generated above.
            DataTable dispatched = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_GET", guid, "1");
            Assert.Equal(ready, dispatched.Rows[0]["RESCUEREADYGUID"].ToString());
            // cancelling twice (remote, then local) succeeds both times and returns the call to state 0
            Assert.True(GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_DELETE", ready).Rows.Count > 0);
            Assert.True(GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUEREADY_DELETE", ready) > 0);
            // After both deletes the call is back in state 0.
            Assert.Equal(1, GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_GET", guid, "0").Rows.Count);
        }

        /// <summary>
        /// An insurer name typed into the company look-up must be created as an insurance company
        /// when SaveBaoxiangongsi runs inside a transaction.
        /// </summary>
        [Fact]
        public void Policy_TypedInInsurer_IsCreatedAsInsuranceCompany()
        {
            long station = Login();
            var frm = new GMIS_Client.Forms.Alvivik.frmWritePolicy();
            string name = Unique("新保险");
            var lue = Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyCompanyList");
            // ProcessNewValue is raised by hand with the typed name, as the look-up raises it when
            // the entered text is not in its list.
            Call(frm, "luePolicyCompanyList_ProcessNewValue", lue, new DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs(name));
            // The value 0 is placed in the look-up after the new name is handed over, and the test
            // relies on the form treating it as the typed-in insurer.
            lue.EditValue = 0;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyOwnerList").EditValue = 1001L;
            // the form fills COMPANY_ADD's text and number fields (settlement cycle too) with "保险公司"
            TDBA tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            // SaveBaoxiangongsi writes through the form's private tdba field. The field is
            // therefore set, and its transaction begun, before the call; the commit follows.
            frm.GetType().GetField("tdba", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, tdba);
            tdba.BeginTransaction();
            Assert.True((bool)Call(frm, "SaveBaoxiangongsi"));
            tdba.CommitTransaction();
            DataTable insurers = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetListBaoxiangongsi", station);
            // Exactly one insurer with the new name must be listed for this station.
            Assert.Single(insurers.Select("COMPANY_NAME = '" + name + "'"));
        }

        /// <summary>
        /// A certificate must be refused without a 托修方, then issued with one rework row. Reopened
        /// in state "2" by its id, it must show the same number, mileage and rework row.
        /// </summary>
        [Fact]
        public void Certificate_IsIssuedWithItsReworkRows_AndReopens()
        {
            long station = Login();
            long vehicleId = AddVehicle(station, Unique("苏D"));
            var frm = new GMIS_Client.Forms.ixnedor.Certification();
            // StartSTATE is called directly to initialise the form without showing it.
            Call(frm, "StartSTATE");
            Assert.Contains("托修方不能为空！", Answering(() => Call(frm, "toolStripButton_add_Click", frm, EventArgs.Empty)));

            var unit = Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "look_unit");
            // The first company in the look-up's data source serves as the 托修方.
            unit.EditValue = ((DataTable)unit.Properties.DataSource).Rows[0]["COMPANY_ID"];
            Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "look_NUMBER_PLATE").EditValue = vehicleId;
            foreach (string box in new[] { "textBoxX7", "textBoxX6", "textBoxX5", "textBoxX1" })
                Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, box).Text = box == "textBoxX5" ? "52000" : Unique("W");
            // The rework rows are added to the form's DT2 table directly, which the save then
            // writes.
            DataTable rework = Field<DataTable>(frm, "DT2");
            DataRow r = rework.NewRow();
            r["REPAIR_COUNT"] = 1; r["REPAIR_PROJECT"] = "返修刹车"; r["REPAIR_DATE"] = DateTime.Today; r["LINKMAN_NAME"] = "张三"; r["USER_NAME"] = "admin";
            rework.Rows.Add(r);
            // labelX45 holds the certificate number generated by the form, read before saving.
            string no = Field<DevComponents.DotNetBar.LabelX>(frm, "labelX45").Text;
            Assert.Contains("登记成功！", Answering(() => Call(frm, "toolStripButton_add_Click", frm, EventArgs.Empty)));
            // PETS_CERTIFICATION_EXIT must return 1 for that number after the save.
            Assert.Equal(1, Convert.ToInt32(GLOBAL.s_CurrentDBA.ExecuteScalar("PETS_CERTIFICATION_EXIT", no)));

            // The largest PETS_ID is taken as this certificate's id, which holds only if no other
            // certificate was inserted in between.
            object id = GLOBAL.s_CurrentDBA.ExecuteScalar("SELECT MAX(PETS_ID) FROM PETS_CERTIFICATION", CommandType.Text);
            // Sate "2" with CorpNO set to the id opens the certificate for reading back.
            var edit = new GMIS_Client.Forms.ixnedor.Certification { Sate = "2", CorpNO = id.ToString() };
            Call(edit, "StartSTATE");
            Assert.Equal(no, Field<DevComponents.DotNetBar.LabelX>(edit, "labelX45").Text);
            Assert.Equal("52000", Field<DevComponents.DotNetBar.Controls.TextBoxX>(edit, "textBoxX5").Text);
            // The rework row must come back with the project text entered above.
            Assert.Equal("返修刹车", Field<DataTable>(edit, "DT2").Rows[0]["REPAIR_PROJECT"]);
        }

        /// <summary>
        /// Opened with Sate "1", the form gets two 次数 values on new rows, "1" and "xx". After row
        /// 1's header is clicked and the invalid-value box answered, saving must store only the
        /// count 1.
        /// </summary>
        [Fact]
        public void Certificate_ReworkCountRefused_KeepsItsLineOutOfTheSave()
        {
            long station = Login();
            long vehicleId = AddVehicle(station, Unique("苏D"));
            // opened as 二级维护录入's 合格证 opens it
            var frm = new GMIS_Client.Forms.ixnedor.Certification { Sate = "1" };
            // The form is shown inside Answering, so any message box it raises while opening is
            // answered.
            TestSupport.Answering(() => frm.Show());
            var unit = Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "look_unit");
            unit.EditValue = ((DataTable)unit.Properties.DataSource).Rows[0]["COMPANY_ID"];
            Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "look_NUMBER_PLATE").EditValue = vehicleId;
            foreach (string box in new[] { "textBoxX7", "textBoxX6", "textBoxX5", "textBoxX1" })
                Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, box).Text = box == "textBoxX5" ? "52000" : Unique("W");
            // 次数 typed on the new-item row: 1, Enter; then "xx" on a second line, line 1 clicked (无效的值), then 保存
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1");
            DataGridView grid = InnerGrid(gv.GridControl);
            foreach (string count in new[] { "1", "xx" })
            {
                // The click lands 5 pixels right of the row headers, in the first cell of the
                // new-item row, so it opens that row's first editor.
                ClickNewItemRow(gv.GridControl, grid.RowHeadersWidth + 5);
                // SelectedText places the count into the open editor as if it had been typed.
                gv.ActiveEditor.SelectedText = count;
            }
            // Clicking row 0's header leaves the "xx" line. The refusal box it raises is answered.
            TestSupport.Answering(() => ClickRowHeader(gv.GridControl, 0));
            Assert.Contains("登记成功！", TestSupport.Answering(() => Field<ToolStripButton>(frm, "toolStripButton_add").PerformClick()));
            object id = Scalar("SELECT MAX(PETS_ID) FROM PETS_CERTIFICATION");
            // GROUP_CONCAT writes a NULL count as the text 'NULL'. The result "1" therefore means
            // exactly one REPAIR_PROJECT row was stored, with count 1. With no rows the result is
            // null and the comparison fails.
            Assert.Equal("1", Scalar("SELECT GROUP_CONCAT(IFNULL(REPAIR_COUNT, 'NULL')) FROM REPAIR_PROJECT WHERE CERTIFICATION_ID = @p0", id)?.ToString());
            frm.Dispose();
        }

        /// <summary>
        /// Three vehicles are listed, and the first and last are ticked. The group message dialog
        /// must receive exactly those two vehicles' phone numbers, joined with a comma in row
        /// order.
        /// </summary>
        [Fact]
        public void VehicleList_TheTickedVehiclesAlone_AreSentTheGroupMessage()
        {
            long station = Login();
            string prefix = Unique("浙B");
            for (int i = 0; i < 3; i++)
                GLOBAL.s_CurrentDBA.ExecuteNonQuery("TWO_BASIC_ADD", new ReturnValue(), station, prefix + i, "", "", "", "运输公司", "EQ1090", "9000", "4000", "5000",
                    "李四", "1390000000" + i, "", "", "", GLOBAL.s_CurrentUserSession.UserID, DateTime.Now, "");
            var list = new GMIS_Client.Forms.almevio.TWO_MAINTENANCE.JBXX();
            list.Show();
            Field<DevComponents.DotNetBar.Controls.TextBoxX>(list, "txtQueryBuyPlan").Text = prefix;
            // Start loads the rows matching the prefix typed in txtQueryBuyPlan into
            // BARGAIN_LISHI.
            Call(list, "Start");
            DataTable rows = Field<DataTable>(list, "BARGAIN_LISHI");
            // a click on the IsTrue tick box (pinned at the grid's right edge) of the first and the last vehicle
            DataGridView grid = InnerGrid(Field<DevExpress.XtraGrid.GridControl>(list, "gridControl_BX"));
            // The IsTrue column is found by its Tag, which refers to the form's gridColumn33
            // column object.
            DataGridViewColumn isTrue = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == Field<object>(list, "gridColumn33"));
            foreach (int row in new[] { 0, 2 })
            {
                // PinnedBounds gives the on-screen rectangle of the pinned tick cell. The mouse is
                // pressed at its centre so the grid toggles it as for a real click.
                var r = (System.Drawing.Rectangle)Call(grid, "PinnedBounds", isTrue, row);
                Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
            }
            string phones = null;
            // Every dialog shown is cancelled. Each one also overwrites phones, taking CorpPHONE
            // when it is a Note and null otherwise, so the value checked comes from the last
            // dialog seen.
            TestSupport.Answering(() => Call(list, "toolStripButton8_Click", list, EventArgs.Empty),
                f => { phones = (f as GMIS_Client.Forms.almevio.INFOR.Note)?.CorpPHONE; return DialogResult.Cancel; });
            // The expected text is row 0's phone, a comma, and row 2's phone, so row 1 must be
            // left out.
            Assert.Equal(rows.Rows[0]["LINKMAN_PHONE"] + "," + rows.Rows[2]["LINKMAN_PHONE"], phones);
            list.Dispose();
        }

        /// <summary>
        /// Filtering the vehicle list by a date range must include the vehicles of the end day and
        /// leave out those of the next day, for both date fields.
        /// </summary>
        [Fact]
        public void VehicleList_DateFilter_EndsWithItsEndDay()
        {
            long station = Login();
            string prefix = Unique("浙C");
            // 预定来厂日期 and 保险到期 at midnight, as 车辆登记 stores them: the end day's vehicle, then the next day's
            foreach (string[] d in new[] { new[] { "2026-12-22", "2027-04-17" }, new[] { "2026-12-23", "2027-04-18" } })
                GLOBAL.s_CurrentDBA.ExecuteNonQuery("TWO_BASIC_ADD", new ReturnValue(), station, prefix + d[0].Substring(8), "", "", "", "运输公司", "EQ1090", "9000", "4000", "5000",
                    "李四", "13900000000", d[0], d[1], "", GLOBAL.s_CurrentUserSession.UserID, DateTime.Now, "");
            // the client runs in the Chinese culture (LANG=zh_CN.UTF-8): the form passes its end date in that culture's format
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The thread culture is switched to zh-CN so that the form formats its dates as it
            // would on the client. The finally block restores it even when an assertion fails.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN");
            var list = new GMIS_Client.Forms.almevio.TWO_MAINTENANCE.JBXX();
            try
            {
                list.Show();
                Field<DevComponents.DotNetBar.Controls.TextBoxX>(list, "txtQueryBuyPlan").Text = prefix;
                var listed = new List<string>();
                // Each entry is the combo index choosing the date field, then the start date, then
                // the end date.
                foreach (object[] f in new[] { new object[] { 0, "2026-12-20", "2026-12-22" }, new object[] { 1, "2027-02-11", "2027-04-17" } })
                {
                    Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(list, "comboBoxEx2").SelectedIndex = (int)f[0];
                    Field<DevExpress.XtraEditors.DateEdit>(list, "conDate_Start").DateTime = DateTime.Parse((string)f[1]);
                    Field<DevExpress.XtraEditors.DateEdit>(list, "dateTime_end").DateTime = DateTime.Parse((string)f[2]);
                    Field<DevComponents.DotNetBar.ButtonX>(list, "buttonX1").PerformClick();
                    // The plates listed after each query are joined with commas, so an extra
                    // vehicle would show as a longer string.
                    listed.Add(string.Join(",", Field<DataTable>(list, "BARGAIN_LISHI").Rows.Cast<DataRow>().Select(r => r["VEHICLE_NUMBER_PLATE"])));
                }
                // Both filters must list only the "22" vehicle: the 12-22 booking for field 0 and
                // the 04-17 expiry for field 1.
                Assert.Equal(new[] { prefix + "22", prefix + "22" }, listed);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; list.Dispose(); }
        }

        /// <summary>
        /// Covers a vehicle registered in two-level maintenance, filtered by booked date against
        /// insurance date, maintained, and its forms printed.
        /// </summary>
        [Fact]
        public void TwoLevelMaintenance_VehicleAddedThenMaintainedAndFormsPrinted()
        {
            long station = Login();
            var add = new GMIS_Client.Forms.almevio.TWO_MAINTENANCE.JBXX_ADD { Sate = "1" };
            string plate = Unique("苏F");
            // An empty plate is refused before any box is filled.
            Assert.Contains("车牌号不能为空！", Answering(() => Call(add, "toolStripButton_add_Click", add, EventArgs.Empty)));
            // Each pair is a text box name and the value typed into it.
            string[,] texts = { { "textBoxX3", plate }, { "textBoxX10", "运输公司" }, { "textBoxX4", "EQ1090" }, { "textBoxX7", "9000" },
                { "textBoxX8", "4000" }, { "textBoxX9", "5000" }, { "textBoxX5", "李四" }, { "textBoxX6", "13900000000" } };
            for (int i = 0; i < texts.GetLength(0); i++)
                Field<DevComponents.DotNetBar.Controls.TextBoxX>(add, texts[i, 0]).Text = texts[i, 1];
            // The booked day is 10 days ahead and the second date 5 days ahead, so a range of days
            // 9 to 11 contains only the first.
            Field<DevExpress.XtraEditors.DateEdit>(add, "conDate_REPAIR_TIME").DateTime = DateTime.Today.AddDays(10);
            Field<DevExpress.XtraEditors.DateEdit>(add, "dateEdit1").DateTime = DateTime.Today.AddDays(5);
            Assert.Contains("保存成功！", Answering(() => Call(add, "toolStripButton_add_Click", add, EventArgs.Empty)));
            // TWO_BASIC_GISLIST reads the saved vehicle back by plate to obtain its BASIC_ID.
            DataRow basic = GLOBAL.s_CurrentDBA.ExecuteQueryTable("TWO_BASIC_GISLIST", plate, "预定来厂日期", "", "").Rows[0];
            // 车辆信息管理 from the day before the booked day: 预定来厂日期 lists the vehicle, 保险到期 (before it) doesn't
            var list = new GMIS_Client.Forms.almevio.TWO_MAINTENANCE.JBXX();
            Field<DevComponents.DotNetBar.Controls.TextBoxX>(list, "txtQueryBuyPlan").Text = plate;
            Field<DevExpress.XtraEditors.DateEdit>(list, "conDate_Start").DateTime = DateTime.Today.AddDays(9);
            Field<DevExpress.XtraEditors.DateEdit>(list, "dateTime_end").DateTime = DateTime.Today.AddDays(11);
            var rows = new List<int>();
            foreach (int field in new[] { 0, 1 })
            {
                Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(list, "comboBoxEx2").SelectedIndex = field;
                Call(list, "Start");
                rows.Add(Field<DataTable>(list, "BARGAIN_LISHI").Rows.Count);
            }
            // Field 0 lists the vehicle booked on day 10. Field 1 lists nothing, because day 5
            // lies before the range.
            Assert.Equal(new[] { 1, 0 }, rows);

            // Sate "3" with CorpNO set to the vehicle's BASIC_ID opens the maintenance entry for
            // that vehicle.
            var m = new GMIS_Client.Forms.almevio.TWO_MAINTENANCE.MAINTENANCE_IN { Sate = "3", CorpNO = basic["BASIC_ID"].ToString() };
            // Saving without an inspector is refused. Saving again with txtChecker filled
            // succeeds.
            Assert.Contains("请输入检验员!", Answering(() => Call(m, "Save")));
            Field<TextBox>(m, "txtChecker").Text = "王检";
            Assert.Contains("保存成功！", Answering(() => Call(m, "Save")));
            // m_OperationId holds the id the save produced. The 合格证 query and the report are both
            // keyed by it.
            string op = Field<long>(m, "m_OperationId").ToString();
            Assert.Equal(plate, GLOBAL.s_CurrentDBA.ExecuteQueryTable("TWO_HEGEZHENG_QUERY", op).Rows[0]["VEHICLE_NUMBER_PLATE"]);
            var two = new GMIS_Client.Reports.TWO.TWO_SANLIANDAN_TWO();
            two.SetParameter(op);
            two.CreateDocument();
            // 打印三联单(三) shows the form in the preview
            int threePages = 0;
            // The preview opened by 打印三联单(三) is read for its page count and then closed with OK.
            TestSupport.Answering(() => Field<ToolStripButton>(m, "cmdPrint3").PerformClick(), f => { threePages = ((GMIS_Client.Forms.Base.BaseReport)f).PageCount; return DialogResult.OK; });
            Assert.True(two.PrintingSystem.Pages.Count >= 1 && threePages >= 1);
        }
    
        /// <summary>
        /// A claim is refused without a vehicle, then saved with one labour line and two part
        /// lines, one of them a new part. The total must be 200 + 2 × 100 + 1 × 100 = 500, and the
        /// claim must print.
        /// </summary>
        [Fact]
        public void Claim_WithPartAndLabour_IsSavedWithItsTotalAndPrints()
        {
            long station = Login();
            var frm = new GMIS_Client.Forms.Alvivik.frmWriteInsuranceCounterClaim();
            Assert.Contains("请选择车辆", Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty)));

            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueVehicleList").EditValue = 1001L;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lookUpEdit2").EditValue = 1001L;
            // The policy number is typed as the look-up's text, not chosen from its list.
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyCompanyList").Text = Unique("BD");
            foreach (string box in new[] { "textBoxX4", "textBoxX2", "textBoxX3" })
                Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, box).Text = Unique("T");
            // 否 (not the first scene) lies beside 是, so a click on it reaches it
            RadioButton yes = Field<RadioButton>(frm, "radioButton1"), no = Field<RadioButton>(frm, "radioButton2");
            // The two radio buttons must not overlap, so clicking 否 cannot land on 是.
            Assert.False(yes.Bounds.IntersectsWith(no.Bounds));
            no.PerformClick();
            // The parts table is read now so that the check after 新建 below uses this same table
            // instance.
            DataTable parts = Field<DataTable>(frm, "m_dtsuopeicailiao");
            frm.Show();
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1");
            // a labour line typed in its grid (ended as the focus leaves it), then part lines (name, amount, price): one Down
            // at the last line adds one line; the last price typed in the cell's editor and 保存 (a toolbar button) clicked at once
            Action<DevExpress.XtraGrid.Views.Grid.GridView, object[]> typeLine = (view, line) =>
            {
                InnerGrid(view.GridControl).Focus();
                // DoEvents lets the messages queued by the focus change run before Down is
                // pressed.
                Application.DoEvents();
                Press(view.GridControl, Keys.Down);
                for (int i = 0; i < line.Length; i++) view.SetRowCellValue(view.FocusedRowHandle, view.Columns[i], line[i]);
            };
            typeLine(Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetailItem"), new object[] { "喷漆", "机修", 1, 200m });
            // A part line: name, amount 2 and price 100, adding 200 to the total.
            typeLine(gv, new object[] { "机油", 2, 100m });
            // The new part's price is left out here and typed with TypeCell next, so its editor is
            // still open when 保存 is clicked.
            typeLine(gv, new object[] { Unique("件"), 1 });
            TypeCell(gv, 2, "100");
            string billNo = Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "txtBillNo").Text;
            Assert.Contains("保存成功", Answering(() => Field<ToolStripButton>(frm, "cmdSave").PerformClick()));
            // Two part lines remain in the grid after the save, so no extra empty line was added.
            Assert.Equal(2, gv.RowCount);

            long id = Field<long>(frm, "m_suopeidanID");
            // m_suopeidanID holds the saved claim's CCB_ID, which is used to read back its number
            // and money.
            DataRow bill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SELECT CCB_NUMBER, CCB_MONEY FROM INSURANCE_COUNTERCLAIM_BILL WHERE CCB_ID = " + id, CommandType.Text).Rows[0];
            Assert.Equal(billNo, bill["CCB_NUMBER"]);
            Assert.Equal(500m, Convert.ToDecimal(bill["CCB_MONEY"]));
            // 0 matches the 否 clicked above.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT IS_PRIMARY_SCENE FROM INSURANCE_COUNTERCLAIM_BILL WHERE CCB_ID = @p0", id)));
            Assert.Equal(2, GLOBAL.s_CurrentDBA.ExecuteQueryTable("spQuerysuopeicailiao", id).Rows.Count);
            // a line being edited when 新建 clears the tables is dropped with them: the next claim's lines commit
            gv.SetRowCellValue(0, gv.Columns[1], 5);
            Click(frm, "cmdAdd_Click");
            typeLine(gv, new object[] { "机油", 1, 100m });
            Press(gv.GridControl, Keys.Down);
            // Only the one line typed after 新建 may be in the parts table.
            Assert.Equal(1, parts.Rows.Count);
            // The first claim's labour line is still stored under its id.
            Assert.Equal("喷漆", GLOBAL.s_CurrentDBA.ExecuteQueryTable("spRepairItem", id, station).Rows[0]["CCBR_ITEM_NAME"]);
            var rpt = new GMIS_Client.Reports.rptInsurance();
            rpt.SetParameter(id);
            rpt.CreateDocument();
            Assert.True(rpt.PrintingSystem.Pages.Count >= 1);
        }

        /// <summary>A new claim's head filled (vehicle 1001, a policy number, the three boxes, 是) and the form shown.</summary>
        static GMIS_Client.Forms.Alvivik.frmWriteInsuranceCounterClaim ClaimShown()
        {
            var frm = new GMIS_Client.Forms.Alvivik.frmWriteInsuranceCounterClaim();
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueVehicleList").EditValue = 1001L;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lookUpEdit2").EditValue = 1001L;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyCompanyList").Text = Unique("BD");
            foreach (string box in new[] { "textBoxX4", "textBoxX2", "textBoxX3" })
                Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, box).Text = Unique("T");
            // 是 is clicked, so a claim made with ClaimShown is a first-scene claim.
            Field<RadioButton>(frm, "radioButton1").PerformClick();
            frm.Show();
            return frm;
        }

        /// <summary>The claim's card in the history list opened (a double-click on its caption), its 编辑 clicked.</summary>
        static void EditFromCard(Form frm, string billNo)
        {
            Control cards = Field<DevExpress.XtraGrid.Views.Card.CardView>(frm, "gvHistoryList").GridControl;
            // The card is found by the label whose text ends with the bill number. First throws if
            // the claim is not in the history list.
            Call(AllControls(cards).OfType<Label>().First(l => l.Text.EndsWith(billNo)), "OnDoubleClick", EventArgs.Empty);
            AllControls(cards).OfType<Button>().First(b => b.Text == "编辑").PerformClick();
        }

        /// <summary>
        /// Labour hours typed as "1.83" must come back as exactly 1.83 after the claim is saved and
        /// reopened from its card.
        /// </summary>
        [Fact]
        public void Claim_LabourHoursComeBackAsTyped()
        {
            Login();
            var frm = ClaimShown();
            // a labour line, its hours typed last, then 保存
            var items = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetailItem");
            InnerGrid(items.GridControl).Focus();
            Application.DoEvents();
            Press(items.GridControl, Keys.Down);
            items.SetRowCellValue(items.FocusedRowHandle, items.Columns[0], Unique("钣金"));
            items.SetRowCellValue(items.FocusedRowHandle, items.Columns[1], "机修");
            items.SetRowCellValue(items.FocusedRowHandle, items.Columns[3], 200m);
            // The hours are typed last, into the open editor, so the save has to commit them.
            TypeCell(items, 2, "1.83");
            string billNo = Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "txtBillNo").Text;
            Assert.Contains("保存成功", Answering(() => Field<ToolStripButton>(frm, "cmdSave").PerformClick()));
            // the claim's card in the history list opened (a double-click on its caption), its 编辑 clicked
            EditFromCard(frm, billNo);
            Assert.Equal(billNo, Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "txtBillNo").Text);
            // The comparison is made against a boxed double, so the reopened column must hold 1.83
            // as a double.
            Assert.Equal(1.83, items.GetDataRow(0)["CCBR_ITEM_MANHOUR"]);
            frm.Dispose();
        }

        /// <summary>
        /// Two part lines are saved (100 + 2 × 50 = 200). The first is then deleted during editing,
        /// and the new save must store the 100 that is left.
        /// </summary>
        [Fact]
        public void Claim_PartLineDeletedInEdit_SavesTheTotalLeft()
        {
            Login();
            var frm = ClaimShown();
            // two part lines (name, amount, price), each begun with Down at the last line, then 保存: 100 + 2 × 50
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1");
            foreach (object[] line in new[] { new object[] { Unique("件"), 1, 100m }, new object[] { Unique("件"), 2, 50m } })
            {
                InnerGrid(gv.GridControl).Focus();
                Application.DoEvents();
                Press(gv.GridControl, Keys.Down);
                for (int i = 0; i < line.Length; i++) gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns[i], line[i]);
            }
            string billNo = Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "txtBillNo").Text;
            Assert.Contains("保存成功", Answering(() => Field<ToolStripButton>(frm, "cmdSave").PerformClick()));
            // the claim's card opened, its 编辑 clicked; the first line's 删除 clicked and confirmed, then 保存
            EditFromCard(frm, billNo);
            FocusRow(gv.GridControl, 0);
            gv.FocusedColumn = Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gridColumn15");
            gv.ShowEditor();
            // The button's confirmation is answered, and the line is removed from the grid.
            Answering(() => MouseClick(gv.ActiveEditor.Controls.OfType<Button>().First()));
            Assert.Equal(1, gv.RowCount);
            Assert.Contains("保存成功", Answering(() => Field<ToolStripButton>(frm, "cmdSave").PerformClick()));
            // 100 is what remains: the deleted line's 1 × 100 is gone and 2 × 50 stays.
            Assert.Equal(100m, Convert.ToDecimal(Scalar("SELECT CCB_MONEY FROM INSURANCE_COUNTERCLAIM_BILL WHERE CCB_NUMBER = @p0", billNo)));
            frm.Dispose();
        }

        /// <summary>
        /// A plate not on file, typed into the plate look-up and validated, must be added once to
        /// the form's plate table.
        /// </summary>
        [Fact]
        public void Insurance_APlateTypedThatIsNotOnFileJoinsThePlateList()
        {
            Login();
            var frm = new GMIS_Client.Forms.Hc.frmInsurance();
            // The form is shown inside Answering, since opening it may raise message boxes.
            Answering(() => frm.Show());
            string plate = Unique("苏N");
            var plates = Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lue_PlateNumber");
            plates.SelectedText = plate;   // typed, then the box is left
            // DoValidate runs the look-up's validation, as leaving the box would.
            plates.DoValidate();
            Assert.Single(Field<DataTable>(frm, "dtVehiclePlateNumber").Select("VEHICLE_NUMBER_PLATE = '" + plate + "'"));
            frm.Dispose();
        }

        /// <summary>
        /// An insurance slip is refused without a phone, then recorded with two item lines. Its
        /// totals, local-purchase flag, first item and printed slip are checked.
        /// </summary>
        [Fact]
        public void InsuranceJob_IsRecordedWithItsItemAndPrints()
        {
            Login();
            var frm = new GMIS_Client.Forms.Hc.frmInsurance();
            // The handler receives a button whose text is the save caption, and uses that as its
            // sender for both calls.
            var save = new ToolStripButton("保存(&S)");
            Assert.Contains("联系电话不能为空!", Answering(() => Call(frm, "toolStripButton_add_Click", save, EventArgs.Empty)));

            Field<DevExpress.XtraEditors.LookUpEditBase>(frm, "lue_PlateNumber").EditValue = "京A12345";
            foreach (string lue in new[] { "lue_InsuranceCompany", "lue_CarType" })
            {
                var edit = Field<DevExpress.XtraEditors.LookUpEditBase>(frm, lue);
                // The company and car type are set to the first row's value in each look-up's data
                // source, using its ValueMember.
                edit.EditValue = ((DataTable)edit.Properties.DataSource).Rows[0][edit.Properties.ValueMember];
            }
            Field<DevExpress.XtraEditors.LookUpEditBase>(frm, "lue_InsurancedMan").EditValue = "张三";
            string policyNo = Unique("PN");
            Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "tb_InsuranceNumber").Text = policyNo;
            Field<DevExpress.XtraEditors.DateEdit>(frm, "de_InsuranceEndDate").DateTime = DateTime.Today.AddYears(1);
            // 950 is the traffic insurance, and it is added to the item lines in the totals below.
            Field<DevExpress.XtraEditors.SpinEdit>(frm, "se_TrafficInsurance").Value = 950;
            // 本店投保 否, clicked on its caption where the form shows it
            frm.Show();
            RadioButton localNo = Field<RadioButton>(frm, "rb_No");
            // The click goes to whichever control lies 22 by 10 pixels inside rb_No's corner, so
            // the test fails if rb_No's caption is not what sits there.
            Call(localNo.Parent.GetChildAtPoint(new System.Drawing.Point(localNo.Left + 22, localNo.Top + 10)), "OnClick", EventArgs.Empty);
            // two lines typed in the grid, 保存 pressed straight after the last fee: the totals count both
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gv_InsuranceItemDetail");
            foreach (object[] line in new[] { new object[] { "车辆损失险", 700 }, new object[] { "第三者责任险", 1100 } })
            {
                // Each Down begins a new line, and the name and fee are then set on the focused
                // row.
                Press(gv.GridControl, Keys.Down);
                gv.SetRowCellValue(gv.FocusedRowHandle, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "ID_Name"), line[0]);
                gv.SetRowCellValue(gv.FocusedRowHandle, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "ID_Money"), line[1]);
            }
            Assert.Contains("登记成功!", Answering(() => Call(frm, "toolStripButton_add_Click", save, EventArgs.Empty)));

            // RegistNumber is the registration number the save produced. The slip row and the
            // report are both keyed by it.
            string no = Field<string>(frm, "RegistNumber");
            DataRow slip = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SELECT IS_ID, IS_InsuranceNumber, IS_TrafficInsurance, IS_BusinessInsuranceTotal, IS_InsuranceTotal, IS_RealMoney, IS_IsLocalBuy FROM TB_INSURANCESLIP WHERE IS_RegistNumber = '" + no + "'", CommandType.Text).Rows[0];
            Assert.Equal(policyNo, slip["IS_InsuranceNumber"]);
            // The business total is 700 + 1100 = 1800. The insurance total and real money are 950
            // + 1800 = 2750.
            Assert.Equal(new[] { 950m, 1800m, 2750m, 2750m }, new[] { "IS_TrafficInsurance", "IS_BusinessInsuranceTotal", "IS_InsuranceTotal", "IS_RealMoney" }.Select(c => Convert.ToDecimal(slip[c])));
            // "0" matches the 否 clicked above.
            Assert.Equal("0", slip["IS_IsLocalBuy"].ToString());
            // ExecuteScalar returns the first detail row's name, which must be the first line
            // typed.
            Assert.Equal("车辆损失险", GLOBAL.s_CurrentDBA.ExecuteScalar("SELECT ID_Name FROM TB_INSURANCEITEMDETAIL WHERE IS_ID = " + slip["IS_ID"], CommandType.Text));
            var rpt = new GMIS_Client.Reports.rptInsuranceSlip1();
            rpt.SetParameter(no);
            rpt.CreateDocument();
            Assert.True(rpt.PrintingSystem.Pages.Count >= 1);
        }

        /// <summary>
        /// In a new line, 保险项目 is typed with an item already used, then with one not in the list.
        /// Tab must bring up the matching refusal and leave only the first line.
        /// </summary>
        [Fact]
        public void Insurance_ItemTypedThatTheFormRefuses_ThenTab_DropsTheLine()
        {
            var frm = InsuranceWithALine(out DevExpress.XtraGrid.Views.Grid.GridView gv);
            // a new line's 保险项目 typed with an item already on a line, then with one not in the list, each left with Tab
            foreach (string[] typed in new[] { new[] { "车辆损失险", "相同项目已经存在，请重新添加!" }, new[] { Unique("无此险"), "无此保险项目，请先添加保险项目!" } })
            {
                Press(gv.GridControl, Keys.Down);
                TypeCell(gv, 0, typed[0]);
                // Tab is sent through the editor's ProcessDialogKey, and exactly one message must
                // be answered.
                Assert.Equal(new[] { typed[1] }, Answering(() => Call(gv.ActiveEditor, "ProcessDialogKey", Keys.Tab)));
                Assert.Equal(1, gv.RowCount);
            }
            frm.Dispose();
        }

        [Fact]
        public void Insurance_ItemTypedThatIsNotInTheList_ThenLineOneClicked_DropsTheLine()
        {
            var frm = InsuranceWithALine(out DevExpress.XtraGrid.Views.Grid.GridView gv);
            // a new line's 保险项目 typed with an item not in the list, then line 1's header clicked (the click as the grid's window gets it)
            Press(gv.GridControl, Keys.Down);
            TypeCell(gv, 0, Unique("无此险"));
            DataGridView grid = InnerGrid(gv.GridControl);
            System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(-1, 0, false);
            Assert.Equal(new[] { "无此保险项目，请先添加保险项目!" }, Answering(() => MouseClick(grid, new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2))));
            Assert.Equal(1, gv.RowCount);
            frm.Dispose();
        }

        /// <summary>
        /// Typing "9x8" into 保险费 must keep the digits only. After Tab and Down, the business total
        /// shows 98.
        /// </summary>
        [Fact]
        public void Insurance_PremiumTypedWithALetter_TakesTheDigitsOnly()
        {
            var frm = InsuranceWithALine(out DevExpress.XtraGrid.Views.Grid.GridView gv);
            // "9x8" typed in 保险费: the first key opens the editor, the others reach its window as the keyboard's do; Tab, then Down to a new line
            gv.FocusedColumn = Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "ID_Money");
            // The first key goes to the grid's OnKeyPress, which opens the cell editor. The rest
            // are typed into that editor.
            Call(InnerGrid(gv.GridControl), "OnKeyPress", new KeyPressEventArgs('9'));
            TypeKeys(gv.ActiveEditor, "x8");
            Call(gv.ActiveEditor, "ProcessDialogKey", Keys.Tab);
            Press(gv.GridControl, Keys.Down);
            // se_BusinessInsuranceTotal holds the sum of the item fees, so 98 means the "x" was
            // dropped and the line counted.
            Assert.Equal(98m, Field<DevExpress.XtraEditors.SpinEdit>(frm, "se_BusinessInsuranceTotal").Value);
            frm.Dispose();
        }

        /// <summary>
        /// The new-item row is clicked and then left without typing. It must add no line beyond the
        /// one picked before it.
        /// </summary>
        [Fact]
        public void Insurance_NewItemRowClickedAndLeftUntouched_AddsNoLine()
        {
            Login();
            var frm = new GMIS_Client.Forms.Hc.frmInsurance();
            Answering(() => frm.Show());
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gv_InsuranceItemDetail");
            // 车辆损失险 picked on the new-item row, Tab; the new-item row clicked again, nothing typed, then line 1 clicked
            SettlementTests.StartLineAndPick(gv, "ID_Name", "车辆损失险");
            Call(gv.ActiveEditor, "ProcessDialogKey", Keys.Tab);
            ClickNewItemRow(gv.GridControl, InnerGrid(gv.GridControl).RowHeadersWidth + 5);
            ClickRowHeader(gv.GridControl, 0);
            // dtInsuranceDetail must hold exactly the one picked item.
            Assert.Equal(new object[] { "车辆损失险" }, Field<DataTable>(frm, "dtInsuranceDetail").Rows.Cast<DataRow>().Select(r => r["ID_Name"]));
            frm.Dispose();
        }

        // 投保登记 shown, with a line of 车辆损失险 begun in its item grid
        static Form InsuranceWithALine(out DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            Login();
            var frm = new GMIS_Client.Forms.Hc.frmInsurance();
            Answering(() => frm.Show());
            gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gv_InsuranceItemDetail");
            // The grid is focused and Down pressed so that a new line exists. Its ID_Name is then
            // set directly.
            InnerGrid(gv.GridControl).Focus();
            Press(gv.GridControl, Keys.Down);
            gv.SetRowCellValue(gv.FocusedRowHandle, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "ID_Name"), "车辆损失险");
            return frm;
        }

        // A call taken with frmRescueBill and dispatched the way frmRescueReady writes it locally; returns its RESCUEGUID.
        static string DispatchedCall(string memo = "")
        {
            var bill = new GMIS_Client.Forms.HC.frmRescueBill();
            string plate = Unique("苏G");
            Field<TextBox>(bill, "tb_VEHICLEPLATENUMBER").Text = plate;
            Field<TextBox>(bill, "tb_HELPERTELPHONE").Text = "13800000000";
            Answering(() => Call(bill, "Save"));
            // The call is found among those still in state 0 by its unique plate.
            string guid = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_GET", "", "0").Select("VEHICLEPLATENUMBER = '" + plate + "'")[0]["RESCUEGUID"].ToString();
            // The dispatch is written with the operator id given twice, as the local call in the
            // test above. That moves the call to state 1, with the memo as its remark.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUEREADY_ADD", Guid.NewGuid().ToString(), guid, "苏E0001", GLOBAL.s_CurrentUserSession.UserID,
                DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "出车", memo, GLOBAL.s_CurrentUserSession.UserID);
            return guid;
        }

        // The rescue forms ask the server (GetMessge, in-process here) before they write locally, on a worker thread:
        // their 保存 clicked, the save is waited for until its message boxes are answered.
        static List<string> SavingThroughServer(Form frm)
        {
            // The data source is set before the server object is created and placed in
            // ServerObject.gmisSvrObj for the forms to use.
            GMISServer_ClassLib.GMISServerObject.s_DataSource = ServerTests.DataSource();
            ServerObject.gmisSvrObj = new GMISServer_ClassLib.GMISServerObject();
            bool answered = false;
            return TestSupport.Answering(() =>
            {
                Field<ToolStripButton>(frm, "tsb_Save").PerformClick();
                // Messages are pumped for up to 20 seconds. The wait ends as soon as the first
                // message box has been answered, so only one box is waited for.
                DateTime until = DateTime.Now.AddSeconds(20);
                while (DateTime.Now < until && !answered)
                    Application.DoEvents();
            }, f => (f is MsgBox) && (answered = true) ? DialogResult.OK : DialogResult.None);
        }

        static int RescueState(string guid)
        {
            // RESCUESTATE is the call's step, checked as 2 after completion and 3 after the return
            // visit.
            return Convert.ToInt32(GLOBAL.s_CurrentDBA.ExecuteScalar("SELECT RESCUESTATE FROM RESCUEBILL WHERE RESCUEGUID = '" + guid + "'", CommandType.Text));
        }

        /// <summary>
        /// A dispatch is reopened in 修改 mode and must show its remark. Saving a changed 救援车号 must
        /// keep that remark.
        /// </summary>
        [Fact]
        public void Rescue_DispatchReopenedInModify_ShowsAndKeepsItsRemark()
        {
            Login();
            string guid = DispatchedCall("出车备注");
            var frm = new GMIS_Client.Forms.HC.frmRescueReady();
            frm.Show();
            // 修改 ticked, the call chosen: 备注 shows the dispatch's remark; 救援车号 changed and 保存 keeps it
            MouseClick(Field<CheckBox>(frm, "ck_Modify"));
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lue_RescueBillNum").EditValue = guid;
            Assert.Equal("出车备注", Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "tb_MEMO").Text);
            Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "tb_RESCUEVEHICLEPLATENUMBER").Text = "苏E0002";
            Assert.Contains("保存成功！", SavingThroughServer(frm));
            DataRow stored = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SELECT RESCUEVEHICLEPLATENUMBER, MEMO FROM RESCUEREADY WHERE ISDELETED = 0 AND RESCUEGUID = '" + guid + "'", CommandType.Text).Rows[0];
            // ItemArray follows the SELECT's column order: the plate, then the remark.
            Assert.Equal(new object[] { "苏E0002", "出车备注" }, stored.ItemArray);
            frm.Dispose();
        }

        /// <summary>
        /// A dispatched call must be completed with its fees. The drop-down must show each call's
        /// whole number and its step, and the total must be 100 + 80 = 180.
        /// </summary>
        [Fact]
        public void Rescue_DispatchedCallIsCompleted_WithItsFees()
        {
            Login();
            string guid = DispatchedCall();
            var frm = new GMIS_Client.Forms.HC.frmRescueCompleted();
            // Reading Handle creates the window without showing the form. The Load handler is then
            // called directly.
            Assert.NotEqual(IntPtr.Zero, frm.Handle);
            Call(frm, "frmRescueCompletedcs_Load", frm, EventArgs.Empty);
            // the drop-down shows each call's whole number and its step
            var bills = Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lue_RescueBillNum");
            bills.ShowPopup();
            var popup = (DataGridView)bills.PopupWindow;
            // The first column must be at least as wide as the measured text of row 0's number, so
            // the number is not cut off.
            Assert.True(popup.Columns[0].Width >= TextRenderer.MeasureText((string)popup.Rows[0].Cells[0].FormattedValue, popup.Font).Width);
            Assert.Equal("救援出车", popup.Rows[0].Cells[1].FormattedValue);
            bills.ClosePopup();
            // Saving before a call is chosen is refused.
            Assert.Contains("请选择救援登记单!", Answering(() => Call(frm, "tsb_Save_Click", frm, EventArgs.Empty)));
            // choosing the call fills the form (tow "无", oil "空", fees from the call)
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lue_RescueBillNum").EditValue = guid;
            Field<DevExpress.XtraEditors.SpinEdit>(frm, "se_MANHOURFEE").Value = 100;
            Field<DevExpress.XtraEditors.SpinEdit>(frm, "se_RESCUEOUTFEE").Value = 80;
            Assert.Contains("保存成功！", SavingThroughServer(frm));

            // State 2 means the call moved on from its dispatch (state 1).
            Assert.Equal(2, RescueState(guid));
            DataRow done = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUECOMPLETED_GET", guid, "2").Rows[0];
            // TOTALFEE is the 100 man-hour fee plus the 80 outing fee.
            Assert.Equal(180m, Convert.ToDecimal(done["TOTALFEE"]));
        }

        /// <summary>
        /// A completed call must get its return visit, move to state 3, and print its 是 and 否
        /// answers as the form shows them.
        /// </summary>
        [Fact]
        public void Rescue_CompletedCallGetsItsReturnVisit()
        {
            Login();
            string guid = DispatchedCall();
            // The completion is written directly with a 50 fee, so that the call is ready for a
            // return visit.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUECOMPLETED_ADD", Guid.NewGuid().ToString(), guid, DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm"), 0m, false, "空", 0m, DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "", "", 50m, 0m, 0m, 0m, 50m, "", "",
                GLOBAL.s_CurrentUserSession.UserID);
            var frm = new GMIS_Client.Forms.HC.frmRescueReturnVisit();
            Assert.NotEqual(IntPtr.Zero, frm.Handle);
            Call(frm, "frmRescueReturnVisit_Load", frm, EventArgs.Empty);
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lue_RescueBillNum").EditValue = guid;
            Field<ComboBox>(frm, "cb_ISTELPHONECLEAR").Text = "是";
            Assert.Contains("保存成功！", SavingThroughServer(frm));

            Assert.Equal(3, RescueState(guid));
            DataRow visit = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUERETURNVISIT_GET", guid, "3").Rows[0];
            // The description is not set by the test, so "满意" is what the form fills in by itself.
            Assert.Equal("满意", visit["RETURNVISITDESCRIPTION"]);
            // The 是 typed in cb_ISTELPHONECLEAR is stored as 1.
            Assert.Equal(1, Convert.ToInt32(visit["ISTELPHONECLEAR"]));
            // its printed bill says 是 / 否 as the form does
            DevExpress.XtraReports.UI.XtraReport printed = null;
            // The print preview's report is captured and the dialog cancelled. The report's band
            // texts are then searched.
            TestSupport.Answering(() => Click(frm, "tsb_Print_Click"), f => { printed = ((GMIS_Client.Forms.Base.BaseReport)f).Report; return DialogResult.Cancel; });
            var texts = printed.Bands.Cast<DevExpress.XtraReports.UI.Band>().SelectMany(b => b.Controls.Cast<DevExpress.XtraReports.UI.XRControl>()).Select(c => c.Text);
            Assert.Contains("电话清楚：是", texts);
            Assert.Contains("及时出车：否", texts);
        }

        /// <summary>
        /// Today's call total must grow by one row when a call is completed with a 70 fee. The
        /// label must show the row count and the fee sum.
        /// </summary>
        [Fact]
        public void RescueBillTotal_ListsTodaysCallsAndSumsTheirFees()
        {
            Login();
            var frm = new GMIS_Client.Forms.HC.frmRescueBillTotal();
            // The grid's data is read right after construction, so the form is expected to load
            // today's calls in its constructor.
            DataTable before = (DataTable)Field<DevExpress.XtraGrid.GridControl>(frm, "grdBill").DataSource;
            decimal sum = 0;
            // Rows without TOTALFEE are skipped, since DBNull cannot be converted to a decimal.
            foreach (DataRow r in before.Rows) if (r["TOTALFEE"] != DBNull.Value) sum += Convert.ToDecimal(r["TOTALFEE"]);
            string guid = DispatchedCall();
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUECOMPLETED_ADD", Guid.NewGuid().ToString(), guid, DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm"), 0m, false, "空", 0m, DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "", "", 70m, 0m, 0m, 0m, 70m, "", "",
                GLOBAL.s_CurrentUserSession.UserID);
            Call(frm, "Query");
            DataTable after = (DataTable)Field<DevExpress.XtraGrid.GridControl>(frm, "grdBill").DataSource;
            Assert.Equal(before.Rows.Count + 1, after.Rows.Count);
            // The expected sum is the earlier total plus 70, rounded to two places and written as
            // the label writes it.
            Assert.Equal("救援单数：" + after.Rows.Count + "    费用合计：" + decimal.Round(sum + 70m, 2) + "元", Field<Label>(frm, "lblTotal").Text);
        }
}
}
