/*
 * Validates and maintains the detail grid of an accessory usage bill, and handles row deletion,
 * bill deletion, history queries, printing and closing the form. Row validation checks each edited
 * detail row against the stock list m_dtStockAccessoryList, the other rows of m_dtDetail and
 * optional system settings. It records price-warning rows the user accepts in
 * m_DtExceptionStockOut. Row deletion and row updates both recompute the total labels from
 * m_dtDetail, and removing the last row can lead into deleting the whole bill. Closing compares
 * DataTable row states and the Tag values of two lookups with their current values to decide
 * whether to offer a save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.EditForm.Helpers;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraGrid.Printing;
using DevExpress.XtraGrid.Views.Card;
using DevComponents.DotNetBar;
using GMIS_Client.Classes.BL;
using DevExpress.XtraGrid.Columns;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryUse : XtraForm
    {
        /// <summary>
        /// 验证行数据
        /// </summary>
        private void gvDetail_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // The grid row is a DataRowView, and all checks below read and write its underlying
            // DataRow directly.
            var drv= (DataRowView)e.Row;
            GridView view = sender as GridView;
            // strError holds the single message for the dialog at the end of the method; branches
            // that set it fall through to that dialog, while a passing row returns before it.
            string strError = "";
            DataRow dr = null;
            try
            {
                if (drv.Row != null)
                   dr = drv.Row;
            }
            catch
            {
                // If reading the underlying row throws, the handler returns with no message and
                // leaves e.Valid as it was.
                return;
            }

            //根据编辑类型为临时ID字段赋值
            if (dr["TEMP_ID"] is DBNull) 
                dr["TEMP_ID"] = m_tmpID; //赋值于临时ID字段，保存时利用这个找到对应的详细出库记录

            //没有选择要领用的配件
            if (dr["STOCK_ID"] is DBNull || dr["STOCK_ID"].Equals(0L))
            {
                // Zero is compared as a boxed long, so STOCK_ID must hold Int64 values for a zero
                // ID to be caught here.
                gvDetail.FocusedColumn = gcStorage;
                strError = "必须选择要领用的配件!";
            }
            else
            {
                //如果启用了重复领料提示功能
                if ((GMISConfig.GetSysConfigValue(SystemConfigType.重复领料提示)).ToString().ToLower() == "true")
                {
                    
                        // The usage-exists query runs only when the selected repair number is an
                        // Int64; a string, null or DBNull edit value skips it.
                        if (lueRepairNoList.EditValue is Int64)
                        {
                           
                                // The stored procedure gets the selected repair ID plus this row's
                                // USED_ITEM_ID and STOCK_ID; any count above zero triggers the
                                // prompt.
                                object count =GLOBAL.s_CurrentDBA.ExecuteScalar("REPAIR_USED_ACCESSORY_DETAIL_Exists", new object[] { lueRepairNoList.EditValue, dr["USED_ITEM_ID"], dr["STOCK_ID"] });
                                if (Convert.ToInt32(count)>0)
                                {
                                    // Answering No marks the row invalid and returns at once, so
                                    // the closing dialog is not shown; Yes goes on to the
                                    // remaining checks.
                                    if (MsgBox.Show("该配件已经领用过了,是否还要继续领用?", "操作提示!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                    {
                                        gvDetail.FocusedColumn = gcAccessoryCode;
                                        e.Valid = false;
                                        return;
                                    }
                                }
                        }
                    }
                
                //如果领用数量没有填写
                if (dr["USED_ITEM_AMOUNT"] is DBNull || Convert.ToDouble(dr["USED_ITEM_AMOUNT"]) <= 0)
                {
                    // Amount must be strictly positive, so 0 and negative values both stop here.
                    gvDetail.FocusedColumn = gcAmount;
                    strError = "领用数量必需大于零";
                }
                //如果领用单价没有填写
                else if (dr["USED_ITEM_PRICE"] is DBNull || Convert.ToDouble(dr["USED_ITEM_PRICE"]) < 0)
                {
                    // A price of zero is accepted; only a missing or negative price is rejected.
                    gvDetail.FocusedColumn = gcSellPrice;
                    strError = "领用单价不能小于零";
                }
                else
                {
                    //如果启用了售价异常提示
                    if ((GMISConfig.GetSysConfigValue(SystemConfigType.售价异常提示)).ToString().ToLower() == "true")
                    {
                        // The price warnings run only when amount and price both passed the checks
                        // above.
                        decimal nowPrice = Convert.ToDecimal(dr["USED_ITEM_PRICE"]);//现售价
                        decimal OldPrice = new decimal(0);//采购价

                        // The first stock row with the same STOCK_ID supplies the purchase price;
                        // if none matches, OldPrice stays 0 and both price warnings below are
                        // skipped.
                        foreach (DataRow datr in m_dtStockAccessoryList.Rows)
                        {
                            if (dr["STOCK_ID"].Equals(datr["STOCK_ID"]))
                            {
                                OldPrice = Convert.ToDecimal(datr["STORED_ACCESSORY_PRICE"]);//采购价
                                break;
                            }
                        }

                        if (OldPrice > 0)
                        {
                            // Example: purchase price 20.00 with selling price 18.00 gives this
                            // warning; selling at 20.00 or more goes on to the history comparison
                            // instead.
                            if (nowPrice < OldPrice)
                            {
                                // The message is HTML markup for MsgBox; {0:C2} formats with the
                                // current culture's currency symbol and two decimals.
                                strError = "<h1>配件售价低于采购价提示:</h1><h2>==================================================</h2>　　<h3>销售价:<font color='red'>" + string.Format("{0:C2}", nowPrice) + "</font></h3>　　<h3>采购价:<font color='blue'>" + string.Format("{0:C2}", OldPrice) + "</font></h3>";

                                strError = strError + "<p> </p><p> </p><h1><font color='orange'>是否继续以<font color='red'>" + nowPrice.ToString() + "元</font>的销售价出库？</font></h1>";
                                // No keeps the row invalid and returns without the closing dialog.
                                if (MsgBox.Show(strError, "配件销售价格异常提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                                {
                                    gvDetail.FocusedColumn = gcSellPrice;
                                    e.Valid = false;
                                    return;
                                }
                                else
                                {
                                    // Keeps at most one exception row per STOCK_ID: an existing
                                    // row, matched by text so differing numeric types still match,
                                    // is removed before the new one is added. Exceptions in this
                                    // block are swallowed, so the row is still accepted if
                                    // recording fails.
                                    try
                                    {
                                        foreach (DataRow dadr in m_DtExceptionStockOut.Rows)
                                        {
                                            if (dadr.RowState == DataRowState.Deleted)
                                                continue;
                                            if (dadr["STOCK_ID"].ToString() == dr["STOCK_ID"].ToString())
                                            {
                                                m_DtExceptionStockOut.Rows.Remove(dadr);
                                                m_DtExceptionStockOut.AcceptChanges();
                                                break;
                                            }
                                        }

                                        // COMPANY_ID and VEHICLE_ID are left DBNull, REMARK empty
                                        // and EXCEPTION_TYPE 0, the same values the history
                                        // warning below writes.
                                        DataRow newdr = m_DtExceptionStockOut.NewRow();
                                        newdr["STOCK_ID"] = dr["STOCK_ID"];
                                        newdr["COMPANY_ID"] = DBNull.Value;
                                        newdr["AMOUNT"] = dr["USED_ITEM_AMOUNT"];
                                        newdr["PRICE"] = dr["USED_ITEM_PRICE"];
                                        newdr["USER_ID"] =  GLOBAL.s_CurrentUserSession.UserID;
                                        newdr["REMARK"] = "";
                                        newdr["VEHICLE_ID"] = DBNull.Value;
                                        newdr["EXCEPTION_TYPE"] = 0;
                                        m_DtExceptionStockOut.Rows.Add(newdr);
                                        m_DtExceptionStockOut.AcceptChanges();
                                    }
                                    catch { }
                                }
                            }
                            else
                            {
                                try
                                {
                                    // The vehicle comes from the repair-list row whose REPAIR_ID
                                    // matches the selected repair number as text; it stays 0 when
                                    // nothing matches, which turns off the history comparison. Any
                                    // exception in this block is swallowed and validation
                                    // continues.
                                    long vehicleId = 0;
                                    foreach(DataRow repairdr in m_dtRepairNoList.Rows)
                                    {
                                        if (lueRepairNoList.EditValue != null && repairdr["REPAIR_ID"].ToString() == lueRepairNoList.EditValue.ToString())
                                        {
                                            vehicleId = (long)repairdr["VEHICLE_ID"];
                                            break;
                                        }
                                    }

                                    // Historical rows for the same vehicle are compared in order;
                                    // equal prices are passed over and the first different price
                                    // prompts. Example: history 15.00 then 16.00 with a new price
                                    // of 15.00 prompts against 16.00.
                                    foreach (DataRow histdr in m_dtHistoricalPrice.Rows)
                                    {
                                        if (vehicleId != 0 && histdr["VEHICLE_ID"].ToString() == vehicleId.ToString())
                                        {
                                            decimal hisPrice = Convert.ToDecimal(histdr["USED_ITEM_PRICE"]);

                                            if (nowPrice != hisPrice)
                                            {
                                                strError = "<h1>同单位配件售价不相同提示:</h1><h2>==================================================</h2>　　<h3>本次销售价:<font color='red'>" + string.Format("{0:C2}", nowPrice) + "</font></h3>　　<h3>上次销售价:<font color='blue'>" + string.Format("{0:C2}", hisPrice) + "</font></h3>";

                                                strError = strError + "<p> </p><p> </p><h1><font color='orange'>是否继续以<font color='red'>" + nowPrice.ToString() + "元</font>的销售价出库？</font></h1>";
                                                // No keeps the row invalid and returns; Yes records
                                                // the exception and breaks out of the loop, so at
                                                // most one history prompt appears per validation.
                                                if (MsgBox.Show(strError, "配件销售价格异常提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                                                {
                                                    gvDetail.FocusedColumn = gcSellPrice;
                                                    e.Valid = false;
                                                    return;
                                                }
                                                else 
                                                {
                                                    foreach (DataRow dadr in m_DtExceptionStockOut.Rows)
                                                    {
                                                        if (dadr.RowState == DataRowState.Deleted)
                                                            continue;
                                                        if (dadr["STOCK_ID"].ToString() == dr["STOCK_ID"].ToString())
                                                        {
                                                            m_DtExceptionStockOut.Rows.Remove(dadr);
                                                            m_DtExceptionStockOut.AcceptChanges();
                                                            break;
                                                        }
                                                    }

                                                    DataRow newdr = m_DtExceptionStockOut.NewRow();
                                                    newdr["STOCK_ID"] = dr["STOCK_ID"];
                                                    newdr["COMPANY_ID"] = DBNull.Value;
                                                    newdr["AMOUNT"] = dr["USED_ITEM_AMOUNT"];
                                                    newdr["PRICE"] = dr["USED_ITEM_PRICE"];
                                                    newdr["USER_ID"] =  GLOBAL.s_CurrentUserSession.UserID;
                                                    newdr["REMARK"] = "";
                                                    newdr["VEHICLE_ID"] = DBNull.Value;
                                                    newdr["EXCEPTION_TYPE"] = 0;
                                                    m_DtExceptionStockOut.Rows.Add(newdr);
                                                    m_DtExceptionStockOut.AcceptChanges();
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                 }
                                catch { }
                            }
                        }
                    }

                    //如果没有选择配件使用类别
                    if (dr["REPAIR_TYPE_ID"] is DBNull || dr["REPAIR_TYPE_ID"].Equals(0L))
                    {
                        // Any HTML left in strError from an accepted price warning is overwritten
                        // here or further down, or is never shown because the row passes.
                        gvDetail.FocusedColumn = gcRepairType;
                        strError = "必须选择配件使用类别!";
                    }
                    //数量是否超过库存数
                    else
                    {
                        // max stays 0 when the stock list has no matching row, so any positive
                        // amount is then rejected with a stock of 0.00.
                        float max = 0;
                        float oldAmount = 0;
                        oldAmount= (float)(dr["USED_ITEM_AMOUNT"]);
                        foreach (DataRow datr in m_dtStockAccessoryList.Rows)
                        {
                            if (datr["STOCK_ID"].Equals(dr["STOCK_ID"]))
                            {
                                max =(float) Convert.ToDouble(datr["AMOUNT"].ToString());
                                break;
                            }
                        }

                        // The 0.000001 margin absorbs float rounding. Example: stock 4.5 and
                        // amount 5 gives 4.500001 < 5, so the error reports 4.50; an amount of 4.5
                        // passes.
                        if (max + 0.000001 < Convert.ToDouble(dr["USED_ITEM_AMOUNT"]))
                        {
                            gvDetail.FocusedColumn = gcAmount;
                            strError = "库存数量不足,当前库存数量为:" + max.ToString("F2");
                        }
                        else
                        {
                            // Looks for another non-deleted row with the same STOCK_ID; the row
                            // being validated is skipped by reference, and Equals on the boxed IDs
                            // compares values of the same type.
                            bool bFlag = false;
                            foreach (DataRow dadr in m_dtDetail.Rows)
                            {
                                if (dadr.RowState == DataRowState.Deleted)
                                    continue;
                                if (dadr.Equals(dr)) continue;
                                if (dadr["STOCK_ID"].Equals(dr["STOCK_ID"]))
                                {
                                    gvDetail.FocusedColumn = gcAccessoryCode;
                                    strError = "已经领用了此配件，不能够在一个配件领用单里重复领用同一个配件！";
                                    bFlag = true;
                                    break;
                                }
                            }
                            // A row with no duplicate returns valid here, the only path that
                            // passes without showing the dialog.
                            if (!bFlag) return;
                        }
                    }
                }
            }

            DialogResult dlg = DialogResult.None;
            // OK refocuses the grid and keeps the row invalid so the user can go on editing;
            // Cancel reverts every edit made to the current row.
            dlg = MsgBox.Show(strError + "\r\n【点\"确定\"继续修改,点\"取消\"将取消当前行的所有修改!】", "操作提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dlg == DialogResult.OK)
            {
                view.Focus();
                e.Valid = false;
            }
            else
            {
                view.CancelUpdateCurrentRow();
            }
        }

        private void grdDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key is handled; other keys pass through untouched.
            if (e.KeyCode != Keys.Delete) return;
            DataRow dr = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
            if (dr != null)
            {
                //判断当前选择的行是否已经被删除
                if ((dr.RowState == DataRowState.Deleted)) return;
                if (MsgBox.Show("你是否确定要删除当前选定的行？", "删除提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // When the bill row's first column is not "0", the remaining rows are counted
                // after the deletion, and if none are left the user can delete the whole bill
                // through cmdDelete_Click, which applies its own permission and status checks.
                if (m_dtBill.Rows[0][0].ToString() != "0")
                {
                    // Delete removes a newly added row at once but only marks a loaded row as
                    // Deleted, which is why the count below skips Deleted rows.
                    dr.Delete();
                    // The event args are passed as null because the totals handler does not read
                    // them.
                    gvDetail_RowUpdated(sender, null);
                    int count = 0;

                    foreach (DataRow dadr in m_dtDetail.Rows)
                    {
                        if (dadr.RowState == DataRowState.Deleted)
                            continue;
                        count++;
                    }

                    if (count == 0)
                    {
                        if (MsgBox.Show("领用配件已经全部删除！需要删除这张领用单吗？删除请点【确定】", "兴德汽修管理软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            cmdDelete_Click(sender, e);
                        }
                    }
                }
                else
                {
                    dr.Delete();
                    gvDetail_RowUpdated(sender, null);
                }
            }
        }

        /// <summary>
        /// Recomputes the total labels from every non-deleted detail row; besides the grid event,
        /// the Delete-key handler calls it after each deletion.
        /// </summary>
        private void gvDetail_RowUpdated(object sender, RowObjectEventArgs e)
        {
            lblSum.Text = "合计：";
            decimal sum = 0;
            decimal withouttaxmoney = 0;
            foreach (DataRow dr in m_dtDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                // These direct unboxing casts need USED_ITEM_PRICE stored as decimal and
                // USED_ITEM_AMOUNT as float. Example: price 12.50 with amount 2 adds 25.00.
                sum = sum + (decimal)dr["USED_ITEM_PRICE"] * Convert.ToDecimal((float)dr["USED_ITEM_AMOUNT"]);
                // Tax-free cost goes through Convert, so any numeric column type works here.
                withouttaxmoney = withouttaxmoney + Convert.ToDecimal(dr["WithoutTaxPrice"]) * Convert.ToDecimal(dr["USED_ITEM_AMOUNT"]);
            }
            // Rows.Count also counts rows marked Deleted, unlike the two sums above.
            lblCount.Text = "出库数量：" + m_dtDetail.Rows.Count;
            lblSum.Text = "合计：" + string.Format("{0:f2}", sum) + "元";
            lblWithoutTaxMoney.Text = "去税成本：" + string.Format("{0:f2}", withouttaxmoney) + "元";

        }

        private void cmdQuery_Click(object sender, EventArgs e)
        {
            // Passes the current repair station ID, the search text and "100" to the list
            // procedure, and the result replaces the history cards' data source.
            bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_USED_BILL_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, txtQuery.Text, "100" });
            bpHistory.CollapseAll();
        }

        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same query as the query button.
            if (e.KeyCode == Keys.Return)
                cmdQuery_Click(sender, EventArgs.Empty);
        }

        private void bpHistory_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventArgs e)
        {
            DataRow dr = bpHistory.GetDataRow(e.RowHandle);
            if (dr != null)
            {
                // Each history card shows the bill number followed by the vehicle plate in
                // parentheses.
                e.CardCaption = "单号：" + dr["USED_BILL_NO"].ToString()+"(" +dr["VEHICLE_NUMBER_PLATE"].ToString()+")";
            }
        }

       

        private void cmdDelete_Click(object sender, EventArgs e)
        {

            // Deletion needs the KF_PJLY_SC permission; without it only a warning is shown.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJLY_SC"))
            {
                MsgBox.Show("您无权删除配件领用单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // m_State equal to 1 blocks deletion.
            if (m_State == 1)
            {
                MsgBox.Show("此配件领用单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only a bill row with a positive USED_ID is deleted; a null table or a zero ID ends
            // the method with no message.
            if (m_dtBill != null && (long)m_dtBill.Rows[0]["USED_ID"] > 0L)
            {
                string strCarNumber = m_dtBill.Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
                // A REPAIR_STATUS other than "0", or a USE_RETURN of true, blocks deletion with a
                // message.
                if (m_dtBill.Rows[0]["REPAIR_STATUS"].ToString() != "0")
                {
                    MsgBox.Show("该车辆已经结算,不能删除？", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (m_dtBill.Rows[0]["USE_RETURN"].Equals(true))
                {
                    MsgBox.Show("该领用单已经有退库记录,不能删除？", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                if (MsgBox.Show("你确定要删除当前的配件领用单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // At least one affected row from the delete procedure counts as success.
                    if (GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_ACCESSORY_USED_BILL_Delete", m_dtBill.Rows[0]["USED_ID"]) >= 1)
                    {
                        //记录操作日志
                        ReturnValue outValue = new ReturnValue();
                        int type = 0;//消息类别
                        // The system message is written in its own transaction after the delete
                        // call has returned; if it fails, only a message is shown, and the log
                        // entry and form reset below still run.
                        TDBA tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                        var msgId = 0;
                        try
                        {
                            tdba.BeginTransaction();
                            
                            // The message records the vehicle plate, user name, current time as
                            // culture-formatted text, message type 0 and the repair station.
                            msgId = Convert.ToInt32(tdba.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", outValue, strCarNumber, "配件领用删除", "配件领用删除", GLOBAL.s_CurrentUserSession.UserName, DateTime.Now.ToString(), type, GLOBAL.s_CurrentUserSession.RepairStationID));
                            
                            tdba.CommitTransaction();
                        }
                        catch
                        {
                            MsgBox.Show("系统消息保存失败！", "提示信息");
                        }

                        LogCommon.LogCommonAdd("配件领用单：" + txtBillNo.Text + " 取消成功！\r\n领用工号：" + lueRepairNoList.Text + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n取消时间：" + DateTime.Now.ToString(), DateTime.Now, "取消配件领用单", LogTypeBLL.配件管理);
                        cmdModifyBill(0L);
                    }
                    else
                        MsgBox.Show("删除配件领用单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void frmAccessoryUse_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool bChanged = false;
            // A change is recorded when the bill row is Modified; this line reads Rows[0], so
            // m_dtBill must hold a row when it is not null.
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified) bChanged = true;

            foreach (DataRow dr in m_dtDetail.Rows)
            {
                // Any detail row that is Added, Modified or Deleted counts as a change.
                if (dr.RowState != DataRowState.Unchanged)
                {
                    bChanged = true;
                    break;
                }
            }
            //维修工
            if ((lueUser.EditValue != null || lueUser.Tag == null) && (lueUser.EditValue == null || lueUser.Tag != null))
            {
                // The outer test is true only when EditValue and Tag are both null or both set;
                // exactly one null counts as a change, and with both set a differing value does.
                // Example: Tag 5 with EditValue 7 is a change, as is Tag null with EditValue 7.
                if (!(lueUser.EditValue == null || lueUser.EditValue.Equals(lueUser.Tag)))
                    bChanged = true;
            }
            else
                bChanged = true;
            
            //领用工号
            if ((lueRepairNoList.EditValue != null || lueRepairNoList.Tag == null) && (lueRepairNoList.EditValue == null || lueRepairNoList.Tag != null))
            {
                // Same comparison as for the repairman lookup, with Tag holding the repair number
                // to compare against.
                if (!(lueRepairNoList.EditValue == null || lueRepairNoList.EditValue.Equals(lueRepairNoList.Tag)))
                    bChanged = true;
            }
            else
                bChanged = true;
            

            if (bChanged)
            {
                // Yes saves through cmdSave_Click and lets the form close, No closes without
                // saving, and Cancel keeps the form open.
                switch (MsgBox.Show("关闭窗口之前你要保存你所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        cmdSave_Click(sender, e);
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        private void cmdImportDetail_Click(object sender, EventArgs e)
        {

        }

        private void lueRepairNoList_EditValueChanged(object sender, EventArgs e)
        {
            // The repair-item query button is enabled only while the selected value is a long.
            if (lueRepairNoList.EditValue == null || lueRepairNoList.EditValue is DBNull || lueRepairNoList.EditValue.GetType() != typeof(long))
                cmdQueryRepairItem.Enabled = false;
            else
                cmdQueryRepairItem.Enabled = true;

            // A string or DBNull value leaves the labels as they are; null falls through and
            // clears them, because no repair row matches it.
            if (lueRepairNoList.EditValue is string || lueRepairNoList.EditValue is DBNull) return;

            lblVehiclePlate.Text = "";
            labelX4.Text = "";
            labelX5.Text = "";
            textBoxX1.Text = "";
            lb_RepairTypeName.Text = "";
            lblVehiclePlate.Tag = DBNull.Value;

            // Labels are filled from the first repair row whose REPAIR_ID equals the edit value;
            // the vehicle ID is kept as text in the plate label's Tag.
            foreach (DataRow dr in m_dtRepairNoList.Rows)
            {
                if (dr["REPAIR_ID"].Equals(lueRepairNoList.EditValue))
                {
                    lblVehiclePlate.Text = dr["VEHICLE_NUMBER_PLATE"].ToString() + "(" + dr["VEHICLE_MODEL_NAME"].ToString() + ")";
                    lblVehiclePlate.Tag = dr["VEHICLE_ID"].ToString();
                    textBoxX1.Text = dr["REPAIR_REMARK"].ToString();
                    labelX5.Text = dr["COMPANY_NAME"].ToString();
                    labelX4.Text = dr["VEHICLE_TYPE_NAME"].ToString();
                    lb_RepairTypeName.Text =dr["REPAIR_TYPE_NAME"].ToString();
                    break;
                }
            }
        }

        private void cbPrice_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Strips everything up to and including the first ￥ sign. Example: "￥12.50" becomes
            // "12.50"; text without the sign, and null or empty values, are left as they are.
            string str = e.NewValue == null ? null : e.NewValue.ToString();
            if (string.IsNullOrEmpty(str)) return;
            int i = str.IndexOf("￥");
            if (i == -1) return;
            e.NewValue = str.Substring(i + 1);
        }

        private void gvInnerDetail_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only edits in the auto-filter row are changed: a leading % is added to the typed
            // text.
            int selectionStart = -1;
            if (e.RowHandle == GridControl.AutoFilterRowHandle && (null != e.Value))
            {
                // Example: typing "ab" with the caret at 2 gives "%ab" with the caret moved to 3;
                // text already starting with % is not prefixed again.
                if (e.Value.ToString().Length > 0 && e.Value.ToString()[0] != '%')
                {
                    TextEdit tedit = gvInnerDetail.ActiveEditor as TextEdit;
                    if (tedit != null) selectionStart = tedit.SelectionStart;
                    gvInnerDetail.SetRowCellValue(e.RowHandle, e.Column, "%" + e.Value.ToString());
                    gvInnerDetail.ActiveEditor.Text = "%" + e.Value.ToString();
                    if (tedit != null) tedit.SelectionStart = selectionStart + 1;
                }

                // A lone "%" means the user erased the typed text, so the editor is emptied.
                if (e.Value.ToString() == "%")
                {
                    gvInnerDetail.ActiveEditor.Text = "";
                }
            }
        }

        private void gvDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Checks an amount while it is still being edited, and only in the amount column, for
            // a non-empty value on a row whose STOCK_ID is positive.
            if (!gvDetail.FocusedColumn.Equals(gcAmount)) return;
            if (e.Value == null || e.Value is DBNull || string.IsNullOrEmpty(e.Value.ToString())) return;
            DataRow dr = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
            if (dr == null) return;
            if (dr["STOCK_ID"] is DBNull || (long)dr["STOCK_ID"] <= 0L) return;

            //数量是否超过库存数量

            float max = 0;
            foreach (DataRow datr in m_dtStockAccessoryList.Rows)
            {
                if (datr["STOCK_ID"].Equals(dr["STOCK_ID"]))
                {
                    max = (float)Convert.ToDouble(datr["AMOUNT"].ToString());
                    break;
                }
            }

            // Uses the same margin as row validation. Example: with 3 in stock, entering 3.5 is
            // rejected and the editor keeps focus until the user presses Esc or corrects it.
            if (max + 0.000001 < Convert.ToDouble(e.Value))
            {
                e.ErrorText = "库存数量不足,当前库存数量为:" + max.ToString("F2") + "!按ESC键重新录入!";
                e.Valid = false;
            }
        }

        private void gluView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Same % prefixing as the inner detail grid, applied to whichever GridView raised the
            // event.
            GridView view = sender as GridView;
            int selectionStart = -1;
            if (e.RowHandle == GridControl.AutoFilterRowHandle && (null != e.Value))
            {
                if (e.Value.ToString().Length > 0 && e.Value.ToString()[0] != '%')
                {
                    TextEdit tedit = view.ActiveEditor as TextEdit;
                    if (tedit != null) selectionStart = tedit.SelectionStart;
                    view.SetRowCellValue(e.RowHandle, e.Column, "%" + e.Value.ToString());
                    view.ActiveEditor.Text = "%" + e.Value.ToString();
                    if (tedit != null) tedit.SelectionStart = selectionStart + 1;
                }

                if (e.Value.ToString() == "%")
                {
                    view.ActiveEditor.Text = "";
                }
            }
        }

        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Enter in any of the listed editor types moves focus to the next control as Tab
            // would; other keys and controls get default handling.
            if ((aKey == Keys.Return)
                && ((ActiveControl is TextBox) || (ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX) || (ActiveControl is MonthCalendar)
                || (ActiveControl is LookUpEdit) || (ActiveControl is CalcEdit) || (ActiveControl is SpinEdit)
                || (ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx) || (ActiveControl is RadioButton) || (ActiveControl is DateEdit)))
            {
                // The form takes focus first, then a Tab keystroke is queued through SendKeys, and
                // returning true consumes the Enter.
                Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            else
                return base.ProcessDialogKey(aKey);
        }

        private void frmAccessoryUse_TextChanged(object sender, EventArgs e)
        {
            // The title label mirrors the form's text whenever that text changes.
            lblTitle.Text = this.Text;
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Picks one of four report classes: the tax versions when the tax-free cost label is
            // visible and the hide-tax setting is off; within each pair, the default-report
            // setting selects the "2" class. Each report gets lingyongdanId and is shown modally.
            if (lblWithoutTaxMoney.Visible && !Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印领用单时不显示配件税收信息)))
            {
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报表默认设置)))
                {
                    Reports.rptPeijianLingyongTax2 rpt = new GMIS_Client.Reports.rptPeijianLingyongTax2();
                    rpt.SetParameter(this.lingyongdanId);
                    GMIS_Client.Forms.Base.BaseReport f = new GMIS_Client.Forms.Base.BaseReport();
                    f.Report = rpt;
                    f.Text = "配件领用单";
                    f.ShowDialog();
                }
                else
                {
                    Reports.rptPeijianLingyongTax rpt = new GMIS_Client.Reports.rptPeijianLingyongTax();
                    rpt.SetParameter(this.lingyongdanId);
                    GMIS_Client.Forms.Base.BaseReport f = new GMIS_Client.Forms.Base.BaseReport();
                    f.Report = rpt;
                    f.Text = "配件领用单";
                    f.ShowDialog();
                }
            }
            else
            {
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报表默认设置)))
                {
                    Reports.rptPeijianLingyong2 rpt = new GMIS_Client.Reports.rptPeijianLingyong2();
                    rpt.SetParameter(this.lingyongdanId);
                    GMIS_Client.Forms.Base.BaseReport f = new GMIS_Client.Forms.Base.BaseReport();
                    f.Report = rpt;
                    f.Text = "配件领用单";
                    f.ShowDialog();
                }
                else
                {
                    Reports.rptPeijianLingyong rpt = new GMIS_Client.Reports.rptPeijianLingyong();
                    rpt.SetParameter(this.lingyongdanId);
                    GMIS_Client.Forms.Base.BaseReport f = new GMIS_Client.Forms.Base.BaseReport();
                    f.Report = rpt;
                    f.Text = "配件领用单";
                    f.ShowDialog();
                }
            }
        }

        
   }
}
