/*
 * Handles the repair-settlement form's events: it prints the settlement document, resolves the
 * settling company, loads a repair order when one is picked, and edits the repair-item and
 * used-accessory grids. The id of the selected repair order in lueRepairNoList.EditValue is shared
 * state. The print handler and the accessory-code handler read it as a long, so an order must be
 * picked before either runs. Both accessory handlers overwrite m_dtHistoricalPrice and refill
 * cbHistoricalSellPrice with the focused part's past sell prices, looked up by station, part and
 * m_selVehicleID. Deleting a repair item or a used accessory calls jsmx() and then jsje().
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using GMIS_Client.Reports;
using GMIS_Client.Forms.Base;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.LookAndFeel;


namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 维修结算
    /// 调用关系:无
    /// </summary>
    
    public partial class frmWxjs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 打印按钮_Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandlePrintButtonClick2(object sender, System.EventArgs e)
        {
            // The sender must be a ToolStripItem, because its Tag is converted to the second Int64
            // report argument; any other sender leaves ctrl null and the Tag read throws.
            ToolStripItem ctrl = sender as ToolStripItem;

            // Two system settings decide the layout: the width setting is checked first, and the
            // style setting is read only when the width is not "B5".
            string w = GMISConfig.GetSysConfigValue(SystemConfigType.结算单宽度设置).ToString();
            string p = GMISConfig.GetSysConfigValue(SystemConfigType.结算单样式).ToString();
            GMIS_Client.Forms.Base.BaseReport frm = new GMIS_Client.Forms.Base.BaseReport();
            frm.Text = "维修结算商务单";
            // A "B5" width overrides every style, so rptWxjsB5 is used whatever 结算单样式 holds.
            if (w == "B5")
            {
                GMIS_Client.Reports.rptWxjsB5 rpt = new GMIS_Client.Reports.rptWxjsB5();//报修单
                // textEdit1 counts as 0 when its text is empty: "0" is passed to Convert.ToDecimal
                // instead of the editor value.
                rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(ctrl.Tag), deRepairReportDate.EditValue, deJsDate.EditValue, txtTotalReceivable.Tag, Convert.ToDecimal(textEdit1.Text == "" ? "0" : textEdit1.EditValue));
                frm.Report = rpt;
            }
            else
            {
                // Each style name is tested in turn with plain ifs and exact string matches. A
                // value that matches none leaves frm.Report unassigned, yet the dialog is still
                // shown below.
                if (p == "样式一")
                {
                    GMIS_Client.Reports.rptWxjs rpt = new GMIS_Client.Reports.rptWxjs();//报修单
                    rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(ctrl.Tag), deRepairReportDate.EditValue, deJsDate.EditValue, txtTotalReceivable.Tag, Convert.ToDecimal(textEdit1.Text == "" ? "0" : textEdit1.EditValue));
                    frm.Report = rpt;
                }
                if (p == "样式二")
                {
                    GMIS_Client.Reports.rptWxjsLine rpt = new GMIS_Client.Reports.rptWxjsLine();//报修单
                    // This style's SetParameter takes five arguments; textEdit1's amount is not
                    // passed.
                    rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(ctrl.Tag), deRepairReportDate.EditValue, deJsDate.EditValue, txtTotalReceivable.Tag);
                    frm.Report = rpt;
                }
                if (p == "样式三")
                {
                    GMIS_Client.Reports.rptWxjs3 rpt = new GMIS_Client.Reports.rptWxjs3();//报修单
                    rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(ctrl.Tag), deRepairReportDate.EditValue, deJsDate.EditValue, txtTotalReceivable.Tag, Convert.ToDecimal(textEdit1.Text == "" ? "0" : textEdit1.EditValue));
                    frm.Report = rpt;
                }
                if (p == "样式四")
                {
                    GMIS_Client.Reports.rptWxjs4 rpt = new GMIS_Client.Reports.rptWxjs4();//报修单
                    rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(ctrl.Tag), deRepairReportDate.EditValue, deJsDate.EditValue, txtTotalReceivable.Tag, Convert.ToDecimal(textEdit1.Text == "" ? "0" : textEdit1.EditValue));
                    frm.Report = rpt;
                }
                if (p == "样式五")
                {
                    GMIS_Client.Reports.rptWxjsWithTax rpt = new GMIS_Client.Reports.rptWxjsWithTax();//报修单
                    rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(ctrl.Tag), deRepairReportDate.EditValue, deJsDate.EditValue, txtTotalReceivable.Tag, Convert.ToDecimal(textEdit1.Text == "" ? "0" : textEdit1.EditValue));
                    frm.Report = rpt;
                }
                if (p == "样式六"
                   )
                {
                    GMIS_Client.Reports.rptWxjs6 rpt = new GMIS_Client.Reports.rptWxjs6();//报修单
                    rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(ctrl.Tag), deRepairReportDate.EditValue, deJsDate.EditValue, txtTotalReceivable.Tag, Convert.ToDecimal(textEdit1.Text == "" ? "0" : textEdit1.EditValue));
                    frm.Report = rpt;
                }
                if (p == "样式七")
                {
                    GMIS_Client.Reports.rptWxjs7 rpt = new GMIS_Client.Reports.rptWxjs7();//报修单
                    rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(ctrl.Tag), deRepairReportDate.EditValue, deJsDate.EditValue, txtTotalReceivable.Tag, Convert.ToDecimal(textEdit1.Text == "" ? "0" : textEdit1.EditValue));
                    frm.Report = rpt;
                }
                if (p == "样式八")
                {
                    GMIS_Client.Reports.rptWxjs8 rpt = new GMIS_Client.Reports.rptWxjs8();//报修单
                    rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(ctrl.Tag), deRepairReportDate.EditValue, deJsDate.EditValue, txtTotalReceivable.Tag, Convert.ToDecimal(textEdit1.Text == "" ? "0" : textEdit1.EditValue));
                    frm.Report = rpt;
                }
                if (p == "样式九")
                {
                    GMIS_Client.Reports.rptWxjs9 rpt = new GMIS_Client.Reports.rptWxjs9();//报修单
                    rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(ctrl.Tag), deRepairReportDate.EditValue, deJsDate.EditValue, txtTotalReceivable.Tag, Convert.ToDecimal(textEdit1.Text == "" ? "0" : textEdit1.EditValue));
                    frm.Report = rpt;
                }
                if (p == "快修单样式")
                {
                    GMIS_Client.Reports.rptWxjsQuick rpt = new GMIS_Client.Reports.rptWxjsQuick();//报修单
                    // The quick-repair style also takes only the first five arguments, like style
                    // two.
                    rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(ctrl.Tag), deRepairReportDate.EditValue, deJsDate.EditValue, txtTotalReceivable.Tag);
                    frm.Report = rpt;
                }
            }
            // Shown modally, so this handler does not return until the report window closes.
            frm.ShowDialog();
        }


        /// <summary>
        /// 获取结算单位ID
        /// </summary>
        private long GetJsCompanyId(long lRepairId, long lRepairTypeID)
        {
            // Returns 0 when either lookup yields no table or no rows, so callers get 0 rather
            // than an exception when data is missing. The vehicle row is fetched first because
            // every branch except type 6 reads one of its columns.
            DBA dba = GLOBAL.s_CurrentDBA;
            DataTable dtVehicleInfo = dba.ExecuteQueryTable("VEHICLE_INFO_GetModel", lRepairId, 1);
            if (dtVehicleInfo == null)
            {
                return 0;
            }
            else if (dtVehicleInfo.Rows.Count == 0)
            {
                return 0;
            }
            else
            {
                DataTable dt = dba.ExecuteQueryTable("REPAIR_TYPE_GetModel", lRepairTypeID);
                if (dt == null)
                {
                    return 0;
                }
                else if (dt.Rows.Count == 0)
                {
                    return 0;
                }
                else
                {
                    string strComanyFieldName = "";
                    // The stored type is compared with boxed Byte values, so a match needs the
                    // column to come back as a byte; a boxed Int32 4 would not equal (Byte)4. Type
                    // 4 picks INSURANCE_ID, type 5 picks MANUFACTURER_ID and type 1 picks
                    // OWNER_COMPANY_ID. For example, type 5 returns the vehicle row's
                    // MANUFACTURER_ID.
                    if (dt.Rows[0]["SETTLEMENT_COMPANY_TYPE"].Equals((Byte)4))
                        strComanyFieldName = "INSURANCE_ID";
                    // Type 6 returns the session's owner company at once and ignores the vehicle
                    // row.
                    if (dt.Rows[0]["SETTLEMENT_COMPANY_TYPE"].Equals((Byte)6))
                        return GLOBAL.s_CurrentUserSession.OwnerCompany;
                    else
                        if (dt.Rows[0]["SETTLEMENT_COMPANY_TYPE"].Equals((Byte)5))
                            strComanyFieldName = "MANUFACTURER_ID";
                    if (dt.Rows[0]["SETTLEMENT_COMPANY_TYPE"].Equals((Byte)1))
                    {
                        strComanyFieldName = "OWNER_COMPANY_ID";
                    }
                    // The unboxing cast needs the chosen column to hold an Int64.
                    return (long)dtVehicleInfo.Rows[0][strComanyFieldName];
                }
            }
        }

        /// <summary>
        /// 退出按键的_Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// GridLookUpEdit的Change事件==选择维修单后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueRepairNoList_EditValueChanged(object sender, EventArgs e)
        {
            // Only a long value triggers a load, so a cleared or null selection does nothing and
            // the previous order's data stays on screen.
            if (lueRepairNoList.EditValue is long)
            {
                long lRepairID = (long)lueRepairNoList.EditValue;
                // The order must be loaded before the detail handler runs, so that the handler
                // sees the new rows.
                cmdModifyBill(lRepairID);
                // The detail grid's focus handler is called directly with the current focused row,
                // so its dependent state refreshes even though focus did not move.
                gvJsDetail_FocusedRowChanged(gvJsDetail, new FocusedRowChangedEventArgs(0, gvJsDetail.FocusedRowHandle));
                //初始化领料单检查备注
                try
                {
                    // Any failure while loading the accessory-check remark is swallowed. When no
                    // row comes back the textbox keeps its old text.
                    DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("USED_REPAIR_ACCESSORY_CHECK_YJ", lRepairID);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        txtCheckAccessoryRemark.Text = dt.Rows[0]["REMARK"].ToString();

                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 维修项目明称编辑框的新增事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemGridLookUpEdit_weixiuxiangmumingcheng_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // Runs when text typed into the repair-item lookup matches no standard item. The typed
            // name is added as a temporary standard row, so the lookup can accept it as a value.
            if (m_dtRepairtItems == null) return;

            bool bFind = false;
            // Only the first Added standard row is considered, since the loop always breaks after
            // it. That row is the one made by an earlier call to this handler.
            foreach (DataRow rowStdItem in m_dtStandardRepairItems.Rows)
            {
                if (rowStdItem.RowState == DataRowState.Added)
                {  //先删除上一次新增的记录
                    bFind = true;
                    foreach (DataRow rowRepairItem in m_dtRepairtItems.Rows)
                    {
                        // The earlier temporary entry is removed only when no repair item uses its
                        // name. If an item does use it, the entry is kept so that the item's
                        // lookup still resolves.
                        if (rowStdItem["REPAIR_ITEM_NAME"].Equals(rowRepairItem["REPORT_REPAIR_ITEM_NAME"]))
                        {
                            bFind = false;
                            break;
                        }
                    }
                    if (bFind)
                        rowStdItem.Delete();
                    // The break also keeps the foreach from going on after Delete. Calling Delete
                    // on an Added row takes it out of the Rows collection being enumerated.
                    break;
                }
            }

            DataRow row = m_dtStandardRepairItems.NewRow();
            row["REPAIR_ITEM_NAME"] = e.DisplayValue;
            // Zero ids mark the row as free text with no real standard item or work category
            // behind it.
            row["REPAIR_ITEM_ID"] = 0;
            row["WORK_CATEGORY_ID"] = 0;
            m_dtStandardRepairItems.Rows.Add(row);
            // Handled tells the lookup editor to accept the typed text now that a matching row
            // exists.
            e.Handled = true;
            return;
        }

        private void BX_delete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Nothing happens unless a data row is focused and the user confirms. Delete removes
            // an Added row outright and marks any other row Deleted until changes are accepted.
            DataRow dr = gvRepairItems.GetDataRow(gvRepairItems.FocusedRowHandle);
            if (dr != null)
            {
                if (MsgBox.Show("你确定要删除当前选定的维修项目[" + dr["REPORT_REPAIR_ITEM_NAME"].ToString() + "]吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dr.Delete();
                    jsmx(); jsje();
                }
            }
        }

        /// <summary>
        /// 验证维修信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvRepairItems_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            //** 验证维修信息
            DataRow dr = gvRepairItems.GetDataRow(e.RowHandle); if (dr == null) return;
            #region "验证维修信息"
            // The checks run in a fixed order and stop at the first failure: empty name, duplicate
            // name, work category, hour charge, repair type, then repairer. Answering Yes keeps
            // the row open and focuses the offending column. Answering No cancels all edits to the
            // row.
            if (dr["REPORT_REPAIR_ITEM_NAME"] == null || dr["REPORT_REPAIR_ITEM_NAME"] is DBNull || string.IsNullOrEmpty(dr["REPORT_REPAIR_ITEM_NAME"].ToString()))
            {

                if (MsgBox.Show("维修项目名称不能为空!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.Valid = false;
                    gvRepairItems.Focus();
                    gvRepairItems.FocusedColumn = gridColumn12;
                }
                else
                {
                    gvRepairItems.CancelUpdateCurrentRow();
                }
            }
            else
            {
                bool bFind = false;
                foreach (DataRow rowRepairItem in m_dtRepairtItems.Rows)
                {
                    // Deleted rows are skipped because reading a field of a Deleted DataRow
                    // throws.
                    if (rowRepairItem.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    // The row being validated is skipped so that it does not count as a duplicate
                    // of itself.
                    if (dr.Equals(rowRepairItem))
                    {
                        continue;
                    }

                    // Names are compared with object Equals, so the match is exact and
                    // case-sensitive. For example, "Brake" and "brake" both pass.
                    if (dr["REPORT_REPAIR_ITEM_NAME"].Equals(rowRepairItem["REPORT_REPAIR_ITEM_NAME"]))
                    {
                        bFind = true;
                        break;
                    }
                }
                if (bFind)
                {
                    MsgBox.Show("维修项目不能重复,请重新确认!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Valid = false;
                    gvRepairItems.Focus();
                    gvRepairItems.FocusedColumn = gridColumn12;
                }
                else
                {
                    if (dr["WORK_CATEGORY_ID"] == null || dr["WORK_CATEGORY_ID"] is DBNull)
                    {

                        if (MsgBox.Show("必需指定工种!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            e.Valid = false;
                            gvRepairItems.Focus();
                            gvRepairItems.FocusedColumn = gridColumn26;
                        }
                        else
                        {
                            gvRepairItems.CancelUpdateCurrentRow();
                        }
                    }
                    else if (dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] == null || dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] is DBNull)
                    {

                        if (MsgBox.Show("工时费不能为空!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            e.Valid = false;
                            gvRepairItems.Focus();
                            gvRepairItems.FocusedColumn = gridColumn34;
                        }
                        else
                        {
                            gvRepairItems.CancelUpdateCurrentRow();
                        }
                    }
                    else if (dr["REPAIR_TYPE_ID"] == null || dr["REPAIR_TYPE_ID"] is DBNull)
                    {

                        if (MsgBox.Show("必需指定维修类别!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            e.Valid = false;
                            gvRepairItems.Focus();
                            gvRepairItems.FocusedColumn = gridColumn14;
                        }
                        else
                        {
                            gvRepairItems.CancelUpdateCurrentRow();
                        }
                    }
                    else if (dr["REPORT_REPAIR_ITEM_REPAIRER_ID"] == null || dr["REPORT_REPAIR_ITEM_REPAIRER_ID"] is DBNull)
                    {

                        if (MsgBox.Show("必需指定主修人!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            e.Valid = false;
                            gvRepairItems.Focus();
                            // The repairer check focuses the same column as the repair-type check.
                            gvRepairItems.FocusedColumn = gridColumn14;
                        }
                        else
                        {
                            gvRepairItems.CancelUpdateCurrentRow();
                        }
                    }
                    else
                        e.Valid = true;
                }
            }
            #endregion
        }

        /// <summary>
        /// A null e is allowed and means the grid's current focused row is used, so other code can
        /// call this handler to refresh edit rights.
        /// </summary>
        private void gvUsedAccessory_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int RowHandle = -1;
            if (e == null)
            {
                RowHandle = gvUsedAccessory.FocusedRowHandle;
            }
            else
            {
                RowHandle = e.FocusedRowHandle;
            }
            // A row being added gets every column editable.
            if (RowHandle == GridControl.NewItemRowHandle)
            {
                gcAccessoryCode.OptionsColumn.AllowEdit = true;
                gcAccessoryCode.OptionsColumn.ReadOnly = false;
                gcAmount.OptionsColumn.AllowEdit = true;
                gcAmount.OptionsColumn.ReadOnly = false;
                gcUsedPrice.OptionsColumn.AllowEdit = true;
                gcUsedPrice.OptionsColumn.ReadOnly = false;
                gcAccessoryUnit.OptionsColumn.AllowEdit = true;
                gcAccessoryUnit.OptionsColumn.ReadOnly = false;
            }
            else
            {

                DataRow dr = gvUsedAccessory.GetDataRow(RowHandle);
                if (dr == null) return;
                // USED_TYPE is compared with a boxed Int32 0, so only an Int32 column value of 0
                // marks a fee row. Fee rows get their code, amount and unit columns locked.
                if (dr["USED_TYPE"].Equals(0))
                {
                    //发生的费用
                    gcAccessoryCode.OptionsColumn.AllowEdit = false;
                    gcAccessoryCode.OptionsColumn.ReadOnly = true;
                    gcAmount.OptionsColumn.AllowEdit = false;
                    gcAmount.OptionsColumn.ReadOnly = true;
                    gcAmount.OptionsColumn.AllowEdit = false;
                    gcAmount.OptionsColumn.ReadOnly = true;
                    gcAccessoryUnit.OptionsColumn.AllowEdit = false;
                    gcAccessoryUnit.OptionsColumn.ReadOnly = true;
                }
                else
                {
                    //配件
                    gcAccessoryCode.OptionsColumn.AllowEdit = true;
                    gcAccessoryCode.OptionsColumn.ReadOnly = false;
                    gcAmount.OptionsColumn.AllowEdit = true;
                    gcAmount.OptionsColumn.ReadOnly = false;
                    gcUsedPrice.OptionsColumn.AllowEdit = true;
                    gcUsedPrice.OptionsColumn.ReadOnly = false;
                    gcAmount.OptionsColumn.AllowEdit = true;
                    gcAmount.OptionsColumn.ReadOnly = false;
                    gcAccessoryUnit.OptionsColumn.AllowEdit = true;
                    gcAccessoryUnit.OptionsColumn.ReadOnly = false;
                }
                //查询该配件的历史价格
                m_dtHistoricalPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalSellPrice", 
                    GLOBAL.s_CurrentUserSession.RepairStationID, dr["ACCESSORY_ENTITY_NAME_ID"],
                    m_selVehicleID);
                try
                {
                    // Clearing the combo's items is wrapped so that a failure there does not stop
                    // the refill below.
                    this.cbHistoricalSellPrice.Items.Clear();
                }
                catch { }
                if (m_dtHistoricalPrice != null)
                {
                    foreach (DataRow drHistory in m_dtHistoricalPrice.Rows)
                        this.cbHistoricalSellPrice.Items.Add(drHistory["HISTORY"]);
                }
            }
        }

        private void gvUsedAccessory_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The auto-filter row has no data row. Opening the delete
            // button's editor is cancelled for fee rows.
            if (gvUsedAccessory.FocusedColumn.Equals(gcDeleteButton) && gvUsedAccessory.FocusedRowHandle != GridControl.AutoFilterRowHandle)
            {// 费用行不允许使用删除按钮
                DataRow dr = gvUsedAccessory.GetDataRow(gvUsedAccessory.FocusedRowHandle);
                if (dr == null) return;
                // Only fee rows, where USED_TYPE equals Int32 0, have their delete editor
                // cancelled.
                if (dr["USED_TYPE"].Equals(0))
                {
                    //发生的费用
                    e.Cancel = true;
                }
                else
                {
                    //配件
                }
            }
        }

        private void gvUsedAccessory_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The data row is fetched before the filter-row test; a handle with no data row
            // returns at the null check first.
            DataRow dr = gvUsedAccessory.GetDataRow(e.RowHandle);
            if (dr == null) return;
            if (e.RowHandle == GridControl.AutoFilterRowHandle) return;

            if (e.Column.Equals(gcDeleteButton))
            {
                // Handled stops the grid's own drawing, so the delete button cell is left blank on
                // fee rows.
                if (dr["USED_TYPE"].Equals(0))
                {
                    //发生的费用
                    e.Handled = true;
                }
                else
                {
                    //配件
                }
            }
            else
            {
                if ((dr["REPAIR_TYPE_ID"] is DBNull)) return;
            }
        }

        private void gvUsedAccessory_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Int64 AccessoryCodeID;
            DataRow drAccessoryEntityName;
            DataRow drAccessory;
            DataRow dr = gvUsedAccessory.GetDataRow(e.RowHandle);
            if (dr == null) return;

            // Changing the part code resets the row. A missing or zero id clears all the priced
            // fields; a known id fills in name and unit, sets amount and total to 0, and looks up
            // a starting price.
            if (e.Column.Equals(gcAccessoryCode))
            {
                AccessoryCodeID = 0;
                // Only a boxed long counts as a valid id; any other value type is treated as 0.
                if (e.Value is long)
                {
                    AccessoryCodeID = (Int64)e.Value;
                }
                else
                { AccessoryCodeID = 0; }
                if (AccessoryCodeID == 0)
                {
                    dr["ACCESSORY_NAME"] = DBNull.Value;
                    dr["ACCESSORY_UNIT_NAME"] = DBNull.Value;
                    dr["AMOUNT"] = DBNull.Value;
                    dr["USED_ITEM_PRICE"] = DBNull.Value;
                    dr["TOTAL_MONEY"] = DBNull.Value;
                    dr["REPAIR_TYPE_ID"] = DBNull.Value;
                }
                else
                {
                    drAccessoryEntityName = null;

                    // The id is searched for in m_dtEntityAccessoryNameList. An id missing from
                    // that list returns early, which also skips the history refresh below.
                    foreach (DataRow drAccessoryEntity in m_dtEntityAccessoryNameList.Rows)
                    {
                        if (drAccessoryEntity["ACCESSORY_ENTITY_NAME_ID"].Equals(AccessoryCodeID))
                        {
                            drAccessoryEntityName = drAccessoryEntity;
                            break;
                        }
                    }
                    if (drAccessoryEntityName == null) return;
                    dr["ACCESSORY_NAME"] = drAccessoryEntityName["ACCESSORY_NAME"];
                    dr["ACCESSORY_UNIT_NAME"] = drAccessoryEntityName["ACCESSORY_UNIT_NAME"];
                    dr["AMOUNT"] = 0;

                    // The selected repair order must hold a long here, or the unboxing throws.
                    Int64 lRepairID = (Int64)lueRepairNoList.EditValue;
                    // The price comes from the first source that returns rows. The part's price
                    // already used on this repair order comes first, then the station's default
                    // reference sell price, and finally 0.
                    DataTable dtUsedAccessory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetAccessory_By_RepairID", lRepairID, AccessoryCodeID, GLOBAL.s_CurrentUserSession.RepairStationID);
                    if (dtUsedAccessory != null && dtUsedAccessory.Rows.Count > 0)
                        dr["USED_ITEM_PRICE"] = dtUsedAccessory.Rows[0]["USED_ITEM_PRICE"];
                    else
                    {
                        DataTable dtDefaultRefrenceSellPrice;
                        dtDefaultRefrenceSellPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetDefaultRefrenceSellPrice", AccessoryCodeID, GLOBAL.s_CurrentUserSession.RepairStationID);
                        if (dtDefaultRefrenceSellPrice != null && dtDefaultRefrenceSellPrice.Rows.Count > 0)
                        {
                            dr["USED_ITEM_PRICE"] = dtDefaultRefrenceSellPrice.Rows[0]["ACCESSORY_REFRENCE_SELL_PRICE"];
                        }
                        else
                            dr["USED_ITEM_PRICE"] = 0;
                    }
                    dr["TOTAL_MONEY"] = 0;
                    // New parts take the repair type from the system's default setting.
                    dr["REPAIR_TYPE_ID"] = GMISConfig.GetSysConfigValue(SystemConfigType.默认维修类别);
                }
                //当配件改变时，需重新查询该配件的销售历史价格
                m_dtHistoricalPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalSellPrice",
                    GLOBAL.s_CurrentUserSession.RepairStationID, dr["ACCESSORY_ENTITY_NAME_ID"],
                    m_selVehicleID);
                try
                {
                    this.cbHistoricalSellPrice.Items.Clear();
                }
                catch { }
                if (m_dtHistoricalPrice != null)
                {
                    foreach (DataRow drHistory in m_dtHistoricalPrice.Rows)
                        this.cbHistoricalSellPrice.Items.Add(drHistory["HISTORY"]);
                }

            }
            // The total is recomputed when either the amount or the price changes. For example,
            // AMOUNT 2.5 and price 40 give TOTAL_MONEY 100, and an empty amount or price counts as
            // 0.
            if (e.Column.Equals(gcAmount) || e.Column.Equals(gcUsedPrice))
            {
                double USED_AMOUNT = 0;
                Decimal USED_ITEM_PRICE = 0;
                try
                {
                    if (dr["AMOUNT"] == null || dr["AMOUNT"] is DBNull)
                        USED_AMOUNT = 0;
                    else
                        USED_AMOUNT = (double)dr["AMOUNT"];

                    if (dr["USED_ITEM_PRICE"] == null || dr["USED_ITEM_PRICE"] is DBNull)
                        USED_ITEM_PRICE = 0;
                    else
                        USED_ITEM_PRICE = (decimal)dr["USED_ITEM_PRICE"];
                    dr["TOTAL_MONEY"] = (Decimal)USED_AMOUNT * USED_ITEM_PRICE;
                }
                catch { }
            }
        }

        private void delButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The delete button is not drawn and its editor is not opened for fee rows, so in
            // practice this acts on part rows. The delete waits for the user's Yes.
            DataRow dr = gvUsedAccessory.GetDataRow(gvUsedAccessory.FocusedRowHandle);
            if (dr != null)
            {
                if (MsgBox.Show("你确定要删除当前选定的配件[" + dr["ACCESSORY_NAME"].ToString() + "]吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dr.Delete();
                    jsmx(); jsje();
                }
            }
        }
    }
}
