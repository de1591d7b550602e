/*
 * Saves an accessory sales bill from this form to the database in a single transaction, then
 * writes operation-log entries. The save validates the bill header first, replacing a duplicate
 * bill number with a newly generated one when possible. It then inserts at most one newly entered
 * buyer company, and inserts or updates the bill itself. Detail rows follow in two passes:
 * deletions first, then additions and updates, each added row optionally bringing one exception
 * stock-out record. Any failure jumps to a shared exit that rolls back and, when the save ran
 * during form closing, cancels the close.
 */
using System;
using System.Windows.Forms;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GMISServer_ClassLib;
using System.Data;
using GMIS_Client.Classes;
using GMIS_Client.Forms.ixnedor;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessorySell : DevExpress.XtraEditors.XtraForm
    {
        #region 保   存
        /// <summary>
        /// Save handler, also callable with FormClosingEventArgs; on success it commits, logs and
        /// calls cmdModifyBill with the saved bill ID, and on failure it leaves the form open with
        /// the user's edits.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // A state of 1 blocks editing; this return happens before any transaction is opened,
            // so nothing is rolled back and a pending form close is not cancelled.
            if (m_State == 1)
            {
                MsgBox.Show("此配件销售单已经入账，不能修改！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // When this system setting is on, the user-chosen sale time is overwritten with the
            // current time before saving.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
            {
                deSellDatetime.DateTime = System.DateTime.Now;
            }
            // Pushes the cell still being edited into m_dtDetail, so the row states read in the
            // detail passes and in the logs include that edit.
            gvDetail.CloseEditor();
            gvDetail.UpdateCurrentRow();
            // mode only selects which operation-log format is written after the commit.
            int mode = 0; //0:销售配件，1：更改销售配件

            // Every database write below goes through oSQLDBA, so the whole save commits or rolls
            // back as one unit.
            TDBA oSQLDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            DataRow m_drBill = null;
            oSQLDBA.BeginTransaction();
            // The bill table is read as holding the edited bill in row 0.
            m_drBill = m_dtBill.Rows[0];
            // A null lookup value is stored as DBNull so the company check below catches an empty
            // selection.
            m_drBill["COMPANY_ID"] = lueAccessoryBuyCompany.EditValue == null ? DBNull.Value : lueAccessoryBuyCompany.EditValue;
            m_drBill["SELL_REMARK"] = txtRemark.Text;
            if (m_drBill["COMPANY_ID"] is System.DBNull)
            {
                MsgBox.Show("必须选择购买客户单位！", "操作提示！", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                lueAccessoryBuyCompany.Focus();
                // The transaction is already open, so even validation failures must leave through
                // QuitPoint to roll it back.
                goto QuitPoint;
            }
            if (m_drBill["SELL_DATE"] is System.DBNull)
            {
                MsgBox.Show("必须选择销售日期！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                deSellDatetime.Focus();
                goto QuitPoint;
            }
            // Both DBNull and an empty string count as a missing bill number.
            if (m_drBill["SELL_BILL_NO"] is System.DBNull || m_drBill["SELL_BILL_NO"].Equals(""))
            {
                MsgBox.Show("必须输入配件销售单号！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                txtBillNo.Focus();
                goto QuitPoint;
            }
            // The check passes this bill's SELL_ID, the current repair station and the number
            // typed in txtBillNo.
            object int_billExist = oSQLDBA.ExecuteScalar("ACCESSORY_SELL_BILL_Exists", m_drBill["SELL_ID"], GLOBAL.s_CurrentUserSession.RepairStationID, txtBillNo.Text);
            if (int_billExist != null)
            {
                // A positive count means the number is taken; a fresh number is requested instead
                // of failing outright.
                if ((int)int_billExist > 0)
                {
                    string num = DBA.GetNewBillNumber(SystemConfigType.配件销售单号);
                    // With no number generated, the save aborts and the bill-number box is
                    // unlocked so the user can type a different one.
                    if (string.IsNullOrEmpty(num))
                    {
                        MsgBox.Show("配件销售单号不能重复，在数据库中已经存在相同的配件销售单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtBillNo.Enabled = true;
                        this.txtBillNo.ReadOnly = false;
                        this.txtBillNo.Focus();
                        goto QuitPoint;
                    }
                    else
                    {
                        // The new number goes into both the row, which the insert or update uses,
                        // and txtBillNo, which the system message and the log texts read.
                        m_drBill["SELL_BILL_NO"] = num;
                        this.txtBillNo.Text = num;
                        MsgBox.Show("配件销售单号不能重复，在数据库中已经存在相同的配件销售单号！\r\n\r\n重新分配的新配件销售单号为：" + num, "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
            }
            ReturnValue uniqueBillID = new ReturnValue();
            ReturnValue uniqueBillNoCheck = new ReturnValue();
            ReturnValue backReturnValue = new ReturnValue();
            int? bills;
            long m_SellID = (long)m_drBill["SELL_ID"];

            // Only the first Added company row is inserted because of the break below; its new ID
            // replaces COMPANY_ID on the bill.
            foreach (DataRow drRow in m_dtBuyCompanyList.Rows)
            {
                if (drRow.RowState == DataRowState.Added)
                {
                    bills = oSQLDBA.ExecuteNonQuery("COMPANY_ADD", uniqueBillID, GLOBAL.s_CurrentUserSession.RepairStationID,
                        DBNull.Value, DBNull.Value, drRow["COMPANY_NAME"], DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, "", DBNull.Value, DBNull.Value,
                        false, false, DBNull.Value, DBNull.Value, DBNull.Value, 0, DBNull.Value, DBNull.Value, DBNull.Value, "单位信息非常不完整!");
                    // Success needs both a non-null result and a filled output ID.
                    if (!bills.HasValue || uniqueBillID.IsNull)
                    {
                        MsgBox.Show("添加新的配件购买客户单位失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto QuitPoint;
                    }
                    m_drBill["COMPANY_ID"] = uniqueBillID.LongValue;
                    // Add CompanyType to CompanyTypeList
                    bills = oSQLDBA.ExecuteNonQuery("COMPANY_TYPE_LIST_ADD", m_drBill["COMPANY_ID"], CompanyType.配件购买客户);
                    // The new company is tagged as an accessory buyer; on failure COMPANY_ID is
                    // set to 0 and the rollback also removes the company insert.
                    if (!bills.HasValue)
                    {
                        m_drBill["COMPANY_ID"] = 0;
                        MsgBox.Show("添加新的配件购买客户单位失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto QuitPoint;
                    }
                    break;
                }
            }

            // SELL_ID 0 marks a bill not yet stored; Equals matches only a boxed long 0, the same
            // type as the cast to long above.
            if (m_drBill["SELL_ID"].Equals(0L)) //新增销售配件单
            {
                bills = oSQLDBA.ExecuteNonQuery("ACCESSORY_SELL_BILL_ADD", uniqueBillID, uniqueBillNoCheck,
                    m_drBill["COMPANY_ID"], m_drBill["REPAIR_STATION_ID"], m_drBill["OPERATOR"], m_drBill["SELL_BILL_NO"],
                    m_drBill["SELL_DATE"], ceClYfje.EditValue, ceGlf.EditValue,
                    ceclglfyfje.EditValue, m_drBill["SELL_REMARK"], lueUser.EditValue);

                // On this path xiaoshoudanId holds the nullable result of the insert call rather
                // than the bill ID, and printing is enabled whenever that result is non-null.
                xiaoshoudanId = bills;
                if (xiaoshoudanId != null) cmdPrint.Enabled = true;

                // The insert must report a result and fill both output values, the new bill ID and
                // the bill-number check.
                if (!bills.HasValue || uniqueBillID.IsNull || uniqueBillNoCheck.IsNull)
                {
                    MsgBox.Show("添加新的配件销售单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto QuitPoint;
                }
                mode = 0;
                // Detail rows and exception stock-out records inserted below use m_SellID, so they
                // attach to the newly created bill.
                m_SellID = uniqueBillID.LongValue;
            }
            else
            {
                bills = oSQLDBA.ExecuteNonQuery("ACCESSORY_SELL_BILL_Update", m_drBill["SELL_ID"], m_drBill["COMPANY_ID"],
                    m_drBill["SELL_BILL_NO"], m_drBill["SELL_DATE"], ceClYfje.EditValue, ceGlf.EditValue, ceclglfyfje.EditValue, m_drBill["SELL_REMARK"], lueUser.EditValue);
                // SELL_ID was already cast to long above, so this value is never null and the
                // failure check always runs.
                xiaoshoudanId = m_drBill["SELL_ID"];

                if (xiaoshoudanId != null)
                    if (!bills.HasValue)
                    {
                        MsgBox.Show("更新配件销售单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto QuitPoint;
                    }
                // mode 1 makes the logging below describe each changed detail row instead of the
                // whole bill.
                mode = 1;

            }

            //获取一下客户单位
            long clientCompanyID = 0L;
            // First pass handles deletions only, so every removed detail row is deleted before any
            // detail is added or updated.
            foreach (DataRow drD in m_dtDetail.Rows)
            {
                // Unchanged rows have nothing to save and are skipped in both passes.
                if (drD.RowState == DataRowState.Unchanged) continue;
                if (drD.RowState != DataRowState.Deleted) clientCompanyID = (long)drD["ACCESSORY_ENTITY_NAME_ID"];
                switch (drD.RowState)
                {
                    case DataRowState.Added:
                        break;
                    case DataRowState.Modified:
                        break;
                    case DataRowState.Deleted:
                        // A deleted DataRow's current values cannot be read, so its key comes from
                        // the Original version.
                        bills = oSQLDBA.ExecuteNonQuery("ACCESSORY_SELL_DETAIL_Delete", drD["SELL_DETAIL_ID", DataRowVersion.Original]);
                        if (!bills.HasValue)
                        {
                            MsgBox.Show("删除销售的配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto QuitPoint;
                        }
                        break;
                }
            }

            // Second pass inserts Added rows and updates Modified rows; deleted rows were handled
            // above.
            foreach (DataRow drD in m_dtDetail.Rows)
            {
                if (drD.RowState == DataRowState.Unchanged) continue;
                if (drD.RowState == DataRowState.Deleted) continue;
                clientCompanyID = (long)drD["ACCESSORY_ENTITY_NAME_ID"];
                switch (drD.RowState)
                {
                    case DataRowState.Added:
                        try
                        {
                            // For an added detail, the first non-deleted exception row with the
                            // same STOCK_ID is written, so at most one per detail; IDs are
                            // compared as strings.
                            foreach (DataRow drow in m_DtExceptionStockOut.Rows)
                            {
                                if (drD["STOCK_ID"].ToString() == drow["STOCK_ID"].ToString())
                                {
                                    if (drow.RowState == DataRowState.Deleted)
                                    {
                                        continue;
                                    }

                                    // This call goes through oSQLDBA, so it is part of the
                                    // transaction that is committed or rolled back below.
                                    int? createId1 =
                                        oSQLDBA.ExecuteNonQuery("EXCEPTION_STOCK_OUT_ADD",
                                                                            new ReturnValue(),
                                                                            drow["STOCK_ID"],
                                                                            lueAccessoryBuyCompany.EditValue,
                                                                            drow["AMOUNT"],
                                                                            drow["PRICE"],
                                                                            drow["USER_ID"],
                                                                            drow["REMARK"],
                                                                            null,
                                                                            lueUser.EditValue,
                                                                            m_SellID,
                                                                            drow["EXCEPTION_TYPE"]);
                                    if (!createId1.HasValue)
                                    {
                                        MsgBox.Show("添加异常出库记录失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        goto QuitPoint;
                                    }

                                    // break limits each added detail to one exception stock-out
                                    // record.
                                    break;
                                }
                            }
                        }
                        catch
                        {
                            // Any exception while matching or inserting the stock-out record is
                            // reported like a failed insert and aborts the whole save.
                            MsgBox.Show("添加异常出库记录失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto QuitPoint;
                        }
                        // The detail is inserted under m_SellID with its stock, amount, price and
                        // remark; uniqueBillID is reused as the output ID.
                        bills = oSQLDBA.ExecuteNonQuery("ACCESSORY_SELL_DETAIL_ADD", uniqueBillID,
                            m_SellID, drD["STOCK_ID"], drD["SELL_AMOUNT"],
                            drD["SELL_PRICE"], drD["SELL_ITEM_REMARK"]);
                        if (!bills.HasValue || uniqueBillID.IsNull)
                        {
                            MsgBox.Show("添加新的销售配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto QuitPoint;
                        }
                        break;
                    case DataRowState.Modified:
                        // Modified details are updated in place, keyed by their existing
                        // SELL_DETAIL_ID.
                        bills = oSQLDBA.ExecuteNonQuery("ACCESSORY_SELL_DETAIL_Update", drD["SELL_DETAIL_ID"], drD["STOCK_ID"],
                            drD["SELL_AMOUNT"], drD["SELL_PRICE"], drD["SELL_ITEM_REMARK"]);
                        if (!bills.HasValue)
                        {
                            MsgBox.Show("更新销售配件项失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto QuitPoint;
                        }
                        break;
                    // Never reached, because deleted rows are skipped at the top of this loop.
                    case DataRowState.Deleted: //其他情况 
                        break;

                }
            }

            //用于更新系统信息

            ReturnValue refReturnValue = new ReturnValue();
            // id is passed as a plain argument with value 0; the numeric result nResult is not
            // used afterwards.
            int id = 0;
            try
            {
                // A failing system-message insert only shows a notice; the save still commits.
                int nResult = Convert.ToInt32(oSQLDBA.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", refReturnValue, txtBillNo.Text, "配件销售完成", "配件销售完成", GLOBAL.s_CurrentUserSession.UserName, System.DateTime.Now.ToString(), id, GLOBAL.s_CurrentUserSession.RepairStationID));
            }
            catch
            {
                MsgBox.Show("系统消息保存失败！", "提示信息");
            }
            // Nothing here accepts the DataTable changes, so the row states and Original values
            // stay available for the logging below.
            oSQLDBA.CommitTransaction();

            #region 操作日志
            StringBuilder sb = new StringBuilder(); 

            // Edit mode logs each changed detail row with its own entry; a new bill gets one
            // summary entry.
            if (mode == 1)
            {
                foreach (DataRow dr in m_dtDetail.Rows)
                {
                    if (dr.RowState == DataRowState.Unchanged) continue;
                    if (dr.RowState == DataRowState.Added)
                    {
                        sb.Append("配件销售单号："
                            + txtBillNo.Text + " 已经修改成功！"
                            + "\r\n新增配件：" + dr["ACCESSORY_NAME"]
                            + "\r\n数量："
                            + dr["SELL_AMOUNT"].ToString()
                            + "\r\n单价："
                            + Convert.ToDouble(dr["SELL_PRICE"]).ToString("f2") + "元"
                            + "\r\n配件销售单号："
                            + txtBillNo.Text
                            + "\r\n购买单位："
                            + lueAccessoryBuyCompany.Text
                            + "\r\n销售时间："
                            + deSellDatetime.DateTime.ToString());
                        LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "销售配件修改", LogTypeBLL.配件管理); //配件销售修改
                    }
                    else if (dr.RowState == DataRowState.Modified)
                    {
                        sb.Append("配件销售单号："
                            + txtBillNo.Text + " 已经修改成功！"
                            );
                        // Original and current values are compared as strings; a renamed accessory
                        // is logged as old name followed by new name.
                        if (dr["ACCESSORY_NAME", DataRowVersion.Original].ToString() != dr["ACCESSORY_NAME", DataRowVersion.Current].ToString())
                        {
                            sb.Append("\r\n配件：" + dr["ACCESSORY_NAME", DataRowVersion.Original].ToString() + " 改为："
                                + dr["ACCESSORY_NAME", DataRowVersion.Current].ToString());
                        }
                        else
                        {
                            sb.Append("\r\n配件名称："
                                + dr["ACCESSORY_NAME"].ToString() + "已经修改成功！"
                                );
                        }
                        // Amounts are logged only when changed, shown as old value then new value.
                        if (dr["SELL_AMOUNT", DataRowVersion.Original].ToString() != dr["SELL_AMOUNT", DataRowVersion.Current].ToString())
                        {
                            sb.Append("\r\n数量：" + dr["SELL_AMOUNT", DataRowVersion.Original].ToString() + " 改为："
                            + dr["SELL_AMOUNT", DataRowVersion.Current].ToString()
                            );
                        }
                        // Prices are formatted with two decimals, e.g. 12.5 becomes "12.50"
                        // followed by the currency unit.
                        if (dr["SELL_PRICE", DataRowVersion.Original].ToString() != dr["SELL_PRICE", DataRowVersion.Current].ToString())
                        {
                            sb.Append("\r\n单价："
                            + Convert.ToDouble(dr["SELL_PRICE", DataRowVersion.Original]).ToString("f2") + "元 改为："
                            + Convert.ToDouble(dr["SELL_PRICE", DataRowVersion.Current]).ToString("f2") + "元"
                            );
                        }
                        sb.Append("\r\n配件销售单号："
                            + txtBillNo.Text
                            + "\r\n购买单位："
                            + lueAccessoryBuyCompany.Text
                            + "\r\n销售时间："
                            + deSellDatetime.DateTime.ToString());
                        LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "销售配件修改", LogTypeBLL.配件管理); //配件销售修改
                    }
                    else if (dr.RowState == DataRowState.Deleted)
                    {
                        // Deleted rows are read through their Original version, since their
                        // current values are inaccessible.
                        sb.Append("配件销售单号："
                            + txtBillNo.Text + " 已经修改成功！"
                            + "\r\n删除配件：" + dr["ACCESSORY_NAME", DataRowVersion.Original]
                        + "\r\n配件销售单号："
                            + txtBillNo.Text
                            + "\r\n购买单位："
                            + lueAccessoryBuyCompany.Text
                            + "\r\n销售时间："
                            + deSellDatetime.DateTime.ToString());
                        LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "销售配件修改", LogTypeBLL.配件管理); //配件销售修改
                    }
                }
            }
            else
            {
                // A new bill is logged once with its number, buyer company and sale time, without
                // per-item details.
                LogCommon.LogCommonAdd("配件销售单号："
                   + txtBillNo.Text + " 配件销售成功！"
                   + "\r\n购买单位："
                            + lueAccessoryBuyCompany.Text
                            + "\r\n销售时间："
                            + deSellDatetime.DateTime.ToString(), DateTime.Now, "配件销售", LogTypeBLL.配件管理);  //配件销售

            }
            #endregion

            // Runs after the logging, while m_dtDetail still carries the row states of this save,
            // and passes the new or existing bill ID.
            cmdModifyBill(m_SellID);

            MsgBox.Show("保存配件销售成功!", "操作提示!", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            return;
        // Every failure after BeginTransaction lands here: the rollback discards all writes so
        // far, including any inserted company, and a close in progress is cancelled so the user
        // keeps the unsaved data.
        QuitPoint:
            oSQLDBA.RollbackTransaction();
            if (e is System.Windows.Forms.FormClosingEventArgs)
            {
                ((System.Windows.Forms.FormClosingEventArgs)e).Cancel = true;
            }
        }
        #endregion
    }
}
