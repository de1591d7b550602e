/*
 * Saves an accessory purchase plan and its detail lines in one database transaction, and validates
 * and extends the detail grid as the user edits it. The two ProcessNewValue handlers put text
 * typed into the vehicle-model and producer lookups into those lookups' own tables as Added rows.
 * Each such row is keyed by the focused detail row's TEMP_ID, which gvBuyDetail_ValidateRow also
 * fills. cmdSave_Click writes the bill header, inserts any client-side accessory names, vehicle
 * models and entity accessories (negative IDs) that changed detail rows point to, and then applies
 * each Added, Modified or Deleted detail row. It reads DataRow states and Original versions to do
 * so, and every failure jumps to one rollback point.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GMIS_Client.Classes;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryBuyPlan : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles text typed into the vehicle-model grid lookup that matches no item. The text is
        /// stored as an Added row in the lookup's own DataTable, with the focused detail row's
        /// TEMP_ID as its VEHICLE_MODEL_ID.
        /// </summary>
        private void gluVehicleModelList_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Stays -1 when the focused row has no DataRow, so only a TEMP_ID of exactly 0 makes
            // the handler stop at the check below.
            long m_VehicleModelID = -1;

            //索引刚添加的行，因为添加后的行会插入到第一个位置
            if (gvBuyDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                // The new-item row has no DataRow yet to carry a TEMP_ID, so the current m_tmpID
                // is used directly.
                m_VehicleModelID = m_tmpID;
            }
            else
            {
                DataRow _DataRow;
                _DataRow = gvBuyDetail.GetDataRow(gvBuyDetail.FocusedRowHandle);

                if (_DataRow != null)
                {
                    // TEMP_ID is assigned lazily, here, in the producer handler or in
                    // gvBuyDetail_ValidateRow, whichever runs first for the row; the (long)
                    // unboxing needs the column to hold an Int64.
                    if (_DataRow["TEMP_ID"] is DBNull) _DataRow["TEMP_ID"] = m_tmpID;
                    m_VehicleModelID = (long)_DataRow["TEMP_ID"];
                }
            }

            if (m_VehicleModelID == 0) return;

            GridLookUpEdit _gridLookUpEdit = (GridLookUpEdit)sender;
            // The grid lookup binds its popup view through a BindingSource; the DataTable behind
            // it is the list that receives the new model.
            DataTable _DataTable = (DataTable)((BindingSource)_gridLookUpEdit.Properties.View.DataSource).DataSource;

            foreach (DataRow _DataRow in _DataTable.Rows)
            {
                // An earlier Added row with the same ID came from a previous entry for this detail
                // row. Removing it makes retyping replace the pending model instead of adding a
                // second one; rows in any other state are left alone.
                if (_DataRow.RowState == DataRowState.Added && _DataRow["VEHICLE_MODEL_ID"].Equals(m_VehicleModelID))
                {
                    // Delete on an Added row removes it from the table outright, which changes the
                    // Rows collection being enumerated, so the loop must break at once.
                    _DataRow.Delete();
                    break;
                }
            }

            // These values are what VEHICLE_MODEL_ADD later receives for a new model: the typed
            // name, grade 1, an empty remark and not default.
            DataRow newRow = _DataTable.NewRow();
            newRow["VEHICLE_MODEL_ID"] = m_VehicleModelID;
            newRow["REPAIR_STATION_ID"] = GLOBAL.s_CurrentUserSession.RepairStationID;
            newRow["VEHICLE_MODEL_NAME"] = e.DisplayValue;
            newRow["VEHICLE_MODEL_PY_NAME"] = GMIS_Client.Classes.Misc.GetPYString(e.DisplayValue.ToString());
            newRow["VEHICLE_MODEL_REMARK"] = "";
            newRow["IS_DEFAULT"] = false;
            newRow["VEHICLE_GRADE"] = 1d;
            _DataTable.Rows.Add(newRow);

            // Handled tells the editor the new value has been added to its data source, so the
            // typed text is kept as the edit value.
            e.Handled = true;
        }

        /// <summary>
        /// Same scheme for the producer lookup: the typed producer name becomes an Added row whose
        /// STR_ID is the detail row's TEMP_ID.
        /// </summary>
        private void luAccessoryProductor_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            long m_ID = -1;

            //索引刚添加的行，因为添加后的行会插入到第一个位置
            if (gvBuyDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                m_ID = m_tmpID;
            }
            else
            {
                DataRow _DataRow;
                _DataRow = gvBuyDetail.GetDataRow(gvBuyDetail.FocusedRowHandle);

                if (_DataRow != null)
                {
                    if (_DataRow["TEMP_ID"] is DBNull) _DataRow["TEMP_ID"] = m_tmpID;
                    m_ID = (long)_DataRow["TEMP_ID"];
                }
            }

            if (m_ID == 0) return;

            LookUpEdit _lookUpEdit = (LookUpEdit)sender;
            // A plain LookUpEdit binds the BindingSource through Properties.DataSource itself,
            // unlike the grid lookup, which binds through its view.
            DataTable _DataTable = (DataTable)((BindingSource)_lookUpEdit.Properties.DataSource).DataSource;

            foreach (DataRow _DataRow in _DataTable.Rows)
            {
                // Same replace rule as for vehicle models, matching on STR_ID.
                if (_DataRow.RowState == DataRowState.Added && _DataRow["STR_ID"].Equals(m_ID))
                {
                    _DataRow.Delete();
                    break;
                }
            }

            // The values are positional, so their order must match the column order of the
            // producer table: ID, input type name, typed text, an empty string and a null.
            _DataTable.Rows.Add(new object[] { m_ID, CommonInputType.配件生产商.ToString(), e.DisplayValue, "", DBNull.Value });

            e.Handled = true;
        }

        #region 保存采购计划
        /// <summary>
        /// Validates the bill header and writes the header and detail rows inside the transaction
        /// from _TDBA. Any failure goes to NoOK, which rolls back and, when e is
        /// FormClosingEventArgs, cancels the close.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // CloseEditor and UpdateCurrentRow push the value still in the active cell and the
            // focused row into m_dtBuyDetail. Without them the last edit would be missing from the
            // rows and states read below.
            gvBuyDetail.CloseEditor();
            gvBuyDetail.UpdateCurrentRow();

            TDBA _TDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            DataRow _DataRow = null;

            // The transaction is opened before validation, so even the early validation exits pass
            // through NoOK and roll it back.
            _TDBA.BeginTransaction();

            _DataRow = m_dtBill.Rows[0];
            // BUYER is first copied from lueBuyer, while BUY_PLAN_TIME and BUY_PLAN_NO are checked
            // as already held in the bill row.
            _DataRow["BUYER"] = lueBuyer.EditValue == null ? DBNull.Value : lueBuyer.EditValue;
            if (_DataRow["BUYER"] is DBNull)
            {
                MsgBox.Show("必须选择采购员！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                lueBuyer.Focus();
                goto NoOK;
            }
            if (_DataRow["BUY_PLAN_TIME"] is DBNull)
            {
                MsgBox.Show("必须选择采购日期！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                deBuyDate.Focus();
                goto NoOK;
            }
            if (_DataRow["BUY_PLAN_NO"] is DBNull || _DataRow["BUY_PLAN_NO"].Equals(""))
            {
                MsgBox.Show("必须输入采购计划单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBuyPlanNO.Focus();
                goto NoOK;
            }
            else 
            {
                // Runs inside the transaction with the bill ID, repair station and typed number.
                // The scalar is unboxed as int, so the procedure must return an Int32, and a count
                // above 0 means the number is already taken.
                Object obj = _TDBA.ExecuteScalar("ACCESSORY_BUY_PLAN_BILL_Exists", _DataRow["BUY_PLAN_ID"],
                                    _DataRow["REPAIR_STATION_ID"], txtBuyPlanNO.Text); 
                if (obj != null)
                {
                    if ((int)obj > 0)
                    { 
                        // The fresh number comes from DBA, not through _TDBA. An empty result
                        // leaves the box editable for the user to type a number; otherwise the new
                        // number goes into both the row and the text box, and the user is told.
                        string newNumber = DBA.GetNewBillNumber(SystemConfigType.采购计划单号);
                        if (string.IsNullOrEmpty(newNumber))
                        {
                            MsgBox.Show("采购计划单号不能重复，在数据库中已经存在相同的采购计划单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtBuyPlanNO.Enabled = true;
                            txtBuyPlanNO.ReadOnly = false;
                            txtBuyPlanNO.Focus();
                            goto NoOK;
                        }
                        _DataRow["BUY_PLAN_NO"] = newNumber;
                        txtBuyPlanNO.Text = newNumber;
                        MsgBox.Show("采购计划单号不能重复，在数据库中已经存在相同的采购计划单号！\r\n\r\n重新分配的新采购计划单号为：" + newNumber, "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                
                ReturnValue _ReturnValue = new ReturnValue();
                Int32? iReturn = null;
                // The unboxing requires BUY_PLAN_ID to be a non-null Int64; 0 marks a bill that is
                // not yet in the database.
                long lngBuyPlanID = (long)_DataRow["BUY_PLAN_ID"];
                if (_DataRow["BUY_PLAN_ID"].Equals(0L))
                {
                    // The ADD procedure returns the new bill ID through _ReturnValue, and a null
                    // there counts as failure just like a missing result.
                    iReturn = _TDBA.ExecuteNonQuery("ACCESSORY_BUY_PLAN_BILL_ADD", _ReturnValue,
                        _DataRow["REPAIR_STATION_ID"],
                        _DataRow["BUYER"], _DataRow["OPERATOR"],
                        _DataRow["BUY_PLAN_NO"], _DataRow["BUY_PLAN_TIME"],
                        _DataRow["BUY_PLAN_REMARK"]);

                    if (!iReturn.HasValue || _ReturnValue.IsNull)
                    {
                        MsgBox.Show("添加新的配件采购计划单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto NoOK;
                    }

                    // lngBuyPlanID is what the detail procedures below receive, so new detail rows
                    // attach to the bill just created; caigoudanId holds the same ID on the form.
                    lngBuyPlanID = _ReturnValue.LongValue;
                    caigoudanId = _ReturnValue.LongValue; 
                }
                else
                {
                    iReturn = _TDBA.ExecuteNonQuery("ACCESSORY_BUY_PLAN_BILL_Update", _DataRow["BUY_PLAN_ID"],
                                                            _DataRow["BUYER"],_DataRow["BUY_PLAN_NO"], _DataRow["BUY_PLAN_TIME"],
                                                            _DataRow["BUY_PLAN_REMARK"]);

                    // For an update only a missing result counts as failure; the returned count is
                    // not checked.
                    if (!iReturn.HasValue)
                    {
                        MsgBox.Show("更新配件采购计划单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto NoOK;
                    }

                    caigoudanId = _DataRow["BUY_PLAN_ID"];
                }

                long lngAccessoryNameID = 0;
                long lngVehicleModelID = 0;
                long lngAccessoryID = 0;
                // Walks the detail rows once and skips Unchanged ones. For Added and Modified rows
                // it first resolves the entity accessory ID, then the switch sends the row to the
                // matching detail procedure.
                foreach (DataRow dr in m_dtBuyDetail.Rows)
                {
                    if (dr.RowState == DataRowState.Unchanged) continue;

                    // Deleted rows are kept out of this block because reading their current values
                    // would throw; they only need their original ABP_DETAIL_ID below.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        lngAccessoryID = (long)dr["ACCESSORY_ENTITY_NAME_ID"];
                        if (lngAccessoryID < 0)//说明是自动生成号的虚拟ID
                        {
                            // The matching row in m_dtEntityAccessoryNameList exists only on the
                            // client. It must be inserted, together with any client-only name and
                            // vehicle model it points to, before the detail row can reference it.
                            foreach (DataRow drIns in m_dtEntityAccessoryNameList.Rows)//查找这个虚拟ID对应的实物配件表中数据
                            {
                                if (drIns["ACCESSORY_ENTITY_NAME_ID"].Equals(dr["ACCESSORY_ENTITY_NAME_ID"]))
                                {
                                    lngAccessoryNameID = (long)drIns["ACCESSORY_NAME_ID"];
                                    if ((long)drIns["ACCESSORY_NAME_ID"] < 0)//说明是自动生成的配件名称ID
                                    {
                                        // A negative name ID is looked up in
                                        // m_dtStandardAccessoryList and inserted with
                                        // ACCESSORY_NAME_ADD; the first match only.
                                        foreach (object row in m_dtStandardAccessoryList.Rows)//查找这个虚拟ID对应的标准配件表中数据
                                        {
                                            DataRow dra = (DataRow)row;
                                            if (dra["ACCESSORY_NAME_ID"].Equals(drIns["ACCESSORY_NAME_ID"]))
                                            {
                                                //添加配件名称
                                                iReturn = _TDBA.ExecuteNonQuery("ACCESSORY_NAME_ADD", _ReturnValue,
                                                    GLOBAL.s_CurrentUserSession.RepairStationID, dra["ACCESSORY_NAME"],
                                                    dra["ACCESSORY_NICK_NAME"], dra["ACCESSORY_UNIT_NAME"], dra["ACCESSORY_REMARK"]);
                                                if (!iReturn.HasValue || _ReturnValue.IsNull)
                                                {
                                                    MsgBox.Show("添加新的配件名称失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    goto NoOK;
                                                }
                                                break;
                                            }
                                        }
                                        // Read from _ReturnValue, which the ACCESSORY_NAME_ADD
                                        // call above filled.
                                        lngAccessoryNameID = _ReturnValue.LongValue;
                                    }

                                    lngVehicleModelID = (long)drIns["VEHICLE_MODEL_ID"];
                                    if ((long)drIns["VEHICLE_MODEL_ID"] < 0)//说明是自动生成的车型ID
                                    {
                                        // Same pattern for the vehicle model: the matching
                                        // m_dtVehicleModelType row is inserted with
                                        // VEHICLE_MODEL_ADD, and its new ID replaces the negative
                                        // one.
                                        foreach (object row in m_dtVehicleModelType.Rows)//查找这个虚拟ID对应的车型表中数据
                                        {
                                            DataRow dra = (DataRow)row;
                                            if (dra["VEHICLE_MODEL_ID"].Equals(drIns["VEHICLE_MODEL_ID"]))
                                            {
                                                //添加车型
                                                iReturn = _TDBA.ExecuteNonQuery("VEHICLE_MODEL_ADD", _ReturnValue,
                                                    GLOBAL.s_CurrentUserSession.RepairStationID, dra["VEHICLE_MODEL_NAME"],
                                                    dra["VEHICLE_GRADE"], dra["VEHICLE_MODEL_REMARK"], dra["IS_DEFAULT"]);
                                                if (!iReturn.HasValue || _ReturnValue.IsNull)
                                                {
                                                    MsgBox.Show("添加新的车型失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    goto NoOK;
                                                }
                                                break;
                                            }
                                        }
                                        lngVehicleModelID = _ReturnValue.LongValue;
                                    }

                                    //看看计量单位、配件生产商是否已经存在这张公共表中
                                    obj = _TDBA.ExecuteScalar("COMMON_INPUT_DATA_Exists", CommonInputType.实物单位.ToString(), drIns["ACCESSORY_UNIT_NAME"]);
                                    // The unit name is added to the shared input table only when
                                    // the count is 0 or less and the name is not null. A null
                                    // scalar is treated as failure and aborts the whole save.
                                    if (obj != null)
                                    {
                                        if ((int)obj <= 0 && !(drIns["ACCESSORY_UNIT_NAME"] is DBNull))
                                        {
                                            _TDBA.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", _ReturnValue,
                                                CommonInputType.实物单位.ToString(), drIns["ACCESSORY_UNIT_NAME"], DBNull.Value);
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.Show("添加新的单位名称失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        goto NoOK;
                                    }

                                    // Same check-then-add step for the producer name.
                                    obj = _TDBA.ExecuteScalar("COMMON_INPUT_DATA_Exists", CommonInputType.配件生产商.ToString(), drIns["ACCESSORY_PRODUCTOR"]);
                                    if (obj != null)
                                    {
                                        if ((int)obj <= 0 && !(drIns["ACCESSORY_PRODUCTOR"] is DBNull))
                                        {
                                            _TDBA.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", _ReturnValue,
                                                CommonInputType.配件生产商.ToString(), drIns["ACCESSORY_PRODUCTOR"], DBNull.Value);
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.Show("添加新的配件生产商单位名称失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        goto NoOK;
                                    }

                                    //添加实物配件名称
                                    float m_DefaultMarkupRatio = (1 + Convert.ToSingle(GMISConfig.GetSysConfigValue(SystemConfigType.默认配件加价率)));

                                    // When the entity has no reference sell price, the plan price
                                    // times (1 + configured default markup rate) is sent instead:
                                    // a price of 100 with a rate of 0.2 gives 100 × 1.2 = 120.
                                    iReturn = _TDBA.ExecuteNonQuery("ACCESSORY_ENTITY_NAME_ADD", _ReturnValue,
                                            GLOBAL.s_CurrentUserSession.RepairStationID, lngAccessoryNameID,
                                            drIns["ACCESSORY_ENTITY_NAME_NO"],
                                            drIns["STORED_ACCESSORY_IS_OE"],
                                            drIns["ACCESSORY_ORG_NO"],
                                            drIns["ACCESSORY_PIC_NO"],
                                            drIns["ACCESSORY_REFRENCE_SELL_PRICE"] is DBNull ? Convert.ToSingle(dr["ABP_DETAIL_PRICE"]) * m_DefaultMarkupRatio : drIns["ACCESSORY_REFRENCE_SELL_PRICE"],
                                            drIns["ACCESSORY_PRODUCTOR"], drIns["ACCESSORY_REMARK"]);

                                    if (!iReturn.HasValue || _ReturnValue.IsNull)
                                    {
                                        MsgBox.Show("添加新的实物配件名称失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        goto NoOK;
                                    }
                                    // The new entity ID is used for this row's detail insert
                                    // below; the row in m_dtBuyDetail itself keeps its negative
                                    // ACCESSORY_ENTITY_NAME_ID.
                                    lngAccessoryID = _ReturnValue.LongValue;

                                    //将配件和车辆类型挂上钩
                                    iReturn = _TDBA.ExecuteNonQuery("ACCESSORY_VEHICLE_MODEL_TYPE_RELATIONSHIP_ADD", lngVehicleModelID, lngAccessoryID);

                                    // Here the affected row count itself is checked, so fewer than
                                    // one row counts as failure.
                                    if (!iReturn.HasValue || iReturn.Value < 1)
                                    {
                                        MsgBox.Show("更新配件适用车型失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        goto NoOK;
                                    }
                                    // Leaves the entity search once the matching client row has
                                    // been handled.
                                    break;
                                }
                            }
                        }
                    }

                    switch (dr.RowState)
                    {
                        case DataRowState.Added:
                            // Added detail rows are inserted with the resolved accessory ID and
                            // lngBuyPlanID, which for a new bill is the ID just returned by
                            // ACCESSORY_BUY_PLAN_BILL_ADD.
                            iReturn = _TDBA.ExecuteNonQuery("ACCESSORY_BUY_PLAN_DETAIL_ADD", _ReturnValue, lngAccessoryID,
                                                  lngBuyPlanID,
                                                  dr["ABP_DETAIL_AMOUNT"], dr["ABP_DETAIL_PRICE"], dr["ABP_DETAIL_REMARK"]);

                            if (!iReturn.HasValue || _ReturnValue.IsNull)
                            {
                                MsgBox.Show("添加新的计划采购项目失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                goto NoOK;
                            }
                            break;
                        case DataRowState.Modified:
                            // Modified rows are updated by their own ABP_DETAIL_ID.
                            iReturn = _TDBA.ExecuteNonQuery("ACCESSORY_BUY_PLAN_DETAIL_Update", dr["ABP_DETAIL_ID"], lngAccessoryID,
                                                  lngBuyPlanID, dr["ABP_DETAIL_AMOUNT"],
                                                  dr["ABP_DETAIL_PRICE"], dr["ABP_DETAIL_REMARK"]);

                            if (!iReturn.HasValue)
                            {
                                MsgBox.Show("更新计划采购项目失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                goto NoOK;
                            }
                            break;
                        case DataRowState.Deleted:
                            // A deleted row's values can be read only through
                            // DataRowVersion.Original, so the ID is taken from there.
                            iReturn = _TDBA.ExecuteNonQuery("ACCESSORY_BUY_PLAN_DETAIL_Delete", dr["ABP_DETAIL_ID",
                                                  DataRowVersion.Original]);

                            if (!iReturn.HasValue)
                            {
                                MsgBox.Show("删除计划采购项目失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                goto NoOK;
                            }
                            break;
                    }
                }
                StringBuilder sb = new StringBuilder();
                // When iState is 2, one log entry is written per changed detail row; otherwise a
                // single entry records the saved header. The loop needs RowState and Original
                // versions to still be present, so nothing before it may accept the table's
                // changes.
                if (iState == 2)
                {
                    foreach (DataRow row in m_dtBuyDetail.Rows)
                    {
                        if (row.RowState == DataRowState.Unchanged) continue;
                        if (row.RowState == DataRowState.Added)
                        {
                            // An Added row logs its accessory name ID, amount, and price with two
                            // decimals.
                            sb.Append("采购计划单号：" + txtBuyPlanNO.Text + " 已经修改成功！" +
                                  "\r\n新增配件：" + row["ACCESSORY_NAME_ID"].ToString() +
                                  "\r\n数量：" + row["ABP_DETAIL_AMOUNT"].ToString() +
                                  "\r\n单价：" + Convert.ToDouble(row["ABP_DETAIL_PRICE"]).ToString("f2") + "元" +
                                  "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                                  "\r\n修改时间：" + DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "配件采购计划修改", Classes.BL.Alvivik.LogTypeBLL.配件管理);
                        }
                        else if (row.RowState != DataRowState.Deleted)
                        {

                            // The row can only be Modified here, since Unchanged rows were skipped
                            // and Added ones handled above. Amount and price are reported only
                            // when their Original and Current text differ, while the accessory is
                            // always named.
                            sb.Append("采购计划单号：" + txtBuyPlanNO.Text + " 已经修改成功！");
                            if (row["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() != row["ACCESSORY_NAME_ID", DataRowVersion.Current].ToString())
                            {
                                sb.Append("\r\n配件：" + row["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() + " 改为：" + row["ACCESSORY_NAME_ID", DataRowVersion.Current].ToString());
                            }
                            else
                            {
                                sb.Append("\r\n配件：" + row["ACCESSORY_NAME_ID"].ToString());
                            }
                            if (row["ABP_DETAIL_AMOUNT", DataRowVersion.Original].ToString() != row["ABP_DETAIL_AMOUNT", DataRowVersion.Current].ToString())
                            {
                                sb.Append("\r\n数量：" + row["ABP_DETAIL_AMOUNT", DataRowVersion.Original].ToString() + " 改为：" + row["ABP_DETAIL_AMOUNT", DataRowVersion.Current].ToString());
                            }
                            if (row["ABP_DETAIL_PRICE", DataRowVersion.Original].ToString() != row["ABP_DETAIL_PRICE", DataRowVersion.Current].ToString())
                            {
                                // Values are compared as text but printed with two decimals: an
                                // original 12.5 and a current 12.3 are logged as 12.50元 and
                                // 12.30元.
                                sb.Append("\r\n单价：" + Convert.ToDouble(row["ABP_DETAIL_PRICE", DataRowVersion.Original]).ToString("f2") + "元 改为：" + Convert.ToDouble(row["ABP_DETAIL_PRICE", DataRowVersion.Current]).ToString("f2") + "元");
                            }
                            sb.Append("\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n修改时间：" + DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "配件采购计划修改", Classes.BL.Alvivik.LogTypeBLL.配件管理);
                        }
                        else if (row.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row is described by its Original accessory name ID.
                            sb.Append("采购计划单号：" + txtBuyPlanNO.Text + " 已经修改成功！" +
                                  "\r\n删除配件：" + row["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() +
                                  "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                                  "\r\n修改时间：" + DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "配件采购计划修改", Classes.BL.Alvivik.LogTypeBLL.配件管理);

                        }
                    }
                }
                else 
                {
                    // The header entry uses the displayed text of lueBuyer and deBuyDate.
                    LogCommon.LogCommonAdd("采购计划单号：" + txtBuyPlanNO.Text + " 已经保存成功！" +
                     "\r\n采购员：" + lueBuyer.Text +
                     "\r\n采购时间：" + deBuyDate.DateTime.ToString(), DateTime.Now, "配件采购计划", Classes.BL.Alvivik.LogTypeBLL.配件管理);
                }

                // The commit comes only after every header, detail and log step has run without a
                // jump to NoOK; cmdModifyBill then receives the saved bill's ID.
                _TDBA.CommitTransaction();
                cmdModifyBill(lngBuyPlanID);
                MsgBox.Show("保存采购计划成功!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        // Single exit for every failure, which undoes all writes made so far in this transaction.
        NoOK:

            _TDBA.RollbackTransaction();
            if (e is FormClosingEventArgs) ((FormClosingEventArgs)e).Cancel = true;
        }

        /// <summary>
        /// Checks required fields in order, then, when configured, warns about a price above
        /// history, and rejects a duplicate accessory at the same price. Failures fall through to
        /// RETURNS, where the user either keeps editing or discards the row's changes.
        /// </summary>
        private void gvBuyDetail_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

            DataRowView _DataRowView = (DataRowView)e.Row;
            GridView view = sender as GridView;

            DataRow _DataRow = null;
            string strMessage = "";
            #region 检查当前行数据是否完整

            // If the row cannot be read, the handler returns without touching e.Valid, so the row
            // is accepted.
            try
            {
                if (_DataRowView.Row != null) _DataRow = _DataRowView.Row;
            }
            catch
            {
                return;
            }

            // Gives the row the TEMP_ID that the lookup handlers use as the key of pending new
            // vehicle models and producers.
            if (_DataRow["TEMP_ID"] is DBNull) _DataRow["TEMP_ID"] = m_tmpID;
            // Only the first failing check sets the focus and message. It then leaves the if-chain
            // and falls through to RETURNS, because only the final else returns on success.
            if (_DataRow["ACCESSORY_ENTITY_NAME_ID"] is DBNull || _DataRow["ACCESSORY_ENTITY_NAME_ID"].Equals(0))
            {
                gvBuyDetail.FocusedColumn = gcAccessoryCode;
                strMessage = "你必需选择或者输入配件编码";
            }
            else if (_DataRow["ACCESSORY_NAME_ID"] is DBNull || _DataRow["ACCESSORY_NAME_ID"].Equals(0))
            {
                gvBuyDetail.FocusedColumn = gcAccessoryName;
                strMessage = "你必需选择或者输入配件名称";
            }
            else if (_DataRow["ACCESSORY_UNIT_NAME"] is DBNull || _DataRow["ACCESSORY_UNIT_NAME"].Equals(""))
            {
                gvBuyDetail.FocusedColumn = gcAccessoryUnit;
                strMessage = "你必需选择或者输入配件的单位名";
            }
            else if (_DataRow["ABP_DETAIL_AMOUNT"] is DBNull || Convert.ToDouble(_DataRow["ABP_DETAIL_AMOUNT"]) <= 0)
            {
                // An amount of 0 fails here, while the price check below lets 0 through and fails
                // only below 0.
                gvBuyDetail.FocusedColumn = gcBuyAmount;
                strMessage = "采购数量必需大于零";
            }
            else if (_DataRow["ABP_DETAIL_PRICE"] is DBNull || Convert.ToDouble(_DataRow["ABP_DETAIL_PRICE"]) < 0)
            {
                gvBuyDetail.FocusedColumn = gcBuyPrice;
                strMessage = "采购单价不能小于零";
            }
            else
            {
                // Runs only when the config value reads "true" in any letter case and
                // m_dtHistoricalBuyPrice has rows; its first row supplies the reference price.
                if (GMISConfig.GetSysConfigValue(SystemConfigType.进价异常提示).ToString().ToLower() == "true")
                {
                    if (m_dtHistoricalBuyPrice != null && m_dtHistoricalBuyPrice.Rows.Count > 0)
                    {
                        Decimal decCurBuyPrice = Convert.ToDecimal(_DataRow["ABP_DETAIL_PRICE"]);
                        Decimal decHistoricalBuyPrice = Convert.ToDecimal(m_dtHistoricalBuyPrice.Rows[0]["STORED_ACCESSORY_PRICE"]);
                        // Only a strictly higher price prompts: 12.00 against 10.00 does, while
                        // 10.00 against 10.00 does not.
                        if (decCurBuyPrice > decHistoricalBuyPrice)
                        {
                            strMessage = "<h1>采购单价高于历史进价提示:</h1>" +
                                        "<h2>==================================================</h2>" +
                                        "　　<h3>当 前 采 购 价:<font color='red'>" + String.Format("{0:C2}", decCurBuyPrice) + "</font></h3>" +
                                        "　　<h3>最近历史采购价:<font color='blue'>" + String.Format("{0:C2}", decHistoricalBuyPrice) + "</font></h3>" +
                                        "<p> </p>" +
                                        "<p> </p>" +
                                        "<h2>===================历史采购价列表===================</h2>";
                            // One entry per history row is appended from its HISTORY column.
                            foreach (DataRow _DataRow_ in m_dtHistoricalBuyPrice.Rows)
                            {
                                strMessage += "　　<h4>◆" + _DataRow_["HISTORY"].ToString() + "</h4>";
                            }
                            strMessage += "<p> </p>" +
                                        "<p> </p>" +
                                        "<h1><font color='orange'>是否继续以<font color='red'>" + decCurBuyPrice.ToString() + "元</font>的采购单价入库？</font></h1>";
                            // Any answer other than Yes marks the row invalid and focuses the
                            // price column; Yes continues to the duplicate check.
                            if (MsgBox.Show(strMessage, "采购单价异常提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                            {
                                gvBuyDetail.FocusedColumn = gcBuyPrice;
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                }

                // Another non-deleted row with the same entity ID and the same price is a
                // duplicate, while the same accessory at a different price is allowed. Equals is
                // used, so both values must also box to the same type.
                foreach (DataRow row in m_dtBuyDetail.Rows)
                {
                    // row.Equals(_DataRow) skips the row being validated itself; deleted rows are
                    // skipped because their current values cannot be read.
                    if (row.Equals(_DataRow) || row.RowState == DataRowState.Deleted) continue;
                    if (row["ACCESSORY_ENTITY_NAME_ID"].Equals(_DataRow["ACCESSORY_ENTITY_NAME_ID"]) &&
                        row["ABP_DETAIL_PRICE"].Equals(_DataRow["ABP_DETAIL_PRICE"]))
                    {
                        strMessage = "已经存在此采购配件了，不能够在一个采购计划单里重复采购同一个配件！";
                        goto RETURNS;
                    }
                }
                // All checks passed: e.Valid keeps its default and the row is accepted.
                return;
            }
        #endregion
        RETURNS:
            DialogResult answer = DialogResult.None;
            // OK keeps the row invalid and returns focus to the grid for correction; Cancel calls
            // CancelUpdateCurrentRow, which discards every pending change to the row.
            answer = MsgBox.Show(strMessage + "\r\n【点\"确定\"继续修改,点\"取消\"将取消当前行的所有修改!】",
                "操作提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (answer == DialogResult.OK)
            {
                view.Focus();
                e.Valid = false;
            }
            else
            {
                view.CancelUpdateCurrentRow();
            }
        }
        #endregion
    }
}
