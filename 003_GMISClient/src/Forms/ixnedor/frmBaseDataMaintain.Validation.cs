/*
 * Checks each row edited in the base data grid before the grid commits it, with the rules chosen
 * by the name of the content table that is open. For each known list it first rejects missing
 * required fields, then asks the database for a count of other rows with the same name, passing
 * the current repair station id for the lists kept per station. The first failing check sets a
 * message and jumps to one shared exit. At that exit the user either goes back to correct the row
 * or discards its edits. The handler reads m_dtContent, panel1 and the global session and database
 * objects, and it changes only e.Valid or the grid's current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmBaseDataMaintain : DevExpress.XtraEditors.XtraForm
    {




        /// <summary>
        /// Handles the grid's row validation for whichever base data list is open. Each case first
        /// checks the required fields, then asks the database whether the name already exists. Any
        /// failure jumps to LabelShowMessage, so only the first problem found is reported.
        /// </summary>
        private void dgvContent_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // oResult holds the count from whichever case's duplicate lookup runs; oResult2 is
            // used only by the second lookup of the standard accessory name list.
            object oResult = null;
            object oResult2 = null;

            // The hard cast relies on the grid being bound to a DataView, so that each grid row
            // object is a DataRowView; any other row object throws here, outside the try below.
            DataRowView row = (DataRowView)e.Row;
            // sender is used only on the failure path, to focus the view or cancel its current
            // row, so the handler expects to be attached to a GridView.
            DevExpress.XtraGrid.Views.Grid.GridView dgv = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Stays empty unless a check fails; every jump to LabelShowMessage is preceded by an
            // assignment to it.
            string strMessage = "";

            // The cases index drRow by column name, so each column named in a case must exist in
            // m_dtContent for that list, or the DataRow indexer throws.
            DataRow drRow = null;

            // Only this read is guarded; an exception from the checks or lookups below is not
            // caught here and leaves the handler.
            try
            {
                // If reading the underlying row throws, the handler returns without any checks, so
                // the row is accepted as it is.
                if (row.Row != null)
                drRow = row.Row;
            }
            catch    //ticket#1107013准备进行空值对象处理
            {
                return;
            }

            // The table name of the current content table equals the name of the button that
            // opened the list, such as "cmdVehicleTrademark". A name with no case here gets no
            // checks and the row is accepted.
            switch (m_dtContent.TableName)
            {
                //会员套餐项目
                case "cmdMemberTaocanItem": 
                    // This list checks only that a name and a work category are present and makes
                    // no database lookup, so the handler does not reject a repeated name here. An
                    // empty string passes, and only a missing value is rejected.
                    if (drRow["STR_NAME"] == null || drRow["STR_NAME"] is System.DBNull)
                    {
                        strMessage = "你必须输入服务项目名称！";
                        goto LabelShowMessage;
                    }
                    if (drRow["WORK_CATEGORY_ID"] == null || drRow["WORK_CATEGORY_ID"] is System.DBNull)
                    {
                        strMessage = "你必须选择工种！";
                        goto LabelShowMessage;
                    }
                    if (drRow["WORK_CATEGORY_ID"] == null || drRow["WORK_CATEGORY_ID"] is System.DBNull)
                    {
                        strMessage = "你必须选择工种！";
                        goto LabelShowMessage;
                    }
                    break;

                case "cmdVehicleTrademark": //车辆品牌 
                    // Only a missing value is rejected, so a blank string name still goes on to
                    // the duplicate lookup.
                    if (drRow["TRADEMARK_NAME"] == null || drRow["TRADEMARK_NAME"] is System.DBNull)
                    {
                        strMessage = "你必须输入车辆品牌名称！";
                        goto LabelShowMessage;
                    }
                    // Unlike most lookups here, this one gets no repair station id, only the row's
                    // id and name.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("VEHICLE_TRADEMARK_Exists",
                                                                    new object[]{drRow["TRADEMARK_ID"],drRow["TRADEMARK_NAME"]});
                    // The lookup returns a count of other rows with the same name. A null result
                    // counts as no duplicate. The direct (int) cast only works when the scalar
                    // comes back as a boxed Int32.
                    if (oResult != null)
                     if ((int)oResult>0)
                     {
                         strMessage = "车辆品牌名称不能重复，在数据库中已经存在相同的车辆品牌名称！";
                         goto LabelShowMessage;
                     }

                    break;
                case "cmdVehicleGrade": //车型等级
                    // Both the name and the coefficient in STR_VALUE2 are required, and they are
                    // checked in that order. As in the other COMMON_INPUT_DATA lists, an empty
                    // string passes these tests.
                    if (drRow["STR_NAME"] == null || drRow["STR_NAME"] is System.DBNull)
                    {
                        strMessage = "你必须输车型工时收费等级名称！";
                        goto LabelShowMessage;
                    }
                    if (drRow["STR_VALUE2"] == null || drRow["STR_VALUE2"] is System.DBNull)
                    {
                        strMessage = "你必须输车型工时难易系数！";
                        goto LabelShowMessage;
                    }
                    // STR_ID!=@STR_ID leaves the row itself out of the count, so saving an
                    // existing row without renaming it does not clash with itself. STR_TYPE keeps
                    // the check within the vehicle grade entries of the shared table.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar(@"SELECT COUNT(*) 
                                                                    FROM COMMON_INPUT_DATA 
                                                                    WHERE 
                                                                        STR_TYPE='车型等级' AND 
                                                                        STR_NAME=@STR_NAME AND 
                                                                        STR_ID!=@STR_ID",
                                                                    CommandType.Text,
                                                                    new object[] { drRow["STR_NAME"], drRow["STR_ID"] });
                    // For example, editing the row with STR_ID 5 to a name already held by the row
                    // with STR_ID 8 counts 1 and is rejected, while keeping its own name counts 0
                    // and the case ends.
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "车型工时收费等级名称不能重复，在数据库中已经存在相同的车型工时收费等级名称！";
                            goto LabelShowMessage;
                        }
                    break;
                // Vehicle types follow the per-station pattern: one required name, then a lookup
                // that also gets the row's id.
                case "cmdCarType": //车辆类别
                    if (drRow["VEHICLE_TYPE_NAME"] == null || drRow["VEHICLE_TYPE_NAME"] is System.DBNull)
                    {
                        strMessage = "你必须输入车辆类别名称！";
                        goto LabelShowMessage;
                    }
                    // The repair station id goes first, so duplicates are looked for within the
                    // current station.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("VEHICLE_TYPE_Exists",
                                                                    new object[]{GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                 drRow["VEHICLE_TYPE_ID"],
                                                                                 drRow["VEHICLE_TYPE_NAME"]});
                    // A count of 0, or a null result, lets the row through; the per-station
                    // lookups below use the same test.
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "车辆类别名称不能重复，在数据库中已经存在相同的车辆类别名称！";
                            goto LabelShowMessage;
                        }
                    break;
                // Customer importance, customer source and vehicle grade all live in
                // COMMON_INPUT_DATA and differ only by the STR_TYPE literal in their queries; none
                // of these text queries passes the repair station id.
                case "cmdCustomerImportant": //客户重要度
                    if (drRow["STR_NAME"] == null || drRow["STR_NAME"] is System.DBNull)
                    {
                        strMessage = "你必须输入客户重要程度的名称！";
                        goto LabelShowMessage;
                    }
                    // The name and the id are given in the order their placeholders appear in the
                    // text, @STR_NAME and then @STR_ID.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar(@"SELECT COUNT(*) 
                                                                    FROM COMMON_INPUT_DATA 
                                                                    WHERE 
                                                                        STR_TYPE='重要程度' AND 
                                                                        STR_NAME=@STR_NAME AND 
                                                                        STR_ID!=@STR_ID",
                                                                    CommandType.Text,
                                                                    new object[] { drRow["STR_NAME"], drRow["STR_ID"] });
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "客户重要程度的名称不能重复，在数据库中已经存在相同的客户重要程度名称！";
                            goto LabelShowMessage;
                        }
                    break;
                case "cmdCustomerSource": //客户来源
                    if (drRow["STR_NAME"] == null || drRow["STR_NAME"] is System.DBNull)
                    {
                        strMessage = "你必须输入客户来源名称！";
                        goto LabelShowMessage;
                    }
                    // With the STR_TYPE filter, a customer source may share its name with an entry
                    // of another type in the same table without being counted.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar(@"SELECT COUNT(*) 
                                                                    FROM COMMON_INPUT_DATA 
                                                                    WHERE 
                                                                        STR_TYPE='客户来源' AND 
                                                                        STR_NAME=@STR_NAME AND 
                                                                        STR_ID!=@STR_ID",
                                                                    CommandType.Text,
                                                                    new object[] { drRow["STR_NAME"], drRow["STR_ID"] });
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "客户来源名称不能重复，在数据库中已经存在相同的客户来源名称！";
                            goto LabelShowMessage;
                        }
                    break;
                case "cmdVehicleModel": //车型
                    // DBNull is tested first because casting DBNull to string throws. The
                    // short-circuit || also rejects an empty string.
                    if (drRow["VEHICLE_MODEL_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["VEHICLE_MODEL_NAME"]))
                    {
                        strMessage = "你必须输入车型名称！";
                        goto LabelShowMessage;
                    }
                    // The id of an existing row is cast straight to long, so the VEHICLE_MODEL_ID
                    // column must hold Int64 values; any other boxed type throws
                    // InvalidCastException and is not converted.
                    long lVEHICLE_MODEL_ID;
                    // A new row has no id yet, so 0 is passed in its place.
                    if ((drRow != null) && (!(drRow["VEHICLE_MODEL_ID"] is System.DBNull)))
                        lVEHICLE_MODEL_ID = (long)drRow["VEHICLE_MODEL_ID"];
                    else
                        lVEHICLE_MODEL_ID = 0;

                    // The arguments are station, id, then the model name, so the row's own id goes
                    // along with the name in the same way the text queries pass STR_ID.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("VEHICLE_MODEL_Exists",
                                                                    new object[]{GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                 lVEHICLE_MODEL_ID,
                                                                                 drRow["VEHICLE_MODEL_NAME"]});
                    // For example, a new model row is sent with id 0; if the lookup returns 1 or
                    // more for its name, the row goes back to the user with the duplicate message.
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "车型名称不能重复，在数据库中已经存在相同的车型名称！";
                            goto LabelShowMessage;
                        }
                    break;
                case "cmdAccessoryName": //配件编码
                    // This list is keyed on the accessory code: the code, the chosen accessory
                    // name and the unit are all required, and they are checked in that order.
                    if (drRow["ACCESSORY_ENTITY_NAME_NO"] is System.DBNull || string.IsNullOrEmpty((string)drRow["ACCESSORY_ENTITY_NAME_NO"]))
                    {
                        strMessage = "你必须输入配件编码！";
                        goto LabelShowMessage;
                    }
                    // Only DBNull is rejected here; unlike the work category test of the standard
                    // repair item list, an id of 0 is accepted.
                    if (drRow["ACCESSORY_NAME_ID"] is System.DBNull)
                    {
                        strMessage = "你必须选择配件名称！";
                        goto LabelShowMessage;
                    }
                    if (drRow["ACCESSORY_UNIT_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["ACCESSORY_UNIT_NAME"]))
                    {
                        strMessage = "你必须输入配件的单位名称！";
                        goto LabelShowMessage;
                    }

                    long lACCESSORY_ENTITY_NAME_ID;
                    // ACCESSORY_ENTITY_NAME_ID identifies this row; ACCESSORY_NAME_ID is the
                    // chosen name checked above and is not sent to the lookup.
                    if ((drRow != null) && (!(drRow["ACCESSORY_ENTITY_NAME_ID"] is System.DBNull)))
                        lACCESSORY_ENTITY_NAME_ID = (long)drRow["ACCESSORY_ENTITY_NAME_ID"];
                    else
                        lACCESSORY_ENTITY_NAME_ID = 0;

                    // Only the code goes to the lookup, so the name and unit are required but take
                    // no part in the duplicate test.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("ACCESSORY_ENTITY_NAME_Exists",
                                                                    new object[]{GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                 lACCESSORY_ENTITY_NAME_ID,
                                                                                 drRow["ACCESSORY_ENTITY_NAME_NO"]});
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "配件不能重复，在数据库中已经存在相同的配件！";
                            goto LabelShowMessage;
                        }
                    break;
                case "cmdWorkCategory": //工种类别
                    // A blank string is rejected here as well as DBNull, because the cast to
                    // string is reached only when the value is not DBNull.
                    if (drRow["WORK_CATEGORY_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["WORK_CATEGORY_NAME"]))
                    {
                        strMessage = "你必须输入工种类别名称！";
                        goto LabelShowMessage;
                    }

                    long lWORK_CATEGORY_ID;
                    if ((drRow != null) && (!(drRow["WORK_CATEGORY_ID"] is System.DBNull)))
                        lWORK_CATEGORY_ID = (long)drRow["WORK_CATEGORY_ID"];
                    else
                        lWORK_CATEGORY_ID = 0;

                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("WORK_CATEGORY_Exists",
                                                                    new object[]{GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                 lWORK_CATEGORY_ID,
                                                                                 drRow["WORK_CATEGORY_NAME"]});
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "工种类别不能重复，在数据库中已经存在相同的工种类别！";
                            goto LabelShowMessage;
                        }
                    break;
                // Repair types and the repair properties below take the same steps as work
                // categories, each with its own id column and lookup.
                case "cmdRepairType": //维修类别
                    if (drRow["REPAIR_TYPE_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["REPAIR_TYPE_NAME"]))
                    {
                        strMessage = "你必须输入维修类别名称！";
                        goto LabelShowMessage;
                    }

                    long lREPAIR_TYPE_ID;
                    if ((drRow != null) && (!(drRow["REPAIR_TYPE_ID"] is System.DBNull)))
                        lREPAIR_TYPE_ID = (long)drRow["REPAIR_TYPE_ID"];
                    else
                        lREPAIR_TYPE_ID = 0;

                    // A new repair type is sent with id 0 in the place of its id, which keeps the
                    // argument list the same length for new and existing rows.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("REPAIR_TYPE_Exists",
                                                                    new object[]{GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                 lREPAIR_TYPE_ID,
                                                                                 drRow["REPAIR_TYPE_NAME"]});
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "维修类别名称不能重复，在数据库中已经存在相同的维修类别名称！";
                            goto LabelShowMessage;
                        }
                    break;
                case "cmdRepairProperty": //维修性质
                    if (drRow["REPAIR_PROPERTY_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["REPAIR_PROPERTY_NAME"]))
                    {
                        strMessage = "你必须输入维修性质名称！";
                        goto LabelShowMessage;
                    }

                    long lREPAIR_PROPERTY_ID;
                    if ((drRow != null) && (!(drRow["REPAIR_PROPERTY_ID"] is System.DBNull)))
                        lREPAIR_PROPERTY_ID = (long)drRow["REPAIR_PROPERTY_ID"];
                    else
                        lREPAIR_PROPERTY_ID = 0;

                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("REPAIR_PROPERTY_Exists",
                                                                    new object[]{GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                 lREPAIR_PROPERTY_ID,
                                                                                 drRow["REPAIR_PROPERTY_NAME"]});
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "维修性质名称不能重复，在数据库中已经存在相同的维修性质名称！";
                            goto LabelShowMessage;
                        }
                    break;
                case "cmdToolName": //工具
                    // Name, model and code are all required and checked in that order, so a row
                    // missing several of them is told only about the first.
                    if (drRow["TOOL_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["TOOL_NAME"]))
                    {
                        strMessage = "你必须输入工具名称！";
                        goto LabelShowMessage;
                    }
                    if (drRow["TOOL_MODEL"] is System.DBNull || string.IsNullOrEmpty((string)drRow["TOOL_MODEL"]))
                    {
                        strMessage = "你必须输入工具型号！";
                        goto LabelShowMessage;
                    }
                    if (drRow["TOOL_CODE"] is System.DBNull || string.IsNullOrEmpty((string)drRow["TOOL_CODE"]))
                    {
                        strMessage = "你必须输入工具编码！";
                        goto LabelShowMessage;
                    }

                    long lTOOL_ID;
                    if ((drRow != null) && (!(drRow["TOOL_ID"] is System.DBNull)))
                        lTOOL_ID = (long)drRow["TOOL_ID"];
                    else
                        lTOOL_ID = 0;

                    // The argument order here is id, then station, then name. This differs from
                    // the station-first order of most other "_Exists" calls.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("TOOL_NAMES_Exists",
                                                                    new object[]{lTOOL_ID,
                                                                                 GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                 drRow["TOOL_NAME"]});
                    // Only TOOL_NAME goes to the lookup; TOOL_MODEL and TOOL_CODE are required but
                    // take no part in the duplicate test.
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "工具名称不能重复，在数据库中已经存在相同的工具名称！";
                            goto LabelShowMessage;
                        }
                    break;
                case "cmdStandardAccessoryName": //标准配件信息
                    // Only the official name and the unit are required; ACCESSORY_NICK_NAME may be
                    // DBNull and is still passed to the second lookup.
                    if (drRow["ACCESSORY_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["ACCESSORY_NAME"]))
                    {
                        strMessage = "你必须输入配件名称！";
                        goto LabelShowMessage;
                    }
                    if (drRow["ACCESSORY_UNIT_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["ACCESSORY_UNIT_NAME"]))
                    {
                        strMessage = "你必须输入配件的单位名称！";
                        goto LabelShowMessage;
                    }

                    long lACCESSORY_NAME_ID;
                    if ((drRow != null) && (!(drRow["ACCESSORY_NAME_ID"] is System.DBNull)))
                        lACCESSORY_NAME_ID = (long)drRow["ACCESSORY_NAME_ID"];
                    else
                        lACCESSORY_NAME_ID = 0;

                    // The official name and the nick name are looked up separately with the same
                    // procedure and the same id.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("ACCESSORY_NAME_Exists",
                                                                    new object[]{GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                 lACCESSORY_NAME_ID,
                                                                                 drRow["ACCESSORY_NAME"]});
                    oResult2 = GLOBAL.s_CurrentDBA.ExecuteScalar("ACCESSORY_NAME_Exists",
                                                                   new object[]{GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                lACCESSORY_NAME_ID,
                                                                                drRow["ACCESSORY_NICK_NAME"]});
                    // A row is rejected only when both lookups returned a value and either count
                    // is above zero.
                    if (oResult != null && oResult2 != null)
                    {
                        // For example, counts of 0 for the name and 2 for the nick name reject the
                        // row, while 0 and 0 let it through.
                        if ((int)oResult > 0||(int)oResult2 > 0)
                        {
                            strMessage = "配件名称不能重复，在数据库中已经存在相同的配件名称！";
                            goto LabelShowMessage;
                        }
                    }
                    break;
                // This is the only case that requires the work category by value: a stored 0 is
                // refused here, while the member package list at the top accepts 0.
                case "cmdStandardRepairItem": //标准维修项目信息
                    if (drRow["REPAIR_ITEM_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["REPAIR_ITEM_NAME"]))
                    {
                        strMessage = "你必须输入维修项目名称！";
                        goto LabelShowMessage;
                    }
                    // DBNull is tested before the cast to long. A stored 0 also counts as no work
                    // category chosen.
                    if (drRow["WORK_CATEGORY_ID"] is System.DBNull || (long)drRow["WORK_CATEGORY_ID"]==0)
                    {
                        strMessage = "你必须选择工种名称！";
                        goto LabelShowMessage;
                    }

                    long lREPAIR_ITEM_ID;
                    if ((drRow != null) && (!(drRow["REPAIR_ITEM_ID"] is System.DBNull)))
                        lREPAIR_ITEM_ID = (long)drRow["REPAIR_ITEM_ID"];
                    else
                        lREPAIR_ITEM_ID = 0;

                    // The repair item name is the only value sent for the duplicate test; the work
                    // category plays no part in it.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("COMMON_REPAIR_ITEM_LIST_Exists",
                                                                    new object[]{GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                 lREPAIR_ITEM_ID,
                                                                                 drRow["REPAIR_ITEM_NAME"]});
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "维修项目名称不能重复，在数据库中已经存在相同的维修项目名称！";
                            goto LabelShowMessage;
                        }
                    break;
                // Insurance items need only a name; the id rule and the per-station lookup match
                // those of the other lists.
                case "cmdStandardInsuranceItem": //标准保险项目信息
                    if (drRow["INSURANCE_ITEM_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["INSURANCE_ITEM_NAME"]))
                    {
                        strMessage = "你必须输入保险项目名称！";
                        goto LabelShowMessage;
                    }

                    long lINSURANCE_ITEM_ID;
                    if ((drRow != null) && (!(drRow["INSURANCE_ITEM_ID"] is System.DBNull)))
                        lINSURANCE_ITEM_ID = (long)drRow["INSURANCE_ITEM_ID"];
                    else
                        lINSURANCE_ITEM_ID = 0;

                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("STANDARD_INSURANCE_ITEMS_Exists",
                                                                    new object[]{GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                 lINSURANCE_ITEM_ID,
                                                                                 drRow["INSURANCE_ITEM_NAME"]});
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "保险项目名称不能重复，在数据库中已经存在相同的保险项目名称！";
                            goto LabelShowMessage;
                        }
                    break;
                case "cmdCommonInputString": //常用文字信息管理
                    // The text of the first checked radio button in panel1 names the kind of term
                    // being edited. It is used both as the STR_TYPE filter and in the messages.
                    string strNameWork = "";
                    // Only direct children of panel1 are searched. The loop stops at the first
                    // checked RadioButton, and if none is checked, strNameWork stays empty.
                    foreach (object item in panel1.Controls)
                    {
                        if (item is RadioButton)
                        {
                            RadioButton rdo = item as RadioButton;
                            if (rdo.Checked)
                            {
                                strNameWork = rdo.Text;
                                break;
                            }
                        }
                    }
                    // An empty string passes this test; only a missing name is rejected, and the
                    // message names the type taken from the radio button.
                    if (drRow["STR_NAME"]==null||drRow["STR_NAME"] is System.DBNull)
                    {
                        strMessage = "你必须输入" + strNameWork+ "的名称！";
                        goto LabelShowMessage;
                    }


                    // The type text is placed inside the SQL literal with each single quote
                    // doubled, so a type such as a'b becomes 'a''b' and stays one string; the name
                    // and id still go in as parameters.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar(@"SELECT COUNT(*) 
                                                                    FROM COMMON_INPUT_DATA 
                                                                    WHERE 
                                                                        STR_TYPE='" + strNameWork.Replace("'", "''") + @"' AND 
                                                                        STR_NAME=@STR_NAME AND 
                                                                        STR_ID!=@STR_ID",
                                                                    CommandType.Text,
                                                                    new object[] { drRow["STR_NAME"], drRow["STR_ID"] });
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            // The message uses the checked type's text at both ends, so it names
                            // the same kind of term that the filter used.
                            strMessage = strNameWork + "名称不能重复，在数据库中已经存在相同的" + strNameWork + "名称！";
                            goto LabelShowMessage;
                        }
                    break;
                // Operation history rows are not checked.
                case "cmdSystemOperationHistory": //系统操作历史
                    break;
                // The warehouse name is the only required field for storage rows.
                case "cmdStorageList": //配件仓库管理
                    if (drRow["STORAGE_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["STORAGE_NAME"]))
                    {
                        strMessage = "你必须输入配件仓库名称！";
                        goto LabelShowMessage;
                    }

                    long lSTORAGE_ID;
                    if ((drRow != null) && (!(drRow["STORAGE_ID"] is System.DBNull)))
                        lSTORAGE_ID = (long)drRow["STORAGE_ID"];
                    else
                        lSTORAGE_ID = 0;

                    // The id comes first here, before the station id.
                    oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("ACCESSORY_STORAGE_Exists",
                                                                    new object[]{lSTORAGE_ID,
                                                                                 GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                 drRow["STORAGE_NAME"]});
                    if (oResult != null)
                        if ((int)oResult>0)
                        {
                            strMessage = "配件仓库名称不能重复，在数据库中已经存在相同的配件仓库名称！";
                            goto LabelShowMessage;
                        }
                    break;
                // Unlike the other labels, this one has no cmd prefix, so this case runs only when
                // m_dtContent carries exactly that table name.
                case "REPAIR_MEMBER_TYPE":
                    // The name is checked first; the three rates after it are required in the
                    // order of labour rate, material rate and material management rate.
                    if (drRow["RMEMBER_TYPE_NAME"] is System.DBNull || string.IsNullOrEmpty((string)drRow["RMEMBER_TYPE_NAME"]))
                    {
                        strMessage = "你必须输入会员类别名称！";
                        goto LabelShowMessage;
                    }
                    // The rates are not strings, so they are checked through ToString rather than
                    // cast.
                    if (drRow["RMEMBER_MAN_HOUR_PREFERENCE_RATE"] is System.DBNull || string.IsNullOrEmpty(drRow["RMEMBER_MAN_HOUR_PREFERENCE_RATE"].ToString()))
                    {
                        strMessage = "你必须输入工时优惠率！";
                        goto LabelShowMessage;
                    }
                    if (drRow["RMEMBER_ACCESSORY_PREFERENCE_RATE"] is System.DBNull || string.IsNullOrEmpty(drRow["RMEMBER_ACCESSORY_PREFERENCE_RATE"].ToString()))
                    {
                        strMessage = "你必须输入材料优惠率！";
                        goto LabelShowMessage;
                    }
                    if (drRow["RMEMBER_ACCESSORY_MAN_PREFERENCE"] is System.DBNull || string.IsNullOrEmpty(drRow["RMEMBER_ACCESSORY_MAN_PREFERENCE"].ToString()))
                    {
                        strMessage = "你必须输入材料管理费优惠率！";
                        goto LabelShowMessage;
                    }
                    // An empty id means the row is new. Only new member types are checked for a
                    // duplicate name; edits to existing rows skip this lookup.
                    if (drRow["RMEMBER_TYPE_ID"].ToString() == "")
                    {//判断是新增状态还是修改状态
                        // Only the name is passed to this lookup, with no id and no repair station
                        // id.
                        oResult = GLOBAL.s_CurrentDBA.ExecuteScalar("REPAIR_MEMBER_TYPE_Exists",
                                                                new object[] { drRow["RMEMBER_TYPE_NAME"] });
                        // Convert.ToInt32 is used here instead of a direct cast, so a count
                        // returned as Int64 or decimal is converted and does not throw.
                        if (oResult != null)
                            if (( oResult == null ? 0 : Convert.ToInt32(oResult)) > 0)
                            {
                                strMessage = "会员类别名称不能重复，在数据库中已经存在相同的会员类别名称！";
                                goto LabelShowMessage;
                            }
                    }
                    break;
                default:
                    break;
            }
            // Reached when every check of the case passed, or when the case had none. e.Valid
            // keeps its default, so the grid commits the row.
            return;

        // Shared exit for every failed check. OK keeps the row in edit so the user can correct it.
        // Cancel throws away all of the row's changes.
        LabelShowMessage:

            DialogResult diaResult = System.Windows.Forms.DialogResult.None;
            // A fixed hint is added to the reason to tell the user that OK goes back to editing
            // and Cancel drops the row's changes.
            diaResult = MsgBox.Show(strMessage + "\r\n【点\"确定\"继续修改,点\"取消\"将取消当前行的所有修改!】", "操作提示！", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information);
            
            // Any result other than OK takes the discard branch.
            if (diaResult == DialogResult.OK)
            {
                // The view gets the input focus back after the modal dialog closes, so the user
                // returns to the grid to correct the row.
                dgv.Focus();
                // Marking the row invalid stops the grid from committing it and keeps focus on it.
                e.Valid = false;
            }
            else
                dgv.CancelUpdateCurrentRow();

            return;
        }

    }
}
