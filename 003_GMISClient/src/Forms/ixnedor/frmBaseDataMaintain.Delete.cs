/*
 * Handles the Delete key on the base-data grid. It finds the current row in the grid's
 * BindingSource, asks the user to confirm with a prompt built from that row's name column, then
 * deletes the record in the database. The row is removed from the in-memory table only when
 * exactly one record was affected. The columns, delete command and parameters are all chosen by
 * m_dtContent.TableName, once in each of two switch statements that must list the same names. Both
 * switches share row and sGroupName, so the first switch has to run before the second.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmBaseDataMaintain : XtraForm
    {
        /// <summary>
        /// Runs on every key press in the grid but acts only on Delete. It returns early when no
        /// table is loaded, when no current row exists, or when the user declines the confirmation.
        /// </summary>
        private void dgvContent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // m_dtContent is the table shown in the grid; without it there is no TableName to
                // pick a case from, so nothing happens.
                if (m_dtContent == null)
                    return;

                // Assumes the grid's MainView is a GridView; the cast throws an
                // InvalidCastException for any other view type.
                GridView view = (GridView)this.dgvContent.MainView;
                DevExpress.Data.CurrencyDataController controller = null;
                DataRow row = null;

                // Likewise assumes the view's data controller is a CurrencyDataController, so that
                // CurrentControllerRow and DataSource are available.
                if (view.DataController != null)
                    controller = (DevExpress.Data.CurrencyDataController)view.DataController;

                if (controller != null)
                {
                    // A negative CurrentControllerRow means no row is current, for example in an
                    // empty grid, so there is nothing to delete.
                    if (controller.CurrentControllerRow >= 0)
                    {
                        if (controller.DataSource != null)
                        {
                            // The row comes from the BindingSource's Current item, not from the
                            // focused grid row. This requires the grid to be bound through a
                            // BindingSource over a DataTable, so that Current is a DataRowView.
                            BindingSource bs = (BindingSource)controller.DataSource;
                            DataRowView drv = (DataRowView)bs.Current;
                            row = drv.Row;
                        }

                    }
                    else
                        return;
                }
                else
                    return;

                // sPrompt holds the confirmation text. sGroupName is filled only in the
                // cmdCommonInputString case, and that case's error message in the second switch
                // reads it again.
                string sPrompt = "";
                string sGroupName = "";

                // Each case appends the dock panel's caption and the quoted value of that table's
                // name column. For cmdVehicleTrademark, for example, the prompt ends with the
                // current row's TRADEMARK_NAME in quotes. Several tables share the STR_NAME
                // column.
                switch (m_dtContent.TableName)
                {
                    case "cmdMemberTaocanItem":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["REPAIR_ITEM_NAME"].ToString() + "\"";
                        break;
                    case "cmdVehicleTrademark":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["TRADEMARK_NAME"].ToString() + "\"";
                        break;
                    case "cmdVehicleGrade":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["STR_NAME"].ToString() + "\"";
                        break;
                    case "cmdCarType":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["VEHICLE_TYPE_NAME"].ToString() + "\"";
                        break;
                    case "cmdCustomerImportant":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["STR_NAME"].ToString() + "\"";
                        break;
                    case "cmdCustomerSource":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["STR_NAME"].ToString() + "\"";
                        break;
                    case "cmdVehicleModel":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["VEHICLE_MODEL_NAME"].ToString() + "\"";
                        break;
                    case "cmdAccessoryName":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["ACCESSORY_NAME"].ToString() + "\"";
                        break;
                    case "cmdWorkCategory":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["WORK_CATEGORY_NAME"].ToString() + "\"";
                        break;
                    case "cmdRepairType":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["REPAIR_TYPE_NAME"].ToString() + "\"";
                        break;
                    case "cmdRepairProperty":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["REPAIR_PROPERTY_NAME"].ToString() + "\"";
                        break;
                    case "cmdStandardAccessoryName":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["ACCESSORY_NAME"].ToString() + "\"";
                        break;
                    case "cmdToolName":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["TOOL_NAME"].ToString() + "\"";
                        break;
                    case "cmdStandardRepairItem":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["REPAIR_ITEM_NAME"].ToString() + "\"";
                        break;
                    case "cmdStandardInsuranceItem":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["INSURANCE_ITEM_NAME"].ToString() + "\"";
                        break;
                    case "cmdCommonInputString":
                        // The group name is the text of whichever RadioButton in panel1 is
                        // checked. The break leaves only the foreach, so the first checked button
                        // found is used and the case then goes on to build the prompt.
                        foreach (Control ct in this.panel1.Controls)
                        {
                            if (ct is RadioButton)
                            {
                                RadioButton rb = ct as RadioButton;
                                if (rb.Checked)
                                {
                                    sGroupName = rb.Text;
                                    break;
                                }
                            }
                        }

                        // Unlike the other cases, this prompt is built from the group name plus
                        // fixed text instead of the panel caption.
                        sPrompt = "你是否确定要删除" + sGroupName + "名称\"" + row["STR_NAME"].ToString() + "\"";
                        break;
                    // No prompt text is built for operation history, and the second switch deletes
                    // nothing for it either.
                    case "cmdSystemOperationHistory":
                        break;
                    case "cmdStorageList":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["STORAGE_NAME"].ToString() + "\"";
                        break;
                    // This case key is written in a different form from the others; it must equal
                    // TableName exactly in both switches to be matched.
                    case "REPAIR_MEMBER_TYPE":
                        sPrompt = "你是否确定要删除" + this.panRightDock.Text + "\"" + row["RMEMBER_TYPE_NAME"].ToString() + "\"";
                        break;    

                }

                // Any answer other than Yes, including closing the box, cancels the delete before
                // any database call is made.
                if (MsgBox.Show(sPrompt, "删除提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // Assigned only inside the cases that run a delete and read only right after that
                // assignment, which satisfies definite assignment.
                bool isDeleteOK;

                // Each case runs a named delete command through GLOBAL.s_CurrentDBA with the row's
                // key column. Some cases pass GLOBAL.s_CurrentUserSession.RepairStationID first,
                // so the parameter order must match what each command expects. Success means
                // exactly one affected record; a count of 0 or 2 both count as failure. A
                // TableName that matches no case deletes nothing.
                switch (m_dtContent.TableName)
                {
                    case "cmdMemberTaocanItem":
                        // This table's rows are keyed by STR_ID and removed with the same
                        // COMMON_INPUT_DATA_Delete command as the vehicle grade, customer
                        // importance, customer source and common input tables.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_Delete", new object[] { row["STR_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            // For a loaded row, Delete marks it Deleted, and AcceptChanges then
                            // removes it from m_dtContent. The grid drops the row and no pending
                            // change is left for a later update. Calling AcceptChanges before
                            // Delete would leave the row marked Deleted instead.
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                            MsgBox.Show("删除选定的套餐标准服务项目错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case "cmdVehicleTrademark":
                        // Vehicle trademarks have their own delete command and are keyed by
                        // TRADEMARK_ID alone, without the station ID.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_TRADEMARK_Delete", new object[] { row["TRADEMARK_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                            MsgBox.Show("删除选定的车辆品牌名称错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case "cmdVehicleGrade":
                        // The prompt for vehicle grade used STR_NAME, and the delete uses STR_ID
                        // from the same row.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_Delete", new object[] { row["STR_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                            MsgBox.Show("删除选定的车型工时收费等级错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case "cmdCustomerImportant":
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_Delete", new object[] { row["STR_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                            MsgBox.Show("删除选定的客户重要名称错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case "cmdCarType":
                        // The key is VEHICLE_TYPE_ID, the same row's counterpart of the
                        // VEHICLE_TYPE_NAME shown in the prompt.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_TYPE_Delete", new object[] { row["VEHICLE_TYPE_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                            MsgBox.Show("删除选定的车辆类别数据错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case "cmdCustomerSource":
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_Delete", new object[] { row["STR_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                            MsgBox.Show("删除选定的客户来源数据错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case "cmdVehicleModel":
                        // Vehicle models are deleted per repair station: the session's
                        // RepairStationID comes before the model key in the parameter array.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_MODEL_Delete", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, row["VEHICLE_MODEL_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的车型数据错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "cmdAccessoryName":
                        // The prompt showed ACCESSORY_NAME, but the delete keys on
                        // ACCESSORY_ENTITY_NAME_ID and goes through a different command than
                        // cmdStandardAccessoryName.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_ENTITY_NAME_Delete", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, row["ACCESSORY_ENTITY_NAME_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的配件错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "cmdWorkCategory":
                        // Work categories, repair types, repair properties, standard accessory
                        // names, repair items and insurance items all follow this station-scoped
                        // pattern.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("WORK_CATEGORY_Delete", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, row["WORK_CATEGORY_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的工种类别错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "cmdRepairType":
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_TYPE_Delete", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, row["REPAIR_TYPE_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的维修类别错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "cmdRepairProperty":
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_PROPERTY_Delete", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, row["REPAIR_PROPERTY_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的维修性质错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "cmdStandardAccessoryName":
                        // Shares the ACCESSORY_NAME prompt column with cmdAccessoryName, but
                        // deletes by ACCESSORY_NAME_ID with its own command.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_NAME_Delete", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, row["ACCESSORY_NAME_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的配件名称错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "cmdToolName":
                        // Tool names, like storage lists and member types below, are deleted by
                        // key alone, without the station ID.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("TOOL_NAMES_Delete", new object[] { row["TOOL_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的工具名称错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;

                    case "cmdStandardRepairItem":
                        // Standard repair items are deleted through
                        // COMMON_REPAIR_ITEM_LIST_Delete, while cmdMemberTaocanItem shows the same
                        // REPAIR_ITEM_NAME column but deletes by STR_ID.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_REPAIR_ITEM_LIST_Delete", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, row["REPAIR_ITEM_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的维修项目错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "cmdStandardInsuranceItem":
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("STANDARD_INSURANCE_ITEMS_Delete", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, row["INSURANCE_ITEM_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的保险项目错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "cmdCommonInputString":
                        // Same delete as the other STR_ID tables. The failure message reuses the
                        // sGroupName read from the checked radio button in the first switch.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_Delete", new object[] { row["STR_ID"] }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                            MsgBox.Show("删除选定的" + sGroupName + "错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    // Even when the user confirms, operation history rows are left untouched here.
                    case "cmdSystemOperationHistory":
                        break;
                    case "cmdStorageList":
                        // The extra parentheses around row["STORAGE_ID"] do not change the value
                        // passed.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_STORAGE_Delete", new object[] { (row["STORAGE_ID"]) }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的配件仓库错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "REPAIR_MEMBER_TYPE":
                        // RMEMBER_TYPE_ID is the key belonging to the RMEMBER_TYPE_NAME column
                        // used in this table's prompt.
                        isDeleteOK = (GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_MEMBER_TYPE_Delete", new object[] { (row["RMEMBER_TYPE_ID"]) }) == 1);
                        if (isDeleteOK)
                        {
                            row.Delete();
                            m_dtContent.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的会员类别错误！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;    
                    
                }


            }
        }
    }
}
