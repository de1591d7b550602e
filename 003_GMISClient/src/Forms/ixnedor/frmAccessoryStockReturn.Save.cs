/*
 * Saves, validates, deletes and searches accessory purchase return bills on the return form,
 * working on the single header row in m_dtBill and the detail rows in m_dtDetail. Saving runs
 * inside one transaction: it validates the header, inserts or updates it, sends deleted detail
 * rows before added and modified ones, can approve the bill and its amount when a system setting
 * allows, and writes an operation log before committing. Grid row validation checks each detail
 * row against the stock amounts in m_dtStockAccessoryList and against duplicate stock rows. A
 * running total label is recomputed from the non-deleted detail rows. History cards are filtered
 * by an escaped keyword, and a saved bill can be deleted only with the right permission and while
 * it is neither approved nor paid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using GMIS_Client.Classes;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using GMIS_Client.Classes.BL.Alvivik;
using DevExpress.XtraGrid.Views.Base;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryStockReturn : DevExpress.XtraEditors.XtraForm
    {
        #region 保存

        // 描述：保存采购退货单
        // 传入：无
        // 传出：无
        // 返回值：无
        // 该退库单：       RETURN_ID,
        // COMPANY_ID,REPAIR_STATION_ID,OPERATOR,
        // RETURN_BILL_NO,CHECK_STATUS,AUDITER,RETURN_DATE,
        // CHECK_DATE,RET_SUM,ACTUAL_PAY,MONEY_ORDER_ID,
        // CASH_BILL_ID,RETURN_REMARK,PRINT_TIMES,
        // CHANGED,LOCKED

        // 退库单的详细项:
        // RETURN_ITEM_ID,RETURN_ID,STORAGE_ID,
        // RETURN_AMOUNT,RETURN_PRICE

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // A bill whose m_State is 1 has been posted, so saving stops before any database work.
            if (m_State == 1)
            {
                MsgBox.Show("此采购退货单已经入账，不能修改！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // When this system setting is true, the return date is forced to the current time on
            // every save and is not taken from the user's choice.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
            {
                deReturnDatetime.DateTime = DateTime.Now;
            }

            // Closing the editor and updating the current row first pushes any pending cell edit
            // into m_dtDetail, so the loops below see it and ValidateRow runs on it.
            gvDetail.CloseEditor();
            gvDetail.UpdateCurrentRow();

            // m_dtBill holds exactly one header row, for a new bill as well as a loaded one.
            DataRow dr = m_dtBill.Rows[0];

            // The lock flag is re-read from the database instead of the in-memory row, so a bill
            // approved elsewhere after it was loaded still cannot be saved.
            DataTable dtreturn = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURN_ACCESSORY_BILL_GetModel", new object[] { dr["RETURN_BILL_ID"] });
            if (dtreturn != null && dtreturn.Rows.Count > 0)
            {
                if ((bool)dtreturn.Rows[0]["LOCKED"])
                {
                    MsgBox.Show("该退库单已经审核，不允许修改！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            //开启事务处理
            TDBA _transDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            // From here on every failure jumps to ERROR instead of returning, so that the open
            // transaction is rolled back.
            _transDBA.BeginTransaction();
            // Empty lookups become DBNull so that the checks below can test the row with "is
            // DBNull". The row keeps these values even if a later step fails.
            dr["COMPANY_ID"] = lueAccessorySupplier.EditValue == null ? DBNull.Value : lueAccessorySupplier.EditValue;
            dr["RETURN_USER_ID"] = lueReturnUser.EditValue == null ? DBNull.Value : lueReturnUser.EditValue;

            if (dr["COMPANY_ID"] is System.DBNull)
            {
                MsgBox.Show("必须选择要退货的配件供应商单位！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lueAccessorySupplier.Focus();
                goto ERROR;
            }
            if (dr["RETURN_USER_ID"] is System.DBNull)
            {
                MsgBox.Show("必须选择要退货人！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lueReturnUser.Focus();
                goto ERROR;
            }

            if (dr["RETURN_DATE"] is System.DBNull)
            {
                MsgBox.Show("必须选择退货日期！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                deReturnDatetime.Focus();
                goto ERROR;
            }

            // A bill number that is DBNull or an empty string is refused.
            if (dr["RETURN_BILL_NO"] is System.DBNull || dr["RETURN_BILL_NO"].Equals(""))
            {
                MsgBox.Show("必须输入配件采购退货单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBillNo.Focus();
                goto ERROR;
            }
            // The check passes the bill's own ID, the current repair station and the typed number,
            // so it counts other bills at this station with the same number; a count above zero
            // means a clash.
            object obj = _transDBA.ExecuteScalar("RETURN_ACCESSORY_BILL_Exists", new object[] { dr["RETURN_BILL_ID"], GLOBAL.s_CurrentUserSession.RepairStationID, txtBillNo.Text });
            if (obj != null && ((int)obj) > 0)
            {
                // On a clash a fresh number is requested; if none comes back, the number box is
                // unlocked so the user can type one, and the save is abandoned.
                string str = DBA.GetNewBillNumber(SystemConfigType.配件采购退货单号);
                if (string.IsNullOrEmpty(str))
                {
                    MsgBox.Show("配件采购退货单号不能重复，在数据库中已经存在相同的配件采购退货单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBillNo.Enabled = true;
                    txtBillNo.ReadOnly = false;
                    txtBillNo.Focus();
                    goto ERROR;
                }
                // The new number goes into both the row and the text box so the saved bill and the
                // screen agree.
                dr["RETURN_BILL_NO"] = str;
                txtBillNo.Text = str;
                MsgBox.Show("配件采购退货单号不能重复，在数据库中已经存在相同的配件采购退货单号！\r\n\r\n重新分配的新配件采购退货单号为：" + str, "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            ReturnValue id = new ReturnValue();
            ReturnValue _newRetId = new ReturnValue();
            int? nullable;
            // This holds the existing bill ID for an update; for a new bill it is replaced below
            // by the ID the insert returns.
            long returnID = (long)dr["RETURN_BILL_ID"];
            dr["RETURN_REMARK"] = this.txtRemark.Text;
            // An ID of 0 (boxed as a long) marks a bill that has never been saved, so it is
            // inserted; any other ID is updated in place.
            if (dr["RETURN_BILL_ID"].Equals(0L))
            {
                nullable = _transDBA.ExecuteNonQuery("RETURN_ACCESSORY_BILL_ADD", new object[] { 
                    id, _newRetId, dr["COMPANY_ID"], dr["RETURN_USER_ID"], dr["OPERATOR"], dr["REPAIR_STATION_ID"], dr["RETURN_BILL_NO"], dr["RETURN_DATE"], 
                    dr["RETURN_REMARK"]
                 });
                // The insert counts as failed unless the call returned a value and both output
                // parameters came back non-null.
                if (!((nullable.HasValue && !id.IsNull) && !_newRetId.IsNull))
                {
                    MsgBox.Show("添加新的配件采购退货单账单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto ERROR;
                }
                // tuihuoId takes the header ID here because the id object is passed again as an
                // output parameter for each detail insert below and will be overwritten.
                returnID = id.LongValue;
                tuihuoId = id.LongValue; 
            }
            else
            {
                nullable = _transDBA.ExecuteNonQuery("RETURN_ACCESSORY_BILL_Update", new object[] { 
                    dr["RETURN_BILL_ID"], dr["COMPANY_ID"], dr["RETURN_USER_ID"], dr["RETURN_BILL_NO"], dr["RETURN_DATE"], dr["RETURN_REMARK"]
                 });
                if (!nullable.HasValue)
                {
                    MsgBox.Show("更新配件采购退货单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto ERROR;
                }
                // For an existing bill the header ID comes straight from the row.
                tuihuoId = dr["RETURN_BILL_ID"];
            }
            long __accessoryEntityNameID = 0;

            // The first pass only sends deletions, so all removed detail rows are gone from the
            // database before any row is added or updated in the second pass.
            foreach (DataRow tmpdr in m_dtDetail.Rows)
            {
                if (tmpdr.RowState == DataRowState.Unchanged)
                    continue;
                if (tmpdr.RowState != DataRowState.Deleted)
                    __accessoryEntityNameID = (long)tmpdr["ACCESSORY_ENTITY_NAME_ID"];
                if (tmpdr.RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values cannot be read, so its key is taken from the
                    // Original version.
                    nullable = _transDBA.ExecuteNonQuery("RETURNED_ACCESSORY_Delete", new object[] { tmpdr["RETURN_ACCESSORY_ID", DataRowVersion.Original] });
                    if (!nullable.HasValue)
                    {
                        MsgBox.Show("删除退货的配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto ERROR;
                    }
                }
            }

            // The second pass handles Added and Modified rows; Unchanged rows are skipped and
            // Deleted rows were handled above.
            foreach (DataRow tmpdr in m_dtDetail.Rows)
            {
                if (tmpdr.RowState == DataRowState.Unchanged)
                    continue;
                if (tmpdr.RowState != DataRowState.Deleted)
                    __accessoryEntityNameID = (long)tmpdr["ACCESSORY_ENTITY_NAME_ID"];
                switch (tmpdr.RowState)
                {
                    case DataRowState.Added:
                        // New detail rows are linked to returnID, which for a new bill is the ID
                        // just returned by the header insert.
                        nullable = _transDBA.ExecuteNonQuery("RETURNED_ACCESSORY_ADD", new object[] { id, returnID, tmpdr["STOCK_ID"], tmpdr["RETURN_ACCESSORY_AMOUNT"], tmpdr["RETURN_ACCESSORY_PRICE"] });
                        if (!(nullable.HasValue && !id.IsNull))
                        {
                            MsgBox.Show("添加新的退货配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto ERROR;
                        }
                        break;

                    case DataRowState.Modified:
                        nullable = _transDBA.ExecuteNonQuery("RETURNED_ACCESSORY_Update", new object[] { tmpdr["RETURN_ACCESSORY_ID"], tmpdr["STOCK_ID"], tmpdr["RETURN_ACCESSORY_AMOUNT"], tmpdr["RETURN_ACCESSORY_PRICE"] });
                        if (!nullable.HasValue)
                        {
                            MsgBox.Show("更新退货配件项失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto ERROR;
                        }
                        break;
                }
            }

            //用户配置：保存采购退库的同时确认到库存中
            bool isConfirmed = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许采购退货时自动审核));
            // With automatic approval on, the bill total is written and the bill is marked
            // approved within the same transaction as the save.
            if (isConfirmed)
            {
                decimal totalMoney = 0;
                foreach (DataRow item in m_dtDetail.Rows)
                {
                    // Deleted rows are skipped because reading their current values throws.
                    // Example: amounts 3 at 10.50 and 1 at 4 give a total of 35.50.
                    if (item.RowState == DataRowState.Deleted) continue;

                    totalMoney +=
                        Convert.ToDecimal(item["RETURN_ACCESSORY_AMOUNT"]) *
                        Convert.ToDecimal(item["RETURN_ACCESSORY_PRICE"]);
                }
                dr["RETURN_MONEY"] = totalMoney;

                // The total is stored with the supplier against tuihuoId, the header ID captured
                // before the detail loop.
                nullable = _transDBA.ExecuteNonQuery("RETURN_ACCESSORY_BILL_RP_DETAIL_UPDATE", new object[] { tuihuoId, dr["COMPANY_ID"], dr["RETURN_MONEY"] });
                if (!nullable.HasValue)
                {
                    MsgBox.Show("更新采购退库单账单金额失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto ERROR;
                }

                // Approval passes true, the current user, the current time and a fixed remark
                // text.
                nullable = _transDBA.ExecuteNonQuery("RETURN_ACCESSORY_BILL_Update_WithCheckStatus",
                    new object[] { 
                        tuihuoId, true, GLOBAL.s_CurrentUserSession.UserID, DateTime.Now, "采购退货时自动审核" 
                    });
                if (!nullable.HasValue)
                {
                    MsgBox.Show("采购退库审核失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto ERROR;
                }
            }

            #region 操作日志

            StringBuilder sb = new StringBuilder();

            // When iState is 2, one log entry is written for each changed detail row; otherwise a
            // single entry is written for the whole bill.
            if (iState == 2)
            {
                foreach (DataRow rowDetail in m_dtDetail.Rows)
                {
                    if (rowDetail.RowState == DataRowState.Unchanged) continue;
                    // The builder is cleared for each row so every log entry holds only that row's
                    // text.
                    sb.Length = 0;

                    if (rowDetail.RowState == DataRowState.Added)
                    {
                        sb.Append("配件采购退货单号："
                                  + txtBillNo.Text
                                  + " 已经修改成功！\r\n新增退货配件："
                                  + rowDetail["ACCESSORY_NAME_ID"].ToString()
                                  + "\r\n数量："
                                  + rowDetail["RETURN_ACCESSORY_AMOUNT"].ToString()
                                  + "\r\n退货单价："
                                  + Convert.ToDouble(rowDetail["RETURN_ACCESSORY_PRICE"]).ToString("f2")
                                  + "元\r\n配件供应商："
                                  + lueAccessorySupplier.Text
                                  + "\r\n配件退货人："
                                  + lueReturnUser.Text
                                  + "\r\n退货时间："
                                  + deReturnDatetime.DateTime.ToString()
                        );
                        LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "配件采购退货", LogTypeBLL.配件管理);
                    }
                    else if (rowDetail.RowState != DataRowState.Deleted)
                    {
                        sb.Append("配件采购退货单号：" + txtBillNo.Text + " 已经修改成功！");
                        // Original and current values are compared as strings, and only fields
                        // that differ get a "from … to …" line; price is shown with two decimals.
                        if (rowDetail["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString()
                            != rowDetail["ACCESSORY_NAME_ID", DataRowVersion.Current].ToString())
                        {
                            sb.Append(
                                "\r\n退货配件："
                                + rowDetail["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString()
                                + " 改为："
                                + rowDetail["ACCESSORY_NAME_ID", DataRowVersion.Current].ToString()
                            );
                        }
                        else
                        {
                            sb.Append("\r\n退货配件名称：" + rowDetail["ACCESSORY_NAME_ID"].ToString());
                        }
                        if (rowDetail["RETURN_ACCESSORY_AMOUNT", DataRowVersion.Original].ToString()
                            != rowDetail["RETURN_ACCESSORY_AMOUNT", DataRowVersion.Current].ToString())
                        {
                            sb.Append(
                                "\r\n数量："
                                + rowDetail["RETURN_ACCESSORY_AMOUNT", DataRowVersion.Original].ToString()
                                + " 改为："
                                + rowDetail["RETURN_ACCESSORY_AMOUNT", DataRowVersion.Current].ToString()
                            );
                        }
                        if (rowDetail["RETURN_ACCESSORY_PRICE", DataRowVersion.Original].ToString()
                            != rowDetail["RETURN_ACCESSORY_PRICE", DataRowVersion.Current].ToString())
                        {
                            sb.Append(
                                "\r\n退货单价："
                                + Convert.ToDouble(rowDetail["RETURN_ACCESSORY_PRICE", DataRowVersion.Original]).
                                      ToString("f2")
                                + "元 改为："
                                + Convert.ToDouble(rowDetail["RETURN_ACCESSORY_PRICE", DataRowVersion.Current]).ToString
                                      ("f2")
                                + "元"
                            );
                        }
                        sb.Append(
                            "\r\n配件供应商："
                            + lueAccessorySupplier.Text
                            + "\r\n配件退货人："
                            + lueReturnUser.Text
                            + "\r\n退货时间："
                            + deReturnDatetime.DateTime.ToString()
                        );
                        LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "配件采购退货", LogTypeBLL.配件管理);
                    }
                    else if (rowDetail.RowState == DataRowState.Deleted)
                    {
                        sb.Append("配件采购退货单号："
                                  + txtBillNo.Text
                                  + " 已经修改成功！\r\n删除退货配件："
                                  + rowDetail["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString()
                                  + "\r\n配件供应商："
                                  + lueAccessorySupplier.Text
                                  + "\r\n配件退货人："
                                  + lueReturnUser.Text
                                  + "\r\n退货时间："
                                  + deReturnDatetime.DateTime.ToString()
                        );
                        LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "配件采购退货", LogTypeBLL.配件管理);
                    }
                }
            }
            else
            {
                // This summary entry is written once, whatever the detail rows contain.
                LogCommon.LogCommonAdd(
                    "配件采购退货单号："
                    + txtBillNo.Text
                    + " 已经退货成功！\r\n配件供应商："
                    + lueAccessorySupplier.Text
                    + "\r\n配件退货人："
                    + lueReturnUser.Text
                    + "\r\n退货时间："
                    + deReturnDatetime.DateTime.ToString()
                    , DateTime.Now, "配件采购退货", LogTypeBLL.配件管理);
            }

            #endregion 操作日志

            // The commit runs only after the header, all detail changes, any approval and the log
            // calls have gone through.
            _transDBA.CommitTransaction();
            // cmdModifyBill is passed the saved bill's ID, which for a new bill is the ID returned
            // by the insert.
            cmdModifyBill(returnID);
            MsgBox.Show("配件采购退货成功!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        // Every failed check or database call after the transaction began lands here and is rolled
        // back.
        ERROR:
            _transDBA.RollbackTransaction();
            // When this handler runs as part of closing the form, a failed save cancels the close
            // so the user's edits stay on screen.
            if (e is FormClosingEventArgs) ((FormClosingEventArgs)e).Cancel = true;
            return;
        }

        #endregion 保存

        #region 刷新采购退货配件列表

        /// <summary>
        /// Checks one detail row when the grid commits it, in a fixed order: stock chosen, amount
        /// above zero, price not negative, enough stock, and no other row with the same stock. The
        /// first failure focuses its column and asks the user to keep editing or to discard the
        /// row.
        /// </summary>
        private void gvDetail_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // 取得当前行
            DataRowView drv = (DataRowView)e.Row;
            GridView view = sender as GridView;

            // 取得该行的实际数据
            DataRow dr = null;
            try
            {
                if (drv.Row != null) dr = drv.Row;
            }
            catch
            {
                // If the underlying row cannot be read, the row is accepted without checks.
                return;
            }

            // 初始化错误提示
            string errorMsg = "";
            // 检验数据
            if (dr["STOCK_ID"] is DBNull || dr["STOCK_ID"].Equals(0L))
            {
                // 返回该列
                gvDetail.FocusedColumn = gcStorage;
                // A STOCK_ID that is DBNull or 0 counts as no accessory chosen.
                errorMsg = "必须选择要退货的配件!";
            }
            else if (dr["RETURN_ACCESSORY_AMOUNT"] is DBNull || Convert.ToDouble(dr["RETURN_ACCESSORY_AMOUNT"]) <= 0)
            {
                // 返回该列
                gvDetail.FocusedColumn = gcAmount;
                // An amount of zero is refused; a price of zero is allowed.
                errorMsg = "退货数量必需大于零";
            }
            else if (dr["RETURN_ACCESSORY_PRICE"] is DBNull || Convert.ToDouble(dr["RETURN_ACCESSORY_PRICE"]) < 0)
            {
                // 返回该列
                gvDetail.FocusedColumn = gcSellPrice;
                errorMsg = "退货单价不能小于零";
            }
            else
            {
                // 定义变量
                float tmpAmount = 0;
                float returnAmount = 0;

                // This unboxes the amount directly as float, so the column must hold float values.
                returnAmount = (float)dr["RETURN_ACCESSORY_AMOUNT"];

                // The available amount comes from the matching stock row; if none matches, it
                // stays 0 and any positive amount fails the check below.
                foreach (DataRow rowStock in m_dtStockAccessoryList.Rows)
                {
                    if (rowStock["STOCK_ID"].Equals(dr["STOCK_ID"]))
                    {
                        tmpAmount = (float)Convert.ToDouble(rowStock["AMOUNT"].ToString());
                        break;
                    }
                }

                // 检验数据
                if (tmpAmount < Convert.ToDouble(dr["RETURN_ACCESSORY_AMOUNT"]))
                {
                    // 返回该列
                    gvDetail.FocusedColumn = gcAmount;
                    // Example: with 5 in stock and 6 to return, the message ends with ":5" and
                    // focus moves to the amount column.
                    errorMsg = "库存数量不足,当前库存数量为:" + tmpAmount;
                }
                else
                {

                    // Deleted rows are skipped, and the row being checked is excluded by
                    // reference, so only other live rows with the same STOCK_ID count as
                    // duplicates.
                    foreach (DataRow rowDetail in m_dtDetail.Rows)
                    {
                        if (rowDetail.RowState == DataRowState.Deleted)
                            continue;

                        if (!rowDetail.Equals(dr))
                        {
                            if (rowDetail["STOCK_ID"].Equals(dr["STOCK_ID"]))
                            {
                                gvDetail.FocusedColumn = gcAccessoryCode;
                                errorMsg = "此配件已存在，不能够在一个配件采购退货单里重复退同一个配件！";
                                goto _end_validate;
                            }
                        }
                    }
                    // Reaching this return means every check passed and the row is accepted.
                    return;
                }
            }

        _end_validate:
            // 如果有错误提示，取消数据更改
            DialogResult dlgrslt = DialogResult.None;

            // The message tells the user that OK keeps editing and Cancel discards every change to
            // the current row.
            dlgrslt = MsgBox.Show(errorMsg + "\r\n【点\"确定\"继续修改,点\"取消\"将取消当前行的所有修改!】", "操作提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dlgrslt == DialogResult.OK)
            {
                // 继续修改
                view.Focus();
                // Setting Valid to false keeps the row open in the editor; Cancel instead reverts
                // the row through CancelUpdateCurrentRow.
                e.Valid = false;
            }
            else
            {
                // 废弃当前改动
                view.CancelUpdateCurrentRow();
            }
        }

        /// <summary>
        /// Handles the Delete key on the detail grid: after confirmation it marks the focused row
        /// deleted, recomputes the total, and for a saved bill offers to delete the whole bill once
        /// no live rows remain.
        /// </summary>
        private void grdDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
                return;
            // Rows already marked deleted are ignored, so a second Delete press does nothing.
            DataRow currentDR = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
            if (currentDR != null)
            {
                if (currentDR.RowState == DataRowState.Deleted)
                    return;
                if (MsgBox.Show("你是否确定要删除当前选定的行？", "删除提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                //已经保存的数据行
                if (m_dtBill.Rows[0][0].ToString() != "0")
                {
                    // The first column of the header row is compared with "0" to tell a saved bill
                    // from a new one. Deletion here only marks the row; the database row is
                    // removed on the next save.
                    currentDR.Delete();
                    gvDetail_RowUpdated(sender, null);

                    int count = 0;
                    //判断退货是否全部已经删除
                    foreach (DataRow row in m_dtDetail.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted) continue;
                        count++;
                    }

                    // Counting only non-deleted rows detects that the bill has no accessories
                    // left, and the user can then delete the bill itself through cmdDelete_Click.
                    if (count == 0)
                    {
                        if (MsgBox.Show("退货配件已经全部删除！需要删除这张采购退货单吗？删除请点【确定】", "示例汽修管理软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            cmdDelete_Click(sender, e);
                        }
                    }
                }
                else //加入一条数据
                {
                    // For a bill that was never saved there is nothing to offer; deleting a row
                    // that was only added removes it from the table.
                    currentDR.Delete();
                    gvDetail_RowUpdated(sender, null);
                }
            }
        }

        /// <summary>
        /// Recomputes the total from the non-deleted detail rows; it ignores its event argument, so
        /// the key handler calls it with null.
        /// </summary>
        private void gvDetail_RowUpdated(object sender, RowObjectEventArgs e)
        {
            lblSum.Text = "合计：";
            decimal sum = 0;
            foreach (DataRow rowDetail in m_dtDetail.Rows)
            {
                if (rowDetail.RowState == DataRowState.Deleted)
                    continue;
                // Price is unboxed as decimal and amount as float, so the columns must hold those
                // types. Example: price 12.5 and amount 2 add 25.
                sum += ((decimal)rowDetail["RETURN_ACCESSORY_PRICE"]) * Convert.ToDecimal((float)rowDetail["RETURN_ACCESSORY_AMOUNT"]);
            }
            lblSum.Text = "合计：" + string.Format("{0:f2}", sum) + "元";
            // The decimal total is also kept in Tag so other code can read it without parsing the
            // label text.
            lblSum.Tag = sum;
        }

        #endregion 刷新采购退货配件列表

        #region 查询

        //查询
        private void cmdQuery_Click(System.Object sender, System.EventArgs e)
        {
            // An empty or blank query clears the filter and shows every history bill.
            if (string.IsNullOrEmpty(txtQuery.Text.Trim()))
                bsAllHistoryBill.Filter = "";
            else
            {
                // The keyword is escaped before being placed inside the quoted LIKE patterns, so
                // it matches literally against the bill number or the supplier name.
                string keyword = EscapeLikeValue(txtQuery.Text.Trim());
                bsAllHistoryBill.Filter =
                   "RETURN_BILL_NO like '%" + keyword + "%' OR COMPANY_NAME like '%" + keyword + "%'";
            }
        }

        /// <summary>
        /// Escapes a string for a DataView filter LIKE pattern: brackets, '*' and '%' are each
        /// wrapped in brackets so they are taken literally, and a single quote is doubled. Example:
        /// "50%" becomes "50[%]" and "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Enter in the query box runs the same search as the query button.
        /// </summary>
        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cmdQuery_Click(sender, EventArgs.Empty);
        }

        private void bpHistory_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventArgs e)
        {
            // The card's row handle is mapped back to its DataRow to build the caption from the
            // bill number and the supplier name.
            DataRow dr = ((DataRowView)bpHistory.GetRow(e.RowHandle)).Row;
            if (dr != null)
            {
                e.CardCaption = "单号：" + dr["RETURN_BILL_NO"].ToString() + "(" + dr["COMPANY_NAME"].ToString() + ")";
            }
        }

        #endregion 查询

        /// <summary>
        /// Deletes the saved bill shown on the form, outside any transaction, then logs the
        /// deletion and resets the form to an empty bill.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs the delete right, as the history card's delete does.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_CGTH_SC"))
            {
                MsgBox.Show("您无权删除配件采购退货单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Like saving, deleting is refused for a bill with m_State 1.
            if (m_State == 1)
            {
                MsgBox.Show("此采购退货单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only a bill with an ID above zero exists in the database, so a new, unsaved bill
            // falls through without any action or message.
            if (m_dtBill != null && (long)m_dtBill.Rows[0]["RETURN_BILL_ID"] > 0)
            {
                // Unlike saving, this lock check reads the flag from the in-memory header row
                // rather than from the database.
                if ((bool)m_dtBill.Rows[0]["LOCKED"])
                {
                    MsgBox.Show("该退库单已经审核，不允许删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Any PAY_STATUS other than "0" means money has already been received, and the
                // bill is kept.
                if (m_dtBill.Rows[0]["PAY_STATUS"].ToString() != "0")
                {
                    MsgBox.Show("该配件采购退货单已经收款,不能再删除？", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MsgBox.Show("你确定要删除当前的配件采购退货单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Deletion counts as successful only when the call reports at least one
                    // affected row.
                    int? count = GLOBAL.s_CurrentDBA.ExecuteNonQuery("RETURN_ACCESSORY_BILL_Delete", new object[] { m_dtBill.Rows[0]["RETURN_BILL_ID"] });
                    if (count.HasValue && count >= 1)
                    {
                        LogCommon.LogCommonAdd("配件采购退货单号："
                            + txtBillNo.Text
                            + " 已经删除成功！\r\n配件供应商："
                            + lueAccessorySupplier.Text
                            + "\r\n操作员："
                            + GLOBAL.s_CurrentUserSession.UserName
                            + "\r\n删除时间："
                            + DateTime.Now.ToString()
                            , DateTime.Now, "删除配件采购退货单", LogTypeBLL.配件管理);
                        // After a delete the form is reset to a new bill with ID 0 and the stock
                        // list is reloaded.
                        cmdModifyBill(0L);
                        RefreshStockList();
                    }
                    else MsgBox.Show("删除配件采购退货单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
    }
}
