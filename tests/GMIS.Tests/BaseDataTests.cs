/*
 * Drives the base-data, settings, department, member-card, price-query and reminder forms by
 * calling their private handlers and fields through TestSupport's Call, Click and Field, then
 * checks the database directly with Scalar and positional @p0/@p1 parameters. Each test logs in
 * first and uses names from Unique for the rows it creates, because its COUNT checks assume the
 * name is new to the table. Every dialog raised during a step is answered inside Answering, and
 * the list of their texts is what many assertions inspect. An empty list means the step finished
 * without any message box. The settings test writes SYSTEM_PARAMETERS values that other tests
 * read, so it puts the saved values back at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using GMIS_Client;
using GMIS_Client.Classes;
using GMIS_Client.Forms.ixnedor;
using Xunit;
using static GMIS.Tests.TestSupport;

namespace GMIS.Tests
{
    /// <summary>
    /// The base-data forms (base data, settings, departments, price query, reminders, registration) through the forms' own
    /// handlers against the test database loaded by database/load.sh (admin / admin at station 1). Message boxes are
    /// answered by a timer that ticks inside their modal loops.
    /// </summary>
    public class BaseDataTests
    {
        /// <summary>Runs <paramref name="action"/>, answering every message box (Yes / OK) and returning their texts.</summary>
        static List<string> Answering(Action action) { return TestSupport.Answering(action, f => f is MsgBox ? DialogResult.Yes : DialogResult.OK); }

        /// <summary>frmBaseDataMaintain shown on the page of the given explorer button.</summary>
        static frmBaseDataMaintain OpenPage(string button)
        {
            // The form is shown before its page handler runs. The page is picked by invoking
            // SelectedItemChanged with the named explorer button field as the sender. Any message
            // box raised while the page loads is answered and discarded.
            var frm = new frmBaseDataMaintain();
            frm.Show();
            Answering(() => Call(frm, "SelectedItemChanged", Field<object>(frm, button), EventArgs.Empty));
            return frm;
        }

        /// <summary>Adds a row on the page through 添加 and the grid's first column, then moves to the first row.</summary>
        static List<string> AddRow(frmBaseDataMaintain frm, string view, string name)
        {
            // Returns the texts of the dialogs raised while adding. Moving the focus to row 0
            // leaves the new row, and leaving it is what saves it. An empty result therefore means
            // the row was accepted.
            GridView gv = Field<GridView>(frm, view);
            return Answering(() =>
            {
                // The new row gets the focus, so the name is written into the focused row's first
                // column.
                Click(frm, "cmdAdd_Click");
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns[0], name);
                FocusRow(gv.GridControl, 0);
            });
        }

        [Fact]
        public void WorkCategory_AddEditDelete_AndARepeatIsRefused()
        {
            Login();
            string name = Unique("工种");
            // Counts rows of station 1 with this exact name. It is used before and after each step
            // to see whether the grid stored, refused or deleted a row.
            const string count = "SELECT COUNT(*) FROM WORK_CATEGORY WHERE REPAIR_STATION_ID = 1 AND WORK_CATEGORY_NAME = @p0";
            frmBaseDataMaintain frm = OpenPage("cmdWorkCategory");
            // No dialog during the add, and exactly one stored row after it.
            Assert.Empty(AddRow(frm, "Work_Category_View", name));
            Assert.Equal(1L, Convert.ToInt64(Scalar(count, name)));

            // the same name again: refused, the row is dropped
            Assert.Contains(AddRow(frm, "Work_Category_View", name), m => m.StartsWith("工种类别不能重复"));
            // Still one row: the repeated name was not stored a second time.
            Assert.Equal(1L, Convert.ToInt64(Scalar(count, name)));

            // edit: rename the saved row in the grid
            GridView gv = Field<GridView>(frm, "Work_Category_View");
            DataTable content = Field<DataTable>(frm, "m_dtContent");
            // Maps the saved row back to a grid handle through its index in the form's content
            // table. The name goes into the filter unquoted, so it must not contain a single
            // quote.
            int handle = gv.GetRowHandle(content.Rows.IndexOf(content.Select("WORK_CATEGORY_NAME = '" + name + "'")[0]));
            gv.FocusedRowHandle = handle;
            // The column is looked up by FieldName, not by position. UpdateCurrentRow posts the
            // edit so the rename reaches the database while the row is still focused.
            Answering(() => { gv.SetRowCellValue(handle, System.Linq.Enumerable.First(gv.Columns, c => c.FieldName == "WORK_CATEGORY_NAME"), name + "改"); gv.UpdateCurrentRow(); });
            Assert.Equal(1L, Convert.ToInt64(Scalar(count, name + "改")));

            // delete: a click on the row's header while another row is focused, then the Delete key, confirmed
            FocusRow(gv.GridControl, handle == 0 ? 1 : 0);
            ClickRowHeader(gv.GridControl, handle);
            Answering(() => Press(gv.GridControl, Keys.Delete));
            Assert.Equal(0L, Convert.ToInt64(Scalar(count, name + "改")));
            frm.Dispose();

            // 维修类别: 添加, another row clicked with nothing typed, 取消 on 你必须输入…: the new row is dropped
            frm = OpenPage("cmdRepairType");
            gv = Field<GridView>(frm, "Repair_Type_View");
            int rows = gv.RowCount;
            // Every dialog, not only the form's message box, is answered Cancel here. An unchanged
            // row count shows the blank new row was dropped rather than kept.
            List<string> cancelled = TestSupport.Answering(() => { Click(frm, "cmdAdd_Click"); FocusRow(gv.GridControl, 0); }, f => DialogResult.Cancel);
            Assert.Contains(cancelled, m => m.StartsWith("你必须输入维修类别名称"));
            Assert.Equal(rows, gv.RowCount);
            frm.Dispose();
        }

        [Fact]
        public void Tool_ARepeatedNameIsRefused()
        {
            Login();
            string name = Unique("扳手");
            // The tool is seeded straight into the table, so the name typed in the grid is a
            // repeat from the start.
            Scalar("INSERT INTO TOOL_NAMES (REPAIR_STATION_ID, TOOL_MODEL, TOOL_CODE, TOOL_NAME) VALUES (1, 'M1', 'C1', @p0)", name);
            frmBaseDataMaintain frm = OpenPage("cmdToolName");
            GridView gv = Field<GridView>(frm, "Tools_Name_View");
            // 添加, model, code and the same name typed, then the first row clicked
            List<string> messages = Answering(() =>
            {
                Click(frm, "cmdAdd_Click");
                // Columns 0, 1 and 2 of the new row receive model, code and name.
                TypeCell(gv, 0, "M2");
                TypeCell(gv, 1, "C2");
                TypeCell(gv, 2, name);
                FocusRow(gv.GridControl, 0);
            });
            frm.Dispose();
            Assert.Contains(messages, m => m.StartsWith("工具名称不能重复"));
            // Exactly one row with the name remains: the seeded one, so the grid's repeat was not
            // stored.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM TOOL_NAMES WHERE REPAIR_STATION_ID = 1 AND TOOL_NAME = @p0", name)));
        }

        /// <summary>The model list's row named <paramref name="name"/>, and its row handle in the view.</summary>
        static DataRow Model(frmBaseDataMaintain frm, string name, out int handle)
        {
            // Same lookup as in the work-category test. The filter quotes the name directly, so
            // names from Unique must contain no quote.
            DataTable content = Field<DataTable>(frm, "m_dtContent");
            DataRow row = content.Select("VEHICLE_MODEL_NAME = '" + name + "'")[0];
            handle = Field<GridView>(frm, "Vehicle_Model_View").GetRowHandle(content.Rows.IndexOf(row));
            return row;
        }

        [Fact]
        public void VehicleModelFactor_AddedAndEditedInTheGrid_ReopensAsTyped()
        {
            Login();
            string added = Unique("车型"), edited = Unique("车型");
            frmBaseDataMaintain frm = OpenPage("cmdVehicleModel");
            GridView gv = Field<GridView>(frm, "Vehicle_Model_View");
            // The factor column is taken from the form's field because it is not the first column.
            // The grid writes into the first one.
            var factor = Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gcVehicle_Model_Level");
            Assert.Empty(Answering(() =>
            {
                Click(frm, "cmdAdd_Click");
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns[0], added);
                // A factor of 125 is typed for the first model. The second model is added through
                // AddRow without one.
                gv.SetRowCellValue(gv.FocusedRowHandle, factor, 125);
                FocusRow(gv.GridControl, 0);
            }));
            Assert.Empty(AddRow(frm, "Vehicle_Model_View", edited));
            frm.Dispose();

            // reopened: the model added at 100 is edited to 80
            frm = OpenPage("cmdVehicleModel");
            gv = Field<GridView>(frm, "Vehicle_Model_View");
            // Only the handle is needed here. The returned row is ignored.
            Model(frm, edited, out int handle);
            gv.FocusedRowHandle = handle;
            // UpdateCurrentRow posts the new factor while the row stays focused, so the save
            // happens without leaving the row.
            Assert.Empty(Answering(() => { gv.SetRowCellValue(handle, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gcVehicle_Model_Level"), 80); gv.UpdateCurrentRow(); }));
            frm.Dispose();

            // Reopened a third time, so both values are read back from storage rather than from
            // the grid that was edited.
            frm = OpenPage("cmdVehicleModel");
            Assert.Equal(125m, Model(frm, added, out handle)["VEHICLE_GRADE_VALUE"]);
            Assert.Equal(80m, Model(frm, edited, out handle)["VEHICLE_GRADE_VALUE"]);
            frm.Dispose();
            // 结算打单's labour factor for the model added at 125
            object id = Scalar("SELECT VEHICLE_MODEL_ID FROM VEHICLE_MODEL WHERE VEHICLE_MODEL_NAME = @p0", added);
            // The procedure hands the same model back as a fraction of its stored value: stored
            // 125, returned 1.25.
            Assert.Equal(1.25m, GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetModel", id).Rows[0]["VEHICLE_GRADE"]);
        }

        [Fact]
        public void DefaultTickedOnASecondModel_IsTheOnlyDefaultStored()
        {
            Login();
            string name = Unique("车型");
            frmBaseDataMaintain frm = OpenPage("cmdVehicleModel");
            GridView gv = Field<GridView>(frm, "Vehicle_Model_View");
            AddRow(frm, "Vehicle_Model_View", name);
            // a click on the new model's 默认 tick box, then another row
            DataGridView grid = InnerGrid(gv.GridControl);
            Model(frm, name, out int row);
            // Scrolls the row into view first, because the cell rectangle is only meaningful for a
            // displayed row.
            grid.FirstDisplayedScrollingRowIndex = row;
            object tick = Field<object>(frm, "gcVehicle_Model_Is_Default");
            // The inner DataGridView column is found by its Tag holding the designer's GridColumn,
            // then the cell rectangle of the tick box on that row is taken.
            var r = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == tick).Index, row, false);
            Assert.Empty(Answering(() =>
            {
                // A mouse-down at the centre of the tick cell stands for the click. Focusing a
                // different row afterwards (row 1 when the model is row 0) commits it.
                Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
                FocusRow(gv.GridControl, row == 0 ? 1 : 0);
            }));
            frm.Dispose();
            // GROUP_CONCAT joins every default model of station 1. It equals the one name only if
            // each earlier default was cleared; two defaults would give "a,b".
            Assert.Equal(name, Scalar("SELECT GROUP_CONCAT(VEHICLE_MODEL_NAME) FROM VEHICLE_MODEL WHERE REPAIR_STATION_ID = 1 AND IS_DEFAULT = 1"));
        }

        [Fact]
        public void DefaultTickedOnTheNewItemRow_StaysTickedWhenTheRowIsRefused()
        {
            Login();
            string name = Unique("车型");
            frmBaseDataMaintain frm = OpenPage("cmdVehicleModel");
            GridView gv = Field<GridView>(frm, "Vehicle_Model_View");
            DataGridView grid = InnerGrid(gv.GridControl);
            object tick = Field<object>(frm, "gcVehicle_Model_Is_Default");
            // 默认 clicked on the new-item row, then the first row's name: 你必须输入车型名称！ answered 确定
            ClickNewItemRow(gv.GridControl, grid.GetColumnDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == tick).Index, false).X + 5);
            var r = grid.GetCellDisplayRectangle(0, 0, false);
            var click = new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0);
            // A full down/up click on the first row's first cell leaves the nameless new row. The
            // assertion checks that the form's missing-name message was among the dialogs.
            Assert.Contains(TestSupport.Answering(() => { Call(grid, "OnMouseDown", click); Call(grid, "OnMouseUp", click); }), m => m.StartsWith("你必须输入车型名称"));
            // The name is typed into column 0, and leaving the row then saves it with no further
            // dialog.
            Assert.Empty(Answering(() => { TypeCell(gv, 0, name); FocusRow(gv.GridControl, 0); }));
            frm.Dispose();
            // The stored model is still marked default, so the tick set before the refusal was
            // kept.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT IS_DEFAULT FROM VEHICLE_MODEL WHERE VEHICLE_MODEL_NAME = @p0", name)));
        }

        [Fact]
        public void EmptyStartingView_AClickUnderItsHeader_DoesNothing()
        {
            Login();
            var frm = new frmBaseDataMaintain();
            frm.Show();
            // no list picked: a click in the empty view, where a new-item row would be, reaches whatever is there
            DataGridView grid = InnerGrid(Field<DevExpress.XtraGrid.GridControl>(frm, "dgvContent"));
            // Aims just below the column headers, where the first row or a new-item row would sit,
            // 40 pixels in.
            var at = new System.Drawing.Point(40, grid.ColumnHeadersHeight + 5);
            // The child control under that point gets the click if there is one, otherwise the
            // grid itself. The point is converted through screen coordinates into that control's
            // client space.
            Control hit = grid.GetChildAtPoint(at, GetChildAtPointSkip.Invisible) ?? grid;
            System.Drawing.Point p = hit.PointToClient(grid.PointToScreen(at));
            Call(hit, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            // No row appeared after the click.
            Assert.Equal(0, grid.Rows.Count);
            frm.Dispose();
        }

        [Fact]
        public void EmptyStartingView_Down_StartsNoLine()
        {
            Login();
            var frm = new frmBaseDataMaintain();
            frm.Show();
            var content = Field<DevExpress.XtraGrid.GridControl>(frm, "dgvContent");
            Press(content, Keys.Down);   // no list picked: no column to type in
            Assert.Equal(0, InnerGrid(content).Rows.Count);
            // The form is still alive after the key, so the Down key in a view without columns did
            // not close or break it.
            Assert.False(frm.IsDisposed);
            frm.Dispose();
        }

        [Fact]
        public void MemberPackage_ATypedNewItemUnlocksItsWorkCategory_AndIsStored()
        {
            Login();
            string name = Unique("套餐");
            frmBaseDataMaintain frm = OpenPage("cmdMemberTaocanItem");
            GridView gv = Field<GridView>(frm, "Member_TaoCan_View");
            // The first work category of the form's own list is used, so the typed value is one
            // the page accepts.
            string category = (string)Field<DataTable>(frm, "m_dtWorkCategroy").Rows[0]["WORK_CATEGORY_NAME"];
            Assert.Empty(Answering(() =>
            {
                Click(frm, "cmdAdd_Click");
                TypeCell(gv, 0, name);   // not in the list: the typed item keeps the new line's "0"
                TypeCell(gv, 1, category);
                // Column 3 receives 45, which the query below reads back as the stored labour
                // money.
                TypeCell(gv, 3, "45");
                FocusRow(gv.GridControl, 0);
            }));
            // The row must be found with a non-null WORK_CATEGORY_ID, which shows the category
            // typed after the item name was stored with it.
            Assert.Equal(45m, Convert.ToDecimal(Scalar("SELECT REPAIR_ITEM_MANHOUR_MONEY FROM COMMON_REPAIR_ITEM_LIST WHERE REPAIR_ITEM_NAME = @p0 AND WORK_CATEGORY_ID IS NOT NULL", name)));
            frm.Dispose();
        }

        [Fact]
        public void MemberPackageSortedByItsHeader_ThenMemberTypePicked_ShowsTheMemberTypes()
        {
            Login();
            frmBaseDataMaintain frm = OpenPage("cmdMemberTaocanItem");
            var content = Field<DevExpress.XtraGrid.GridControl>(frm, "dgvContent");
            // Sorts the package page by clicking its 工时费 header before switching pages.
            ClickColumnHeader(InnerGrid(content), Field<object>(frm, "gcManhourMoney1"));   // 工时费
            Answering(() => Call(Field<object>(frm, "REPAIR_MEMBER_TYPE"), "RaiseClick"));   // 会员种类 clicked in the left panel
            // After the switch every member-type row of the content table is displayed, so the
            // earlier sort hides no rows.
            Assert.Equal(Field<DataTable>(frm, "m_dtContent").Rows.Count, InnerGrid(content).Rows.Count);
            frm.Dispose();
        }

        [Fact]
        public void MemberType_ANamelessLineLeft_ErrorAnsweredNo_IsDroppedAndNotStored()
        {
            Login();
            string note = Unique("备注");
            frmBaseDataMaintain frm = OpenPage("REPAIR_MEMBER_TYPE");
            GridView gv = Field<GridView>(frm, "MEMBER_TYPE");
            DataGridView grid = InnerGrid(gv.GridControl);
            int rows = gv.RowCount;
            // 备注 typed on the new-item row, no name, line 1 clicked: the form's 你必须输入… answered 确定, then 错误's 是否要更正值? answered 否
            TestSupport.Answering(() =>
            {
                // The click lands five pixels inside the 备注 column of the new-item row, which
                // opens its editor.
                ClickNewItemRow(gv.GridControl, grid.GetColumnDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == Field<object>(frm, "gridColumn11")).Index, false).X + 5);
                // Setting SelectedText puts the note into the open editor as if it were typed.
                gv.ActiveEditor.SelectedText = note;
                ClickRowHeader(gv.GridControl, 0);
            }, f => f is MsgBox ? DialogResult.OK : DialogResult.No);
            Assert.Equal(rows, gv.RowCount);
            // The blank row is gone and the focus rests on row 0, and the note is not in the
            // table.
            Assert.Equal(0, gv.FocusedRowHandle);
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM REPAIR_MEMBER_TYPE WHERE RMEMBER_REMARK = @p0", note)));
            frm.Dispose();
        }

        [Fact]
        public void VehicleGrade_AddedOnTheNewItemRow_ThenEdited_StaysInItsList()
        {
            Login();
            frmBaseDataMaintain frm = OpenPage("cmdVehicleGrade");
            GridView gv = Field<GridView>(frm, "Vehicle_Grade_View");
            DataGridView grid = InnerGrid(gv.GridControl);
            string name = Unique("等级");
            // a click in 名称 on the new-item row under the last row, the name and 值 typed, another row clicked (saved); then 值 typed again and left
            int under = grid.GetRowDisplayRectangle(grid.Rows.Count - 1, false).Bottom + 5;
            Assert.Empty(Answering(() =>
            {
                // The event's coordinates (40, 5) are relative to the child control found at that
                // point, not to the grid.
                Call(grid.GetChildAtPoint(new System.Drawing.Point(40, under)), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 40, 5, 0));
                gv.ActiveEditor.SelectedText = name;
                // 1.35 is typed and saved first, then the same row is revisited and changed to
                // 1.25, so the assertion proves the edit replaced the first value.
                TypeCell(gv, 1, "1.35");
                FocusRow(gv.GridControl, 0);
                FocusRow(gv.GridControl, grid.Rows.Count - 1);
                TypeCell(gv, 1, "1.25");
                FocusRow(gv.GridControl, 0);
            }));
            frm.Dispose();
            // The value is stored times 100 next to its type: typed 1.25, stored 125.
            Assert.Equal("车型等级 125", Scalar("SELECT CONCAT_WS(' ', STR_TYPE, STR_VALUE) FROM COMMON_INPUT_DATA WHERE STR_NAME = @p0", name));
        }

        [Fact]
        public void WorkCategoryRateVehicleGradeValueAndPartPrice_TypedOnANewLine_AreStoredAsTyped()
        {
            Login();
            string category = Unique("工种"), grade = Unique("等级"), part = Unique("PJ");
            var frm = new frmBaseDataMaintain();
            frm.Show();
            // a page opened by its button, 添加, its cells typed, the first row clicked (the line is saved)
            void AddLine(string button, string view, params (int column, string value)[] cells)
            {
                GridView gv = Field<GridView>(frm, view);
                Assert.Empty(Answering(() =>
                {
                    // Unlike OpenPage, the page button is raised as a click and 添加 is pressed
                    // through the ToolStripButton, so both run through their real click paths.
                    Call(Field<object>(frm, button), "RaiseClick");
                    Field<ToolStripButton>(frm, "cmdAdd").PerformClick();
                    // Each tuple gives a column index and the text typed into that column of the
                    // new row.
                    foreach (var (column, value) in cells) TypeCell(gv, column, value);
                    FocusRow(gv.GridControl, 0);
                }));
            }
            AddLine("cmdWorkCategory", "Work_Category_View", (0, category), (2, "0.25"));   // 提成比例
            AddLine("cmdVehicleGrade", "Vehicle_Grade_View", (0, grade), (1, "0.9"));   // 值
            AddLine("cmdAccessoryName", "Accessory_Name_View", (0, part), (1, "机油"), (7, "50"));   // 配件名称, 参考售价 (its editor's mask is unset)
            frm.Dispose();
            // The commission rate is stored as typed, with no scaling.
            Assert.Equal(0.25m, Scalar("SELECT WORK_CATEGORY_RATE FROM WORK_CATEGORY WHERE WORK_CATEGORY_NAME = @p0", category));
            // The grade value is scaled by 100 as in the grade test: typed 0.9, stored 90.
            Assert.Equal(90, Convert.ToInt32(Scalar("SELECT STR_VALUE FROM COMMON_INPUT_DATA WHERE STR_NAME = @p0", grade)));
            Assert.Equal(50m, Scalar("SELECT ACCESSORY_REFRENCE_SELL_PRICE FROM ACCESSORY_ENTITY_NAME WHERE ACCESSORY_ENTITY_NAME_NO = @p0", part));
        }

        [Fact]
        public void Search_FindsEveryListsRowsByPinyin_AndATypedInPartNameGetsItsUnit()
        {
            Login();
            // Each listed page gets a one-letter filter. The loop only requires that no page
            // throws while filtering.
            foreach (string page in new[] { "cmdMemberTaocanItem", "cmdVehicleTrademark", "cmdVehicleGrade", "cmdCarType", "cmdCustomerImportant",
                "cmdCustomerSource", "cmdVehicleModel", "cmdAccessoryName", "cmdWorkCategory", "cmdRepairProperty", "cmdStandardAccessoryName",
                "cmdToolName", "cmdStandardRepairItem", "cmdStandardInsuranceItem", "cmdCommonInputString", "cmdStorageList" })
            {
                frmBaseDataMaintain each = OpenPage(page);
                Field<Control>(each, "txtQuery").Text = "x";
                each.Dispose();
            }
            frmBaseDataMaintain frm = OpenPage("cmdRepairType");
            // The filter is matched by pinyin initials. The binding source must then hold exactly
            // one row, 保险维修.
            Field<Control>(frm, "txtQuery").Text = "bxwx";
            Assert.Equal("保险维修", Assert.Single(Field<BindingSource>(frm, "bdsContentSource").Cast<DataRowView>())["REPAIR_TYPE_NAME"]);
            // the seeded 保险维修's settlement company type (4) is one of the listed kinds
            Assert.Equal("保险公司", Field<DataTable>(frm, "m_dtPayableCompanyType").Select("STR_VALUE = 4")[0]["STR_NAME"]);
            frm.Dispose();

            // a typed-in part name is added to the part-name list as 采购入库, 采购计划 and this page add it: unit 件 at position 7
            DataTable names = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_NAME_GetList", 1L);
            names.Rows.Add(0L, 1L, "新配件", "", "", "", "件", "");
            // Reading the unit back by column name proves that the seventh value lands in
            // ACCESSORY_UNIT_NAME in this table's column order.
            Assert.Equal("件", names.Select("ACCESSORY_NAME = '新配件'")[0]["ACCESSORY_UNIT_NAME"]);
        }

        [Fact]
        public void SavedSettings_TakeEffect_InBillNumbersAndTheMarkup()
        {
            Login();
            const string read = "SELECT PARAMETER_VALUE FROM SYSTEM_PARAMETERS WHERE REPAIR_STATION_ID = 1 AND PARAMETER_NAME = @p0";
            const string write = "UPDATE SYSTEM_PARAMETERS SET PARAMETER_VALUE = @p1 WHERE REPAIR_STATION_ID = 1 AND PARAMETER_NAME = @p0";
            // The two parameters are read first so they can be written back after the assertions.
            object bill = Scalar(read, "报修单号"), rate = Scalar(read, "默认配件加价率");
            var frm = new frmSystemCfg();
            frm.Show();
            Answering(() => Click(frm, "frmSystemCfg_Load"));
            // 报修单号: the prefix typed on its page is what the next repair bill number starts with
            Call(frm, "cmdEditBillNumButton_Click", Field<object>(frm, "cmdEditRBN"), EventArgs.Empty);
            Field<Control>(frm, "txtBillNumPrefix").Text = "WX";
            // The markup is entered as a percentage: 25 here, read back below as 0.25.
            Field<DevExpress.XtraEditors.SpinEdit>(frm, "seDefaultAccessoryPlusPriceRate").EditValue = 25m;
            Answering(() => Click(frm, "cmdSaveChange_Click"));
            frm.Dispose();

            Assert.Equal(0.25, Convert.ToDouble(GMISConfig.GetSysConfigValue(SystemConfigType.默认配件加价率)));
            // The next bill number starts with the saved prefix followed by today's date as
            // yyyyMMdd, for example WX plus the eight date digits.
            Assert.StartsWith("WX" + DateTime.Now.ToString("yyyyMMdd"), DBA.GetNewBillNumber(SystemConfigType.报修单号));
            // the other modules' tests read these too
            Scalar(write, "报修单号", bill);
            Scalar(write, "默认配件加价率", rate);
        }

        [Fact]
        public void Department_IsAddedWithTheCheckedPermissions_AndANamelessOneIsRefused()
        {
            Login();
            // as frmDepartment's 添加部门 opens it with the selected department as the parent
            var frm = new frmAMDepartment { ParentDepartmentID = 1 };
            frm.Show();
            Answering(() => Click(frm, "frmAMDepartment_Load"));
            // Saving with the name box still empty must raise this exact message.
            Assert.Contains("部门名称不能为空!", Answering(() => Click(frm, "cmdOK_Click")));

            string name = Unique("部门");
            Field<Control>(frm, "txtDepartmentName").Text = name;
            TreeView tree = Field<TreeView>(frm, "treeView1");
            // Tree nodes are found by key, searching all levels, and each key is a permission
            // flag.
            Assert.Equal("在厂车辆", tree.Nodes.Find("YW_ZCCLCX", true)[0].Text);
            tree.Nodes.Find("XT_XTSZ", true)[0].Checked = true;
            tree.Nodes.Find("XT_BMYG", true)[0].Checked = true;
            Answering(() => Click(frm, "cmdOK_Click"));
            frm.Dispose();

            object id = Scalar("SELECT DEPARTMENT_ID FROM DEPARTMENT WHERE DEPARTMENT_NAME = @p0", name);
            Assert.NotNull(id);
            // One DEPARTMENT_AND_POPEDOM row per checked node, so two rows for the two flags.
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM DEPARTMENT_AND_POPEDOM WHERE DEPARTMENT_ID = @p0 AND PERMISSION_FLAG IN ('XT_XTSZ', 'XT_BMYG')", id)));
        }

        [Fact]
        public void MemberCard_IsFoundBySwiping_AlsoAfterAnUnregisteredCard_AndItsPasswordIsChecked()
        {
            Login();
            // A card number of "9" plus the tail of the current tick count. Its password is stored
            // as the MD5Value of 1234, the form the card check compares against.
            string card = "9" + DateTime.Now.Ticks.ToString().Substring(8);
            Scalar("INSERT INTO REPAIR_MEMBER (RMEMBER_NO, REPAIR_STATION_ID, RMEMBER_TYPE_ID, USER_ID_PASSWORD, RMEMBER_PRESTORE_MONEY) VALUES (@p0, 1, 1, @p1, 100)",
                card, UserSession.MD5Value("1234"));
            object id = Scalar("SELECT RMEMBER_ID FROM REPAIR_MEMBER WHERE RMEMBER_NO = @p0", card);

            var frm = new frmInputCardNoAndPwd();
            // Each character goes through the form's KeyPress handler, as a card reader would type
            // it. The carriage return ends the swipe.
            foreach (char c in card + "\r") Call(frm, "frmInputCardNoAndPwd_KeyPress", frm, new KeyPressEventArgs(c));
            Assert.Equal("刷卡成功!", Field<Control>(frm, "txtEdit").Text);
            // Confirming after a successful swipe exposes the member's id.
            Click(frm, "button2_Click");
            Assert.Equal(Convert.ToInt64(id), frm.MemberID);
            frm.Dispose();

            // swiped after an unregistered card, it is found too
            frm = new frmInputCardNoAndPwd();
            // Same length as the real card but with a different first digit, so it is not
            // registered.
            foreach (char c in "8" + card.Substring(1) + "\r") Call(frm, "frmInputCardNoAndPwd_KeyPress", frm, new KeyPressEventArgs(c));
            Assert.StartsWith("未注册卡", Field<Control>(frm, "txtEdit").Text);
            foreach (char c in card + "\r") Call(frm, "frmInputCardNoAndPwd_KeyPress", frm, new KeyPressEventArgs(c));
            Assert.Equal("刷卡成功!", Field<Control>(frm, "txtEdit").Text);
            frm.Dispose();

            // the password step: a wrong one is refused, the right one accepted
            frm = new frmInputCardNoAndPwd();
            string wrong = null, right = null;
            // ShowInputPassword blocks until the form closes, so the typing is done from a Windows
            // Forms timer that ticks inside its modal loop. The tick waits until the form is
            // visible and stops itself so it runs once.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                if (!frm.Visible) return;
                timer.Stop();
                // A wrong password first, then the right one. The message box text after each is
                // captured before button2_Click confirms.
                foreach (char c in "1111\r") Call(frm, "frmInputCardNoAndPwd_KeyPress", frm, new KeyPressEventArgs(c));
                wrong = Field<Control>(frm, "txtEdit").Text;
                foreach (char c in "1234\r") Call(frm, "frmInputCardNoAndPwd_KeyPress", frm, new KeyPressEventArgs(c));
                right = Field<Control>(frm, "txtEdit").Text;
                Click(frm, "button2_Click");
            };
            timer.Start();
            // The call returns true only after the timer has typed 1234 and confirmed.
            Assert.True(frm.ShowInputPassword(card));
            timer.Dispose();
            Assert.StartsWith("密码错误", wrong);
            Assert.Equal("密码正确", right);
            Assert.Equal("1234", frm.Password);
            frm.Dispose();
        }

        [Fact]
        public void PriceQuery_ListsTheMatchingParts()
        {
            Login();
            var frm = new GMIS_Client.Forms.almevio.DatumPrice();
            frm.Show();
            Click(frm, "DatumPrice_Load");
            // JY-001 is a part number the query must find in the price history.
            Field<Control>(frm, "txtQueryBuyPlan").Text = "JY-001";
            Click(frm, "cmdQuery_Click");
            DataTable dt = Field<DataTable>(frm, "BARGAIN_LISHI");
            Assert.NotEmpty(dt.Select("ACCESSORY_ENTITY_NAME_NO = 'JY-001'"));
            // A fresh unique name matches nothing, so the result table is emptied rather than left
            // holding the previous query.
            Field<Control>(frm, "txtQueryBuyPlan").Text = Unique("无此配件");
            Click(frm, "cmdQuery_Click");
            Assert.Empty(Field<DataTable>(frm, "BARGAIN_LISHI").Rows);
            frm.Dispose();
        }

        [Fact]
        public void Reminders_ShowTheServersReminderAndAChatLine()
        {
            Login();
            string plate = Unique("京T");
            // what the server's clsRemind writes through spDoRemind's reminder procedures
            Scalar("CALL spTixing_Write('保养提醒', @p0, @p1)", plate, plate + " 保养到期");
            var frm = new GMIS_Client.Forms.frmMessageReminding();
            frm.Show();
            // one click on 发送消息 opens it (its designed 15 px height, kept by test.sh's fonts.conf)
            Call(Field<GroupBox>(frm, "gb_Send"), "OnClick", EventArgs.Empty);
            string hello = Unique("hello");
            Field<RichTextBox>(frm, "rtb_Send").Text = hello;
            // After the refresh, the typed text is both stored as an internal chat message and
            // listed with the sender's name, next to the reminder.
            Click(frm, "btRefresh_Click");
            string text = Field<RichTextBox>(frm, "rtbMessages").Text;
            Assert.Contains(plate, text);
            Assert.Contains("admin：" + hello, text);
            Assert.Equal("内部聊天", Scalar("SELECT MESSAGE_TYPE FROM SYSTEMMESSAGE_BILL WHERE MESSAGE_DETAIL = @p0", hello));
            frm.Dispose();
        }
    }
}
