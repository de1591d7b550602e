/*
 * Saves, validates, deletes and searches accessory sales-return bills for frmAccessorySellReturn.
 * cmdSave_Click rechecks the bill's lock flag in the database, opens a transaction and passes it
 * to SaveReturnBill. That method validates the header, inserts or updates the bill, writes the
 * detail rows according to their DataRowState, can auto-audit the bill, and logs the result. The
 * caller then commits or rolls back based on the boolean it returns. State is shared through the
 * one-row m_dtBill table and the m_dtDetail grid table, whose pending row states drive every
 * database write. Grid handlers check each detail row against the sold quantity, keep the total in
 * lblSum current, and let the user delete rows or the whole bill, while the history cards are
 * filtered with a LIKE expression.
 */
namespace GMIS_Client.Forms.ixnedor {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid.Views.Grid;
    using GMIS_Client;
    using GMIS_Client.Classes.BL;
    using GMIS_Client.Classes.BL.Alvivik;

    public partial class frmAccessorySellReturn : XtraForm {

        /// <summary>
        /// Save entry point. It also accepts FormClosingEventArgs, so it can cancel a form close
        /// when the save fails.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e) {
            // When m_State is 1 the bill is treated as posted, and nothing is validated or
            // written.
            if (this.m_State == 1) {
                MsgBox.Show("此配件销售退库单已经入账，不能修改！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else {
                // When the system setting forbids editing accessory times, the return date is
                // forced to the current time. Any date the user picked is ignored.
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间))) {
                    this.deSellDatetime.DateTime = DateTime.Now;
                }
                // Commits the cell being edited and the focused grid row into m_dtDetail. Without
                // this, the last typed value would be missing from the row states that
                // SaveReturnBill reads.
                this.gvDetail.CloseEditor();
                this.gvDetail.UpdateCurrentRow();
                DataRow drBill = this.m_dtBill.Rows[0];
                // Reloads the bill from the database instead of trusting the in-memory row. This
                // catches an audit made elsewhere after the form loaded the bill. An unsaved bill
                // (id 0) returns no row, and the lock check is skipped.
                DataTable table = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SELL_RETURN_BILL_GetModel", new object[] { drBill["RSELL_ID"] });
                if ((table != null) && (table.Rows.Count > 0)) {
                    if ((bool)table.Rows[0]["LOCKED"]) {
                        MsgBox.Show("该退库单已经审核，不允许修改！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // Every write in SaveReturnBill goes through this transaction-scoped DBA. No
                // transaction has been opened on any of the earlier early-return paths.
                TDBA newTransactionDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                newTransactionDBA.BeginTransaction();
                long lRSELL_ID;
                if (this.SaveReturnBill(newTransactionDBA, drBill, out lRSELL_ID)) {
                    newTransactionDBA.CommitTransaction();
                    // After the commit, the form reloads from the saved id, so the grid shows
                    // fresh data with clean row states.
                    this.cmdModifyBill(lRSELL_ID);
                    MsgBox.Show("保存销售退库成功!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Any false result, whether from a validation message or a failed procedure,
                // undoes every insert, update and delete already sent in this transaction.
                newTransactionDBA.RollbackTransaction();
                if (e is FormClosingEventArgs)
                    ((FormClosingEventArgs)e).Cancel = true;
            }
        }

        /// <summary>
        /// Returns true only after every step has succeeded. Each failure shows its own message and
        /// returns false at once, leaving the rollback to the caller. lRSELL_ID receives the saved
        /// bill's id; for a new bill this is the id generated by the insert.
        /// </summary>
        private bool SaveReturnBill(TDBA newTransactionDBA, DataRow drBill, out long lRSELL_ID) {
            object objExists;
            lRSELL_ID = 0L;
            // Copies the lookup's value into the bill row first, so the null check below and the
            // later procedures all see the same company.
            drBill["COMPANY_ID"] = (this.lueAccessoryBuyCompany.EditValue == null) ? DBNull.Value : this.lueAccessoryBuyCompany.EditValue;

            if (drBill["COMPANY_ID"] is DBNull) 
            {
                MsgBox.Show("必须选择购买客户单位！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.lueAccessoryBuyCompany.Focus();
                return false;
            }

            if (drBill["RSELL_DATE"] is DBNull)
            {
                MsgBox.Show("必须选择销售退库日期！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.deSellDatetime.Focus();
                return false;
            }

            // The bill number must be neither DBNull nor an empty string.
            if ((drBill["RSELL_BILL_NO"] is DBNull) || drBill["RSELL_BILL_NO"].Equals("")) 
            {
                MsgBox.Show("必须输入配件销售退库单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtBillNo.Focus();
                return false;
            }

            // Counts other bills with the same number within the current repair station, passing
            // the bill's own id. The number is taken from txtBillNo.Text, not from the bill row.
            objExists = newTransactionDBA.ExecuteScalar("SELL_RETURN_BILL_Exists", new object[] { drBill["RSELL_ID"], GLOBAL.s_CurrentUserSession.RepairStationID, this.txtBillNo.Text });
            if (objExists != null) {
                if (((int)objExists) > 0) {
                    // On a duplicate, a fresh number is requested for this bill type. If none
                    // comes back, the text box is unlocked for manual entry and the save stops.
                    // Otherwise the new number replaces the old one in both the row and the box,
                    // and the save continues.
                    string newBillNumber = DBA.GetNewBillNumber(SystemConfigType.配件销售退货单号);
                    if (string.IsNullOrEmpty(newBillNumber)) {
                        MsgBox.Show("配件销售退库单号不能重复，在数据库中已经存在相同的配件销售退库单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txtBillNo.Enabled = true;
                        this.txtBillNo.ReadOnly = false;
                        this.txtBillNo.Focus();
                        return false;
                    }
                    drBill["RSELL_BILL_NO"] = newBillNumber;
                    this.txtBillNo.Text = newBillNumber;
                    MsgBox.Show("配件销售退库单号不能重复，在数据库中已经存在相同的配件销售退库单号！\r\n\r\n重新分配的新配件销售退库单号为：" + newBillNumber, "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            ReturnValue rvNewID = new ReturnValue();
            ReturnValue rvNoCheck = new ReturnValue();
            int? result;
            // Starts from the row's id. An id of 0 marks a bill that has never been saved.
            lRSELL_ID = (long)drBill["RSELL_ID"];
            if (drBill["RSELL_ID"].Equals(0L)) {
                // Insert path. rvNewID and rvNoCheck receive output values from the procedure, and
                // the save counts as successful only when the call returned a value and both
                // outputs are non-null.
                result = newTransactionDBA.ExecuteNonQuery("SELL_RETURN_BILL_ADD", new object[] { 
                    rvNewID, rvNoCheck, drBill["REPAIR_STATION_ID"], drBill["COMPANY_ID"], drBill["OPERATOR"], drBill["RSELL_BILL_NO"], drBill["RSELL_DATE"], this.ceClYfje.EditValue, drBill["RSELL_REMARK"]
                 });
                if ((!result.HasValue || rvNewID.IsNull) || rvNoCheck.IsNull) {
                    MsgBox.Show("添加新的配件销售退库单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // The new id is needed below as the parent id when detail rows are inserted.
                lRSELL_ID = rvNewID.LongValue;
                tuikuId = rvNewID.LongValue;
                this.cmdPrint.Enabled = true;
            }
            else {
                // Update path for a bill that already exists. The station and operator columns are
                // not passed here, so only the company, number, date, the ceClYfje amount and the
                // remark are rewritten.
                result = newTransactionDBA.ExecuteNonQuery("SELL_RETURN_BILL_Update", new object[] { drBill["RSELL_ID"], drBill["COMPANY_ID"], drBill["RSELL_BILL_NO"], drBill["RSELL_DATE"], this.ceClYfje.EditValue, drBill["RSELL_REMARK"] });
                if (!result.HasValue) {
                    MsgBox.Show("更新配件销售退库单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                tuikuId =  drBill["RSELL_ID"];
                this.cmdPrint.Enabled = true;
            }

            // First pass: only deleted rows are sent, so every removal reaches the database before
            // any insert or update. A deleted DataRow can only be read through its Original
            // version, which is why the id is taken that way.
            foreach (DataRow drDetail in this.m_dtDetail.Rows) {
                if (drDetail.RowState == DataRowState.Unchanged)
                    continue;

                switch (drDetail.RowState) {
                    case DataRowState.Deleted:
                        result = newTransactionDBA.ExecuteNonQuery("SELL_RETURN_DETAIL_Delete", new object[] { drDetail["SELL_RETURN_DETAIL_ID", DataRowVersion.Original] });
                        if (!result.HasValue) {
                            MsgBox.Show("删除已退库的配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                        break;
                }
            }
            // Second pass: added rows are inserted under lRSELL_ID, and modified rows are updated
            // by their own detail id. Rows that are unchanged or deleted are skipped.
            foreach (DataRow drDetail in this.m_dtDetail.Rows) {
                if (!((drDetail.RowState == DataRowState.Unchanged) || (drDetail.RowState == DataRowState.Deleted))) {
                    switch (drDetail.RowState) {
                        case DataRowState.Added:                                    
                            // rvNewID is reused here as the output parameter. After a successful
                            // insert it holds the detail id, not the bill id, which was already
                            // copied into lRSELL_ID and tuikuId.
                            result = newTransactionDBA.ExecuteNonQuery("SELL_RETURN_DETAIL_ADD", new object[] 
                                {
                                        rvNewID, drDetail["SELL_DETAIL_ID"], lRSELL_ID, drDetail["SELL_RETURN_AMOUNT"], drDetail["SELL_RETURN_PRICE"]
                                });
                            if (!result.HasValue || rvNewID.IsNull) {
                                MsgBox.Show("添加新的销售退库配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return false;
                            }
                            break;

                        case DataRowState.Modified:
                            result = newTransactionDBA.ExecuteNonQuery("SELL_RETURN_DETAIL_Update", new object[] 
                                {
                                    drDetail["SELL_RETURN_DETAIL_ID"], drDetail["SELL_DETAIL_ID"], drDetail["SELL_RETURN_AMOUNT"], drDetail["SELL_RETURN_PRICE"]
                                });
                            if (!result.HasValue) {
                                MsgBox.Show("更新销售退库配件项失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return false;
                            }
                            break;
                    }
                }
            }
            // Auto-audit runs only when the system setting allows it. It recomputes the bill
            // total, then marks the bill as checked inside the same transaction.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许销售退库时自动审核))) {
                // Sum of amount × price over the rows that are not deleted. For example, 2 × 15.50
                // plus 1 × 4.00 gives 35.00, which is stored in RSELL_MONEY.
                decimal d = new decimal(0, 0, 0, false, 0);
                foreach (DataRow drDetail in this.m_dtDetail.Rows) {
                    if (drDetail.RowState != DataRowState.Deleted)
                        d += (Convert.ToDecimal(drDetail["SELL_RETURN_AMOUNT"]) * Convert.ToDecimal(drDetail["SELL_RETURN_PRICE"]));
                }
                drBill["RSELL_MONEY"] = d;
                // Sends the bill id held in tuikuId, the company, RSEL_DEC_MONEY and the new
                // total.
                result = newTransactionDBA.ExecuteNonQuery("SELL_RETURN_BILL_RP_DETAIL_UPDATE", new object[] { tuikuId, drBill["COMPANY_ID"], drBill["RSEL_DEC_MONEY"], drBill["RSELL_MONEY"] });

                if (!result.HasValue) {
                    MsgBox.Show("更新销售退库单账单金额失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                // Sets the check flag to true and records the current user and time, with a fixed
                // remark naming the audit as automatic.
                result = newTransactionDBA.ExecuteNonQuery("SELL_RETURN_BILL_Update_WithCheckStatus", new object[] { tuikuId, true, GLOBAL.s_CurrentUserSession.UserID, DateTime.Now, "销售退库时自动审核" });
                if (!result.HasValue) {
                    MsgBox.Show("销售退库审核失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            // Log entries are built from the row states, which still describe the pending edits
            // because nothing in this method accepts changes. The entries are written before the
            // caller commits.
            StringBuilder builder = new StringBuilder();
            // When iState is 2, one entry is written for each changed detail row. Any other state
            // writes a single entry for the whole return.
            if (this.iState == 2) {
                foreach (DataRow drDetail in this.m_dtDetail.Rows) {
                    if (drDetail.RowState == DataRowState.Unchanged)
                        continue;
                    // Clears the builder so each row's entry starts empty.
                    builder.Length = 0;

                    if (drDetail.RowState == DataRowState.Added)
                    {
                        builder.Append("配件销售退库单号：" + this.txtBillNo.Text + " 修改成功！" + "\r\n新增配件：" + drDetail["ACCESSORY_NAME_ID"].ToString() + "\r\n数量：" + drDetail["SELL_RETURN_AMOUNT"].ToString() + "\r\n单价：" + Convert.ToDouble(drDetail["SELL_RETURN_PRICE"]).ToString("f2") + "元\r\n购买单位：" + this.lueAccessoryBuyCompany.Text + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n修改时间：" + DateTime.Now.ToString());
                        LogCommon.LogCommonAdd(builder.ToString(), DateTime.Now, "配件销售退库修改", LogTypeBLL.配件管理);
                    }
                    else if (drDetail.RowState != DataRowState.Deleted) {
                        builder.Append("配件销售退库单号：" + this.txtBillNo.Text + " 修改成功！");
                        // Original and Current values are compared as strings. Only the fields
                        // that differ are reported as "old → new"; an unchanged name is still
                        // listed.
                        if (drDetail["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() != drDetail["ACCESSORY_NAME_ID", DataRowVersion.Current].ToString()) {
                            builder.Append("\r\n配件：" + drDetail["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() + " 改为：" + drDetail["ACCESSORY_NAME_ID", DataRowVersion.Current].ToString());
                        }
                        else {
                            builder.Append("\r\n配件名称：" + drDetail["ACCESSORY_NAME_ID"].ToString());
                        }
                        if (drDetail["SELL_RETURN_AMOUNT", DataRowVersion.Original].ToString() != drDetail["SELL_RETURN_AMOUNT", DataRowVersion.Current].ToString()) {
                            builder.Append("\r\n数量：" + drDetail["SELL_RETURN_AMOUNT", DataRowVersion.Original].ToString() + " 改为：" + drDetail["SELL_RETURN_AMOUNT", DataRowVersion.Current].ToString());
                        }
                        if (drDetail["SELL_RETURN_PRICE", DataRowVersion.Original].ToString() != drDetail["SELL_RETURN_PRICE", DataRowVersion.Current].ToString()) {
                            // The old price is formatted with two decimals, while the new price
                            // uses the default ToString.
                            builder.Append("\r\n单价：" + Convert.ToDouble(drDetail["SELL_RETURN_PRICE", DataRowVersion.Original]).ToString("f2") + "元 改为：" + Convert.ToDouble(drDetail["SELL_RETURN_PRICE", DataRowVersion.Current]).ToString() + "元");
                        }
                        builder.Append("\r\n购买单位：" + this.lueAccessoryBuyCompany.Text + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n修改时间：" + DateTime.Now.ToString());
                        LogCommon.LogCommonAdd(builder.ToString(), DateTime.Now, "配件销售退库修改", LogTypeBLL.配件管理);
                    }
                    else {
                        // A deleted row can only be read through Original, so the name is logged
                        // from that version.
                        builder.Append("配件销售退库单号：" + this.txtBillNo.Text + " 修改成功！" + "\r\n删除配件名称：" + drDetail["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() + "\r\n购买单位：" + this.lueAccessoryBuyCompany.Text + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n修改时间：" + DateTime.Now.ToString());
                        LogCommon.LogCommonAdd(builder.ToString(), DateTime.Now, "配件销售退库修改", LogTypeBLL.配件管理);
                    }
                }
            }
            else {
                LogCommon.LogCommonAdd(string.Concat(new object[] { "配件销售退库单号：", this.txtBillNo.Text, " 已经退库成功！\r\n购买单位：", this.lueAccessoryBuyCompany.Text, "\r\n操作员：", GLOBAL.s_CurrentUserSession.UserName, "\r\n退库时间：", this.deSellDatetime.DateTime.ToString() }), DateTime.Now, "配件销售退库", LogTypeBLL.配件管理);
            }
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure sets the focused column and the
        /// message. A row that passes every check returns early without a prompt.
        /// </summary>
        private void gvDetail_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
            DataRowView row = (DataRowView)e.Row;
            GridView view = sender as GridView;
            DataRow drDetail = null;
            string strMessage = "";
            // If the row view cannot be read, the handler leaves without validating. This accepts
            // the row as it is.
            try {
                if (row.Row != null)
                    drDetail = row.Row;

            }
            catch {
                return;
            }
            // A row without a TEMP_ID receives the form's current m_tmpID.
            if (drDetail["TEMP_ID"] is DBNull)
                drDetail["TEMP_ID"] = this.m_tmpID;
            
            if (drDetail["SELL_DETAIL_ID"] is DBNull || drDetail["SELL_DETAIL_ID"].Equals(0L)) {
                this.gvDetail.FocusedColumn = this.gcStorage;
                strMessage = "必须选择要退库的配件!";
            }
            else if (drDetail["ACCESSORY_ENTITY_NAME_ID"] is DBNull || drDetail["ACCESSORY_ENTITY_NAME_ID"].Equals(0L)) {
                this.gvDetail.FocusedColumn = this.gcAccessoryCode;
                strMessage = "你必需选择或者输入配件编码";
            }
            else if (drDetail["ACCESSORY_NAME_ID"] is DBNull || drDetail["ACCESSORY_NAME_ID"].Equals(0L)) {
                this.gvDetail.FocusedColumn = this.gcAccessoryName;
                strMessage = "你必需选择或者输入配件名称";
            }
            else if (drDetail["ACCESSORY_UNIT_NAME"] is DBNull || drDetail["ACCESSORY_UNIT_NAME"].Equals( "")) {
                this.gvDetail.FocusedColumn = this.gcAccessoryUnit;
                strMessage = "你必需选择或者输入配件的单位名";
            }
            else if (drDetail["SELL_RETURN_AMOUNT"] is DBNull || Convert.ToDouble(drDetail["SELL_RETURN_AMOUNT"]) <= 0.0) {
                this.gvDetail.FocusedColumn = this.gcAmount;
                strMessage = "销售数量必需大于零";
            }
            else if (drDetail["SELL_RETURN_PRICE"] is DBNull || Convert.ToDouble(drDetail["SELL_RETURN_PRICE"]) < 0.0) {
                this.gvDetail.FocusedColumn = this.gcSellPrice;
                strMessage = "销售退库单价不能小于零";
            }
            else if (drDetail["STORAGE_ID"] is DBNull || drDetail["STORAGE_ID"].Equals(0L)) {
                this.gvDetail.FocusedColumn = this.gcStorage;
                strMessage = "必须选择配件存放的仓库!";
            }
            else {
                // Looks up the sold quantity for this sale detail in m_dtStockAccessoryList. If no
                // row matches, soldAmount stays 0, so any positive return amount fails the check.
                float soldAmount = 0f;
                foreach (DataRow drStock in this.m_dtStockAccessoryList.Rows) {
                    if (drStock["SELL_DETAIL_ID"].Equals(drDetail["SELL_DETAIL_ID"])) {
                        soldAmount = (float)Convert.ToDouble(drStock["AMOUNT"].ToString());
                        break;
                    }
                }
                // The 1e-06 tolerance absorbs float rounding. For example, with 3 sold, a return
                // of 3.0000005 passes and a return of 4 fails.
                if (soldAmount + 1e-06 < Convert.ToDouble(drDetail["SELL_RETURN_AMOUNT"])) {
                    this.gvDetail.FocusedColumn = this.gcAmount;
                    strMessage = "退库数量不能大于销售数量,销售数量为:" + soldAmount.ToString();
                }
                else {
                    // Rejects a second row in the same bill that points to the same sale detail.
                    // Deleted rows and the row itself are not counted.
                    foreach (DataRow drOther in this.m_dtDetail.Rows) {
                        if (((drOther.RowState == DataRowState.Deleted) || drOther.Equals(drDetail)) 
                            || !drOther["SELL_DETAIL_ID"].Equals(drDetail["SELL_DETAIL_ID"]))
                            continue;
                        this.gvDetail.FocusedColumn = this.gcAccessoryCode;
                        strMessage = "此配件已存在，不能够在一个配件销售退库单里重复退同一个配件！";
                        break;
                    }
                    if (string.IsNullOrEmpty(strMessage))
                        return;
                }
            }
            DialogResult none = DialogResult.None;
            // OK keeps the row invalid so editing can continue. Cancel throws away all edits to
            // the current row.
            none = MsgBox.Show(strMessage + "\r\n【点\"确定\"继续修改,点\"取消\"将取消当前行的所有修改!】", "操作提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (none == DialogResult.OK) {
                view.Focus();
                e.Valid = false;
            }
            else {
                view.CancelUpdateCurrentRow();
            }
        }

        /// <summary>
        /// Handles the Delete key on the grid after a Yes/No confirmation. Rows already marked as
        /// deleted are ignored.
        /// </summary>
        private void grdDetail_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                DataRow dataRow = this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle);
                if (dataRow != null) {
                    if (dataRow.RowState  != DataRowState.Deleted)
                        if (MsgBox.Show("你是否确定要删除当前选定的行？", "删除提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                            // When the first column of the bill row is not "0", the row is deleted
                            // and the remaining rows are counted. If none are left, the user is
                            // offered deletion of the whole bill through cmdDelete_Click.
                            if (this.m_dtBill.Rows[0][0].ToString() != "0") {
                                dataRow.Delete();
                                // Passing null event args only triggers the recomputation of the
                                // total; no specific row is involved.
                                this.gvDetail_RowUpdated(sender, null);
                                int lineCount = 0;
                                foreach (DataRow drDetail in this.m_dtDetail.Rows) {
                                    if (!(drDetail.RowState  == DataRowState.Deleted))
                                        lineCount++;
                                }
                                if (lineCount == 0 && MsgBox.Show("退库配件已经全部删除！需要删除这张销售退库单吗？删除请点【确定】", "兴德汽修管理软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == DialogResult.OK) {
                                    this.cmdDelete_Click(sender, e);
                                }
                            }
                            else {
                                // Otherwise the row is just marked deleted and the total
                                // refreshed. Nothing reaches the database until the bill is saved.
                                dataRow.Delete();
                                this.gvDetail_RowUpdated(sender, null);
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Recomputes the total of price × amount over the rows that are not deleted. For example,
        /// 3 × 12.5 shows "合计：37.50元". The decimal value is kept in lblSum.Tag for other code to
        /// read, and ceclglfyfje_EditValueChanged is then called.
        /// </summary>
        private void gvDetail_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
            this.lblSum.Text = "合计："; 
            decimal total = new decimal( 0, 0, 0, false, 0);
            foreach (DataRow row in this.m_dtDetail.Rows) {
                if (!(row.RowState == DataRowState.Deleted)) {
                    total += (decimal)row["SELL_RETURN_PRICE"] * Convert.ToDecimal((float)row["SELL_RETURN_AMOUNT"]);
                }
            }
            this.lblSum.Text = "合计：" + string.Format("{0:f2}", total) + "元";
            this.lblSum.Tag = total;
            this.ceclglfyfje_EditValueChanged(sender, e);
        }

        private void cmdQuery_Click(object sender, EventArgs e) {
            // An empty or blank query clears the filter and shows every history bill.
            if (string.IsNullOrEmpty(this.txtQuery.Text.Trim()))
                this.bsAllHistoryBill.Filter = "";
            else this.bsAllHistoryBill.Filter = "RSELL_BILL_NO like '%" + EscapeLikeValue(this.txtQuery.Text.Trim()) + "%' OR COMPANY_NAME like '%" + EscapeLikeValue(this.txtQuery.Text.Trim()) + "%'";
        }

        /// <summary>
        /// Escapes text for a DataColumn-expression LIKE pattern. Brackets and wildcards are
        /// enclosed in [ ], and single quotes are doubled. For example, 50%' becomes 50[%]''.
        /// </summary>
        private static string EscapeLikeValue(string value) {
            StringBuilder builder = new StringBuilder(value.Length);
            foreach (char c in value) {
                switch (c) {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        builder.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        builder.Append("''");
                        break;
                    default:
                        builder.Append(c);
                        break;
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Pressing Enter in the query box runs the same filter as the query button.
        /// </summary>
        private void txtQuery_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) 
                this.cmdQuery_Click(sender, EventArgs.Empty);
        }

        private void bpHistory_CustomDrawCardCaption(object sender, CardCaptionCustomDrawEventArgs e) {
            // Shows each history card's caption as the bill number followed by the company name in
            // parentheses.
            DataRowView row = (DataRowView)this.bpHistory.GetRow(e.RowHandle);
            DataRow drBill = row.Row;
            if (drBill != null) {
                e.CardCaption = "单号：" + drBill["RSELL_BILL_NO"].ToString() + "(" + drBill["COMPANY_NAME"].ToString() + ")";
            }
        }

        /// <summary>
        /// Deletion is refused, each time with a message, when the user lacks the KF_XSTH_SC
        /// permission, the bill is posted (m_State is 1), it is locked, or PAY_STATUS is anything
        /// other than "0". A bill with id 0 has never been saved and is silently ignored.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e) {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_XSTH_SC")) {
                MsgBox.Show("您无权删除配件销售退库单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.m_State == 1) {
                MsgBox.Show("此配件销售退库单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if ((this.m_dtBill != null) && (((long)this.m_dtBill.Rows[0]["RSELL_ID"]) > 0L)) {
                // Here LOCKED is read from the loaded row and not re-queried, unlike in
                // cmdSave_Click.
                if ((bool)this.m_dtBill.Rows[0]["LOCKED"]) {
                    MsgBox.Show("该退库单已经审核，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (this.m_dtBill.Rows[0]["PAY_STATUS"].ToString() !="0") {
                    MsgBox.Show("该配件销售退库单已经付款,不能再删除！", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (MsgBox.Show("你确定要删除当前的配件销售退库单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        // Runs on the form's main DBA outside any transaction, so the deletion
                        // takes effect at once.
                        int? nullable = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SELL_RETURN_BILL_Delete", new object[] { this.m_dtBill.Rows[0]["RSELL_ID"] });
                        // Deletion counts as successful only when at least one row is affected.
                        // The log entry is written, then the form resets to a blank bill (id 0).
                        if (nullable.HasValue && (nullable.GetValueOrDefault() >= 1)) {
                            LogCommon.LogCommonAdd("配件销售退库单号：" + this.txtBillNo.Text + " 已经删除成功！\r\n购买单位：" + this.lueAccessoryBuyCompany.Text + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n删除时间：" + DateTime.Now.ToString(), DateTime.Now, "配件销售退库(删除)", LogTypeBLL.配件管理);
                            this.cmdModifyBill(0L);
                        }
                        else {
                            MsgBox.Show("删除配件销售退库单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                }
            }
        }
    }
}
