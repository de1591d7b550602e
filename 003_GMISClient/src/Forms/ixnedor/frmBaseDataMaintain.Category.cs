/*
 * Switches the maintenance form between base-data categories when a button in the left explorer
 * bar is clicked. The handler first marks only the clicked button as checked and resets the grid's
 * binding source, query box and filter. It then uses the button's Name to load one table through
 * GLOBAL.s_CurrentDBA.ExecuteQueryTable, give its columns default values for new rows and choose
 * the grid view that displays it. Some categories first load lookup tables for dropdown columns
 * into their own binding sources. The chosen table is kept in m_dtContent, which the closing lines
 * bind to bdsContentSource unless a case returns early.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevComponents.DotNetBar.Controls;
using DataTable = System.Data.DataTable;
using DevExpress.XtraGrid.Columns;

namespace GMIS_Client.Forms.ixnedor
{
    // 系统数据添加、修改公用窗体。
    // 说明：这是一个容器窗体，真正的内容区域由具体数据的用户控件载入。
    public partial class frmBaseDataMaintain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Click handler shared by the category buttons. The sender is cast to ButtonItem, so any
        /// other sender type throws here.
        /// </summary>
        private void SelectedItemChanged(object sender, EventArgs e)
        {
            ButtonItem ClickedButton = (ButtonItem)sender;
            // Unchecks every button in every group except the clicked one, so only one category
            // looks selected across all groups. Each sub item is cast to ButtonItem by the
            // foreach, so a sub item of another type would throw.
            foreach (ExplorerBarGroupItem eItem in ebLeftPanel.Groups)
            {
                foreach (ButtonItem bItem in eItem.SubItems)
                    bItem.Checked = object.ReferenceEquals(ClickedButton, bItem);
            }
            // Sets the clicked button checked even if it was not reached by the loop above.
            ClickedButton.Checked = true;
            panRightDock.Text = ClickedButton.Text;
            // Detaches the grid from the previous table and clears the query text and filter
            // before any reload, so the new category starts unfiltered.
            bdsContentSource.DataSource = null;
            txtQuery.Text = "";
            bdsContentSource.Filter = "";
            // Delete is enabled by default. Cases that tie it to GLOBAL.s_blIsOnlyOneRepairStation
            // override this, and all other cases leave it enabled.
            cmdDelete.Enabled = true;
            panRightDock.Text = ClickedButton.Text;
            // panel1 holds the radio buttons that the common input case reads. It is shown only
            // for that category.
            if (ClickedButton.Name == "cmdCommonInputString")
                panel1.Visible = true;
            else
                panel1.Visible = false;

            // Chooses the category by button Name. A name that matches no case keeps m_dtContent
            // as it was, so the closing lines bind the previously loaded table again.
            switch (ClickedButton.Name)
            {
                    //会员套餐项目
                case "cmdMemberTaocanItem":
                    // Loads work categories and the common repair item list into their binding
                    // sources as lookups for the member package view. This happens before the
                    // package rows themselves are loaded.
                    m_dtWorkCategroy = GLOBAL.s_CurrentDBA.ExecuteQueryTable("WORK_CATEGORY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    bsWorkCategory.DataSource = m_dtWorkCategroy;
                    bsRepairItemList.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_REPAIR_ITEM_LIST_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "spGetMemberTaocanItems", GLOBAL.s_CurrentUserSession.RepairStationID);
                    // Default values apply to rows added through the grid. Here a new package item
                    // starts with name "0" and zero man hours and man-hour money.
                    m_dtContent.Columns["STR_NAME"].DefaultValue = "0";
                    m_dtContent.Columns["REPAIR_ITEM_MAN_HOUR"].DefaultValue = 0;
                    m_dtContent.Columns["REPAIR_ITEM_MANHOUR_MONEY"].DefaultValue = 0;
                    if (m_dtContent != null)
                    {
                        // Tags the table with the category's button name before switching the grid
                        // to the matching view.
                        m_dtContent.TableName = ClickedButton.Name;
                        dgvContent.MainView = Member_TaoCan_View;
                    }
                    // Hides the man-hour amount column when the system setting says man-hour
                    // quantities need not be entered. That setting is read through
                    // Convert.ToBoolean.
                    gcManhourAmount.Visible = !Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.业务报修时不必输入工时数量));
                    break;

                    //车辆厂牌信息定义。
                case "cmdVehicleTrademark":
                    // Trademarks can be modified or deleted only when
                    // GLOBAL.s_blIsOnlyOneRepairStation is true. This list is loaded without the
                    // repair station ID, unlike most other lists here.
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                    cmdDelete.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                   
                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "VEHICLE_TRADEMARK_GetList");
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        dgvContent.MainView = VEHICLE_TRADEMAKR_VIEW;
                    }
                    break;

                    //车辆重要程度定义。 
                case "cmdVehicleGrade":
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                    cmdDelete.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;

                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "COMMON_INPUT_DATA_GetList",
                            CommonInputType.车型等级.ToString());
                    // Adds a float column STR_VALUE2 holding STR_VALUE divided by 100. For
                    // example, a stored value of 85 shows as 0.85. New rows default STR_VALUE to
                    // 100.
                    m_dtContent.Columns.Add("STR_VALUE2", typeof (float));
                    m_dtContent.Columns["STR_VALUE"].DefaultValue = 100;
                    m_dtContent.Columns["STR_ID"].DefaultValue = 0;
                    foreach (DataRow dr in m_dtContent.Rows)
                        dr["STR_VALUE2"] =(float) (Convert.ToDouble(dr["STR_VALUE"])/100);
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        dgvContent.MainView = Vehicle_Grade_View;
                    }
                    break;

                    //客户重要程度定义。
                case "cmdCustomerImportant":
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                    cmdDelete.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;

                    // Uses the same stored procedure as the vehicle grade case. The enum member
                    // name, turned into a string by ToString, selects which list comes back.
                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "COMMON_INPUT_DATA_GetList",
                            CommonInputType.重要程度.ToString());
                    m_dtContent.Columns["STR_VALUE"].DefaultValue = 0;
                    m_dtContent.Columns["STR_ID"].DefaultValue = 0;

                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        // gvCommonInputView is shared by the customer importance, customer source
                        // and common input cases. Its first column caption is therefore set again
                        // on each switch.
                        gvCommonInputView.Columns[0].Caption = "客户重要程度";
                        dgvContent.MainView = gvCommonInputView;
                    }
                    break;

                    #region 车辆类别

                case "cmdCarType":
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                    cmdDelete.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;

                    // Vehicle types for the current repair station. New rows start with an empty
                    // name, IS_DEFAULT false and ID 0.
                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "VEHICLE_TYPE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    m_dtContent.Columns["VEHICLE_TYPE_NAME"].DefaultValue = "";
                    m_dtContent.Columns["IS_DEFAULT"].DefaultValue = false;
                    m_dtContent.Columns["VEHICLE_TYPE_ID"].DefaultValue = 0;

                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        Vehicle_Type_View.Columns[0].Caption="车辆类别名称";
                        dgvContent.MainView = Vehicle_Type_View;
                    }
                    break;
                #endregion

                    #region 客户来源

                case "cmdCustomerSource":
                    
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                    cmdDelete.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;

                    // Points the lueVehicleGrade editor at the customer source list. The vehicle
                    // model case later points the same editor at the vehicle grade list.
                    lueVehicleGrade.DataSource = DBA.GetData(CommonInputType.客户来源);

                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "COMMON_INPUT_DATA_GetList",
                            CommonInputType.客户来源.ToString());
                    m_dtContent.Columns["STR_VALUE"].DefaultValue = 0;
                    m_dtContent.Columns["STR_ID"].DefaultValue = 0;

                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        gvCommonInputView.Columns[0].Caption="客户来源名称";
                        dgvContent.MainView=gvCommonInputView;
                    }
                    break;
                #endregion

                    #region 车型定义

                case "cmdVehicleModel":
                    // Only Modify is tied to the station flag here. Delete stays enabled from the
                    // reset above.
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;

                    lueVehicleGrade.DataSource = DBA.GetData(CommonInputType.车型等级);

                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "VEHICLE_MODEL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    // New vehicle models start with a grade value of 100, the same default that
                    // the vehicle grade case gives STR_VALUE.
                    m_dtContent.Columns["VEHICLE_GRADE_VALUE"].DefaultValue = 100;

                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        m_dtContent.Columns["IS_DEFAULT"].DefaultValue = false;
                        dgvContent.MainView = Vehicle_Model_View;
                    }
                    break;
                #endregion

                    //工具名称。
                case "cmdToolName":
                    // Loads unit names as the lookup for the tool list's unit column before the
                    // tool names themselves.
                    m_dtUnitName = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.实物单位.ToString());
                    bsUnitName.DataSource = m_dtUnitName;
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;

                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable("TOOL_NAMES_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        dgvContent.MainView = Tools_Name_View;
                    }
                    break;

                    //配件名称。                    
                case "cmdAccessoryName":
                    // Loads four lookup tables before the main list: accessory producers,
                    // accessory names, units and vehicle models. Each one goes to its own binding
                    // source.
                    m_dtProductor = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.配件生产商.ToString());
                    bsAccessoryProductor.DataSource = m_dtProductor;
                    m_dtAccessoryName = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    bsAccessorySelector.DataSource = m_dtAccessoryName;
                    m_dtUnitName = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.实物单位.ToString());
                    bsUnitName.DataSource = m_dtUnitName;
                    m_dtVehicleModel = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    bsVehicleModel.DataSource = m_dtVehicleModel;
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "ACCESSORY_ENTITY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        // New accessory entries default to not OE. The default is set only after
                        // the null check, unlike several cases above.
                        m_dtContent.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
                        dgvContent.MainView = Accessory_Name_View;
                    }
                    break;

                    //工种类别
                case "cmdWorkCategory":
                    // Work categories can always be modified, regardless of how many repair
                    // stations exist.
                    cmdModify.Enabled = true;
                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "WORK_CATEGORY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        dgvContent.MainView = Work_Category_View;
                    }
                    break;

                    //维修类型。
                case "cmdRepairType":
                    // Settlement company types feed the lookup for the repair type view. New
                    // repair types default to SETTLEMENT_COMPANY_TYPE 1 and to not being the
                    // default type.
                    m_dtPayableCompanyType = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.维修结算单位类别.ToString());
                    bsSettlementCompanyType.DataSource = m_dtPayableCompanyType;
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;

                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "REPAIR_TYPE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        m_dtContent.Columns["IS_DEFAULT"].DefaultValue = false;
                        m_dtContent.Columns["SETTLEMENT_COMPANY_TYPE"].DefaultValue = 1;
                        dgvContent.MainView = Repair_Type_View;
                    }
                    break;

                    //维修性质。
                case "cmdRepairProperty":
                    // Repair properties: new rows start with IS_DEFAULT false.
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "REPAIR_PROPERTY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        m_dtContent.Columns["IS_DEFAULT"].DefaultValue = false;
                        dgvContent.MainView = Repair_Property_View;
                    }
                    break;

                    //定损用配件名称。
                case "cmdStandardAccessoryName":
                    // Standard accessory names use the same ACCESSORY_NAME_GetList procedure that
                    // the accessory name case loads as a lookup. Units are loaded as this view's
                    // lookup.
                    m_dtUnitName = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.实物单位.ToString());
                    bsUnitName.DataSource = m_dtUnitName;
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "ACCESSORY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        dgvContent.MainView = Standard_Accessory_Name_View;
                    }
                    break;

                    //定损用维修项目。
                case "cmdStandardRepairItem":
                    // The repair item list that the member package case uses as a lookup is the
                    // main content here. Work categories are loaded as its lookup.
                    m_dtWorkCategroy = GLOBAL.s_CurrentDBA.ExecuteQueryTable("WORK_CATEGORY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    bsWorkCategory.DataSource = m_dtWorkCategroy;
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "COMMON_REPAIR_ITEM_LIST_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    // The default is a double 0, so new rows start with zero man hours. gcManHour
                    // is hidden under the same system setting as gcManhourAmount.
                    m_dtContent.Columns["REPAIR_ITEM_MAN_HOUR"].DefaultValue = 0d;
                    gcManHour.Visible = !Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.业务报修时不必输入工时数量));
                    
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        dgvContent.MainView = Standard_Repair_Item_View;
                    }
                    break;

                    //定损用保险项目。
                case "cmdStandardInsuranceItem":
                    cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "STANDARD_INSURANCE_ITEMS_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        dgvContent.MainView = Standard_Insurance_Item_View;
                    }
                    break;

                    //公共录入项目。
                case "cmdCommonInputString":
                    // Takes the Text of the first checked radio button in panel1 as the common
                    // input category name. If the checked button reads A, A is passed to
                    // COMMON_INPUT_DATA_GetList and the caption becomes A followed by 名称.
                    string strCommonName ="";
                    foreach (Control c in panel1.Controls)
                    {
                        if (c is RadioButton)
                        {
                            RadioButton rb = c as RadioButton;
                            if (rb.Checked)
                            {
                                strCommonName = rb.Text;
                                break;
                            }
                        }
                    }
                    // With no radio button checked, the grid shows the empty view and the method
                    // returns. Because the closing binding is skipped, bdsContentSource keeps the
                    // null source set above.
                    if (string.IsNullOrEmpty(strCommonName))
                    {
                    	cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                    	cmdDelete.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                        dgvContent.MainView = Default_Empty_View;
                        cmdModify.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                        cmdDelete.Enabled = GLOBAL.s_blIsOnlyOneRepairStation;
                        return;
                    }
                    else
                    {
                        m_dtContent =
                            GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                                "COMMON_INPUT_DATA_GetList",
                                strCommonName);
                        m_dtContent.Columns["STR_VALUE"].DefaultValue = 0;
                        m_dtContent.Columns["STR_ID"].DefaultValue = 0;
                        
                        if (m_dtContent != null)
                        {
                            m_dtContent.TableName = ClickedButton.Name;
                            gvCommonInputView.Columns[0].Caption = strCommonName + "名称";
                            dgvContent.MainView = gvCommonInputView;
                        }
                    }
                    break;

                // Operation history shows the empty view and returns early, so no table is bound
                // and bdsContentSource stays null.
                case "cmdSystemOperationHistory":
                    dgvContent.MainView = Default_Empty_View;
                    return;

                    //库房清单。
                case "cmdStorageList":
                    // The storage list can always be modified. New storages default to not being
                    // the default storage.
                    cmdModify.Enabled = true;
                    m_dtContent =
                        GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                            "ACCESSORY_STORAGE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        m_dtContent.Columns["STORAGE_IS_DEFAULT"].DefaultValue = false;
                        dgvContent.MainView = Storage_View;
                    }
                    break;
                // Matched on the literal name REPAIR_MEMBER_TYPE and loaded without a repair
                // station ID. Neither button is changed here, so Modify keeps the state left by
                // the previous category and Delete stays enabled.
                case "REPAIR_MEMBER_TYPE":
                    m_dtContent =
                      GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                          "REPAIR_MEMBER_TYPE_GetList");
                    if (m_dtContent != null)
                    {
                        m_dtContent.TableName = ClickedButton.Name;
                        dgvContent.MainView = MEMBER_TYPE;
                    }
                    break;

            }
            // Clears filter and sort again before binding the newly chosen table, so it appears
            // unsorted and unfiltered.
            bdsContentSource.Filter = "";
            bdsContentSource.Sort = "";
            bdsContentSource.DataSource = m_dtContent;
        }
    }
}
