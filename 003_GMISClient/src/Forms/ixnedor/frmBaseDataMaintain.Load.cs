/*
 * Sets up the base-data maintenance form when it loads and filters its grid from the query box. On
 * load, the grid starts on an empty view. Each named grid view then gets the same group-panel
 * prompt, an editable or read-only setting, and the same four row event handlers. If a preset data
 * type was given, its left-panel button is passed to SelectedItemChanged and the panel is hidden.
 * The session edition and a system setting then hide some buttons, a group and a price column. The
 * query button later filters the binding source over whichever table m_dtContent holds, choosing
 * the searched columns by that table's name after EscapeFilterValue makes the typed text literal.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Text;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmBaseDataMaintain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Turns user text into a literal for a quoted LIKE pattern in a DataTable-style filter
        /// expression. The wildcards * and %, and the brackets themselves, are each wrapped in
        /// brackets, and a single quote is doubled so it cannot close the string literal. Example:
        /// O'Neil 50% becomes O''Neil 50[%], which then matches those exact characters.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Null and empty text come back unchanged; either one, concatenated into '%…%', gives
            // the pattern '%%'.
            if (string.IsNullOrEmpty(value)) return value;
            // The capacity is only a starting size; the builder grows when escapes make the result
            // longer than the input.
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                // Brackets must be escaped too, because an unescaped [ would open a bracket
                // escape; for example ] becomes []] and [ becomes [[].
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Applies a substring search to the binding source. The searched columns depend on which
        /// base-data table is currently loaded, so the same query box serves every data type.
        /// </summary>
        private void cmdQuery_Click(object sender, EventArgs e)
        {
            // Before any data type has been loaded there is no table to filter, so the click does
            // nothing.
            if (m_dtContent == null) return;
            // Only the accessory-name case builds the expression in this variable before assigning
            // it; the other cases assign Filter directly.
            string strFilter = "";
            // The text is escaped once and reused in every pattern, so each column is matched
            // against the same literal substring.
            string strQuery = EscapeFilterValue(txtQuery.Text);
            // The choice is made on the loaded table's name. A name with no case, and the
            // operation-history case, leave whatever Filter was set earlier in place. Each pattern
            // wraps the text in % on both sides, so typing ab matches any value containing ab.
            switch (m_dtContent.TableName)
            {
                // Like most cases, this one matches either the display name column or its PY_NAME
                // companion, joined with OR.
                case "cmdMemberTaocanItem":
                    bdsContentSource.Filter = @"REPAIR_ITEM_NAME like '%" + strQuery + "%' OR REPAIR_ITEM_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdVehicleTrademark":
                    bdsContentSource.Filter = @"TRADEMARK_NAME like '%" + strQuery + "%' or TRADEMARK_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdVehicleGrade":
                    bdsContentSource.Filter = @"STR_NAME like '%" + strQuery + "%' or STR_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdCarType":
                    bdsContentSource.Filter = @"VEHICLE_TYPE_NAME like '%" + strQuery + "%' or VEHICLE_TYPE_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdCustomerImportant":
                    bdsContentSource.Filter = @"STR_NAME like '%" + strQuery + "%' or STR_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdCustomerSource":
                    bdsContentSource.Filter = @"STR_NAME like '%" + strQuery + "%' or STR_NAME_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdVehicleModel":
                    bdsContentSource.Filter = @"VEHICLE_MODEL_NAME like '%" + strQuery + "%' or VEHICLE_MODEL_PY_NAME like '%" + strQuery + "%'";
                    break;
                // Accessory names are searched more widely: name, nickname, their PY_NAME forms,
                // ACCESSORY_ENTITY_NAME_NO and ACCESSORY_ORG_NO. A hit in any of these six columns
                // keeps the row.
                case "cmdAccessoryName":
                    //配件名称
                    strFilter = @"ACCESSORY_NAME like '%" + strQuery + "%' or ACCESSORY_PY_NAME like '%" + strQuery + "%' or ACCESSORY_NICK_NAME like '%" + strQuery + "%' or ACCESSORY_NICK_PY_NAME like '%" + strQuery + "%' or ACCESSORY_ENTITY_NAME_NO like '%" + strQuery + "%' or ACCESSORY_ORG_NO like '%" + strQuery + "%'";
                    bdsContentSource.Filter = strFilter;
                    break;
                case "cmdWorkCategory":
                    //工种分类
                    bdsContentSource.Filter = @"WORK_CATEGORY_NAME like '%" + strQuery + "%' or WORK_CATEGORY_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdRepairType":
                    //维修类型
                    bdsContentSource.Filter = @"REPAIR_TYPE_NAME like '%" + strQuery + "%' or REPAIR_TYPE_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdRepairProperty":
                    //维修性质
                    bdsContentSource.Filter = @"REPAIR_PROPERTY_NAME like '%" + strQuery + "%' or REPAIR_PROPERTY_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdStandardAccessoryName":
                    //标准配件名称
                    bdsContentSource.Filter = @"ACCESSORY_NAME like '%" + strQuery + "%' or ACCESSORY_PY_NAME like '%" + strQuery + "%' or ACCESSORY_NICK_NAME like '%" + strQuery + "%' or ACCESSORY_NICK_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdToolName":
                    //标准工具名称
                    bdsContentSource.Filter = "TOOL_MODEL like '%" + strQuery + "%' or TOOL_CODE like '%" + strQuery + "%' or TOOL_NAME like '%" + strQuery + "%' or TOOL_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdStandardRepairItem":
                    //标准维修项目
                    bdsContentSource.Filter = @"REPAIR_ITEM_NAME like '%" + strQuery + "%' OR REPAIR_ITEM_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdStandardInsuranceItem":
                    //标准保险项目
                    bdsContentSource.Filter = @"INSURANCE_ITEM_NAME like '%" + strQuery + "%' OR INSURANCE_ITEM_PY_NAME like '%" + strQuery + "%'";
                    break;
                case "cmdCommonInputString":
                    //常用字串设置
                    bdsContentSource.Filter = @"STR_NAME like '%" + strQuery + "%' or STR_PY_NAME like '%" + strQuery + "%'";
                    break;
                // No filter is assigned for this table, so pressing query does not change the rows
                // shown.
                case "cmdSystemOperationHistory":

                    break;
                case "cmdStorageList":
                    bdsContentSource.Filter = @"STORAGE_NAME like '%" + strQuery + "%' OR STORAGE_PY_NAME like '%" + strQuery + "%'";
                    break;
                // Unlike the other labels, this table name is written in upper case; it is the
                // same name as the REPAIR_MEMBER_TYPE button hidden in the load handler.
                case "REPAIR_MEMBER_TYPE":
                    bdsContentSource.Filter = @"RMEMBER_TYPE_NAME like '%" + strQuery + "%' OR RMEMBER_PY_NAME like '%" + strQuery + "%'";
                    break;
            }
        }

        /// <summary>
        /// Runs once when the form loads. It prepares every grid view before any data type is
        /// chosen, then optionally jumps straight to a preset type, and finally applies visibility
        /// rules from the session and system configuration.
        /// </summary>
        private void frmBaseDataMaintain_Load(object sender, EventArgs e)
        {
            // The grid shows an empty view until a data type is selected and a specific view is
            // swapped in.
            dgvContent.MainView = Default_Empty_View;
            Vehicle_Model_View.GroupPanelText = "拖动指定列到此进行分组排序";
            // The first nine views configured here are read-only; the views from Storage_View
            // onward allow in-place editing.
            Vehicle_Model_View.OptionsBehavior.Editable = false;
            // All views share the same four dgvContent_ handlers, so validation, update and focus
            // logic runs the same way whichever view is active.
            Vehicle_Model_View.RowUpdated += dgvContent_RowUpdated;
            Vehicle_Model_View.ValidateRow += dgvContent_ValidateRow;
            Vehicle_Model_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Vehicle_Model_View.InvalidRowException += dgvContent_InvalidRowException;

            Standard_Accessory_Name_View.GroupPanelText = "拖动指定列到此进行分组排序";
            Standard_Accessory_Name_View.OptionsBehavior.Editable = false;
            Standard_Accessory_Name_View.RowUpdated += dgvContent_RowUpdated;
            Standard_Accessory_Name_View.ValidateRow += dgvContent_ValidateRow;
            Standard_Accessory_Name_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Standard_Accessory_Name_View.InvalidRowException += dgvContent_InvalidRowException;

            Tools_Name_View.GroupPanelText = "拖动指定列到此进行分组排序";
            Tools_Name_View.OptionsBehavior.Editable = false;
            Tools_Name_View.RowUpdated += dgvContent_RowUpdated;
            Tools_Name_View.ValidateRow += dgvContent_ValidateRow;
            Tools_Name_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Tools_Name_View.InvalidRowException += dgvContent_InvalidRowException;

            Accessory_Name_View.GroupPanelText = "拖动指定列到此进行分组排序";
            Accessory_Name_View.OptionsBehavior.Editable = false;
            Accessory_Name_View.RowUpdated += dgvContent_RowUpdated;
            Accessory_Name_View.ValidateRow += dgvContent_ValidateRow;
            Accessory_Name_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Accessory_Name_View.InvalidRowException += dgvContent_InvalidRowException;

            Work_Category_View.GroupPanelText = "拖动指定列到此进行分组排序";
            Work_Category_View.OptionsBehavior.Editable = false;
            Work_Category_View.RowUpdated += dgvContent_RowUpdated;
            Work_Category_View.ValidateRow += dgvContent_ValidateRow;
            Work_Category_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Work_Category_View.InvalidRowException += dgvContent_InvalidRowException;

            Repair_Type_View.GroupPanelText = "拖动指定列到此进行分组排序";
            Repair_Type_View.OptionsBehavior.Editable = false;
            Repair_Type_View.RowUpdated += dgvContent_RowUpdated;
            Repair_Type_View.ValidateRow += dgvContent_ValidateRow;
            Repair_Type_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Repair_Type_View.InvalidRowException += dgvContent_InvalidRowException;

            Repair_Property_View.GroupPanelText = "拖动指定列到此进行分组排序";
            Repair_Property_View.OptionsBehavior.Editable = false;
            Repair_Property_View.RowUpdated += dgvContent_RowUpdated;
            Repair_Property_View.ValidateRow += dgvContent_ValidateRow;
            Repair_Property_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Repair_Property_View.InvalidRowException += dgvContent_InvalidRowException;

            Standard_Repair_Item_View.GroupPanelText = "拖动指定列到此进行分组排序";
            Standard_Repair_Item_View.OptionsBehavior.Editable = false;
            Standard_Repair_Item_View.RowUpdated += dgvContent_RowUpdated;
            Standard_Repair_Item_View.ValidateRow += dgvContent_ValidateRow;
            Standard_Repair_Item_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Standard_Repair_Item_View.InvalidRowException += dgvContent_InvalidRowException;

            Standard_Insurance_Item_View.GroupPanelText = "拖动指定列到此进行分组排序";
            Standard_Insurance_Item_View.OptionsBehavior.Editable = false;
            Standard_Insurance_Item_View.RowUpdated += dgvContent_RowUpdated;
            Standard_Insurance_Item_View.ValidateRow += dgvContent_ValidateRow;
            Standard_Insurance_Item_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Standard_Insurance_Item_View.InvalidRowException += dgvContent_InvalidRowException;

            Storage_View.GroupPanelText = "拖动指定列到此进行分组排序";
            // From here on the views are editable, so the ValidateRow and InvalidRowException
            // handlers can be reached through in-grid edits.
            Storage_View.OptionsBehavior.Editable = true;
            Storage_View.RowUpdated += dgvContent_RowUpdated;
            Storage_View.ValidateRow += dgvContent_ValidateRow;
            Storage_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Storage_View.InvalidRowException += dgvContent_InvalidRowException;

            Vehicle_Type_View.GroupPanelText = "拖动指定列到此进行分组排序";
            Vehicle_Type_View.OptionsBehavior.Editable = true;
            Vehicle_Type_View.RowUpdated += dgvContent_RowUpdated;
            Vehicle_Type_View.ValidateRow += dgvContent_ValidateRow;
            Vehicle_Type_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Vehicle_Type_View.InvalidRowException += dgvContent_InvalidRowException;

            gvCommonInputView.GroupPanelText = "拖动指定列到此进行分组排序";
            gvCommonInputView.OptionsBehavior.Editable = true;
            gvCommonInputView.RowUpdated += dgvContent_RowUpdated;
            gvCommonInputView.ValidateRow += dgvContent_ValidateRow;
            gvCommonInputView.FocusedRowChanged += dgvContent_FocusedRowChanged;
            gvCommonInputView.InvalidRowException += dgvContent_InvalidRowException;

            Vehicle_Grade_View.GroupPanelText = "拖动指定列到此进行分组排序";
            Vehicle_Grade_View.OptionsBehavior.Editable = true;
            Vehicle_Grade_View.RowUpdated += dgvContent_RowUpdated;
            Vehicle_Grade_View.ValidateRow += dgvContent_ValidateRow;
            Vehicle_Grade_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Vehicle_Grade_View.InvalidRowException += dgvContent_InvalidRowException;

            Member_TaoCan_View.GroupPanelText = "拖动指定列到此进行分组排序";
            Member_TaoCan_View.OptionsBehavior.Editable = true;
            Member_TaoCan_View.RowUpdated += dgvContent_RowUpdated;
            Member_TaoCan_View.ValidateRow += dgvContent_ValidateRow;
            Member_TaoCan_View.FocusedRowChanged += dgvContent_FocusedRowChanged;
            Member_TaoCan_View.InvalidRowException += dgvContent_InvalidRowException;

            VEHICLE_TRADEMAKR_VIEW.GroupPanelText = "拖动指定列到此进行分组排序";
            VEHICLE_TRADEMAKR_VIEW.OptionsBehavior.Editable = true;
            VEHICLE_TRADEMAKR_VIEW.RowUpdated += dgvContent_RowUpdated;
            VEHICLE_TRADEMAKR_VIEW.ValidateRow += dgvContent_ValidateRow;
            VEHICLE_TRADEMAKR_VIEW.FocusedRowChanged += dgvContent_FocusedRowChanged;
            VEHICLE_TRADEMAKR_VIEW.InvalidRowException += dgvContent_InvalidRowException;

            // When a default data type was requested, the button whose Name equals the enum
            // member's name is found and opened as if it were clicked.
            if (m_strDefaultOpen != enuBaseDataType.none)
            {
                foreach (DevComponents.DotNetBar.ExplorerBarGroupItem explorerBarGroupItem in ebLeftPanel.Groups)
                {
                    foreach (DevComponents.DotNetBar.ButtonItem buttonItem in explorerBarGroupItem.SubItems)
                        if (buttonItem.Name == m_strDefaultOpen.ToString())
                        {
                            // The left panel is hidden so the form stays fixed on the preset data
                            // type.
                            ebLeftPanel.Visible = false;
                            // Passing the button as sender reuses the normal selection path, which
                            // loads and displays that data type.
                            this.SelectedItemChanged(buttonItem, EventArgs.Empty);
                            // This break ends only the scan of the current group; the outer loop
                            // still goes on to the remaining groups.
                            break;
                        }
                }
            }
            // When the form is shown as a modal dialog, the minimize and maximize buttons are
            // removed.
            if (this.Modal)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }

            //20111102  填扩版进销存版 屏蔽
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
            {
                // With edition value "1", the member package button, the member type button and
                // the grpItemElse group are all hidden.
                cmdMemberTaocanItem.Visible = false;
                REPAIR_MEMBER_TYPE.Visible = false;
                grpItemElse.Visible = false;
            }
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "2")
            {
                // With edition value "2", the same two buttons are hidden, but grpItemElse stays
                // visible.
                cmdMemberTaocanItem.Visible = false;
                REPAIR_MEMBER_TYPE.Visible = false;
            }
            // The official sell price column is shown only when the system setting converts to
            // true; otherwise the column is hidden.
            if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许使用公务车售价)))
            {
                gcAccessoryOfficialSellPrice.Visible = false;
            }
        }
    }
}
