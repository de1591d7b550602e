/*
 * Add, modify and delete handlers for a grid that shows whichever base-data table is loaded into
 * m_dtContent, plus a few grid and editor events. Each add or modify handler uses
 * m_dtContent.TableName to pick the grid view for that table, then moves focus to its first column
 * and either appends a new row or opens the cell editor. dgvContent_FocusedRowChanged decides per
 * row whether that view may be edited: for most tables new rows are always editable, while saved
 * rows follow GLOBAL.s_blIsOnlyOneRepairStation. Delete works by sending a DEL keystroke to the
 * grid, and the lookup editor's new-value handler keeps at most one typed-in entry pending in its
 * list table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlTypes;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmBaseDataMaintain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 新增操作
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // With no table loaded there is no view to act on, and reading TableName on a null
            // table would throw, so the click is ignored.
            if (m_dtContent == null) return;
            // TableName works as the key for which view to use; cmdCustomerImportant,
            // cmdCustomerSource and cmdCommonInputString all share gvCommonInputView, and any name
            // not listed here falls through with no action.
            switch (m_dtContent.TableName)
            {

                case "cmdMemberTaocanItem":
                    // Focus goes to the view and then to its first column so that the new row
                    // opens for typing at column 0; this assumes the view has at least one column,
                    // otherwise Columns[0] fails.
                    Member_TaoCan_View.Focus();
                    Member_TaoCan_View.FocusedColumn = Member_TaoCan_View.Columns[0];
                    // The appended row stays new until committed, which makes
                    // dgvContent_FocusedRowChanged mark the view editable for it even when saved
                    // rows are locked.
                    Member_TaoCan_View.AddNewRow();
                    break;
                case "cmdVehicleTrademark":
                    VEHICLE_TRADEMAKR_VIEW.Focus();
                    VEHICLE_TRADEMAKR_VIEW.FocusedColumn = VEHICLE_TRADEMAKR_VIEW.Columns[0];
                    VEHICLE_TRADEMAKR_VIEW.AddNewRow();
                    break;
                case "cmdVehicleGrade":
                    Vehicle_Grade_View.Focus();
                    Vehicle_Grade_View.FocusedColumn = Vehicle_Grade_View.Columns[0];
                    Vehicle_Grade_View.AddNewRow();
                    break;
                case "cmdCustomerImportant":
                    gvCommonInputView.Focus();
                    gvCommonInputView.FocusedColumn = gvCommonInputView.Columns[0];
                    gvCommonInputView.AddNewRow();
                    break;
                case "cmdCarType":
                    Vehicle_Type_View.Focus();
                    Vehicle_Type_View.FocusedColumn = Vehicle_Type_View.Columns[0];
                    Vehicle_Type_View.AddNewRow();
                    break;
                case "cmdCustomerSource":
                    gvCommonInputView.Focus();
                    gvCommonInputView.FocusedColumn = gvCommonInputView.Columns[0];
                    gvCommonInputView.AddNewRow();
                    break;
                case "cmdVehicleModel":
                    Vehicle_Model_View.Focus();
                    Vehicle_Model_View.FocusedColumn = Vehicle_Model_View.Columns[0];
                    Vehicle_Model_View.AddNewRow();
                    break;
                case "cmdAccessoryName":
                    Accessory_Name_View.Focus();
                    Accessory_Name_View.FocusedColumn = Accessory_Name_View.Columns[0];
                    Accessory_Name_View.AddNewRow();
                    break;
                case "cmdWorkCategory":
                    Work_Category_View.Focus();
                    Work_Category_View.FocusedColumn = Work_Category_View.Columns[0];
                    Work_Category_View.AddNewRow();
                    break;
                case "cmdRepairType":
                    Repair_Type_View.Focus();
                    Repair_Type_View.FocusedColumn = Repair_Type_View.Columns[0];
                    Repair_Type_View.AddNewRow();
                    break;
                case "cmdRepairProperty":
                    Repair_Property_View.Focus();
                    Repair_Property_View.FocusedColumn = Repair_Property_View.Columns[0];
                    Repair_Property_View.AddNewRow();
                    break;
                case "cmdStandardAccessoryName":
                    Standard_Accessory_Name_View.Focus();
                    Standard_Accessory_Name_View.FocusedColumn = Standard_Accessory_Name_View.Columns[0];
                    Standard_Accessory_Name_View.AddNewRow();
                    break;
                case "cmdToolName":
                    Tools_Name_View.Focus();
                    Tools_Name_View.FocusedColumn = Tools_Name_View.Columns[0];
                    Tools_Name_View.AddNewRow();
                    break;
                case "cmdStandardRepairItem":
                    Standard_Repair_Item_View.Focus();
                    Standard_Repair_Item_View.FocusedColumn = Standard_Repair_Item_View.Columns[0];
                    Standard_Repair_Item_View.AddNewRow();
                    break;
                case "cmdStandardInsuranceItem":
                    Standard_Insurance_Item_View.Focus();
                    Standard_Insurance_Item_View.FocusedColumn = Standard_Insurance_Item_View.Columns[0];
                    Standard_Insurance_Item_View.AddNewRow();
                    break;
                case "cmdCommonInputString":
                    gvCommonInputView.Focus();
                    gvCommonInputView.FocusedColumn = gvCommonInputView.Columns[0];
                    gvCommonInputView.AddNewRow();
                    break;
                // The add command does nothing for this table.
                case "cmdSystemOperationHistory":
                    break;
                case "cmdStorageList":
                    Storage_View.Focus();
                    Storage_View.FocusedColumn = Storage_View.Columns[0];
                    Storage_View.AddNewRow();
                    break;
                case "REPAIR_MEMBER_TYPE":
                    MEMBER_TYPE.Focus();
                    MEMBER_TYPE.FocusedColumn = MEMBER_TYPE.Columns[0];
                    MEMBER_TYPE.AddNewRow();
                    break;
            }

        }

        /// <summary>
        /// 修改操作
        /// </summary>
        private void cmdModify_Click(object sender, EventArgs e)
        {

            // The same null guard as in cmdAdd_Click, for the same reason.
            if (m_dtContent == null) return;

            // The table names and the views they map to match cmdAdd_Click case by case, so a
            // table added to one switch normally needs a matching case in the other.
            switch (m_dtContent.TableName)
            {

                case "cmdMemberTaocanItem":
                    Member_TaoCan_View.Focus();
                    Member_TaoCan_View.FocusedColumn = Member_TaoCan_View.Columns[0];
                    // ShowEditor opens the in-place editor on the focused row's first column;
                    // whether it appears depends on OptionsBehavior.Editable, which
                    // dgvContent_FocusedRowChanged sets, so a saved row in a locked view gives no
                    // editor.
                    Member_TaoCan_View.ShowEditor();
                    break;
                case "cmdVehicleTrademark":
                    VEHICLE_TRADEMAKR_VIEW.Focus();
                    VEHICLE_TRADEMAKR_VIEW.FocusedColumn = VEHICLE_TRADEMAKR_VIEW.Columns[0];
                    VEHICLE_TRADEMAKR_VIEW.ShowEditor();
                    break;
                case "cmdVehicleGrade":
                    Vehicle_Grade_View.Focus();
                    Vehicle_Grade_View.FocusedColumn = Vehicle_Grade_View.Columns[0];
                    Vehicle_Grade_View.ShowEditor();
                    break;
                case "cmdCustomerImportant":
                    gvCommonInputView.Focus();
                    gvCommonInputView.FocusedColumn = gvCommonInputView.Columns[0];
                    gvCommonInputView.ShowEditor();
                    break;
                case "cmdCarType":
                    Vehicle_Type_View.Focus();
                    Vehicle_Type_View.FocusedColumn = Vehicle_Type_View.Columns[0];
                    Vehicle_Type_View.ShowEditor();
                    break;
                case "cmdCustomerSource":
                    gvCommonInputView.Focus();
                    gvCommonInputView.FocusedColumn = gvCommonInputView.Columns[0];
                    gvCommonInputView.ShowEditor();
                    break;
                case "cmdVehicleModel":
                    Vehicle_Model_View.Focus();
                    Vehicle_Model_View.FocusedColumn = Vehicle_Model_View.Columns[0];
                    Vehicle_Model_View.ShowEditor();
                    break;
                case "cmdAccessoryName":
                    Accessory_Name_View.Focus();
                    Accessory_Name_View.FocusedColumn = Accessory_Name_View.Columns[0];
                    Accessory_Name_View.ShowEditor();
                    break;
                case "cmdWorkCategory":
                    Work_Category_View.Focus();
                    Work_Category_View.FocusedColumn = Work_Category_View.Columns[0];
                    Work_Category_View.ShowEditor();
                    break;
                case "cmdRepairType":
                    Repair_Type_View.Focus();
                    Repair_Type_View.FocusedColumn = Repair_Type_View.Columns[0];
                    Repair_Type_View.ShowEditor();
                    break;
                case "cmdRepairProperty":
                    Repair_Property_View.Focus();
                    Repair_Property_View.FocusedColumn = Repair_Property_View.Columns[0];
                    Repair_Property_View.ShowEditor();
                    break;
                case "cmdStandardAccessoryName":
                    Standard_Accessory_Name_View.Focus();
                    Standard_Accessory_Name_View.FocusedColumn = Standard_Accessory_Name_View.Columns[0];
                    Standard_Accessory_Name_View.ShowEditor();
                    break;
                case "cmdToolName":
                    Tools_Name_View.Focus();
                    Tools_Name_View.FocusedColumn = Tools_Name_View.Columns[0];
                    Tools_Name_View.ShowEditor();
                    break;
                case "cmdStandardRepairItem":
                    Standard_Repair_Item_View.Focus();
                    Standard_Repair_Item_View.FocusedColumn = Standard_Repair_Item_View.Columns[0];
                    Standard_Repair_Item_View.ShowEditor();
                    break;
                case "cmdStandardInsuranceItem":
                    Standard_Insurance_Item_View.Focus();
                    Standard_Insurance_Item_View.FocusedColumn = Standard_Insurance_Item_View.Columns[0];
                    Standard_Insurance_Item_View.ShowEditor();
                    break;
                case "cmdCommonInputString":
                    gvCommonInputView.Focus();
                    gvCommonInputView.FocusedColumn = gvCommonInputView.Columns[0];
                    gvCommonInputView.ShowEditor();
                    break;
                // The modify command does nothing for this table, just as add does not.
                case "cmdSystemOperationHistory":
                    break;
                case "cmdStorageList":
                    Storage_View.Focus();
                    Storage_View.FocusedColumn = Storage_View.Columns[0];
                    Storage_View.ShowEditor();
                    break;
                case "REPAIR_MEMBER_TYPE":
                    MEMBER_TYPE.Focus();
                    MEMBER_TYPE.FocusedColumn = MEMBER_TYPE.Columns[0];
                    MEMBER_TYPE.ShowEditor();
                    break;
                // Unmatched table names are ignored here, as they are without a default case in
                // cmdAdd_Click.
                default:
                    break;


            }

        }


        /// <summary>
        /// 表格修改控制
        /// </summary>
        private void dgvContent_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            // Holds the row under the new focus; GetRow returns null when the handle maps to no
            // data row, and the checks below treat that the same as a new row.
            DataRowView drContent = null;

            // Editability is recomputed on every focus change, so it tracks the current row: with
            // the flag false, a saved row makes the view read-only, and moving onto a row added by
            // cmdAdd_Click makes it editable again.
            switch (m_dtContent.TableName)
            {
                // The member package view's editability is left as it is; this handler never
                // changes it.
                case "cmdMemberTaocanItem":
                    break;
                case "cmdVehicleTrademark":
                    drContent = (DataRowView)VEHICLE_TRADEMAKR_VIEW.GetRow(e.FocusedRowHandle);
                    // A new, uncommitted row must stay editable so the user can fill in what
                    // cmdAdd_Click appended; a saved row is editable only when
                    // GLOBAL.s_blIsOnlyOneRepairStation is true.
                    if (drContent == null || drContent.IsNew)
                        VEHICLE_TRADEMAKR_VIEW.OptionsBehavior.Editable = true;
                    else
                        VEHICLE_TRADEMAKR_VIEW.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdVehicleGrade":
                    drContent = (DataRowView)Vehicle_Grade_View.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        Vehicle_Grade_View.OptionsBehavior.Editable = true;
                    else
                        Vehicle_Grade_View.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdCustomerImportant":
                    // The shared common-input view gets the same rule under each of the three
                    // table names that use it.
                    drContent = (DataRowView)gvCommonInputView.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        gvCommonInputView.OptionsBehavior.Editable = true;
                    else
                        gvCommonInputView.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdCarType":
                    drContent = (DataRowView)Vehicle_Type_View.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        Vehicle_Type_View.OptionsBehavior.Editable = true;
                    else
                        Vehicle_Type_View.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdCustomerSource":
                    drContent = (DataRowView)gvCommonInputView.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        gvCommonInputView.OptionsBehavior.Editable = true;
                    else
                        gvCommonInputView.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdVehicleModel":
                    drContent = (DataRowView)Vehicle_Model_View.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        Vehicle_Model_View.OptionsBehavior.Editable = true;
                    else
                        Vehicle_Model_View.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdAccessoryName":
                    drContent = (DataRowView)Accessory_Name_View.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        Accessory_Name_View.OptionsBehavior.Editable = true;
                    else
                        Accessory_Name_View.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdWorkCategory":
                    // Work categories are editable on every row, whatever the global flag says.
                    Work_Category_View.OptionsBehavior.Editable = true;
                    break;
                case "cmdRepairType":
                    drContent = (DataRowView)Repair_Type_View.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        Repair_Type_View.OptionsBehavior.Editable = true;
                    else
                        Repair_Type_View.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdRepairProperty":
                    drContent = (DataRowView)Repair_Property_View.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        Repair_Property_View.OptionsBehavior.Editable = true;
                    else
                        Repair_Property_View.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdStandardAccessoryName":
                    drContent = (DataRowView)Standard_Accessory_Name_View.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        Standard_Accessory_Name_View.OptionsBehavior.Editable = true;
                    else
                        Standard_Accessory_Name_View.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdToolName":
                    drContent = (DataRowView)Tools_Name_View.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        Tools_Name_View.OptionsBehavior.Editable = true;
                    else
                        Tools_Name_View.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdStandardRepairItem":
                    drContent = (DataRowView)Standard_Repair_Item_View.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        Standard_Repair_Item_View.OptionsBehavior.Editable = true;
                    else
                        Standard_Repair_Item_View.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdStandardInsuranceItem":
                    drContent = (DataRowView)Standard_Insurance_Item_View.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        Standard_Insurance_Item_View.OptionsBehavior.Editable = true;
                    else
                        Standard_Insurance_Item_View.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                case "cmdCommonInputString":
                    drContent = (DataRowView)gvCommonInputView.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        gvCommonInputView.OptionsBehavior.Editable = true;
                    else
                        gvCommonInputView.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
                // History and storage list rows leave the view's editability as it already is.
                case "cmdSystemOperationHistory":
                    break;
                case "cmdStorageList":
                    break;
                case "REPAIR_MEMBER_TYPE":
                    // Member types follow the same new-row-or-flag rule as the other lookup
                    // tables.
                    drContent = (DataRowView)MEMBER_TYPE.GetRow(e.FocusedRowHandle);
                    if (drContent == null || drContent.IsNew)
                        MEMBER_TYPE.OptionsBehavior.Editable = true;
                    else
                        MEMBER_TYPE.OptionsBehavior.Editable = GLOBAL.s_blIsOnlyOneRepairStation;
                    break;
            }
        }

        /// <summary>
        /// 删除操作
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // The grid must have focus first, because the synthetic keystroke goes to whichever
            // control is focused; what DEL then does is decided by the grid's own key handling for
            // the focused view and row.
            dgvContent.Focus();

            // SendWait blocks until the keystroke has been processed, so the deletion has run by
            // the time the click handler returns.
            SendKeys.SendWait("{DEL}");
        }

        /// <summary>
        /// 修改数据异常控制
        /// </summary>
        private void dgvContent_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // 执行数据校验失败后操作
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// 查询控制快捷键
        /// </summary>
        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the query box runs the same query as the query button; the
            // KeyEventArgs is passed on as the event args.
            if (e.KeyCode == Keys.Return)
                this.cmdQuery_Click(sender, e);
        }

        /// <summary>
        /// Runs when the user types a value into a grid lookup editor that is not yet in its list,
        /// and adds that text to the list's table so the editor can accept it.
        /// </summary>
        private void Common_Input_List_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // The sender must be a GridLookUpEdit whose popup view is bound through a
            // BindingSource to a DataTable; any other setup makes these casts throw.
            GridLookUpEdit view = (GridLookUpEdit)sender;
            DataTable dt = (DataTable)((BindingSource)view.Properties.View.DataSource).DataSource;

            // Removes the first row still in the Added state, which is the row an earlier call
            // placed there, so only one typed value is pending at a time; break is needed because
            // deleting an Added row drops it from Rows, and going on with the foreach would fail.
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState == DataRowState.Added)
                {
                    r.Delete();
                    break;
                }
            }
            // Commits all pending changes in the list table, so any other added or modified rows
            // become unchanged; after this, the row added next is the only Added row, and the next
            // call will find and remove it.
            dt.AcceptChanges();

            // Values are placed by position, so the table needs at least five columns, and the
            // typed text goes into the third; for example, typing ABC adds the row 0, empty, ABC,
            // empty, null.
            dt.Rows.Add(new object[] { 0, "", e.DisplayValue, "", null });
            // Marks the new value as handled, so the editor accepts the typed text now that a
            // matching row exists, instead of rejecting it.
            e.Handled = true;
        }
    }
}
