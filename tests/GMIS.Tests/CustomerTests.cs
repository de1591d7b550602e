/*
 * Drives the customer-side forms end to end. Each test logs in and builds a form. It then fires
 * the form's load and save handlers by name, or through simulated mouse and keys, and reads back
 * what those handlers wrote, either through the stored procedures on GLOBAL.s_CurrentDBA or
 * through raw SQL via Scalar. The local Answering wraps TestSupport.Answering so that message
 * boxes are acknowledged and their texts collected, and most assertions check a handler's outcome
 * through those texts. AddCompany and AddVehicle build the records that later tests hang members,
 * orders and reminders on. Every test that touches the database calls Login first, because all
 * later calls read the session and database access it sets up in GLOBAL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GMIS_Client;
using GMIS_Client.Classes;
using Xunit;
using static GMIS.Tests.TestSupport;

namespace GMIS.Tests
{
    /// <summary>
    /// The customer forms (customers, vehicles, members, repair intake, reminders, import, export) through the forms' own
    /// handlers against the test database loaded by database/load.sh (admin / admin at station 1). The forms' message
    /// boxes and dialogs are answered by a timer that ticks inside their modal loops.
    /// </summary>
    public class CustomerTests
    {
        /// <summary>
        /// Closes every modal dialog that opens while <paramref name="action"/> runs and returns the texts of the
        /// message boxes; <paramref name="answer"/> may act on a dialog first (fill it, press a button).
        /// </summary>
        static List<string> Answering(Action action, Action<Form> answer = null)
        {
            // The callback's return value decides how each dialog is closed. A MsgBox is
            // acknowledged with OK before answer ever sees it, so answer only deals with the other
            // forms. After answer runs, a form that is hidden (for example closed by its own save)
            // or not modal gets None. Any other form gets the DialogResult it set, or Cancel if it
            // set none, so no modal loop is left waiting.
            return TestSupport.Answering(action, f =>
            {
                if (f is MsgBox) return DialogResult.OK;
                if (answer != null) answer(f);
                if (!f.Visible || !f.Modal) return DialogResult.None;
                return f.DialogResult == DialogResult.None ? DialogResult.Cancel : f.DialogResult;
            });
        }

        /// <summary>
        /// Adds a company through Unit_Add in add mode (Sate "1") and asserts the add message. It
        /// then reads the id back by name through COMPANY_NAME_Exists at the session's station. The
        /// name therefore has to be unique at that station, or the id read back may belong to
        /// another company.
        /// </summary>
        static long AddCompany(string name, Action<Form> fill = null)
        {
            var frm = new GMIS_Client.Forms.almevio.Unit_information.Unit_Add { Sate = "1" };
            // The load handler runs first, inside Answering so any box it raises is closed; the
            // fields are filled only after it.
            Answering(() => Click(frm, "Unit_Add_Load"));
            Field<TextBox>(frm, "textBox_UNintName").Text = name;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lookUpEdit_JSTJ").EditValue = (byte)0;   // 现结
            fill?.Invoke(frm);
            // fill runs after the defaults above, so a caller can change any field, including the
            // terms, before the save.
            List<string> msgs = Answering(() => Click(frm, "buttonX1_Click"));
            Assert.Contains("新增成功！", msgs);
            // The scalar comes back as an object; Convert.ToInt64 gives callers the id as a long,
            // as the later lookups and CorpNO strings use it.
            return Convert.ToInt64(GLOBAL.s_CurrentDBA.ExecuteScalar("COMPANY_NAME_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, name));
        }

        [Fact]
        public void Company_AddAndEdit_ThroughUnitAdd()
        {
            Login();
            string name = Unique("单位");
            long id = AddCompany(name);
            Assert.True(id > 0);
            // A new company gets a category row in COMPANY_TYPE_LIST, and the first row's type is
            // 1.
            Assert.Equal("1", GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_TYPE_LIST_GetModel", id).Rows[0]["COMPANY_TYPE"].ToString());

            // Sate "2" with CorpNO opens the same form in edit mode on the stored record; the name
            // read back proves the load found it.
            var edit = new GMIS_Client.Forms.almevio.Unit_information.Unit_Add { Sate = "2", CorpNO = id.ToString() };
            Answering(() => Click(edit, "Unit_Add_Load"));
            Assert.Equal(name, Field<TextBox>(edit, "textBox_UNintName").Text);
            Field<TextBox>(edit, "textBoxX_phone").Text = "010-123456";
            // 阶段结算 with its cycle and the last settlement date
            Field<DevExpress.XtraEditors.LookUpEdit>(edit, "lookUpEdit_JSTJ").EditValue = (byte)1;
            // The cycle field only takes part with stage settlement, the terms value 1 chosen just
            // above.
            Field<DevExpress.XtraEditors.SpinEdit>(edit, "calcEdit_ZQ").EditValue = 30m;
            // The date must come back unchanged as LAST_SETTLEMENT_TIME, which the second
            // assertion below checks.
            Field<DevExpress.XtraEditors.DateEdit>(edit, "dateTime_shangci").EditValue = new DateTime(2026, 12, 1);
            Assert.Contains("修改成功！", Answering(() => Click(edit, "buttonX1_Click")));
            DataRow company = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetModel", id).Rows[0];
            Assert.Equal("010-123456", company["COMPANY_PHONE"]);
            Assert.Equal(new DateTime(2026, 12, 1), company["LAST_SETTLEMENT_TIME"]);
        }

        /// <summary>
        /// Covers editing a company whose category rows were removed before the edit form loads.
        /// </summary>
        [Fact]
        public void Company_WithNoStoredCategory_IsEdited()
        {
            Login();
            long id = AddCompany(Unique("单位"));
            // a company whose categories are not in COMPANY_TYPE_LIST, as the seeded 本维修站
            Scalar("DELETE FROM COMPANY_TYPE_LIST WHERE COMPANY_ID = @p0", id);
            var edit = new GMIS_Client.Forms.almevio.Unit_information.Unit_Add { Sate = "2", CorpNO = id.ToString() };
            Answering(() => Click(edit, "Unit_Add_Load"));
            // TypeKeys and MouseClick go through the controls' input events instead of setting
            // Text and calling the handler, so the form's own event wiring is exercised.
            TypeKeys(Field<TextBox>(edit, "textBoxX_phone"), "010-654321");
            Assert.Contains("修改成功！", Answering(() => MouseClick(Field<Control>(edit, "buttonX1"))));
            Assert.Equal("010-654321", GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetModel", id).Rows[0]["COMPANY_PHONE"]);
            // After the save the category row exists again with type 1, so the edit stores
            // categories even when none were found on load.
            Assert.Equal("1", GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_TYPE_LIST_GetModel", id).Rows[0]["COMPANY_TYPE"].ToString());
        }

        [Fact]
        public void Company_RateTypedAsAPercentage_IsStoredAsItsFraction()
        {
            Login();
            // "8.5" typed in 工时优惠率 (mask "00.00%"), the key reaching the editor's window as the keyboard's do
            long id = AddCompany(Unique("单位"), frm =>
            {
                // Worked example: 8.5 in a percent mask means 8.5 %, so the stored
                // MAN_HOUR_CONCESSIONS is 8.5 / 100 = 0.085.
                var rate = Field<DevExpress.XtraEditors.SpinEdit>(frm, "textBox_GS");
                // SelectAll first, so the typed keys replace the editor's current value instead of
                // being added to it.
                rate.SelectAll();
                TypeKeys(rate, "8.5");
            });
            Assert.Equal(0.085m, GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetModel", id).Rows[0]["MAN_HOUR_CONCESSIONS"]);
        }

        [Fact]
        public void Contact_IsAddedToTheCompany_AndARepeatIsRefused()
        {
            Login();
            long company = AddCompany(Unique("单位"));
            string name = Unique("联系人");
            // Two passes with the same name: the first must be added, the second refused with
            // 此联系人存在！.
            for (int i = 0; i < 2; i++)
            {
                var frm = new GMIS_Client.Forms.almevio.Unit_information.LINKMAN_Add { Sate = "1", CorpNO = company.ToString() };
                Answering(() => Click(frm, "LINKMAN_Add_Load"));
                Field<TextBox>(frm, "textBox_name").Text = name;
                Field<TextBox>(frm, "textBox_phone").Text = "13800000000";
                List<string> msgs = Answering(() => Click(frm, "buttonX1_Click"));
                Assert.Contains(i == 0 ? "新增成功！" : "此联系人存在！", msgs);
            }
            // Assert.Single proves the refused pass wrote no second row. The filter puts the name
            // inside quotes, so a name containing an apostrophe would break the expression.
            Assert.Single(GLOBAL.s_CurrentDBA.ExecuteQueryTable("LINKMAN_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, company)
                .Select("LINKMAN_NAME = '" + name + "'"));
        }

        [Fact]
        public void Company_ArrowsOfRegionAndTerms_OpenTheirLists_AndTheChosenTermAsksForTheCycle()
        {
            Login();
            var frm = new GMIS_Client.Forms.almevio.Unit_information.Unit_Add { Sate = "1" };
            // Show runs inside Answering because showing the form fires its load, which may raise
            // boxes.
            Answering(() => frm.Show());
            // the designer gives both a Down button, as the real editor opens its list with
            var region = Field<DevExpress.XtraEditors.LookUpEdit>(frm, "comboBox_DiQu");
            // The first click opens the region list and the second closes it, so the button
            // toggles the popup.
            MouseClick(region.Controls.OfType<Button>().Single());
            Assert.True(region.IsPopupOpen);
            MouseClick(region.Controls.OfType<Button>().Single());
            Assert.False(region.IsPopupOpen);
            var terms = Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lookUpEdit_JSTJ");
            MouseClick(terms.Controls.OfType<Button>().Single());
            // The popup is a DataGridView here. The row is found by the text in its first cell
            // rather than by a fixed index, and its click is raised through OnCellClick with
            // column 0 and that row.
            var list = (DataGridView)terms.PopupWindow;
            int row = list.Rows.Cast<DataGridViewRow>().First(r => "阶段结算".Equals(r.Cells[0].Value)).Index;
            Call(list, "OnCellClick", new DataGridViewCellEventArgs(0, row));
            // Choosing 阶段结算 gives the terms value byte 1, the same value the edit test sets
            // directly, and enables the cycle field calcEdit_ZQ.
            Assert.Equal((byte)1, terms.EditValue);
            Assert.True(Field<Control>(frm, "calcEdit_ZQ").Enabled);
            // The form was shown and never closed, so it is disposed here.
            frm.Dispose();
        }

        [Fact]
        public void Contact_CompanyDropDown_SharesItsWidthAmongItsColumns()
        {
            Login();
            var frm = new GMIS_Client.Forms.almevio.Unit_information.LINKMAN_Add { Sate = "1" };
            Answering(() => frm.Show());
            var company = Field<DevExpress.XtraEditors.LookUpEdit>(frm, "look_unit");
            company.ShowPopup();
            var list = (DataGridView)company.PopupWindow;
            int shown = 0;
            // Only visible columns count toward the width the list's columns take up.
            foreach (DataGridViewColumn c in list.Columns) if (c.Visible) shown += c.Width;
            // the designer's 20 px per column is a share, not a width that leaves only "…" to read
            Assert.True(shown >= list.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4, shown + " of " + list.ClientSize.Width);
            frm.Dispose();
        }

        /// <summary>
        /// Returns the message texts instead of asserting, so callers can check a success or a
        /// refusal. The contact phone set here is the LINKMAN_PHONE the reminder test expects.
        /// </summary>
        static List<string> AddVehicle(long company, string plate)
        {
            var frm = new GMIS_Client.Forms.almevio.Unit_information.VEHICLE_Add { Sate = "1", CorpNO = company.ToString() };
            Answering(() => Click(frm, "VEHICLE_Add_Load"));
            Field<TextBox>(frm, "textBox_CarNo").Text = plate;
            // Both lookups get id 1 as a long, the type their stored keys are compared with.
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "look_chexing").EditValue = 1L;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lookUpEdit2").EditValue = 1L;
            Field<TextBox>(frm, "textBoxX1").Text = "13900000000";
            return Answering(() => Click(frm, "buttonX1_Click"));
        }

        [Fact]
        public void Vehicle_IsRegisteredForItsOwner_AndARepeatedPlateIsRefused()
        {
            Login();
            long company = AddCompany(Unique("单位"));
            string plate = Unique("京A");
            // The same plate under the same company is added and then refused with a message
            // naming the plate.
            Assert.Contains("新增成功！", AddVehicle(company, plate));
            Assert.Contains("车牌号：" + plate + "已经存在！", AddVehicle(company, plate));
            DataRow v = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_INFO_GetList", GLOBAL.s_CurrentUserSession.RepairStationID)
                .Select("VEHICLE_NUMBER_PLATE = '" + plate + "'")[0];
            // The stored vehicle's OWNER_COMPANY_ID must be the company the form was opened for
            // through CorpNO.
            Assert.Equal(company, Convert.ToInt64(v["OWNER_COMPANY_ID"]));
        }

        [Fact]
        public void Member_WithCard_IsAdded_ARepeatedCardIsRefused_PrepaidMoneyIsToppedUp_AndAPackageIsSoldByItsItemName()
        {
            long station = Login();
            long company = AddCompany(Unique("单位"));
            string card = Unique("HY");
            for (int i = 0; i < 2; i++)
            {
                var frm = new GMIS_Client.Forms.almevio.MemberManage.REPAIR_Add(1) { Sate = "1" };
                // The load opens a card dialog. The answer fills the card number and two matching
                // passwords and presses OK, and the card number must then appear in the member
                // form.
                Answering(() => Click(frm, "REPAIR_Add_Load_1"), dlg =>
                {
                    Field<TextBox>(dlg, "txtCardNo").Text = card;
                    Field<TextBox>(dlg, "txtPassword1").Text = Field<TextBox>(dlg, "txtPassword2").Text = "123";
                    Click(dlg, "btn_OK_Click");
                });
                Assert.Equal(card, Field<TextBox>(frm, "textBox_ENGINE_NUM").Text);
                Field<DevExpress.XtraEditors.LookUpEdit>(frm, "HuiYuan_LeiBie").EditValue = 1L;
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "look_unit").EditValue = company;
                // The second pass reuses the card number, so it is refused with a message naming
                // the card.
                Assert.Contains(i == 0 ? "保存成功！" : "会员卡号：" + card + "已经存在！", Answering(() => Click(frm, "buttonX1_Click")));
            }
            // The member's row, found by station and card, supplies RMEMBER_ID for the top-up and
            // the package sale.
            DataRow member = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetModel_By_CardNo", station, card).Rows[0];

            // 业务汇总统计's 预存费用 (result 19 of sp_Total_Money) for today, before and after the top-up
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // The lambda queries again on every call, so before and after give two readings of
            // today's prestored total. For example, 1200 before means 1700 is expected after the
            // top-up.
            Func<decimal> prestored = () => Convert.ToDecimal(GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("sp_Total_Money", station, today, today).Tables[19].Rows[0]["预存费用"]);
            decimal before = prestored();
            var money = new GMIS_Client.Forms.almevio.MemberManage.MONEY_Add { Sate = "1" };
            Click(money, "MONEY_Add_Load");
            Field<ComboBox>(money, "cbMember").SelectedValue = member["RMEMBER_ID"];
            // A top-up of 500 succeeds; a second save with 0 is refused.
            Field<NumericUpDown>(money, "nudMoney").Value = 500;
            Assert.Contains("预存成功！", Answering(() => Click(money, "btn_Save_Click")));
            Field<NumericUpDown>(money, "nudMoney").Value = 0;
            Assert.Contains("预存金额必须大于0！", Answering(() => Click(money, "btn_Save_Click")));
            // The balance stays at 500, so the refused zero top-up added nothing.
            Assert.Equal(500m, GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetModel", member["RMEMBER_ID"]).Rows[0]["RMEMBER_PRESTORE_MONEY"]);
            Assert.Equal(before + 500m, prestored());

            // a package as 基础数据维护 stores it (its repair item's id) is listed and sold under the item's name
            string item = Unique("套餐");
            var rv = new ReturnValue();
            // rv receives the new repair item's id through LongValue. COMMON_INPUT_DATA_ADD then
            // registers that id, as a string, under 套餐标准服务项目.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_REPAIR_ITEM_LIST_ADD", rv, station, 1L, item, 1m, 50m, "");
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", new ReturnValue(), "套餐标准服务项目", rv.LongValue.ToString(), null);
            var sell = new GMIS_Client.Forms.almevio.MemberManage.Sell_TC();
            Click(sell, "Sell_TC_Load");
            Field<ComboBox>(sell, "cbMember").SelectedValue = member["RMEMBER_ID"];
            // The package is picked by its item name, through FindStringExact, instead of by
            // position in the list.
            Field<ComboBox>(sell, "cbTaocan").SelectedIndex = Field<ComboBox>(sell, "cbTaocan").FindStringExact(item);
            Assert.Contains("套餐销售成功！", Answering(() => Click(sell, "btn_Save_Click")));
            // The sold package's TC_NAME is the repair item's name, not its stored id.
            Assert.Equal(item, Scalar("SELECT TC_NAME FROM REPAIR_MEMBER_TC WHERE RMEMBER_ID = @p0", member["RMEMBER_ID"]));
            // counts typed in the 次数 box, the second lower, are the counts sold
            foreach (string count in new[] { "3", "2" })
            {
                // The count is set through Text, as typing would, and the save is pressed with the
                // mouse.
                Field<NumericUpDown>(sell, "nudCount").Text = count;
                Assert.Contains("套餐销售成功！", Answering(() => MouseClick(Field<Control>(sell, "btn_Save"))));
            }
            // GROUP_CONCAT ordered by RMEMBER_TC_ID lists the counts in sale order. The first
            // sale, made without touching the count, sold 1, and the typed 3 and 2 follow.
            Assert.Equal("1,3,2", Scalar("SELECT GROUP_CONCAT(ITEM_COUNT ORDER BY RMEMBER_TC_ID) FROM REPAIR_MEMBER_TC WHERE RMEMBER_ID = @p0", member["RMEMBER_ID"]));
        }

        [Fact]
        public void Member_CompanyTypedNewThenAnExistingOnePicked_IsSavedForTheExistingOne()
        {
            long station = Login();
            string name = Unique("单位");
            long company = AddCompany(name);
            string card = Unique("HY");
            var frm = new GMIS_Client.Forms.almevio.MemberManage.REPAIR_Add(1) { Sate = "1" };
            // Show fires the load, which opens the card dialog. The dialog is answered as in the
            // member test above.
            Answering(() => frm.Show(), dlg =>
            {
                Field<TextBox>(dlg, "txtCardNo").Text = card;
                Field<TextBox>(dlg, "txtPassword1").Text = Field<TextBox>(dlg, "txtPassword2").Text = "123";
                Click(dlg, "btn_OK_Click");
            });
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "HuiYuan_LeiBie").EditValue = 1L;
            // a new company name typed into 单位 and left, then an existing company picked instead
            var unit = Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "look_unit");
            unit.Focus();
            TypeKeys(unit, Unique("新单位"));
            // Moving focus away inside Answering lets the form handle the new name and any box it
            // raises.
            Answering(() => Field<Control>(frm, "textBoxX_REMARK").Focus());
            // After the typed unknown name, the lookup holds -1 rather than a company id.
            Assert.Equal(-1, Convert.ToInt32(unit.EditValue));
            unit.EditValue = company;
            Assert.Contains("保存成功！", Answering(() => Click(frm, "buttonX1_Click")));
            // The member is stored with the existing company's name, so the -1 from the typed name
            // was not kept.
            Assert.Equal(name, GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetModel_By_CardNo", station, card).Rows[0]["COMPANY_NAME"]);
            frm.Close();
        }

        [Fact]
        public void Member_OpenedFromSettlementWithoutMemberPermission_IsRefusedWithoutAnError()
        {
            Login();
            // The permission key is removed from the session's private set by reflection, so only
            // this session loses it.
            Field<HashSet<string>>(GLOBAL.s_CurrentUserSession, "m_Permissions").Remove("HY_HYZLGL");
            // as the settlement forms' member button (修改) opens it
            GMIS_Client.Forms.almevio.MemberManage.REPAIR_Add frm = null;
            // The constructor itself shows the refusal, so construction runs inside Answering and
            // the form is assigned from within the action.
            Assert.Contains("你无权操作此界面，请与系统管理员联系！", Answering(() => frm = new GMIS_Client.Forms.almevio.MemberManage.REPAIR_Add()));
            frm.CorpNO = "1";
            frm.Sate = "3";
            // ShowDialog runs inside Answering so any box is closed. The form must end up hidden
            // rather than left open.
            Answering(() => frm.ShowDialog());
            Assert.False(frm.Visible);
        }

        [Fact]
        public void RepairIntake_MakesAnOrderInRepair()
        {
            long station = Login();
            string plate = Unique("京B");
            AddVehicle(AddCompany(Unique("单位")), plate);

            var frm = new GMIS_Client.Forms.almevio.FrmYWBaoXiu();
            frm.Show();
            Button save = Field<Button>(frm, "btnSave");
            // Saving before any vehicle is set is refused with a message asking for a registered
            // vehicle.
            Assert.Contains("请选择已登记的车辆, 或先登记新车辆！", Answering(() => save.PerformClick()));
            // The plate is set on the field directly, standing for a vehicle already chosen.
            frm._VehicleNumberPlate = plate;
            // item lines typed in the grid with their 工种: Down at the last line adds one, Delete removes the focused one;
            // a name not in the common items is typed into the name's editor
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvRepairItems");
            object workCategory = Scalar("SELECT MIN(WORK_CATEGORY_ID) FROM WORK_CATEGORY WHERE REPAIR_STATION_ID = @p0", station);
            string newName = Unique("新项目"), removed = Unique("删去的项目");
            foreach (string name in new[] { newName, removed })
            {
                // Each pass adds a line with Down, then types the name into column 0's editor and
                // sets the category (column 1) and the amount (column 3) on the focused row.
                Press(gv.GridControl, Keys.Down);
                gv.FocusedColumn = gv.Columns[0];
                gv.ShowEditor();
                ((DevExpress.XtraEditors.GridLookUpEdit)gv.ActiveEditor).SelectedText = name;
                gv.CloseEditor();
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns[1], workCategory);
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns[3], 30m);
            }
            // Focus is still on the second line, so Delete removes the one named removed, leaving
            // only newName for the order.
            Press(gv.GridControl, Keys.Delete);
            // letters typed as the 工时 are refused, the line keeps its number
            gv.FocusedColumn = gv.Columns[2];
            // The key goes to the inner grid control, where key presses on a cell are handled.
            Call(InnerGrid(gv.GridControl), "OnKeyPress", new KeyPressEventArgs('x'));
            // Enter commits the cell inside Answering, since the refused letter may raise a box.
            Answering(() => Press(gv.GridControl, Keys.Enter));
            List<string> msgs = Answering(() => save.PerformClick());
            // Only the start of the first message is checked.
            Assert.StartsWith("报修成功！", msgs[0]);

            DataSet inRepair = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("REPAIR_BARGAIN_GetInRepair", station);
            DataRow order = inRepair.Tables[0].Select("VEHICLE_NUMBER_PLATE = '" + plate + "'")[0];
            // Tables[1] holds item lines tied to orders by REPAIR_ID. Single shows the deleted
            // line was not saved with the order.
            DataRow item = inRepair.Tables[1].Select("REPAIR_ID = " + order["REPAIR_ID"]).Single();
            Assert.Equal(newName, item["REPORT_REPAIR_ITEM_NAME"]);
            // The category set on the line is stored on the saved item.
            Assert.Equal(Convert.ToInt64(workCategory), Convert.ToInt64(Scalar("SELECT WORK_CATEGORY_ID FROM REPORT_REPAIR_ITEM WHERE REPAIR_ID = @p0", order["REPAIR_ID"])));
            // the new name joins the common items settlement's name column looks up; the worker's pay is 0, as settlement keeps it
            Assert.Single(GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_REPAIR_ITEM_LIST_GetList1", station).Select("REPAIR_ITEM_NAME = '" + newName + "'"));
            // The worker's man-hour money is stored as 0.
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT WORKER_MANHOUR_MONEY FROM REPORT_REPAIR_ITEM WHERE REPAIR_ID = @p0", order["REPAIR_ID"])));
            // parts issue lists the orders in repair (REPAIR_STATUS = 0); settlement takes them once their parts are audited
            Assert.Single(GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", station).Select("REPAIR_STATUS = 0 AND REPAIR_ID = " + order["REPAIR_ID"]));
            // The call with the further arguments gives settlement's list, which must not contain
            // the new order yet.
            Assert.Empty(GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", station, 1, null, null, 0, 0L).Select("REPAIR_ID = " + order["REPAIR_ID"]));

            // the next intake on the form picks the name typed in the removed line: stored, it joins the common items too
            Press(gv.GridControl, Keys.Down);
            gv.FocusedColumn = gv.Columns[0];
            gv.ShowEditor();
            ((DevExpress.XtraEditors.GridLookUpEdit)gv.ActiveEditor).SelectedText = removed;
            Assert.StartsWith("报修成功！", Answering(() => save.PerformClick())[0]);
            frm.Close();
            // Once saved, that name is also found among the common repair items.
            Assert.Single(GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_REPAIR_ITEM_LIST_GetList1", station).Select("REPAIR_ITEM_NAME = '" + removed + "'"));
        }

        [Fact]
        public void RepairIntake_EditsTheChosenVehiclesCompanyContactAndVehicle()
        {
            long station = Login();
            string plate = Unique("京D");
            long company = AddCompany(Unique("单位"));
            AddVehicle(company, plate);
            // The vehicle's LINKMAN_ID is read so that the contact edit can be checked on that
            // record.
            object linkman = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_INFO_GetList", station).Select("VEHICLE_NUMBER_PLATE = '" + plate + "'")[0]["LINKMAN_ID"];

            var frm = new GMIS_Client.Forms.almevio.FrmYWBaoXiu();
            frm.Show();
            frm._VehicleNumberPlate = plate;
            // 清空, then the same plate picked again from the list: the vehicle is found again
            MouseClick(Field<Button>(frm, "btnClear"));
            ComboBox cbPlate = Field<ComboBox>(frm, "cbPlate");
            cbPlate.SelectedIndex = cbPlate.Items.IndexOf(plate);
            var edited = new HashSet<Form>();
            var said = new List<string>();
            // Each triple holds the button that opens an editor, the field to change in it, and
            // the value to type.
            foreach (string[] edit in new[] { new[] { "btnEditUnit", "textBoxX_phone", "010-7654321" },
                new[] { "btnEditLinkman", "textBox_phone", "13911112222" }, new[] { "btnEditVehicle", "textBox_ENGINE_NUM", "EN-D1" } })
                said.AddRange(TestSupport.Answering(() => Field<Button>(frm, edit[0]).PerformClick(), dlg =>
                {
                    if (dlg is MsgBox) return DialogResult.OK;
                    // the dialog opens on the chosen record; its save closes it
                    if (edited.Add(dlg))
                    {
                        Field<TextBox>(dlg, edit[1]).Text = edit[2];
                        // BeginInvoke posts the save to run after the callback returns, inside the
                        // dialog's modal loop.
                        dlg.BeginInvoke(new Action(() => Click(dlg, "buttonX1_Click")));
                    }
                    // None leaves the dialog open; the posted save closes it.
                    return DialogResult.None;
                }));
            frm.Close();
            // Exactly three 修改成功！ messages, one for each editor, and nothing else.
            Assert.Equal(new[] { "修改成功！", "修改成功！", "修改成功！" }, said);
            Assert.Equal("010-7654321", Scalar("SELECT COMPANY_PHONE FROM COMPANY WHERE COMPANY_ID = @p0", company));
            Assert.Equal("13911112222", Scalar("SELECT LINKMAN_PHONE FROM LINKMAN WHERE LINKMAN_ID = @p0", linkman));
            Assert.Equal("EN-D1", Scalar("SELECT VEHICLE_ENGINE_NUM FROM VEHICLE_INFO WHERE VEHICLE_NUMBER_PLATE = @p0", plate));
        }

        [Fact]
        public void Reminder_IsListed_AndItsShortMessageIsQueued()
        {
            long station = Login();
            string plate = Unique("京C");
            AddVehicle(AddCompany(Unique("单位")), plate);
            // A 保养提醒 reminder is written for the plate, with a text naming it.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("spTixing_Write", "保养提醒", plate, plate + " 保养到期");

            var awoke = new GMIS_Client.Forms.almevio.INFOR.Car_Awoke { CorpNO_type = "保养提醒" };
            Click(awoke, "Car_Bao_Awoke_Load");
            // The loaded reminder list is read from the form's private table, then filtered by
            // plate.
            DataRow msg = Field<DataTable>(awoke, "BARGAIN_LISHI").Select("VEHICLE_NUMBER_PLATE = '" + plate + "'")[0];
            // The contact phone matches the one AddVehicle entered.
            Assert.Equal("13900000000", msg["LINKMAN_PHONE"]);

            var note = new GMIS_Client.Forms.almevio.INFOR.Short_Note { CorpNO_type = "保养提醒", CorpNO = msg["MsgId"].ToString() };
            Click(note, "Short_Note_Load");
            // Sending queues one short message.
            Assert.Contains("已排入短信 1 条。", Answering(() => Click(note, "btn_Send_Click")));
            // After the send, the reminder is no longer in the 未处理 list.
            Assert.Empty(GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_BX_baoyang", station, "", "保养提醒", "未处理", 1L).Select("MsgId = " + msg["MsgId"]));
        }

        [Fact]
        public void ExportedGrid_HoldsTheTitleCaptionsAndRows()
        {
            // Builds a grid in memory with two captioned columns and one row, so the export needs
            // no database.
            var grid = new DevExpress.XtraGrid.GridControl();
            var view = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.MainView = view;
            view.GridControl = grid;
            view.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "车牌号", FieldName = "PLATE", VisibleIndex = 0 });
            view.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "金额", FieldName = "MONEY", VisibleIndex = 1 });
            DataTable dt = new DataTable();
            dt.Columns.Add("PLATE");
            dt.Columns.Add("MONEY", typeof(decimal));
            dt.Rows.Add("京A12345", 12.5m);
            grid.DataSource = dt;
            // The list is cleared so that the file at index 0 is this export's.
            Excel.ApplicationClass.LastFiles.Clear();
            // The export's dialog is confirmed with its OK handler.
            Answering(() => GMIS_Client.Classes.BL.almevio.Export.ExportExcel(grid, "在修车辆", "在修车辆"), dlg => Click(dlg, "cmdOK_Click"));
            string csv = System.IO.File.ReadAllText(Excel.ApplicationClass.LastFiles[0]);
            System.IO.File.Delete(Excel.ApplicationClass.LastFiles[0]);
            // Expected lines: the title followed by a comma, then the captions in column order,
            // then the row, with each value quoted and each line ended by CRLF; 12.5m is written
            // as 12.5.
            Assert.Equal("\"在修车辆\",\r\n\"车牌号\",\"金额\"\r\n\"京A12345\",\"12.5\"\r\n", csv);
        }

        [Fact]
        public void ImportedCompany_GetsItsTypesAndOpeningBalance_AndTheCompareDialogPicksAStoredOne()
        {
            long station = Login();
            var import = new GMIS_Client.Forms.almevio.QICHU_zhangwu.ImportData("financial");
            // The import's private methods are called through reflection on one transaction, as
            // the import form would use them.
            TDBA tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            tdba.BeginTransaction();
            string name = Unique("导入单位");
            // The company must not exist before the import, which makes the later true a result of
            // this import.
            Assert.False((bool)Call(import, "CompanyExists", tdba, name));
            long id = 0;
            bool billed = false;
            Assert.Empty(Answering(() =>
            {
                // The type text 修车客户 保险公司 is stored as types 1 and 4, which the category check
                // after the commit expects.
                id = (long)Call(import, "ImportCompanyInfoAdd", tdba, name, "北京市", "地址", "100000", "010-1", "", 0.1, 0.1, 0.1, "", "修车客户 保险公司");
                billed = (bool)Call(import, "ImportFinancialBill", tdba, id, name, 100d, 300d);
            }));
            Assert.True(billed);
            // Inside the same transaction, before the commit, the new company is already found.
            Assert.True((bool)Call(import, "CompanyExists", tdba, name));
            // The checks after this read through GLOBAL.s_CurrentDBA rather than tdba, after the
            // commit.
            tdba.CommitTransaction();
            DataSet stored = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("COMPANY_GetModel_Info", station, name);
            Assert.Equal(new[] { "1", "4" }, new[] { stored.Tables[1].Rows[0]["COMPANY_TYPE"].ToString(), stored.Tables[1].Rows[1]["COMPANY_TYPE"].ToString() });

            var compare = new GMIS_Client.Forms.almevio.QICHU_zhangwu.DiffCompanyCompare("期初账务导入");
            // The compare dialog is given the stored company's row.
            compare.DatabaseCompanyInfo(stored.Tables[0]);
            compare.Show();
            // Choosing the stored company gives HandleWay "OLD" and that company's id.
            Click(compare, "btImportDb_Click");
            Assert.Equal("OLD", compare.HandleWay);
            Assert.Equal(id, compare.CompanyID);
            // The dialog was shown and never closed, so it is disposed here.
            compare.Dispose();
        }
    }
}
