/*
 * Saves an accessory purchase stock-in bill. The click handler copies the header controls into the
 * single bill row and checks the required fields. Inside one database transaction it then resolves
 * a duplicate bill number, inserts a newly typed supplier, adds or updates the bill header, and
 * applies each added, modified or deleted detail row. Handled failures jump to one ROLLBACK label,
 * and unexpected exceptions roll back and rethrow. Logging, the history reload and accepting the
 * detail changes happen only after commit. GetMCID and GetVMID find a part name or vehicle model
 * at the current station by name and add it when it is absent.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryStockIn : DevExpress.XtraEditors.XtraForm
    {
        #region 保存采购单
        /// <summary>
        /// This may also run with FormClosingEventArgs, and then a failed save cancels the form
        /// closing. An m_State of 1 marks a posted bill, which is never saved again.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (m_State == 1)
            {
                MsgBox.Show("此采购单已经入账，不能修改！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // When the system setting forbids editing accessory dates, each save forces the
            // receipt date to the current time, replacing whatever the user picked.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)) == true)
            {
                deBuyDate.DateTime = DateTime.Now;
            }
            // Pushes any cell edit still in progress into the detail table, so the row states read
            // below include it. If the current row fails validation, the save stops before
            // anything is written.
            gvBuyDetail.CloseEditor();
            int lOperationID = 0;
            if (!gvBuyDetail.UpdateCurrentRow()) return;

            DataRow dr = null;
            // i counts the detail rows visited in the save loop. After a rollback it is used to
            // refocus the grid on the row that failed.
            int i = 0;
            // The bill table holds the one header row being edited. The controls are copied into
            // it first, so the checks and the stored procedures read the same values. A null
            // lookup value becomes DBNull so the checks below catch it.
            dr = m_dtBill.Rows[0];
            dr["STORING_NO"] = txtBillNo.Text;
            dr["STORING_DATE"] = deBuyDate.EditValue;
            dr["BUYER"] = lueBuyer.EditValue == null ? DBNull.Value : lueBuyer.EditValue;
            dr["COMPANY_ID"] = lueAccessorySupplier.EditValue == null ? DBNull.Value : lueAccessorySupplier.EditValue;
            dr["STORING_REMARK"] = txtRemark.Text;
            if (dr["BUYER"] is DBNull)
            {
                MsgBox.Show("必须选择采购员！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lueBuyer.Focus(); return;
            }
            if (dr["STORING_DATE"] is DBNull)
            {
                MsgBox.Show("必须选择入库日期！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                deBuyDate.Focus(); return;
            }
            // An empty text box yields an empty string rather than DBNull, so both cases are
            // tested.
            if (dr["STORING_NO"] is DBNull || dr["STORING_NO"].Equals(""))
            {
                MsgBox.Show("必须输入配件入库单单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBillNo.Focus(); return;
            }
            else
            {
                if (dr["COMPANY_ID"] is DBNull)
                {
                    MsgBox.Show("必须输入供货商！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    lueAccessorySupplier.Focus(); return;
                }
                // A separate transactional DBA is used so the writes made through tdba commit or
                // roll back together. Calls made through GLOBAL.s_CurrentDBA run outside this
                // transaction.
                TDBA tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                tdba.BeginTransaction();
                Int64 lStoringID = 0;
                try
                {

                // Counts bills at this station that share this number, other than the current
                // STORING_ID. On a clash a new number is taken from the bill-number sequence and
                // written to both the row and the text box. If no number can be issued, the user
                // must type one and the save is abandoned.
                object oExists = tdba.ExecuteScalar("STORING_ACCESSORY_BILL_Exists", dr["REPAIR_STATION_ID"], dr["STORING_ID"], txtBillNo.Text);
                if (oExists != null && Convert.ToInt32(oExists) > 0)
                {
                    string strNewNum = DBA.GetNewBillNumber(SystemConfigType.配件采购入库单号);
                    if (string.IsNullOrEmpty(strNewNum))
                    {
                        MsgBox.Show("配件入库单号不能重复，在数据库中已经存在相同的配件入库单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtBillNo.Enabled = true;
                        this.txtBillNo.ReadOnly = false;
                        txtBillNo.Focus();
                        goto ROLLBACK;
                    }
                    dr["STORING_NO"] = strNewNum;
                    this.txtBillNo.Text = strNewNum;
                    MsgBox.Show("配件入库单号不能重复，在数据库中已经存在相同的入库单号！\r\n\r\n重新分配的新入库单号为：" + strNewNum, "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                // rvCompanyID serves as the output slot of several procedures in turn: the new
                // supplier ID, the new bill ID and the new detail ID. Its value is therefore read
                // right after each call.
                ReturnValue rvCompanyID = new ReturnValue();
                ReturnValue rvStoringID = new ReturnValue();
                int? iRet = null;
                // The cast assumes STORING_ID holds an Int64. A value of 0 means the bill has not
                // been inserted yet.
                lStoringID = (Int64)dr["STORING_ID"];

                #region 保存供应商
                // A supplier typed into the lookup but not yet stored shows up as an Added row.
                // The first such row is inserted as a company and tagged as an accessory supplier.
                // Its new ID replaces the header's COMPANY_ID before the bill is written. Because
                // of the break, later added rows are left untouched.
                foreach (DataRow drTemp in m_dtAccessorySupplier.Rows)
                {
                    if (drTemp.RowState == DataRowState.Added)
                    {
                        iRet = tdba.ExecuteNonQuery("COMPANY_ADD", rvCompanyID, GLOBAL.s_CurrentUserSession.RepairStationID,
                            DBNull.Value, DBNull.Value, drTemp["COMPANY_NAME"],
                            DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, "",
                            DBNull.Value, DBNull.Value, false, false,
                            DBNull.Value, DBNull.Value, DBNull.Value, 0,
                            DBNull.Value, DBNull.Value, DBNull.Value, "单位信息非常不完整!");
                        if (!iRet.HasValue || rvCompanyID.IsNull)
                        {
                            MsgBox.Show("添加新的配件供应商失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto ROLLBACK;
                        }
                        dr["COMPANY_ID"] = rvCompanyID.LongValue;
                        iRet = tdba.ExecuteNonQuery("COMPANY_TYPE_LIST_ADD", dr["COMPANY_ID"], CompanyType.配件供应商);
                        if (!iRet.HasValue)
                        {
                            dr["COMPANY_ID"] = 0;
                            MsgBox.Show("添加新的配件供应商失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto ROLLBACK;
                        }
                        break;
                    }
                }
                #endregion

                // Equals(0L) matches only a boxed Int64 zero, so an unsaved bill must carry 0L.
                // The insert returns the new bill ID through its first ReturnValue argument. That
                // ID becomes lStoringID for the detail rows and caigourukuId for printing.
                // lOperationID 1 selects the new-bill log entry.
                if (dr["STORING_ID"].Equals(0L))
                {
                    iRet = tdba.ExecuteNonQuery("STORING_ACCESSORY_BILL_ADD",
                        rvCompanyID, rvStoringID, dr["BUYER"], dr["COMPANY_ID"], dr["OPERATOR"], dr["REPAIR_STATION_ID"], dr["STORING_NO"], dr["STORING_DATE"], dr["STORING_REMARK"]);
                    if (!iRet.HasValue || rvCompanyID.IsNull)
                    {
                        MsgBox.Show("添加新的配件采购入库单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto ROLLBACK;
                    }
                    lStoringID = rvCompanyID.LongValue;
                    this.caigourukuId = rvCompanyID.LongValue;
                    this.cmdPrint.Enabled = true;
                    lOperationID = 1;
                }
                else
                {
                    // For an existing bill the header is updated in place. lOperationID 2 makes
                    // the log list each changed detail row.
                    iRet = tdba.ExecuteNonQuery("STORING_ACCESSORY_BILL_Update",
                        dr["STORING_ID"], dr["BUYER"], dr["COMPANY_ID"], dr["STORING_NO"], dr["STORING_DATE"], dr["STORING_REMARK"]);
                    if (!iRet.HasValue)
                    {
                        MsgBox.Show("更新配件采购入库单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto ROLLBACK;
                    }
                    this.caigourukuId = dr["STORING_ID"];
                    this.cmdPrint.Enabled = true;
                    lOperationID = 2;
                }
                Int64 lNameID = 0;

                #region 更新配件项
                // Walks every detail row. i is incremented before the Unchanged skip, so i - 1 is
                // the index of the row being processed when a goto ROLLBACK happens. For example,
                // a failure on the third row leaves i at 3 and refocuses data index 2.
                foreach (DataRow drBuyDetail in m_dtBuyDetail.Rows)
                {
                    dr = drBuyDetail;
                    i++;

                    if (dr.RowState == DataRowState.Unchanged) continue;
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // A negative name ID marks a part name typed into the grid that does not
                        // exist yet. blAddNewPjMC creates it within the transaction and returns
                        // the real ID, and a result of zero or below aborts the save. Deleted rows
                        // skip this step because their current values cannot be read.
                        lNameID = (Int64)dr["ACCESSORY_ENTITY_NAME_ID"];
                        if (lNameID < 0L)
                        {
                            lNameID = blAddNewPjMC(tdba, dr);
                            if (lNameID <= 0) goto ROLLBACK;
                        }
                    }

                    switch (dr.RowState)
                    {
                        case DataRowState.Added:
                            #region 如果是异常入库需要添加入异常入库表

                            // The exception receipt is written through tdba, so it is inside the
                            // transaction and a later rollback undoes it; any error here is
                            // swallowed.
                            try
                            {
                                foreach (DataRow drf in m_DtExceptionStockIn.Rows)
                                {
                                    if (drf.RowState == DataRowState.Deleted)
                                        continue;
                                    // Exception stock-in rows are matched to the detail row by
                                    // comparing part name IDs as strings. Only the first matching
                                    // non-deleted row is written, together with the chosen
                                    // supplier, the buyer and this bill's ID.
                                    if (lNameID.ToString() == drf["ACCESSORY_ENTITY_NAME_ID"].ToString())//添加异常入库单
                                    {
                                        Int64? eRet = tdba.ExecuteNonQuery("EXCEPTION_STOCK_IN_ADD",
                                            new ReturnValue(),
                                            drf["ACCESSORY_ENTITY_NAME_ID"],
                                            lueAccessorySupplier.EditValue,
                                            drf["AMOUNT"],
                                            drf["PRICE"],
                                            drf["USER_ID"],
                                            drf["REMARK"],
                                             lueBuyer.EditValue,
                                            lStoringID,
                                            "0");

                                        break;
                                    }
                                }
                            }
                            catch
                            {
                            }
                            #endregion

                            // Inserts the received stock line under lStoringID. The new detail ID
                            // comes back in rvCompanyID, and a null there counts as a failure.
                            iRet = tdba.ExecuteNonQuery("STORED_ACCESSORY_ADD",
                                rvCompanyID, dr["STORAGE_ID"], lNameID, lStoringID, dr["STORED_ACCESSORY_STORAGE_POSITION"],
                                dr["STORED_ACCESSORY_AMOUNT"], dr["STORED_ACCESSORY_PRICE"], dr["STORED_ACCESSORY_TAX_RATE"], dr["STORED_ACCESSORY_SELL_PRICE"], dr["REMARK"]);
                            if (!iRet.HasValue || rvCompanyID.IsNull)
                            {
                                MsgBox.Show("添加新的采购入库配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                goto ROLLBACK;
                            }
                            break;
                        case DataRowState.Modified:
                            // When storage, part name, price or storage position differ from their
                            // loaded values, the line may change only if none of its stock has
                            // been used.
                            if (dr["STORAGE_ID", DataRowVersion.Original].ToString() != dr["STORAGE_ID", DataRowVersion.Current].ToString() ||
                                (Int64)dr["ACCESSORY_ENTITY_NAME_ID", DataRowVersion.Original] != lNameID ||
                                Convert.ToDecimal(dr["STORED_ACCESSORY_PRICE", DataRowVersion.Original]) != Convert.ToDecimal(dr["STORED_ACCESSORY_PRICE", DataRowVersion.Current]) ||
                                dr["STORED_ACCESSORY_STORAGE_POSITION", DataRowVersion.Original] != dr["STORED_ACCESSORY_STORAGE_POSITION", DataRowVersion.Current])
                            {

                                // The stock currently left on this line is read through
                                // GLOBAL.s_CurrentDBA, outside the transaction. If it is below the
                                // originally received amount, some has been consumed. For example,
                                // 10 received with 7 left fails, while 10 left passes. A null
                                // result skips the check.
                                object oValue =
                                    GLOBAL.s_CurrentDBA.ExecuteScalar("sp_GetStockAmount_By_StoredID",
                                                                  GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                  dr["STORED_ACCESSORY_ID"]);
                                if (oValue != null &&
                                    Convert.ToDecimal(oValue) <
                                    Convert.ToDecimal(dr["STORED_ACCESSORY_AMOUNT", DataRowVersion.Original]))
                                {
                                    MsgBox.Show("配件已经使用过，不能修改！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    goto ROLLBACK;
                                }

                            }
                            // Amount, tax rate, sell price and remark are written here even when
                            // the key-field check above was not triggered.
                            iRet = tdba.ExecuteNonQuery("STORED_ACCESSORY_Update",
                                dr["STORED_ACCESSORY_ID"], dr["STORAGE_ID"], lNameID, dr["STORED_ACCESSORY_STORAGE_POSITION"], dr["STORED_ACCESSORY_AMOUNT"], dr["STORED_ACCESSORY_PRICE"], dr["STORED_ACCESSORY_TAX_RATE"], dr["STORED_ACCESSORY_SELL_PRICE"], dr["REMARK"]);
                            if (!iRet.HasValue)
                            {
                                MsgBox.Show("更新入库配件项失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                goto ROLLBACK;
                            }
                            break;
                        case DataRowState.Deleted:
                            // A deleted row exposes only its Original version, so the ID is read
                            // from that version.
                            iRet = tdba.ExecuteNonQuery("STORED_ACCESSORY_Delete",
                                dr["STORED_ACCESSORY_ID", DataRowVersion.Original]);
                            if (!iRet.HasValue)
                            {
                                MsgBox.Show("删除入库配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                goto ROLLBACK;
                            }
                            break;
                    }
                }
                #endregion
                }
                catch
                {
                    // Exceptions, unlike the handled failures that use goto, roll the transaction
                    // back and propagate to the caller.
                    tdba.RollbackTransaction();
                    throw;
                }

                // Commit comes before logging and the refresh, so a failure in those later steps
                // leaves the saved data in place.
                tdba.CommitTransaction();

                #region 日志

                // Logging runs before AcceptChanges, so the row states and Original versions still
                // describe what this save changed.
                StringBuilder buf = new StringBuilder();
                // For a modified bill, one log entry is written per changed row. Added rows give
                // the name, amount and price. Modified rows give old-to-new pairs for name, amount
                // and price. Deleted rows give the removed name.
                if (lOperationID == 2)//修改
                {
                    foreach (DataRow drBuyDetail in m_dtBuyDetail.Rows)
                    {
                        dr = drBuyDetail;
                        buf.Length = 0;
                        if (dr.RowState == DataRowState.Unchanged) continue;
                        else if (dr.RowState == DataRowState.Added)
                        {
                            buf.Append("采购入库单：" + txtBillNo.Text + " 已经修改成功！\r\n新增配件：" + dr["ACCESSORY_NAME"].ToString()
                                    + "\r\n数量：" + dr["STORED_ACCESSORY_AMOUNT"].ToString()
                                    + "\r\n单价：" + Convert.ToDouble(dr["STORED_ACCESSORY_PRICE"]).ToString("f2") + "元"
                                    + "\r\n" + "操作员：" + GLOBAL.s_CurrentUserSession.UserName
                                    + "\r\n" + "修改日期：" + System.DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(buf.ToString(), System.DateTime.Now, "配件采购入库修改", LogTypeBLL.配件管理);
                        }
                        else if (dr.RowState != DataRowState.Deleted)
                        {
                            buf.Append("采购入库单：" + txtBillNo.Text + " 已经修改成功！");

                            if (dr["ACCESSORY_NAME", DataRowVersion.Original].ToString() !=
                                dr["ACCESSORY_NAME", DataRowVersion.Current].ToString())
                            {
                                buf.Append("\r\n配件：" + dr["ACCESSORY_NAME", DataRowVersion.Original] +
                                           " 改为：" + dr["ACCESSORY_NAME", DataRowVersion.Current]);
                            }
                            else
                            {
                                buf.Append("\r\n" + "配件名称：" + dr["ACCESSORY_NAME"]);
                            }

                            if (dr["STORED_ACCESSORY_AMOUNT", DataRowVersion.Original].ToString() !=
                                dr["STORED_ACCESSORY_AMOUNT", DataRowVersion.Current].ToString())
                            {
                                buf.Append("\r\n数量：" + dr["STORED_ACCESSORY_AMOUNT", DataRowVersion.Original] +
                                           " 改为：" + dr["STORED_ACCESSORY_AMOUNT", DataRowVersion.Current]);
                            }

                            if (dr["STORED_ACCESSORY_PRICE", DataRowVersion.Original].ToString() !=
                                dr["STORED_ACCESSORY_PRICE", DataRowVersion.Current].ToString())
                            {
                                // Prices are formatted with two decimals, so 12.5 is logged as
                                // 12.50元.
                                buf.Append("\r\n单价：" +
                                           Convert.ToDouble(dr["STORED_ACCESSORY_PRICE", DataRowVersion.Original]).
                                               ToString("f2")
                                           + "元 改为：" +
                                           Convert.ToDouble(dr["STORED_ACCESSORY_PRICE", DataRowVersion.Current]).
                                               ToString("f2") + "元");
                            }

                            buf.Append("\r\n" + "操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                                       "\r\n" + "修改日期：" + System.DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(buf.ToString(), System.DateTime.Now, "配件采购入库修改", LogTypeBLL.配件管理);
                        }
                        else if (dr.RowState == DataRowState.Deleted)
                        {
                            buf.Append("采购入库单：" + txtBillNo.Text + " 已经修改成功！"
                                + "\r\n删除配件：" + dr["ACCESSORY_NAME", DataRowVersion.Original].ToString()
                                + "\r\n" + "操作员：" + GLOBAL.s_CurrentUserSession.UserName
                                + "\r\n" + "修改日期：" + System.DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(buf.ToString(), System.DateTime.Now, "配件采购入库修改", LogTypeBLL.配件管理);
                        }
                    }
                }
                else
                {
                    // A new bill gets a single entry with the bill number, buyer and receipt date,
                    // without per-row detail.
                    LogCommon.LogCommonAdd("采购入库单：" + txtBillNo.Text + " 已经入库成功！"
                                          + "\r\n采购员：" + lueBuyer.Text
                                          + "\r\n入库日期：" + deBuyDate.DateTime, System.DateTime.Now, "配件采购入库",
                                          LogTypeBLL.配件管理);

                }
                #endregion
                try
                {
                    // Reloads the history list for this station with every filter null and 100 as
                    // the last argument. Any error here is ignored because the bill is already
                    // committed.
                    bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STORING_ACCESSORY_BILL_GetList1"
                                            , GLOBAL.s_CurrentUserSession.RepairStationID
                                            , null      //配件供应商
                                            , null      //采购员
                                            , null      //配件入库单号
                                            , null      //开始入库日期
                                            , null      //配件名称
                                            , null      //规格型号
                                            , System.Convert.ToString(100));

                    this.bpHistory.CollapseAll();
                }
                catch { }
                // cmdModifyBill receives the saved bill ID. AcceptChanges then marks every detail
                // row Unchanged, so a later save does not write the same rows again.
                cmdModifyBill(lStoringID);
                m_dtBuyDetail.AcceptChanges();
                MsgBox.Show("保存采购入库成功!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmdSave.Enabled = false; return;
                // This is the single exit for handled failures. It undoes every write made through
                // tdba and returns focus to the failing detail row. When the save came from form
                // closing, it also keeps the form open.
                ROLLBACK:
                tdba.RollbackTransaction();
                gvBuyDetail.FocusedRowHandle = gvBuyDetail.GetRowHandle(i - 1);
                if (e is System.Windows.Forms.FormClosingEventArgs) ((System.Windows.Forms.FormClosingEventArgs)e).Cancel = true;
            }
        }

        /// <summary>
        /// Finds a part name at the current station and overwrites its unit with strUnit, or adds it
        /// with strName as both name and nickname. Returns null when the query fails or the add returns
        /// no result. Quotes are doubled so that names containing an apostrophe still form valid
        /// SQL.
        /// </summary>
        private Int64? GetMCID(TDBA tdba, string strName, string strUnit)
        {
            int? iReturn = null;
            ReturnValue retValue = new ReturnValue();
            string selectStr =
                "SELECT ACCESSORY_NAME_ID,ACCESSORY_NAME,ACCESSORY_NICK_NAME,ACCESSORY_UNIT_NAME,ACCESSORY_REMARK FROM ACCESSORY_NAME WHERE ACCESSORY_NAME='" +
                (strName ?? "").Replace("'", "''") + "' AND REPAIR_STATION_ID=" + GLOBAL.s_CurrentUserSession.RepairStationID.ToString();
            DataTable dt = tdba.ExecuteQueryTable(selectStr, CommandType.Text);
            if (dt == null) return null;
            if (dt.Rows.Count > 0)
            {
                // An existing name keeps its name, nickname and remark, and only the unit is
                // replaced. Its ID is returned whatever the update call yields.
                tdba.ExecuteNonQuery("ACCESSORY_NAME_Update", dt.Rows[0]["ACCESSORY_NAME_ID"],
                    dt.Rows[0]["ACCESSORY_NAME"], dt.Rows[0]["ACCESSORY_NICK_NAME"], strUnit,
                    dt.Rows[0]["ACCESSORY_REMARK"]);
                return Convert.ToInt64(dt.Rows[0]["ACCESSORY_NAME_ID"]);
            }
            // The new ID is read from retValue only when the add reports a result.
            iReturn = tdba.ExecuteNonQuery("ACCESSORY_NAME_ADD", retValue,
                           GLOBAL.s_CurrentUserSession.RepairStationID, strName, strName, strUnit, "");
            if (iReturn.HasValue) return retValue.LongValue; return null;
        }


        /// <summary>
        /// Returns the ID of the vehicle model named strModelName at the current station, or adds
        /// one built from dr's model fields. Returns null when the lookup fails, or when the add
        /// yields no ID of at least 1.
        /// </summary>
        private Int64? GetVMID(TDBA tdba, string strModelName, DataRow dr)
        {
            int? iReturn = null;
            ReturnValue retValue = new ReturnValue();
            string selectStr =
                "SELECT VEHICLE_MODEL_ID FROM VEHICLE_MODEL WHERE VEHICLE_MODEL_NAME='" +
                (strModelName ?? "").Replace("'", "''") + "' AND REPAIR_STATION_ID=" + GLOBAL.s_CurrentUserSession.RepairStationID.ToString();
            DataTable dt = tdba.ExecuteQueryTable(selectStr, CommandType.Text);
            if (dt == null) return null;
            if (dt.Rows.Count > 0)
            {
                return Convert.ToInt64(dt.Rows[0][0]);
            }
            // The add goes through GLOBAL.s_CurrentDBA rather than tdba, so it is outside the
            // caller's transaction and a rollback there does not remove it. The stored name comes
            // from dr, not from strModelName.
            iReturn = GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_MODEL_ADD", retValue,
                                            GLOBAL.s_CurrentUserSession.RepairStationID, dr["VEHICLE_MODEL_NAME"],
                                            dr["VEHICLE_GRADE"],
                                            dr["VEHICLE_MODEL_REMARK"], dr["IS_DEFAULT"],
                                            dr["ENGINE_MODEL"], dr["DISPLACEMENT"],
                                            dr["GEAR_BOX"], dr["PRODUCE_DATE"]);

            if (!iReturn.HasValue || iReturn.Value < 1 || retValue.IsNull || retValue.LongValue < 1) return null;
            return retValue.LongValue;
        }


        #endregion
    }
}
