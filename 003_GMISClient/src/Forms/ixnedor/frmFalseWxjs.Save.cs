/*
 * Handles saving, cancelling and editing a repair settlement on this form. The settlement is a
 * bill header plus three DataTables bound to grids: bill detail, used accessories and repair
 * items. Saving writes every pending row change through stored procedures inside one transaction,
 * choosing delete, insert or update from each row's RowState. It then commits, writes audit log
 * entries and reloads the form through the repair-number change handler. Choosing a member
 * recalculates the discount and receivable columns in the detail table, and cancelling deletes the
 * bill header after a permission check. The other handlers add a multi-column contains search to
 * the repair-number lookup, let the accessory lookups accept typed names, and turn Enter into Tab
 * inside editors.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GMIS_Client.Forms.almevio.MemberManage;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmFalseWxjs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The header is written first because its ID, lBillID, is passed to every detail,
        /// accessory and repair-item insert. Any failed call jumps to UNDO_TRAN, so either every
        /// write lands or none does. AcceptChanges is never called here, so RowState still reflects
        /// the user's edits when the log loops run after the commit.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            //保存项目  和 明细账单

            gvJsDetail.CloseEditor();
            // Closing the editor and updating the current row push a value still being typed in a
            // cell into the DataTable. Without this, the last edit in each grid would be left out
            // of the save.
            gvJsDetail.UpdateCurrentRow();

            gvRepairItems.CloseEditor();
            gvRepairItems.UpdateCurrentRow();

            gvUsedAccessory.CloseEditor();
            gvUsedAccessory.UpdateCurrentRow();

            // Every call below goes through this dba, so all of them share the transaction opened
            // on it.
            TDBA dba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA(); //开启事务
            // retAddBillID is the output parameter for every ADD call in this method, not only the
            // header insert. Its IsNull is rechecked after each insert, so it always holds the ID
            // from the most recent insert.
            ReturnValue retAddBillID = new ReturnValue();
            ReturnValue retAddBillDetailID = new ReturnValue();

            // Throughout the save, only a null result from ExecuteNonQuery counts as failure. A
            // row count of 0 is accepted.
            int? iRetCode = null;
            long lBillID = 0;

            //开启事务
            dba.BeginTransaction();

            //结算单主表
            if (m_dtBill.Rows[0]["RSB_ID"].Equals(0L))
            {
                // An RSB_ID of 0 marks a bill that has not been stored yet. Equals(0L) only
                // matches a boxed long, so the column must hold Int64. The arguments are
                // positional and must match the procedure's parameter order exactly.
                iRetCode = dba.ExecuteNonQuery("FALSE_REPAIR_SETTLEMENT_BILL_ADD",
                                                retAddBillID,
                                                lueRepairNoList.EditValue,
                                                GLOBAL.s_CurrentUserSession.UserID,
                                                GLOBAL.s_CurrentUserSession.RepairStationID,
                                                0,
                                                0,
                                                0,
                                                0,
                                                0,
                                                0,
                                                0,
                                                0,
                                                txtRemark.Text,
                                                lueMembers.EditValue);

                // lBillID is read at once because retAddBillID is overwritten by every insert that
                // follows.
                if (!iRetCode.HasValue || retAddBillID.IsNull) goto UNDO_TRAN;
                lBillID = retAddBillID.LongValue;
            }
            else
            {
                // For a bill that already exists, only the remark and the member are sent. The
                // stored header ID is then reused for all child rows, and the cast requires a
                // long.
                iRetCode = dba.ExecuteNonQuery("FALSE_REPAIR_SETTLEMENT_BILL_Update",
                                                m_dtBill.Rows[0]["RSB_ID"],
                                                txtRemark.Text,
                                                lueMembers.EditValue);
                if (!iRetCode.HasValue) goto UNDO_TRAN;
                lBillID = (long)m_dtBill.Rows[0]["RSB_ID"];
            }

            //开始结算单明细（Cascade Delete：删除明细时，程序会自动更新维修项目和领用材料的状态为“已结算”）
            foreach (DataRow drSave in m_dtBillDetail.Rows)
            {
                // A deleted row can only be read through DataRowVersion.Original; reading its
                // current version throws. A row that was added and then deleted before saving is
                // removed from the table by ADO.NET, so it never reaches this loop.
                if (drSave.RowState == DataRowState.Deleted)
                {
                    iRetCode = dba.ExecuteNonQuery("FALSE_REPAIR_SETTLEMENT_DETAIL_Delete",
                                                   drSave["RSBDI_ID", DataRowVersion.Original]);
                    if (!iRetCode.HasValue) goto UNDO_TRAN;
                }
                else
                {
                    // A null, DBNull or zero ID means the row has never been stored, so it is
                    // inserted. Any other ID is updated, and that ID must be a long for the cast
                    // in the update call.
                    if (drSave["RSBDI_ID"] == null || drSave["RSBDI_ID"] is System.DBNull || drSave["RSBDI_ID"].Equals(0L))
                    {
                        iRetCode = dba.ExecuteNonQuery("FALSE_REPAIR_SETTLEMENT_DETAIL_ADD",
                                                        retAddBillID,
                                                        lBillID,
                                                        drSave["REPAIR_TYPE_ID"],
                                                        drSave["RSBDI_ACCESSORY_MONEY"],
                                                        drSave["RSBDI_ACCESSORY2_MONEY"], 
                                                        drSave["RSBDI_A_MAN_MONEY"], 
                                                        drSave["RSBDI_A_PREFERENCE"], 
                                                        drSave["RSBDI_A_MAN_PREFERENCE"],
                                                        drSave["RSBDI_MANHOUR_MONEY"], 
                                                        drSave["RSBDI_MANHOUR_PREFERENCE"], 
                                                        drSave["RSBDI_HELP_MONEY"],
                                                        drSave["RSBDI_REMARK"]);

                        if (!iRetCode.HasValue || retAddBillID.IsNull) goto UNDO_TRAN;
                    }
                    else
                    {
                        // Unlike the insert, the last argument here, the remark position, is null
                        // rather than the row's RSBDI_REMARK.
                        iRetCode = dba.ExecuteNonQuery("FALSE_REPAIR_SETTLEMENT_DETAIL_Update",
                                                       (long)drSave["RSBDI_ID"],
                                                       drSave["REPAIR_TYPE_ID"],
                                                       drSave["RSBDI_ACCESSORY_MONEY"],
                                                       drSave["RSBDI_ACCESSORY2_MONEY"],
                                                       drSave["RSBDI_A_MAN_MONEY"],
                                                       drSave["RSBDI_A_PREFERENCE"],
                                                       drSave["RSBDI_A_MAN_PREFERENCE"],
                                                       drSave["RSBDI_MANHOUR_MONEY"],
                                                       drSave["RSBDI_MANHOUR_PREFERENCE"],
                                                       drSave["RSBDI_HELP_MONEY"],
                                                       null);
                        if (!iRetCode.HasValue) goto UNDO_TRAN;
                    }
                }
            }

            //材料领用
            foreach (DataRow drSave in m_dtUsedAccessory.Rows)
            {
                if (drSave.RowState == DataRowState.Deleted)
                {
                    iRetCode = dba.ExecuteNonQuery("FALSE_REPAIR_USED_ACCESSORY_DETAIL_Delete",
                                                    drSave["USED_ITEM_ID", DataRowVersion.Original]);
                    if (!iRetCode.HasValue) goto UNDO_TRAN;
                }
                else
                {
                    // Accessory rows follow the same rule as detail rows: a DBNull or zero
                    // USED_ITEM_ID means insert, anything else means update.
                    if (drSave["USED_ITEM_ID"] is System.DBNull || drSave["USED_ITEM_ID"].Equals(0L))
                    {
                        // The unit name is sent as an empty string when it is null or DBNull, both
                        // here and in the update.
                        iRetCode = dba.ExecuteNonQuery("FALSE_REPAIR_USED_ACCESSORY_DETAIL_ADD",
                                                        retAddBillID,
                                                        lBillID,
                                                        drSave["REPAIR_TYPE_ID"],
                                                        drSave["FALSE_USED_ITEM_NO"],
                                                        drSave["ACCESSORY_NAME"],
                                                        (drSave["ACCESSORY_UNIT_NAME"] == null || drSave["ACCESSORY_UNIT_NAME"] is System.DBNull) ? "" : drSave["ACCESSORY_UNIT_NAME"].ToString(),
                                                        drSave["AMOUNT"],
                                                        drSave["USED_ITEM_PRICE"]);


                        if (!iRetCode.HasValue || retAddBillID.IsNull) goto UNDO_TRAN;
                    }
                    else
                    {
                        iRetCode = dba.ExecuteNonQuery("FALSE_REPAIR_USED_ACCESSORY_DETAIL_Update",
                                                       drSave["USED_ITEM_ID"],
                                                       drSave["REPAIR_TYPE_ID"],
                                                       drSave["FALSE_USED_ITEM_NO"],
                                                       drSave["ACCESSORY_NAME"],
                                                       (drSave["ACCESSORY_UNIT_NAME"] == null || drSave["ACCESSORY_UNIT_NAME"] is System.DBNull) ? "" : drSave["ACCESSORY_UNIT_NAME"].ToString(),
                                                       drSave["AMOUNT"],
                                                       drSave["USED_ITEM_PRICE"]);
                        if (!iRetCode.HasValue) goto UNDO_TRAN;
                    }
                }
            }


            //维修项目
            foreach (DataRow drSave in m_dtRepairtItems.Rows)
            {
                if (drSave.RowState == DataRowState.Deleted)
                {
                    iRetCode = dba.ExecuteNonQuery("FALSE_REPORT_REPAIR_ITEM_Delete",
                                                    drSave["REPORT_REPAIR_ITEM_ID", DataRowVersion.Original]);
                    if (!iRetCode.HasValue) goto UNDO_TRAN;
                }
                else
                {
                    // Repair items use the same pattern, keyed on REPORT_REPAIR_ITEM_ID.
                    if (drSave["REPORT_REPAIR_ITEM_ID"] is System.DBNull || drSave["REPORT_REPAIR_ITEM_ID"].Equals(0L))
                    {
                        iRetCode = dba.ExecuteNonQuery("FALSE_REPORT_REPAIR_ITEM_ADD",
                                                        retAddBillID,
                                                        lBillID,
                                                        drSave["WORK_CATEGORY_ID"],
                                                        drSave["REPAIR_TYPE_ID"],
                                                        drSave["REPORT_REPAIR_ITEM_NAME"],
                                                        drSave["REPORT_REPAIR_ITEM_MANHOUR"],
                                                        drSave["REPORT_REPAIR_ITEM_HOUR_CHARGE"]);
                        if (!iRetCode.HasValue || retAddBillID.IsNull) goto UNDO_TRAN;
                    }
                    else
                    {
                        iRetCode = dba.ExecuteNonQuery("FALSE_REPORT_REPAIR_ITEM_Update",
                                                       drSave["REPORT_REPAIR_ITEM_ID"],
                                                       drSave["WORK_CATEGORY_ID"],
                                                       drSave["REPAIR_TYPE_ID"],
                                                       drSave["REPORT_REPAIR_ITEM_NAME"],
                                                       drSave["REPORT_REPAIR_ITEM_MANHOUR"],
                                                       drSave["REPORT_REPAIR_ITEM_HOUR_CHARGE"]);
                        if (!iRetCode.HasValue) goto UNDO_TRAN;
                    }


                    // For each repair item that is not deleted, this scans the standard list for
                    // the first Added row whose REPAIR_ITEM_NAME equals the item name. That row is
                    // offered to the station's common repair-item list. The break stops the scan
                    // at that first name match, whether or not anything gets added.
                    foreach (DataRow drStandard in m_dtStandardRepairItems.Rows)
                    {
                        if (drSave["REPORT_REPAIR_ITEM_NAME"].Equals(drStandard["REPAIR_ITEM_NAME"]) && drStandard.RowState == DataRowState.Added)
                        {
                            // The scalar result is cast to int, and an insert happens only when it
                            // is exactly 0. A non-int result throws InvalidCastException, which
                            // the empty catch swallows along with any insert error. Neither
                            // outcome sends the save to the rollback.
                            object rows = dba.ExecuteScalar("COMMON_REPAIR_ITEM_LIST_Exists",
                                                           GLOBAL.s_CurrentUserSession.RepairStationID,
                                                           drStandard["REPAIR_ITEM_ID"],
                                                           drStandard["REPAIR_ITEM_NAME"]);
                            if (rows != null)
                            {
                                try
                                {
                                    if ((int)rows == 0)
                                    {

                                        // A null or DBNull manhour is sent as 0. retAddBillID
                                        // receives yet another ID here, but it is not checked
                                        // afterwards.
                                        dba.ExecuteNonQuery("COMMON_REPAIR_ITEM_LIST_ADD",
                                                            retAddBillID,
                                                            GLOBAL.s_CurrentUserSession.RepairStationID,
                                                            drSave["WORK_CATEGORY_ID"],
                                                            drStandard["REPAIR_ITEM_NAME"],
                                                            (drSave["REPORT_REPAIR_ITEM_MANHOUR"] == null || drSave["REPORT_REPAIR_ITEM_MANHOUR"] is System.DBNull) ? 0 : drSave["REPORT_REPAIR_ITEM_MANHOUR"],
                                                            drSave["REPORT_REPAIR_ITEM_HOUR_CHARGE"],
                                                            "");
                                    }
                                }
                                catch
                                { 
                                }
                            }
                            break;
                        }
                    }
                }
            }



            //提交事务
            dba.CommitTransaction();

            // Logging runs only after a successful commit and inside a catch-all, so a logging
            // failure neither undoes the save nor reaches the user. It relies on RowState still
            // showing Added, Modified or Deleted from before the save.
            try
            {
                //记录日志
                LogCommon.LogCommonAdd("结算工号：" + lueRepairNoList.Text + " 二次结算成功！\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n结算时间：" + System.DateTime.Now.ToString(),
                                                                DateTime.Now, "二次维修结算", LogTypeBLL.维修结算);

                StringBuilder str = new StringBuilder();
                //修改了维修项目记录日志
                foreach (DataRow drSave in m_dtRepairtItems.Rows)
                {
                    if (!drSave.RowState.Equals(DataRowState.Unchanged))
                    {
                        if (drSave.RowState.Equals(DataRowState.Added))
                        {
                            str.Append("结算工号：" + lueRepairNoList.Text + " 二次结算成功！\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n新增维修项目：" + drSave["REPORT_REPAIR_ITEM_NAME"].ToString() + "\r\n结算时间：" + System.DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(str.ToString(), DateTime.Now, "二次维修结算", LogTypeBLL.维修结算);
                        }
                        else if (drSave.RowState.Equals(DataRowState.Modified))
                        {
                            // A Modified repair item is logged only when its name changed. A
                            // change to manhour or hourly charge alone writes no entry.
                            if (!drSave["REPORT_REPAIR_ITEM_NAME", DataRowVersion.Current].ToString().Equals(drSave["REPORT_REPAIR_ITEM_NAME", DataRowVersion.Original].ToString()))
                            {
                                str.Append("结算工号：" + lueRepairNoList.Text + " 二次结算成功！\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n维修项目：" + drSave["REPORT_REPAIR_ITEM_NAME", DataRowVersion.Original].ToString() + "\r\n改为：" + drSave["REPORT_REPAIR_ITEM_NAME", DataRowVersion.Current].ToString() + "\r\n结算时间：" + System.DateTime.Now.ToString());
                                LogCommon.LogCommonAdd(str.ToString(), DateTime.Now, "二次维修结算", LogTypeBLL.维修结算);
                            }
                        }
                        else if (drSave.RowState.Equals(DataRowState.Deleted))
                        {
                            // The name of a deleted item is read through its Original version,
                            // because the current version of a deleted row cannot be read.
                            str.Append("结算工号：" + lueRepairNoList.Text + " 二次结算成功！\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n删除维修项目：" + drSave["REPORT_REPAIR_ITEM_NAME", DataRowVersion.Original].ToString() + "\r\n结算时间：" + System.DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(str.ToString(), DateTime.Now, "二次维修结算", LogTypeBLL.维修结算);
                        }
                    }
                }

                // A new builder is started for the accessory entries.
                str = new StringBuilder();
                //修改了领用材料记录日志
                foreach (DataRow drSave in m_dtUsedAccessory.Rows)
                {
                    if (!drSave.RowState.Equals(DataRowState.Unchanged))
                    {
                        if (drSave.RowState.Equals(DataRowState.Added))
                        {
                            str.Append("结算工号：" + lueRepairNoList.Text + " 二次结算成功！\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n新增领用材料：" + drSave["ACCESSORY_NAME"].ToString() + "\r\n结算时间：" + System.DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(str.ToString(), DateTime.Now, "二次维修结算", LogTypeBLL.维修结算);
                        }
                        else if (drSave.RowState.Equals(DataRowState.Modified))
                        {
                            // As with repair items, a modified accessory is logged only when
                            // ACCESSORY_NAME differs between its Original and Current versions.
                            if (!drSave["ACCESSORY_NAME", DataRowVersion.Current].ToString().Equals(drSave["ACCESSORY_NAME", DataRowVersion.Original].ToString()))
                            {
                                str.Append("结算工号：" + lueRepairNoList.Text + " 二次结算成功！\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n领用材料：" + drSave["ACCESSORY_NAME", DataRowVersion.Original].ToString() + "\r\n改为：" + drSave["ACCESSORY_NAME", DataRowVersion.Current].ToString() + "\r\n结算时间：" + System.DateTime.Now.ToString());
                                LogCommon.LogCommonAdd(str.ToString(), DateTime.Now, "二次维修结算", LogTypeBLL.维修结算);
                            }
                        }
                        else if (drSave.RowState.Equals(DataRowState.Deleted))
                        {
                            str.Append("结算工号：" + lueRepairNoList.Text + " 二次结算成功！\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n删除领用材料：" + drSave["ACCESSORY_NAME", DataRowVersion.Original].ToString() + "\r\n结算时间：" + System.DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(str.ToString(), DateTime.Now, "二次维修结算", LogTypeBLL.维修结算);
                        }
                    }
                }
            }
            catch { }

            //刷新数据
            lueRepairNoList_EditValueChanged(lueRepairNoList, EventArgs.Empty);
            // Returning here keeps the success path from falling through to the rollback below.
            return;

        // This label is reached only by goto after a failed call, and it rolls back everything
        // written so far in the transaction. No message is shown, and the in-memory rows keep
        // their pending changes, so saving can be tried again.
        UNDO_TRAN:
            dba.RollbackTransaction();
        }

        /// <summary>
        /// Recomputes the three discounts and the receivable amount for owner rows in the bill
        /// detail table, using the selected member type's rates.
        /// </summary>
        private void lueMembers_EditValueChanged(object sender, EventArgs e)
        {
            //重新计算优惠金额

            if (m_dtBillDetail == null) return;
            // The rates default to 0. A null member, or a value that is not a long, therefore sets
            // all three discounts to 0 on owner rows.
            double dHourPreference = 0;
            double dAccessoryPreference = 0;
            double dAMPreference = 0;
            if (lueMembers.EditValue != null)
            {
                if (lueMembers.EditValue is long)
                {
                    DataTable dtMember = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_TYPE_GetModel_By_MemeberID", lueMembers.EditValue);
                    // If the member has no type row, the handler returns before touching any row,
                    // and the earlier discounts stay in place.
                    if (dtMember == null || dtMember.Rows.Count == 0) return;
                    // The rate columns are unboxed as Single, so a rate column of any other
                    // numeric type throws InvalidCastException.
                    dHourPreference = (Single)dtMember.Rows[0]["RMEMBER_MAN_HOUR_PREFERENCE_RATE"];
                    dAccessoryPreference = (Single)dtMember.Rows[0]["RMEMBER_ACCESSORY_PREFERENCE_RATE"];
                    dAMPreference = (Single)dtMember.Rows[0]["RMEMBER_ACCESSORY_MAN_PREFERENCE"];
                }
            }

            foreach (DataRow dr in m_dtBillDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                // Only rows whose IS_OWNER is boolean true are recalculated; other rows keep their
                // stored values. Deleted rows are skipped because reading their current values
                // would throw.
                if (dr["IS_OWNER"].Equals(true))
                {
                    // The money columns must hold decimal. Each one is multiplied by its rate as a
                    // double and cast back to decimal: for example, accessory 200 at rate 0.1
                    // gives 20.
                    dr["RSBDI_A_PREFERENCE"] = (decimal)((double)(decimal)dr["RSBDI_ACCESSORY_MONEY"] * dAccessoryPreference);
                    dr["RSBDI_MANHOUR_PREFERENCE"] = (decimal)((double)(decimal)dr["RSBDI_MANHOUR_MONEY"] * dHourPreference);
                    dr["RSBDI_A_MAN_PREFERENCE"] = (decimal)((double)(decimal)dr["RSBDI_A_MAN_MONEY"] * dAMPreference);

                    dr["TOTAL_PREFERENCE"] = (decimal)dr["RSBDI_A_PREFERENCE"] + (decimal)dr["RSBDI_MANHOUR_PREFERENCE"] + (decimal)dr["RSBDI_A_MAN_PREFERENCE"];
                    // Example: accessory 200, manhour 100, help 0, accessory-man 50 and accessory2
                    // 0, with rates 0.1, 0.2 and 0.1. The discounts are 20, 20 and 5, so
                    // TOTAL_PREFERENCE is 45 and TOTAL_RECEIVABLE is 350 - 45 = 305.
                    dr["TOTAL_RECEIVABLE"] = (decimal)dr["RSBDI_ACCESSORY_MONEY"] + (decimal)dr["RSBDI_MANHOUR_MONEY"] + (decimal)dr["RSBDI_HELP_MONEY"] + (decimal)dr["RSBDI_A_MAN_MONEY"] + (decimal)dr["RSBDI_ACCESSORY2_MONEY"] - (decimal)dr["TOTAL_PREFERENCE"];
                }
            }

            jsje();

        }

        /// <summary>
        /// The clicked button's Tag string picks the action. Tag 0 does nothing and tag 1 clears
        /// the member. Tag 2 opens REPAIR_Add for the selected member with Sate "3", and tag 3
        /// opens it for m_selCompanyID with Sate "1".
        /// </summary>
        private void lueMembers_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //添加维修人员

            REPAIR_Add frm = null;
            switch (e.Button.Tag.ToString())
            {
                case "0":
                    return;
                case "1":
                    lueMembers.EditValue = null;
                    break;
                case "2":	//修改
                    // Editing needs a selected member whose value is a long, which is then passed
                    // to the dialog as a string.
                    if (lueMembers.EditValue != null && lueMembers.EditValue is long)
                    {
                        //弹出修改维修人员的窗口
                        frm = new REPAIR_Add();
                        frm.CorpNO = lueMembers.EditValue.ToString();
                        frm.Sate = "3";
                        if (!frm.IsDisposed) frm.ShowDialog();
                    }
                    break;
                case "3":
                    //弹出添加维修人员的窗口
                    frm = new REPAIR_Add();
                    frm.CompanyID = m_selCompanyID;
                    frm.Sate = "1";
                    if (!frm.IsDisposed) frm.ShowDialog();
                    // Only the add path reloads the member list, and only when the dialog returns
                    // OK. The edit path never refreshes it.
                    if (frm.DialogResult != System.Windows.Forms.DialogResult.OK) return;
                    //成功修改或添加之后刷新维修人员列表
                    m_dtMembersList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, m_selCompanyID);
                    // Rebinding bsMemberList to the new table lets the lookup show a member that
                    // was just added.
                    bsMemberList.DataSource = m_dtMembersList;
                    break;
                default:
                    return;
            }

        }

        /// <summary>
        /// Deletes the stored bill header, which needs the JS_ECJS_XG permission. It then logs the
        /// cancellation and resets the form.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            //判断权限
            if (GLOBAL.s_CurrentUserSession.CheckPermission("JS_ECJS_XG") == false)
            {
                MsgBox.Show("您无权取消结算，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //删除结算单主表，明细表cascad del  结算单明细Delete的时候，更新引用了其的维修项目和材料率状态为未结算
            int? iRetCount = GLOBAL.s_CurrentDBA.ExecuteNonQuery("FALSE_REPAIR_SETTLEMENT_BILL_Delete", m_dtBill.Rows[0]["RSB_ID"]);

            // The delete must report exactly one affected row. Null, or any other count, is shown
            // as a failure and leaves the form as it is.
            if (iRetCount != 1 || !iRetCount.HasValue)
            {
                MsgBox.Show("未知错误!取消结算失败!", "错误提示!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                //取消成功，记录日志
                LogCommon.LogCommonAdd("结算工号：" + lueRepairNoList.Text + " 二次结算取消成功！\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n取消时间：" + System.DateTime.Now.ToString(),
                                                                DateTime.Now, "二次维修结算", LogTypeBLL.维修结算);

                //成功取消之后刷新
                this.Init();
                // After Init reloads the form, the repair number is cleared so that no job stays
                // selected.
                lueRepairNoList.EditValue = null;
            }
        }

        /// <summary>
        /// When Enter is pressed in one of the listed editor types, it is replaced by a Tab so
        /// focus moves to the next control. All other keys, and Enter in other controls, go to the
        /// base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            //文本框内回车跳转到下一个控件
            if (aKey == Keys.Return && (
                this.ActiveControl is System.Windows.Forms.TextBox
                || this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX
                || this.ActiveControl is System.Windows.Forms.MonthCalendar
                || this.ActiveControl is DevExpress.XtraEditors.LookUpEdit
                || this.ActiveControl is DevExpress.XtraEditors.CalcEdit
                || this.ActiveControl is DevExpress.XtraEditors.SpinEdit
                || this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx
                || this.ActiveControl is System.Windows.Forms.RadioButton
                || this.ActiveControl is DevExpress.XtraEditors.DateEdit))
            {
                this.Focus();
                // Returning true marks Enter as handled, so base dialog-key processing, such as an
                // accept button, does not run for it.
                SendKeys.Send("{TAB}");
                return true;
            }
            else
                return base.ProcessDialogKey(aKey);
        }

        /// <summary>
        /// Makes the lookup's popup match the typed text anywhere in four columns at once. It
        /// builds a LIKE '%text%' condition for each column, joins the four with OR, and puts the
        /// result into the GridView's private extraFilter field through reflection. Example: typing
        /// ab keeps rows whose repair number, plate, company name or company pinyin name contains
        /// ab.
        /// </summary>
        private void FilterMultipleColumns(object sender)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            GridView view = edit.Properties.View;

            // Access to the internal extra filter.
            System.Reflection.FieldInfo extraFilter = view.GetType().GetField("extraFilter",
                 System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            // Create the filtering expressions.
            DevExpress.Data.Filtering.BinaryOperator op1 =
                new DevExpress.Data.Filtering.BinaryOperator("REPAIR_NUMBER",
                '%' + edit.AutoSearchText + '%', DevExpress.Data.Filtering.BinaryOperatorType.Like);
            DevExpress.Data.Filtering.BinaryOperator op2 =
                new DevExpress.Data.Filtering.BinaryOperator("VEHICLE_NUMBER_PLATE",
                '%' + edit.AutoSearchText + '%', DevExpress.Data.Filtering.BinaryOperatorType.Like);
            DevExpress.Data.Filtering.BinaryOperator op3 =
                new DevExpress.Data.Filtering.BinaryOperator("COMPANY_NAME",
                '%' + edit.AutoSearchText + '%', DevExpress.Data.Filtering.BinaryOperatorType.Like);
            DevExpress.Data.Filtering.BinaryOperator op4 =
                new DevExpress.Data.Filtering.BinaryOperator("COMPANY_PY_NAME",
                '%' + edit.AutoSearchText + '%', DevExpress.Data.Filtering.BinaryOperatorType.Like);

            // Combine them via OR.
            string filter = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or,
                op1, op2, op3, op4).ToString();

            // Set the necessary filter expression to the internal extra filter.
            extraFilter.SetValue(view, filter);

            // Emulate filtering by calling the protected internal method.
            System.Reflection.MethodInfo mi = view.GetType().GetMethod("ApplyColumnsFilterEx",
                 System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // If the view type has no private extraFilter field or ApplyColumnsFilterEx method,
            // GetField or GetMethod returns null, and SetValue or Invoke then throws
            // NullReferenceException.
            mi.Invoke(view, null);
        }


        private void lueRepairNoList_Popup(object sender, EventArgs e)
        {
            // The filter is rebuilt every time the popup opens, so the list follows whatever text
            // has been typed so far.
            FilterMultipleColumns(sender);
        }

        /// <summary>
        /// BeginInvoke defers this work until the current change has been processed. At that point
        /// the popup view's row count reflects the new text.
        /// </summary>
        private void lueRepairNoList_EditValueChanging(object sender, ChangingEventArgs e)
        {
            //重载内容之前，先可编辑控件(否则显示所有工号）
            this.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate()
            {
                GridLookUpEdit g = sender as GridLookUpEdit;
                // When the view shows no rows, the typed text becomes the view's find filter and
                // the selection is cleared, so no stale repair number stays selected.
                if (g.Properties.View.DataRowCount <= 0)
                {
                    g.Properties.View.FindFilterText = g.Text;
                    g.EditValue = null;
                }
            }));
        }

        /// <summary>
        /// Adds a typed accessory name to m_dtEntityAccessoryNameList with the unit 件. Rows.Add is
        /// positional here, so the table's first two columns must be the name and the unit, in that
        /// order.
        /// </summary>
        private void lueAllUsedAccessoryName_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            long REPAIR_STATION_ID = lueAllUsedAccessoryName.Tag == null ? -1 : Convert.ToInt64(lueAllUsedAccessoryName.Tag);

            m_dtEntityAccessoryNameList.Rows.Add(
                e.DisplayValue,
                "件");

            // Setting Handled tells the editor the new value has been accepted, so the typed text
            // is kept instead of being rejected.
            e.Handled = true;
        }

        private void frmFalseWxjs_Shown(object sender, EventArgs e)
        {
            // The repair-number lookup is enabled only once the form has been shown.
            lueRepairNoList.Enabled = true;
        }
        /// <summary>
        /// Unlike the handler above, this one fills the new row by column name: the typed text goes
        /// to ACCESSORY_ENTITY_NAME_NO, ACCESSORY_NAME is left empty and the unit is 件.
        /// </summary>
        private void lueAllAccessoryName_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            long REPAIR_STATION_ID = lueAllAccessoryName.Tag == null ? -1 : Convert.ToInt64(lueAllAccessoryName.Tag);
            DataRow drAC_Entity_NO = m_dtEntityAccessoryNameNOList.NewRow();
            drAC_Entity_NO["ACCESSORY_ENTITY_NAME_NO"] = e.DisplayValue;
            drAC_Entity_NO["ACCESSORY_NAME"] = "";
            drAC_Entity_NO["ACCESSORY_UNIT_NAME"] = "件";
            m_dtEntityAccessoryNameNOList.Rows.Add(drAC_Entity_NO);
            e.Handled = true;
        }

        private void lblRepairTime_Click(object sender, EventArgs e)
        {
            // The date editor is revealed only while a repair number is selected; clicking with no
            // selection, or a DBNull one, does nothing.
            if (lueRepairNoList.EditValue != null && !(lueRepairNoList.EditValue is System.DBNull))
            {
                deRepairReportDate.Visible = true;
            }
        }

        private void lblJsDate_Click(object sender, EventArgs e)
        {
            // Same rule as for the repair date: the settlement date editor appears only once a
            // repair number is selected.
            if (lueRepairNoList.EditValue != null && !(lueRepairNoList.EditValue is System.DBNull))
            {
                deJsDate.Visible = true;
            }
        }
    }
}
