/*
 * Handles the member selection, the cancelling of a settlement and grid editing on a repair
 * settlement form. The form's shared tables and selections carry data between the handlers:
 * m_dtBill, m_dtRepairtItems, m_dtBillDetail, m_dtMemberServiceItems, m_dtMembersList,
 * m_selCompanyID and m_selMemberID. When the member changes, repair items are re-flagged against
 * the member's service items and jsmx is called. The preference and receivable amounts of the
 * detail rows are then recomputed from the member type's rates, and jsje is called last.
 * Cancelling runs a fixed chain of stored procedures, then resets the form through Init.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraGrid;
using GMIS_Client.Forms.almevio.MemberManage;


namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmWxjs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets IS_MEMBER_ITEM on repair items, but changes flags only while the bill is new,
        /// meaning RSB_ID is a boxed long 0; Equals(0L) is false for any other boxed type. After
        /// flagging, it always calls jsmx.
        /// </summary>
        private void SetTCItem()
        {
            // With no member selected, every non-deleted item loses its member flag.
            if (lueMembers.EditValue == null || lueMembers.EditValue is DBNull)
            {
                if (m_dtBill.Rows[0]["RSB_ID"].Equals(0L))
                {
                    foreach (DataRow dr in m_dtRepairtItems.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                            continue;
                        dr["IS_MEMBER_ITEM"] = false;
                    }
                }
            }
            else
            {
                // The member's service items are reloaded on every call, even when the bill is not
                // new.
                m_dtMemberServiceItems = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllMemberServiceItems", lueMembers.EditValue);
                if (m_dtBill.Rows[0]["RSB_ID"].Equals(0L))
                {
                    if (m_dtMemberServiceItems != null)
                    {
                        bool memberitem = false;
                        foreach (DataRow drItem in m_dtRepairtItems.Rows)
                        {
                            // Only Added or Modified rows are re-evaluated. Callers that want rows
                            // loaded from the database re-checked must first call SetModified on
                            // them.
                            if (drItem.RowState == DataRowState.Deleted)
                                continue;
                            else if (drItem.RowState == DataRowState.Unchanged) //如果是从数据库载入的数据则不判断是否是会员项目
                                continue;
                            memberitem = false;
                            // The first service item whose REPAIR_ITEM_ID matches ends the search.
                            // The row is flagged only if GetJsCompanyId for this repair order and
                            // the row's repair type also equals the selected company; otherwise it
                            // stays false.
                            foreach (DataRow dr in m_dtMemberServiceItems.Rows)
                            {
                                if (drItem["COMMON_REPAIR_ITEM_ID"].Equals(dr["REPAIR_ITEM_ID"]))
                                {
                                    if (GetJsCompanyId((long)lueRepairNoList.EditValue, (long)drItem["REPAIR_TYPE_ID"]) == m_selCompanyID)
                                        memberitem = true;
                                    break;
                                }
                            }
                            drItem["IS_MEMBER_ITEM"] = memberitem; //如果会员服务套餐中没有的话默认为false
                            // AcceptChanges leaves the row Unchanged, so later calls skip it until
                            // a caller marks it Modified again.
                            drItem.AcceptChanges();
                        }
                    }
                }
            }
            jsmx();
        }

        /// <summary>
        /// Recomputes preference and receivable amounts when the member changes. Nothing happens
        /// until a repair order is chosen and the bill detail table exists.
        /// </summary>
        private void lueMembers_EditValueChanged(object sender, EventArgs e)
        {
            if (lueRepairNoList.EditValue == null || lueRepairNoList.EditValue is DBNull)
                return;
            if (m_dtBillDetail == null)
                return;
            double manhourMoneyPreferenceRate = 0; //公时享受比率
            double accessoryPreferenceRate = 0; //材料享受比率
            double assessoryManPreferenceRate = 0; //辅料享受比率
            // A value that is not a long, such as DBNull, keeps all three rates at 0, so every
            // preference below becomes DBNull and the receivable is the plain sum.
            if (lueMembers.EditValue != null)
            {
                if (lueMembers.EditValue is long)
                {
                    DataTable dtModel = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_TYPE_GetModel_By_MemeberID", lueMembers.EditValue);
                    // If the member type cannot be found, the handler returns before SetTCItem and
                    // before any recalculation.
                    if (dtModel == null || dtModel.Rows.Count == 0)
                        return;
                    manhourMoneyPreferenceRate = Convert.ToDouble(dtModel.Rows[0]["RMEMBER_MAN_HOUR_PREFERENCE_RATE"]);
                    accessoryPreferenceRate = Convert.ToDouble(dtModel.Rows[0]["RMEMBER_ACCESSORY_PREFERENCE_RATE"]);
                    assessoryManPreferenceRate = Convert.ToDouble(dtModel.Rows[0]["RMEMBER_ACCESSORY_MAN_PREFERENCE"]);
                }
            }
            // Marking loaded items Modified makes SetTCItem re-check them against the new member,
            // because it skips Unchanged rows.
            if (m_dtRepairtItems != null && m_dtBill.Rows[0]["RSB_ID"].Equals(0L))
            {
                foreach (DataRow dr in m_dtRepairtItems.Rows)
                {
                    if (dr.RowState == DataRowState.Unchanged)
                        dr.SetModified();
                }
            }
            SetTCItem();

            foreach (DataRow drDetail in m_dtBillDetail.Rows)
            {
                if (drDetail.RowState == DataRowState.Deleted)
                    continue;
                // Only detail rows of the selected company are recalculated; rows of other
                // companies keep their amounts.
                if (drDetail["COMPANY_ID"].Equals(m_selCompanyID))
                {
                    // Each preference is the money times its rate, and a zero result is stored as
                    // DBNull. Example: accessory money 500 at rate 0.05 gives 25, and man-hour
                    // money 200 at rate 0.1 gives 20.
                    drDetail["RSBDI_A_PREFERENCE"] = Convert.ToDecimal(drDetail["RSBDI_ACCESSORY_MONEY"] == null || drDetail["RSBDI_ACCESSORY_MONEY"] is DBNull ? 0 : drDetail["RSBDI_ACCESSORY_MONEY"]) * Convert.ToDecimal(accessoryPreferenceRate);
                    if (drDetail["RSBDI_A_PREFERENCE"].Equals(0M))
                        drDetail["RSBDI_A_PREFERENCE"] = DBNull.Value;
                    drDetail["RSBDI_MANHOUR_PREFERENCE"] = Convert.ToDecimal(drDetail["RSBDI_MANHOUR_MONEY"] == null || drDetail["RSBDI_MANHOUR_MONEY"] is DBNull ? 0 : drDetail["RSBDI_MANHOUR_MONEY"]) * (decimal)manhourMoneyPreferenceRate;
                    if (drDetail["RSBDI_MANHOUR_PREFERENCE"].Equals(0M))
                        drDetail["RSBDI_MANHOUR_PREFERENCE"] = DBNull.Value;
                    drDetail["RSBDI_A_MAN_PREFERENCE"] = Convert.ToDecimal(drDetail["RSBDI_A_MAN_MONEY"] == null || drDetail["RSBDI_A_MAN_MONEY"] is DBNull ? 0 : drDetail["RSBDI_A_MAN_MONEY"]) * (decimal)assessoryManPreferenceRate;
                    if (drDetail["RSBDI_A_MAN_PREFERENCE"].Equals(0M))
                        drDetail["RSBDI_A_MAN_PREFERENCE"] = DBNull.Value;
                    // Missing parts count as 0. Continuing the example with no auxiliary-material
                    // money, the total preference is 25 + 20 = 45.
                    drDetail["TOTAL_PREFERENCE"] = Convert.ToDecimal(drDetail["RSBDI_A_PREFERENCE"] == null || drDetail["RSBDI_A_PREFERENCE"] is DBNull ? 0 : drDetail["RSBDI_A_PREFERENCE"]) +
                        Convert.ToDecimal(drDetail["RSBDI_MANHOUR_PREFERENCE"] == null || drDetail["RSBDI_MANHOUR_PREFERENCE"] is DBNull ? 0 : drDetail["RSBDI_MANHOUR_PREFERENCE"]) +
                        Convert.ToDecimal(drDetail["RSBDI_A_MAN_PREFERENCE"] == null || drDetail["RSBDI_A_MAN_PREFERENCE"] is DBNull ? 0 : drDetail["RSBDI_A_MAN_PREFERENCE"]);
                    if (drDetail["TOTAL_PREFERENCE"].Equals(0M))
                        drDetail["TOTAL_PREFERENCE"] = DBNull.Value;
                    // The receivable is accessory + man-hour + help + auxiliary + outsourced
                    // material minus the total preference. With help 30 it is 500 + 200 + 30 + 0 +
                    // 0 - 45 = 685, and a result of exactly 0 is stored as DBNull.
                    drDetail["TOTAL_RECEIVABLE"] = Convert.ToDecimal(drDetail["RSBDI_ACCESSORY_MONEY"] == null || drDetail["RSBDI_ACCESSORY_MONEY"] is DBNull ? 0 : drDetail["RSBDI_ACCESSORY_MONEY"])
                        + Convert.ToDecimal(drDetail["RSBDI_MANHOUR_MONEY"] == null || drDetail["RSBDI_MANHOUR_MONEY"] is DBNull ? 0 : drDetail["RSBDI_MANHOUR_MONEY"])
                        + Convert.ToDecimal(drDetail["RSBDI_HELP_MONEY"] == null || drDetail["RSBDI_HELP_MONEY"] is DBNull ? 0 : drDetail["RSBDI_HELP_MONEY"])
                        + Convert.ToDecimal(drDetail["RSBDI_A_MAN_MONEY"] == null || drDetail["RSBDI_A_MAN_MONEY"] is DBNull ? 0 : drDetail["RSBDI_A_MAN_MONEY"]) //辅料
                        + Convert.ToDecimal(drDetail["RSBDI_ACCESSORY2_MONEY"] == null || drDetail["RSBDI_ACCESSORY2_MONEY"] is DBNull ? 0 : drDetail["RSBDI_ACCESSORY2_MONEY"]) //外协材料
                        - Convert.ToDecimal(drDetail["TOTAL_PREFERENCE"] == null || drDetail["TOTAL_PREFERENCE"] is DBNull ? 0 : drDetail["TOTAL_PREFERENCE"]);
                    if (drDetail["TOTAL_RECEIVABLE"].Equals(0M))
                        drDetail["TOTAL_RECEIVABLE"] = DBNull.Value;
                }
            }
            jsje();
        }

        /// <summary>
        /// Dispatches on the string Tag of the pressed button. "1" clears the member, and "2" opens
        /// the member dialog for the current member in mode "3", but only when a long ID is
        /// selected.
        /// </summary>
        private void lueMembers_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            REPAIR_Add frm = null;
            switch (e.Button.Tag.ToString())
            {
                case "0":
                    return;
                case "1":
                    {
                        lueMembers.EditValue = null;
                    }
                    break;
                case "2":
                    if (lueMembers.EditValue != null && (lueMembers.EditValue is long))
                    {
                        frm = new REPAIR_Add();
                        frm.CorpNO = lueMembers.EditValue.ToString();
                        frm.Sate = "3";
                        frm.ShowDialog();
                    }
                    break;
                // Tag "3" opens the dialog in mode "1" for the selected company. Only an OK result
                // reloads this station's and company's member list and rebinds it, so the new
                // member can be picked.
                case "3":
                    frm = new REPAIR_Add();
                    frm.CompanyID = this.m_selCompanyID;
                    frm.Sate = "1";
                    frm.ShowDialog();
                    if (frm.DialogResult != System.Windows.Forms.DialogResult.OK)
                        return;
                    //重新加载会员面板
                    m_dtMembersList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, this.m_selCompanyID);
                    bsMemberList.DataSource = m_dtMembersList;
                    break;
                default:
                    return;
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // The order number is read first because Init and the clearing of the order selector
            // below reset the selection that the final accessory check still needs.
            string orderNo = lueRepairNoList.EditValue.ToString();
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("JS_WXJS_XG"))
            {
                MsgBox.Show("您无权取消结算，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The configured day is parsed into the StockCountDate enum and used as an int. A
                // value of 0 disables the check; otherwise a negative day span from the settlement
                // time blocks cancelling.
                int iParam = (int)((StockCountDate)Enum.Parse(typeof(StockCountDate), GMISConfig.GetSysConfigValue(SystemConfigType.每月盘点日期).ToString()));
                if (iParam != 0 && m_dtBill != null && DBA.GetDayTimeSpan((DateTime)m_dtBill.Rows[0]["RSB_SETTLEMENT_TIME"], iParam) < 0)
                {
                    MsgBox.Show("此结算单已经入账，不能取消结算！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch { }
            int? i;
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
            {
                // When BANBEN_SATE is "1", an extra procedure runs first, and a null result aborts
                // before the bill is deleted.
                i = GLOBAL.s_CurrentDBA.ExecuteNonQuery("sp_NO_SETTLEMENT", m_dtBill.Rows[0]["RSB_ID"]);
                if (!i.HasValue)
                {
                    MsgBox.Show("取消结算失败!", "错误提示!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            
            i = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_SETTLEMENT_BILL_Delete", m_dtBill.Rows[0]["RSB_ID"]);
            // Deleting must report exactly one affected row. A null result also fails the i != 1
            // test, because the lifted comparison of null with 1 is true.
            if (i != 1 || !i.HasValue)
            {
                MsgBox.Show("取消结算失败,请确定当前的结算单没有收款记录!", "错误提示!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // The result of this call is not checked; the steps after it run regardless.
                i = GLOBAL.s_CurrentDBA.ExecuteNonQuery("CHANGE_CHONG_ZHANG", lueRepairNoList.EditValue, 0);
                ReturnValue r = new ReturnValue();
                int iMessageNote = 0;//短信发送标志=0
                string vehicleplate = "";
                // The plate is taken from the label text after its first three characters.
                vehicleplate = lblVechiclePlate.Text.Substring(3);
                // The system message is written in its own transaction. A failure only shows a
                // notice and does not stop the log entry or the form reset.
                TDBA trans = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                try
                {
                    trans.BeginTransaction();

                    int SystemMessageId = Convert.ToInt32(trans.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", r, vehicleplate, "取消维修结算", "取消维修结算", GLOBAL.s_CurrentUserSession.UserName, DateTime.Now.ToString(), iMessageNote, GLOBAL.s_CurrentUserSession.RepairStationID));
                    trans.CommitTransaction();
                }
                catch
                {
                    GMIS_Client.MsgBox.Show("系统消息保存失败！", "提示信息");
                }
                GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd("结算工号：" + lueRepairNoList.Text + " 结算取消成功！\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n取消时间：" + DateTime.Now.ToString(), DateTime.Now, "取消维修结算", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.维修结算);

                // Unchecking the modify box raises its CheckedChanged handler, which also clears
                // the order selector and runs Init.
                chkModifySettlement.Checked = false;
                Init();
                lueRepairNoList.EditValue = null;
            }

            // This check runs only after a successful delete, and it uses the
            // order number saved before Init cleared the selection.
            DataTable dtCheck = GLOBAL.s_CurrentDBA.ExecuteQueryTable("USED_REPAIR_ACCESSORY_CHECK_GetModel", orderNo);
            // Accessory check records are deleted only when the config flag is on and records
            // exist for the saved order number.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不材料结算可维修结算)) && dtCheck.Rows.Count > 0)
            {
                i = GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_CHECK_delete", orderNo);
                if (!i.HasValue)
                {
                    MsgBox.Show("取消结算失败!", "错误提示!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Makes Enter act as Tab in the listed editor types by focusing the form and sending a Tab
        /// keystroke. Returning true marks the key handled; other keys and controls get the default
        /// handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if (aKey == Keys.Return && (ActiveControl is TextBox
                || ActiveControl is TextBoxX
                || ActiveControl is MonthCalendar
                || ActiveControl is DevExpress.XtraEditors.LookUpEdit
                || ActiveControl is DevExpress.XtraEditors.CalcEdit
                || ActiveControl is DevExpress.XtraEditors.SpinEdit
                || ActiveControl is ComboBoxEx
                || ActiveControl is RadioButton
                || ActiveControl is DevExpress.XtraEditors.DateEdit))
            {
                Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessDialogKey(aKey);
        }

        private void cmdReceiveMoney_Click(object sender, EventArgs e)
        {
            frmSingleVehicleReceive frm = new frmSingleVehicleReceive();
            // The cast assumes the selected repair order value is a boxed long.
            frm.RepairID = (long)lueRepairNoList.EditValue;
            // A member value of null or DBNull is passed as 0.
            frm.lueMemberID = lueMembers.EditValue == null || lueMembers.EditValue is DBNull ? 0 : (long)lueMembers.EditValue;
            // The dialog is shown only if it is not disposed after its properties are set. An OK
            // result disables the cancel button.
            if (!frm.IsDisposed)
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                    cmdCancel.Enabled = false;
            }
        }
        /// <summary>
        /// Switching the modify mode empties the order selector both before and after Init, so it
        /// ends empty whatever Init leaves in it.
        /// </summary>
        private void chkModifySettlement_CheckedChanged(object sender, EventArgs e)
        {
            lueRepairNoList.EditValue = null;
            lueRepairNoList.Text = null;
            Init();
            lueRepairNoList.EditValue = null;
            lueRepairNoList.Text = null;
        }

        /// <summary>
        /// Keeps item name, hour charge, discounted charge and man hours consistent after a cell
        /// edit. Each edited column drives the others through m_selyfjg.m_gsyf and decGsdj.
        /// </summary>
        private void gvRepairItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow dr = gvRepairItems.GetDataRow(e.RowHandle);
            if (dr == null)
                return;

            bool matchItem = false;
            // Editing the name column copies category, man hours and item ID from the first
            // standard item with that exact name, skipping Added standard rows.
            if (e.Column.Equals(gridColumn12))
            {
                foreach (DataRow drStandard in m_dtStandardRepairItems.Rows)
                {
                    if (drStandard.RowState == DataRowState.Added)
                        continue;
                    try
                    {
                        if (drStandard["REPAIR_ITEM_NAME"].Equals(e.Value))
                        {
                            dr["WORK_CATEGORY_ID"] = drStandard["WORK_CATEGORY_ID"];
                            dr["REPORT_REPAIR_ITEM_MANHOUR"] = drStandard["REPAIR_ITEM_MAN_HOUR"];
                            dr["COMMON_REPAIR_ITEM_ID"] = drStandard["REPAIR_ITEM_ID"];
                            DataTable dtPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_Price", GLOBAL.s_CurrentUserSession.RepairStationID.ToString(), e.Value, m_selCompanyID.ToString());
                            // A station price is used only when sp_Price returns exactly one row.
                            // Otherwise the standard man-hour money is scaled, for example 50 ×
                            // price type 1.2 = 60.
                            if (dtPrice != null && dtPrice.Rows.Count == 1)
                                dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = dtPrice.Rows[0]["REPORT_REPAIR_ITEM_HOUR_CHARGE_VALUE"];
                            else
                                dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = Convert.ToDouble(drStandard["REPAIR_ITEM_MANHOUR_MONEY"]) * ((double)m_selVehicleModelPriceType); //确定公时单价
                            object oMyRepairer = GLOBAL.s_CurrentDBA.ExecuteScalar("sp_REPORT_REPAIR", GLOBAL.s_CurrentUserSession.RepairStationID, e.Value.ToString());
                            if(oMyRepairer != null)
                                dr["REPORT_REPAIR_ITEM_REPAIRER_ID"] = oMyRepairer;
                        else    //当前服务站无绑定该项目维修班组则取默认维修班组
                        dr["REPORT_REPAIR_ITEM_REPAIRER_ID"] = GLOBAL.s_CurrentDBA.ExecuteScalar("sp_REPORT_ZXR", GLOBAL.s_CurrentUserSession.RepairStationID);
                            matchItem = true;
                            break;
                        }
                    }
                    catch { }
                }
                // A name that matches no standard item still gets the station's default repairer.
                if (!matchItem)
                    dr["REPORT_REPAIR_ITEM_REPAIRER_ID"] = GLOBAL.s_CurrentDBA.ExecuteScalar("sp_REPORT_ZXR", GLOBAL.s_CurrentUserSession.RepairStationID);

            }
            // Editing the hour charge derives SSGSF and man hours. Example: charge 120 with m_gsyf
            // 0.1 gives SSGSF 120 × 0.9 = 108, and with decGsdj 40 it gives 3 man hours. A decGsdj
            // below 0.001 yields 0 hours, which avoids dividing by zero.
            if (e.Column.Equals(gridColumn34))
            {
                dr["SSGSF"] = Math.Round(Convert.ToDouble(dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"]) * (1 - m_selyfjg.m_gsyf), 2);
                if (decGsdj < 0.001M)
                    dr["REPORT_REPAIR_ITEM_MANHOUR"] = 0.0;
                else
                    dr["REPORT_REPAIR_ITEM_MANHOUR"] = Math.Round(Convert.ToDecimal(dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"]) / decGsdj,2);
            }
            // Editing SSGSF reverses the rule: 108 / (1 - 0.1) gives a charge of 120, and the man
            // hours are then recomputed from the charge as above.
            if (e.Column.Equals(gridColumn18))
            {
                dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = Math.Round(Convert.ToDouble(dr["SSGSF"]) / (1 - m_selyfjg.m_gsyf), 2);
                if (decGsdj < 0.001M)
                    dr["REPORT_REPAIR_ITEM_MANHOUR"] = 0.0;
                else
                    dr["REPORT_REPAIR_ITEM_MANHOUR"] = Math.Round(Convert.ToDecimal(dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"]) / decGsdj, 2);
            }
            // Editing man hours sets the charge to hours × decGsdj, for example 3 × 40 = 120.
            // SSGSF is not updated on this path.
            if (e.Column.Equals(gridColumn31))
                dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = Math.Round(Convert.ToDecimal(dr["REPORT_REPAIR_ITEM_MANHOUR"]) * decGsdj, 2);
        }

        /// <summary>
        /// Marks rows in the row indicator. Setting Handled stops the grid from painting its
        /// default indicator for those rows. A row that meets both tests gets both marks drawn at
        /// the same point.
        /// </summary>
        private void gvRepairItems_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DataRow dr = gvRepairItems.GetDataRow(e.RowHandle);
            if (dr == null)
                return;
            // The test is true only for a boxed int 1 in ITEM_TYPE.
            if (dr["ITEM_TYPE"].Equals(1)) //返工项目
            {
                System.Drawing.Rectangle r = new System.Drawing.Rectangle(e.Info.Bounds.Left, e.Info.Bounds.Top, e.Info.Bounds.Width, e.Info.Bounds.Height);
                e.Graphics.DrawString("+", new System.Drawing.Font("宋体", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Red), new System.Drawing.PointF(e.Info.Bounds.X, e.Info.Bounds.Y + 1));
                e.Handled = true;
            }
            if (dr["IS_MEMBER_ITEM"].Equals(true))  //他人付费项目
            {
                System.Drawing.Rectangle r = new System.Drawing.Rectangle(e.Info.Bounds.Left, e.Info.Bounds.Top, e.Info.Bounds.Width, e.Info.Bounds.Height);
                e.Graphics.DrawString("T", new System.Drawing.Font("宋体", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Red), new System.Drawing.PointF(e.Info.Bounds.X, e.Info.Bounds.Y + 1));
                e.Handled = true;
            }
        }

        private void gvRepairItems_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gvRepairItems.FocusedColumn.Equals(gridColumn46) && gvRepairItems.FocusedRowHandle != GridControl.AutoFilterRowHandle)
            {
                DataRow dr = this.gvRepairItems.GetDataRow(this.gvRepairItems.FocusedRowHandle);
                if (dr == null)
                    return;
            }
        }

        /// <summary>
        /// Sets which of four item columns can be edited for the focused row. Passing null for e
        /// re-applies the rules to the currently focused row.
        /// </summary>
        private void gvRepairItems_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int fRow = -1;
            if (e == null)
                fRow = gvRepairItems.FocusedRowHandle;
            else
                fRow = e.FocusedRowHandle;

            // The new-item row allows editing of all four columns.
            if (fRow == GridControl.NewItemRowHandle)
            {
                gridColumn26.OptionsColumn.AllowEdit = true;
                gridColumn26.OptionsColumn.ReadOnly = false;
                gridColumn31.OptionsColumn.AllowEdit = true;
                gridColumn31.OptionsColumn.ReadOnly = false;
                gridColumn34.OptionsColumn.AllowEdit = true;
                gridColumn34.OptionsColumn.ReadOnly = false;
                gridColumn14.OptionsColumn.AllowEdit = true;
                gridColumn14.OptionsColumn.ReadOnly = false;
            }
            else
            {
                DataRow dr = this.gvRepairItems.GetDataRow(fRow);
                if (dr == null)
                    return;

                // Rows with ITEM_TYPE 0 lock gridColumn26 and the man-hour column gridColumn31.
                // Their hours can then change only through the hour-charge column, whose edit
                // recomputes them.
                if (dr["ITEM_TYPE"].Equals(0))
                {
                    gridColumn26.OptionsColumn.AllowEdit = false;
                    gridColumn26.OptionsColumn.ReadOnly = true;
                    gridColumn31.OptionsColumn.AllowEdit = false;
                    gridColumn31.OptionsColumn.ReadOnly = true;
                    gridColumn34.OptionsColumn.AllowEdit = true;
                    gridColumn34.OptionsColumn.ReadOnly = false;
                    gridColumn14.OptionsColumn.AllowEdit = true;
                    gridColumn14.OptionsColumn.ReadOnly = false;
                }
                else
                { 
                    gridColumn26.OptionsColumn.AllowEdit = true;
                    gridColumn26.OptionsColumn.ReadOnly = false;
                    gridColumn31.OptionsColumn.AllowEdit = true;
                    gridColumn31.OptionsColumn.ReadOnly = false;
                    gridColumn34.OptionsColumn.AllowEdit = true;
                    gridColumn34.OptionsColumn.ReadOnly = false;
                    gridColumn14.OptionsColumn.AllowEdit = true;
                    gridColumn14.OptionsColumn.ReadOnly = false;
                }
            }
        }

        private void frmWxjs_Shown(object sender, EventArgs e)
        {
            // The order selector is enabled only once the form has been shown.
            lueRepairNoList.Enabled = true;
        }

        /// <summary>
        /// Records the new member ID in m_selMemberID when not in modify mode, only for a long that
        /// differs from the current one and exists in the loaded member list. The change itself is
        /// never cancelled here.
        /// </summary>
        private void lueMembers_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (chkModifySettlement.Checked == true)
                return;
            if (!(e.NewValue is long))
                return;
            if (e.NewValue.Equals(m_selMemberID))
                return;
            if (m_dtMembersList == null)
                return;
            DataRow drMember = null;
            foreach (DataRow dr in m_dtMembersList.Rows)
            {
                if (dr["RMEMBER_ID"].Equals(e.NewValue))
                {
                    drMember = dr;
                    break;
                }
            }
            if (drMember == null)
                return;
            this.m_selMemberID = Convert.ToInt64(e.NewValue);
        }

        private void frmWxjs_TextChanged(object sender, EventArgs e)
        {
            // Keeps the title label in step with the form caption.
            lblTitle.Text = Text;
        }

        private void gvJsDetail_CustomDrawFooter(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the member flag of the focused item on double-click, only while the grid is
        /// editable.
        /// </summary>
        private void gvRepairItems_DoubleClick(object sender, EventArgs e)
        {
            if (!gvRepairItems.Editable)
                return;
            DataRow dr = gvRepairItems.GetDataRow(gvRepairItems.FocusedRowHandle);
            if (dr == null)
                return;
            // Clearing the flag is accepted at once and jsmx is called.
            if (dr["IS_MEMBER_ITEM"].Equals(true))
            {
                dr["IS_MEMBER_ITEM"] = false;
                dr.AcceptChanges();
                jsmx();
            }
            else
            {
                // Setting the flag is not forced. The row is marked Modified so SetTCItem
                // re-checks it, and it becomes true only if the member's service items and company
                // rules match.
                if (dr.RowState == DataRowState.Unchanged)
                    dr.SetModified();
                SetTCItem();
            }
        }

        /// <summary>
        /// Accepts an accessory name typed in that is not in the list by adding it with a temporary
        /// negative ID. The Tag holds the last ID used.
        /// </summary>
        private void gluAccessoryList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            long iNewDictionaryID = gluAccessoryList.Tag == null ? -1 : Convert.ToInt64(gluAccessoryList.Tag);
            DataRow dr = m_dtEntityAccessoryNameList.NewRow();
            // The ID is decremented before use. With no Tag the first new name gets -2, the next
            // -3, and so on, so these IDs do not clash with each other.
            dr["ACCESSORY_ENTITY_NAME_ID"] = --iNewDictionaryID;
            dr["ACCESSORY_ENTITY_NAME_NO"] = e.DisplayValue;
            m_dtEntityAccessoryNameList.Rows.Add(dr);
            gluAccessoryList.Tag = iNewDictionaryID;
            // Handled tells the editor the new value has been added to its list.
            e.Handled = true;
        }
    }
}
