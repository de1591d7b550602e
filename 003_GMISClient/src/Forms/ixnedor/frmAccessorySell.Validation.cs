/*
 * Validates and maintains the accessory sale detail grid of a sales bill form, and also handles
 * deleting the bill, closing the form, printing and browsing past bills. When a detail row is
 * committed, gvDetail_ValidateRow runs four steps in order. It checks the required fields, then
 * (if a system setting allows) warns about unusual sell prices and records any price the user
 * accepts in m_DtExceptionStockOut. After that it checks storage, stock quantity and duplicate
 * stock items. gvDetail_ValidatingEditor repeats the stock check while the amount cell is edited.
 * gvDetail_RowUpdated recomputes the total into lblSum.Tag, and ceclglfyfje_EditValueChanged reads
 * that value to show the discount and receivable totals. The Delete key handler removes rows and
 * can hand off to cmdDelete_Click, which checks permission and bill status before deleting through
 * a stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using GMIS_Client.Classes.BL;
using System.Data;
using GMIS_Client.Classes;
using GMIS_Client.Properties;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Columns;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessorySell : XtraForm
    {
        /// <summary>
        /// 验证库存配件销售详细行中输入数据的有效性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDetail_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // The grid rows are cast straight to DataRowView, so a view bound to any other kind of
            // row object throws here. aGridView is kept for the focus and cancel calls in the
            // common prompt at the end.
            DataRowView changeRowView = (DataRowView)e.Row;
            GridView aGridView = sender as GridView;
            // Any branch that sets errorText falls through to the common OK/Cancel prompt at the
            // end. The price-warning text built further down never reaches that prompt, because
            // each later step either returns or writes its own message.
            string errorText = "";

            // Get the current data source row.
            DataRow changedRow=null;
            // If reading the underlying row throws, validation stops without marking the row
            // invalid.
            try
            {
              if (changeRowView.Row!=null)
                changedRow = changeRowView.Row;
            }
            catch
            {
                return;
            }
            //解决新添加出问题
            if (changedRow["TEMP_ID"] is DBNull ) changedRow["TEMP_ID"] = m_tmpID;
                

            // The required-field checks run in a fixed order, and only the first failure is
            // reported. Equals(0L) matches only a boxed Int64 zero, so these id columns are
            // expected to hold long values.
            if (changedRow["STOCK_ID"] is DBNull || changedRow["STOCK_ID"].Equals(0L))
            {
                // A missing STOCK_ID sends focus to the storage column, the same column used later
                // for a missing STORAGE_ID.
                gvDetail.FocusedColumn = gcStorage;
                errorText = "必须选择要销售的配件!";
            }
            else if (changedRow["ACCESSORY_ENTITY_NAME_ID"] is DBNull || changedRow["ACCESSORY_ENTITY_NAME_ID"].Equals(0L))
            {
                gvDetail.FocusedColumn = gcAccessoryCode;
                errorText = "你必需选择或者输入配件编码";
            }
            else if (changedRow["ACCESSORY_NAME_ID"] is DBNull || changedRow["ACCESSORY_NAME_ID"].Equals(0L))
            {
                gvDetail.FocusedColumn = gcAccessoryName;
                errorText = "你必需选择或者输入配件名称";
            }
            else if (changedRow["ACCESSORY_UNIT_NAME"] is DBNull || changedRow["ACCESSORY_UNIT_NAME"].Equals(""))
            {
                // An empty string counts as missing, the same as DBNull.
                gvDetail.FocusedColumn = gcAccessoryUnit;
                errorText = "你必需选择或者输入配件的单位名";
            }
            else if (changedRow["SELL_AMOUNT"] is DBNull || Convert.ToDouble(changedRow["SELL_AMOUNT"]) <= 0)
            {
                // Zero is rejected here. A sale must move at least some quantity out of stock.
                gvDetail.FocusedColumn = gcAmount;
                errorText = "销售数量必需大于零";
            }
            else if (changedRow["SELL_PRICE"] is DBNull || Convert.ToDouble(changedRow["SELL_PRICE"]) < 0)
            {
                // Unlike the amount, a price of zero passes. Only a negative price is rejected.
                gvDetail.FocusedColumn = gcSellPrice;
                errorText = "销售单价不能小于零";
            }
            else
            {
                //新增 提示配件之前历史销售价
                if (GMISConfig.GetSysConfigValue(SystemConfigType.售价异常提示).ToString().ToLower() == "true")
                {
                    // This point is reached only when all required fields passed and the
                    // price-warning setting reads "true" in any letter case. Otherwise control
                    // goes straight to the storage check.
                    decimal sellPrice = Convert.ToDecimal(changedRow["SELL_PRICE"]);
                    decimal stockPrice = 0;
                   
                    // The purchase price comes from the first stock list row with the same
                    // STOCK_ID. If no row matches, stockPrice stays 0.
                    foreach (DataRow drStock in m_dtStockAccessoryList.Rows)
                    {
                        if (changedRow["STOCK_ID"].Equals(drStock["STOCK_ID"]))
                        {
                            stockPrice = Convert.ToDecimal(drStock["STORED_ACCESSORY_PRICE"] );
                            break;
                        }
                    }
                   
                    // Both warnings, the below-purchase one and the differs-from-history one, sit
                    // inside this test. When the stock price is zero or unknown, no price prompt
                    // is shown at all.
                    if (stockPrice >0)
                    {
                        //售价低于采购价提示
                        if (sellPrice < stockPrice)
                        {
                           
                            // The message uses HTML-style markup passed to MsgBox. {0:C2} formats
                            // with the current culture's currency symbol and two decimals.
                            errorText = "<h1>配件售价低于采购价提示:</h1><h2>==================================================</h2>　　<h3>销售价:<font color='red'>" + string.Format("{0:C2}", sellPrice) + "</font></h3>　　<h3>采购价:<font color='blue'>" + string.Format("{0:C2}", stockPrice) + "</font></h3>";
                            errorText += "<p> </p><p> </p><h1><font color='orange'>是否继续以<font color='red'>" + sellPrice.ToString()  + "元</font>的销售价出库？</font></h1>";

                            // Any answer other than Yes rejects the row at once, with focus on the
                            // price column, and skips the common prompt at the end.
                            if (MsgBox.Show(errorText, "配件销售价格异常提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                            {
                                gvDetail.FocusedColumn = gcSellPrice;
                                e.Valid = false;
                                return;
                            }
                            else
                            {                                
                                //如果是继续销售，则把异常的销售信息保存在此处，在入帐时在保存
                                try
                                {
                                    //删除掉原有的补录信息
                                    foreach (object dra in m_DtExceptionStockOut.Rows)
                                    {
                                        // Any earlier exception entry for the same STOCK_ID is
                                        // removed first, keeping one entry per stock item. The
                                        // loop breaks right after Rows.Remove because the
                                        // collection being enumerated has changed. Any failure in
                                        // this block is swallowed by the empty catch, and the row
                                        // still goes on to the storage check.
                                        System.Data.DataRow dr = (System.Data.DataRow)dra;
                                        // Reading fields of a row in Deleted state throws, so such
                                        // rows are skipped.
                                        if (dr.RowState == DataRowState.Deleted)
                                            continue;
                                        // STOCK_ID is compared as text, so the two tables may
                                        // store it with different numeric types.
                                        if (dr["STOCK_ID"].ToString()   == changedRow["STOCK_ID"].ToString())
                                        {
                                            m_DtExceptionStockOut.Rows.Remove(dr);
                                            // AcceptChanges commits the removal at once, so the
                                            // table holds no pending change for the removed row.
                                            m_DtExceptionStockOut.AcceptChanges();
                                            break;
                                        }
                                    }                                  
                                    DataRow drPrice = m_DtExceptionStockOut.NewRow();
                                    drPrice["STOCK_ID"] = changedRow["STOCK_ID"];
                                    // The company value is copied from the lookup editor as it
                                    // stands. It may be the temporary 0L id that
                                    // lueAccessoryBuyCompany_ProcessNewValue gives to a typed-in
                                    // name.
                                    drPrice["COMPANY_ID"] = lueAccessoryBuyCompany.EditValue;
                                    drPrice["AMOUNT"]=changedRow["SELL_AMOUNT"];
                                    drPrice["PRICE"]=changedRow["SELL_PRICE"];                                                                 
                                    drPrice["USER_ID"] = GLOBAL.s_CurrentUserSession.UserID;
                                    drPrice["REMARK"] = ""; //备可以不填
                                  
                                    drPrice["VEHICLE_ID"] = DBNull.Value;  //车辆可以为空
                                    drPrice["EXCEPTION_TYPE"] = 1;
                                    m_DtExceptionStockOut.Rows.Add(drPrice);
                                    // After AcceptChanges the new entry is in Unchanged state in
                                    // the in-memory table.
                                    m_DtExceptionStockOut.AcceptChanges();

                                }
                                catch
                                { 
                                 
                                }
                            }
                        }
                        else
                        {
                            //销售价异常提示
                            try
                            {
                                // Only history rows of the company now selected are checked. The
                                // loop stops at the first such row whose SELL_PRICE differs from
                                // sellPrice. Example: history for this company holds 10.00 then
                                // 12.00, and the user sells at 10.00. The first row matches and
                                // the loop continues; the second differs, so the prompt shows
                                // 12.00 as the last price.
                                foreach (System.Data.DataRow dr in m_dtHistoricalPrice.Rows)
                                {
                                    // With no company selected, no history row matches and no
                                    // prompt appears.
                                    if (lueAccessoryBuyCompany.EditValue != null && dr["COMPANY_ID"].ToString()== lueAccessoryBuyCompany.EditValue.ToString())                              
                                    {
                                        // A conversion failure anywhere in this loop is caught by
                                        // the empty catch below. The row then proceeds to the
                                        // storage check.
                                        decimal priceHistory = Convert.ToDecimal(dr["SELL_PRICE"]);
                                        //销售单价格不一致 单位一致情况下提示
                                        if (sellPrice != priceHistory)
                                        {
                                            errorText = "<h1>同单位配件售价不相同提示:</h1><h2>==================================================</h2>　　<h3>本次销售价:<font color='red'>" + string.Format("{0:C2}", sellPrice) + "</font></h3>　　<h3>上次销售价:<font color='blue'>" + string.Format("{0:C2}", priceHistory) + "</font></h3>";
                                            errorText += "<p> </p><p> </p><h1><font color='orange'>是否继续以<font color='red'>" + sellPrice.ToString() + "元</font>的销售价出库？</font></h1>";

                                            // The accept and reject handling is the same as in the
                                            // below-purchase warning above.
                                            if (MsgBox.Show(errorText, "配件销售价格异常提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                                            {
                                                gvDetail.FocusedColumn = gcSellPrice;
                                                e.Valid = false;
                                                return;
                                            }
                                            else
                                            {
                                                //如果是继续销售，则把异常的销售信息保存在此处，在入帐时在保存
                                                //删除掉原有的补录信息
                                                foreach (object dra in m_DtExceptionStockOut.Rows)
                                                {
                                                    // The same replace-by-STOCK_ID step as above runs
                                                    // here, breaking right after the removal.
                                                    System.Data.DataRow drExist = (System.Data.DataRow)dra;
                                                    if (drExist.RowState == DataRowState.Deleted)
                                                        continue;
                                                    if (drExist["STOCK_ID"].ToString() == changedRow["STOCK_ID"].ToString())
                                                    {
                                                        m_DtExceptionStockOut.Rows.Remove(drExist);
                                                        m_DtExceptionStockOut.AcceptChanges();
                                                        break;
                                                    }
                                                }                                                
                                                // The entry has the same layout as the one built for
                                                // the below-purchase case.
                                                DataRow drPrice = m_DtExceptionStockOut.NewRow();
                                                drPrice["STOCK_ID"] = changedRow["STOCK_ID"];
                                                drPrice["COMPANY_ID"] = lueAccessoryBuyCompany.EditValue;
                                                drPrice["AMOUNT"] = changedRow["SELL_AMOUNT"];
                                                drPrice["PRICE"] = changedRow["SELL_PRICE"];
                                                drPrice["USER_ID"] = GLOBAL.s_CurrentUserSession.UserID;
                                                drPrice["REMARK"] = ""; //备可以不填

                                                drPrice["VEHICLE_ID"] = DBNull.Value;  //车辆可以为空
                                                drPrice["EXCEPTION_TYPE"] = 1;
                                                m_DtExceptionStockOut.Rows.Add(drPrice);
                                                m_DtExceptionStockOut.AcceptChanges();
                                                
                                              
                                            }
                                            // The break is reached only after a differing price
                                            // has been prompted. Matching prices let the loop go
                                            // on to later history rows.
                                            break;
                                        }
                                    }
                                }
                            }
                            catch
                            { 
                            
                            }
                        }
                    }
                }

                // Storage is checked only after the price prompts, so the user may answer a price
                // prompt and then still be stopped here.
                if (changedRow["STORAGE_ID"] is DBNull || changedRow["STORAGE_ID"].Equals(0L))
                {
                    gvDetail.FocusedColumn = gcStorage;
                    errorText = "必须选择配件存放的仓库!";
                }
                else
                {
                    float Amount = 0;
                    float sellamunt = 0;
                    // SELL_AMOUNT is unboxed directly as float, so this column must be of type
                    // Single.
                    sellamunt = (float)changedRow["SELL_AMOUNT"];                   
                    // If the stock item is not in the stock list, Amount stays 0 and any positive
                    // quantity fails the check below.
                    foreach (DataRow dr in m_dtStockAccessoryList.Rows)
                    {
                        if (dr["STOCK_ID"].Equals(changedRow["STOCK_ID"]))
                        {
                            Amount = (float)Convert.ToDouble(dr["AMOUNT"].ToString());
                            break;
                        }
                    }
                    // The small tolerance absorbs float-to-double rounding. Example: a stock of
                    // 2.3f widens to about 2.29999995, while a typed 2.3 is about 2.3 as a double.
                    // Without the tolerance, selling exactly the whole stock would be refused.
                    if (Amount + 0.000001 < Convert.ToDouble(changedRow["SELL_AMOUNT"]))
                    {
                        gvDetail.FocusedColumn = gcAmount;
                        errorText = "库存数量不足,当前库存数量为:" + Amount.ToString("F2");
                    }
                    else
                    {
                        // The same stock item may appear only once among the bill's rows that are
                        // not deleted.
                        bool isDuplicate = false;
                        foreach (DataRow dr in m_dtDetail.Rows)
                        {
                            if (dr.RowState == DataRowState.Deleted)
                                continue;
                            // DataRow.Equals is reference equality here, so this skips only the
                            // row being validated.
                            if (!dr.Equals(changedRow))
                            {
                                if (dr["STOCK_ID"].Equals(changedRow["STOCK_ID"]))
                                {
                                    gvDetail.FocusedColumn = gcAccessoryCode;
                                    errorText = "此配件已存在，不能够在一个配件销售单里重复销售同一个配件！";
                                    isDuplicate = true;
                                    break;
                                }
                            }
                        }
                        // This is the only exit that accepts the row with no prompt at all.
                        if (!isDuplicate)
                            return;
                    }
                }
               
            }
            DialogResult result = System.Windows.Forms.DialogResult.None;
            // Every failure message from the checks above ends up here, with an instruction
            // appended.
            result = MsgBox.Show(errorText + "\r\n【点\"确定\"继续修改,点\"取消\"将取消当前行的所有修改!】", "操作提示！", System.Windows.Forms.MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            // OK keeps the row invalid and the grid focused so the user can correct it. Cancel
            // calls CancelUpdateCurrentRow, which throws away all edits to the current row.
            if (result == DialogResult.OK)
            {
                aGridView.Focus();
                e.Valid = false;
            }
            else
                aGridView.CancelUpdateCurrentRow();
        }

        /// <summary>
        /// 按下Del按键时删除配件销售明细表中当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The row under the focused handle is looked up. Nothing happens when there is no
                // data row there.
                DataRow dr = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
                if (dr != null)
                {
                    // A row already marked deleted is ignored, so pressing Delete twice has no
                    // extra effect.
                    if (dr.RowState == DataRowState.Deleted) return;
                    if (MsgBox.Show("你是否确定要删除当前选定的行？", "删除提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { 
                    //如果已经是已经保存过的单据，则
                        if (m_dtBill.Rows[0][0].ToString()!="0")
                        {
                            // The first column of the bill row is read as text, and any value but
                            // "0" takes this branch. After deleting, the remaining rows are
                            // counted.
                            dr.Delete();                       
                            // The total is recalculated straight away, with a null event argument.
                            gvDetail_RowUpdated(sender, null);
                            // Despite its name, delcount counts the rows still present, not the
                            // deleted ones.
                            int delcount = 0;
                            foreach (DataRow row in m_dtDetail.Rows)
                            {
                                if (row.RowState == DataRowState.Deleted)
                                    continue;
                                delcount++;
                            }
                            // Once no detail row remains, the user is offered deletion of the
                            // whole bill.
                            if (delcount == 0)
                            {
                                if (MsgBox.Show("销售配件已经全部删除！需要删除这张销售单吗？删除请点【确定】", "示例维修管理软件",MessageBoxButtons.OKCancel, MessageBoxIcon.Stop) == System.Windows.Forms.DialogResult.OK)
                                {
                                    // cmdDelete_Click applies its own permission and status checks
                                    // and asks for confirmation again.
                                    cmdDelete_Click(sender, e);
                                }

                            }
                        }
                        else
                        {
                            // This branch runs when the bill's first column is "0". The row is
                            // removed without offering to delete the bill.
                            dr.Delete();
                            gvDetail_RowUpdated(sender, null);
                        }
                       
                    }
                }

            }
        }

        /// <summary>
        /// 重新计算合计金额，并显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDetail_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // The total is recomputed from scratch on every update, rather than adjusted from the
            // previous value.
            lblSum.Text = "合计：";
            decimal aSum = 0;
            foreach (System.Data.DataRow aRow in m_dtDetail.Rows)
            {
                if (aRow.RowState == DataRowState.Deleted)
                    continue;
                // SELL_PRICE must be a Decimal column and SELL_AMOUNT a Single column, because
                // both are unboxed directly. Example: rows of 12.50 × 2 and 3.00 × 1.5 give 25.00
                // + 4.50 = 29.50, shown with two decimals.
                aSum += (decimal)aRow["SELL_PRICE"] * Convert.ToDecimal((float)aRow["SELL_AMOUNT"]);
            }
            lblSum.Text = "合计：" + string.Format("{0:f2}", aSum) + "元";
            // The total is stored as a decimal in Tag, because ceclglfyfje_EditValueChanged reads
            // it from there.
            lblSum.Tag = aSum;
            // This refreshes the discount and receivable labels so they follow the new total.
            ceclglfyfje_EditValueChanged(sender, e);
        }

        //增加自动出现
        #region 自动出现
        /// <summary>
        /// 查询配件销售历史记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdQuery_Click(object sender, EventArgs e)
        {
                // The query result replaces the card view's data source completely. It is filtered
                // by the current station and the text in txtQuery.
                bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_SELL_BILL_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, txtQuery.Text, "100" });
                bpHistory.CollapseAll();
        }

        /// <summary>
        /// Pressing Enter in the query box runs the same query as the button.
        /// </summary>
        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmdQuery_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// 在卡片左上角显示单号和单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bpHistory_CustomDrawCardCaption(object sender, CardCaptionCustomDrawEventArgs e)
        {
            // Each card caption is built from the row's bill number, followed by its company name
            // in brackets.
            DataRow dr = ((DataRowView)bpHistory.GetRow(e.RowHandle)).Row;
            if (dr != null)
            {
                e.CardCaption = "单号：" + dr["SELL_BILL_NO"].ToString() + "(" + dr["COMPANY_NAME"].ToString() + ")";
            }
        }
        #endregion

        /// <summary>
        /// 删除销售单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // The permission check comes first, so a user without the permission sees no other
            // message.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJXS_SC"))
            {
                MsgBox.Show("您无权删除配件销售单，请与系统管理员联系！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
 
            // A bill whose m_State is 1 is refused before any other check is made.
            if (m_State == 1)
            {
                MsgBox.Show("此配件销售单已经入账，不能删除！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            // Only a bill with SELL_ID above zero can be deleted. For an unsaved bill this method
            // does nothing and shows no message. SELL_ID is unboxed as long.
            if (m_dtBill != null && (long)m_dtBill.Rows[0]["SELL_ID"] > 0L)
            {
                // Any PAY_STATUS other than "0" blocks the deletion.
                if (m_dtBill.Rows[0]["PAY_STATUS"].ToString() != "0")
                {
                    MsgBox.Show("该配件销售单已经收款,不能再删除？","删除提示！", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //添加退配件验证，如果退过货的配件销售单，则不准许删除
                else if (m_dtBill.Rows[0]["SELL_RETURN"].Equals(true))
                {
                    // A bill whose SELL_RETURN flag is true is refused.
                    MsgBox.Show("该配件销售单已有退库记录,不能再删除了!", "删除提示！", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                if (MsgBox.Show("你确定要删除当前的配件销售单吗？", "删除提示！", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // This log entry is written before the delete call, so it is recorded even if
                    // the delete then fails.
                    GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd("配件销售单号：" + txtBillNo.Text + " 购买时间：" + lueAccessoryBuyCompany.Text + " 销售时间：" + deSellDatetime.DateTime.ToString(), DateTime.Now, "取消配件销售", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.配件管理);
                    //删除此销售单
                    if (GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_SELL_BILL_Delete", new object[] { m_dtBill.Rows[0]["SELL_ID"] }) >= 1)
                    {
                        // The success path writes a second log entry, including the operator name
                        // and the time.
                        GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd("配件销售单号:" + txtBillNo.Text + " 已经取消成功！\r\n购买单位:" + lueAccessoryBuyCompany.Text + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n取消时间:" + DateTime.Now.ToString(), DateTime.Now, "取消配件销售单", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.配件管理);
                        ReturnValue aReturnValue = new ReturnValue();
                        int isNew = 0;//当前单据是否是添加(0为非新单据)
                        // The system message is saved on a separate transactional connection,
                        // after the bill has already been deleted. A failure here leaves the
                        // deletion in place and only shows a message.
                        TDBA dba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();  //事务dba
                        try
                        {
                            dba.BeginTransaction();
                            int billId = Convert.ToInt32(dba.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD",
                                new object[]{
                                    aReturnValue
                                    ,txtBillNo.Text
                                    ,"删除配件销售"
                                    ,"删除配件销售"
                                    ,GLOBAL.s_CurrentUserSession.UserName
                                    ,DateTime.Now.ToString()
                                    ,isNew
                                    ,GLOBAL.s_CurrentUserSession.RepairStationID}));
                            dba.CommitTransaction();
                        }
                        catch
                        {
                            // The exception is swallowed after the message, and the method goes on
                            // to cmdModifyBill.
                            MsgBox.Show("系统消息保存失败！", "提示信息");
                        }
                        // This runs whether or not the system message was saved.
                        cmdModifyBill(0);
                    }
                    else
                        MsgBox.Show("删除配件销售单失败！", "删除错误！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);

                }
            }
        }

        /// <summary>
        /// The form asks to save only if something changed. That means the bill row is Modified,
        /// any detail row is added, modified or deleted, or the company value no longer matches the
        /// lookup's Tag.
        /// </summary>
        private void frmAccessorySell_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            bool needSave = false;
            // Only the first bill row is checked, and it must exist whenever m_dtBill is not null.
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified)
                needSave = true;
            foreach (DataRow dr in m_dtDetail.Rows)
            {
                if (dr.RowState != System.Data.DataRowState.Unchanged)
                {
                    needSave = true;
                    break;
                }
            }
            // Nothing has changed when EditValue and Tag are both null, or both non-null and
            // equal. Any other combination counts as a change.
            if (!(lueAccessoryBuyCompany.EditValue == null && lueAccessoryBuyCompany.Tag == null
                || lueAccessoryBuyCompany.EditValue != null && lueAccessoryBuyCompany.Tag != null && lueAccessoryBuyCompany.EditValue.Equals(lueAccessoryBuyCompany.Tag)))
                needSave = true;
            if (needSave)
            {
                // Yes saves and lets the form close, and No closes without saving. Cancel sets
                // e.Cancel so the form stays open.
                switch (MsgBox.Show("关闭窗口之前你要保存你所做的任何修改吗？", "保存提示！", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question))
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        cmdSave_Click(sender, e);
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        break;
                    case System.Windows.Forms.DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 屏蔽数字小键盘变换价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPrice_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string str = e.NewValue == null ? null : e.NewValue.ToString();
            if (string.IsNullOrEmpty(str))
                return;
            // Everything up to and including the first "￥" is dropped. For example, "￥12.50"
            // becomes "12.50". Text without the symbol is left as typed.
            int j = str.IndexOf("￥");
            if (j == -1)
                return;
            e.NewValue = str.Substring(j + 1);
        }


        /// <summary>
        /// 验证销售库存数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDetail_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only edits in the amount column are checked. Other columns pass unchanged.
            if (gvDetail.FocusedColumn.Equals(gcAmount))
            {

                // An empty value is left to the row-level checks, where a missing amount is
                // rejected.
                if (e.Value == null || e.Value is DBNull || string.IsNullOrEmpty(e.Value.ToString()))  return;
                DataRow changedRow = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
                if (changedRow == null) return;
                // With no stock item chosen there is nothing to compare against, so the value is
                // allowed for now. STOCK_ID is unboxed as long.
                if (changedRow["STOCK_ID"] is DBNull || (long)changedRow["STOCK_ID"] <= 0L)
                    return;

                float Amount = 0;
                foreach (DataRow dr in m_dtStockAccessoryList.Rows)
                {
                    if (dr["STOCK_ID"].Equals(changedRow["STOCK_ID"]))
                    {
                        Amount = (float)Convert.ToDouble(dr["AMOUNT"].ToString());
                        break;
                    }
                }
                //下面的判断不能用相等，因为Amount是float         
                if (Amount + 0.000001 < Convert.ToDouble(e.Value))
                {
                    // Setting ErrorText with Valid false keeps the editor open and shows the
                    // message there.
                    e.ErrorText = "库存数量不足,当前库存数量为:" + Amount.ToString("F2");
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// 支持模糊查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gluView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridView View = sender as GridView;
            int mI = -1;
            // Only the auto-filter row is rewritten. Edits in data rows are untouched.
            if (e.RowHandle == GridControl.AutoFilterRowHandle && (null != e.Value))
            {
                // A leading "%" is added so a LIKE-style filter matches the text anywhere, not
                // just at the start.
                if (e.Value.ToString().Length > 0 && e.Value.ToString()[0] != '%')
                {
                    // The caret position is saved so typing is not disturbed when the text is
                    // rewritten.
                    var textEdit = View.ActiveEditor as TextEdit;
                    if (textEdit != null)
                        mI = textEdit.SelectionStart;

                    View.SetRowCellValue(e.RowHandle, e.Column, "%" + e.Value.ToString());
                    View.ActiveEditor.Text = "%" + e.Value.ToString();
                    // The caret moves one place right to allow for the added "%". For example,
                    // typing "ab" with the caret at 2 gives "%ab" with the caret at 3.
                    if (textEdit != null)
                        textEdit.SelectionStart = mI + 1;
                }
                // A filter of only "%" is cleared, so deleting the typed text leaves an empty
                // filter instead of a bare wildcard.
                if (e.Value.ToString() == "%")
                {
                    View.ActiveEditor.Text = "";
                }
            }
        }

        // 计算应禡金额
        private void ceclglfyfje_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // yhje is the sum of ceClYfje and ceclglfyfje. Every value is unboxed as Decimal,
                // so a null or non-decimal value throws, and the empty catch then leaves both
                // labels unchanged.
                Decimal yhje = (Decimal)ceClYfje.EditValue + (Decimal)ceclglfyfje.EditValue;

                lblTotalYfje.Text = "总优惠金额：￥" + string.Format("{0:F2}", yhje);
                // The receivable amount is the detail total plus ceGlf, minus yhje. Example: a
                // total of 29.50, ceGlf of 5.00 and yhje of 3.50 give 31.00.
                Decimal sum = (Decimal)lblSum.Tag + (Decimal)ceGlf.EditValue - yhje;
                lblTotalYsje.Text = "总应收金额：￥" + string.Format("{0:F2}", sum);
            }
            catch
            {
            }
        }

        private void lueAccessoryBuyCompany_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Only one typed-in company is kept at a time. Any earlier row with the temporary id
            // 0L is removed before the new one is added. The loop breaks right after the table
            // changes.
            foreach (DataRow dr in m_dtBuyCompanyList.Rows)
            {
                if (dr["COMPANY_ID"].Equals(0L))
                {
                    dr.Delete();
                    // AcceptChanges makes the Delete final, so the old temporary row leaves the
                    // table.
                    m_dtBuyCompanyList.AcceptChanges();
                    break;
                }
            }
            DataRow drNew = m_dtBuyCompanyList.NewRow();
            drNew["COMPANY_ID"] = 0L;  //临时的客户id
            drNew["COMPANY_NAME"] = e.DisplayValue;
            m_dtBuyCompanyList.Rows.Add(drNew);
            // Handled tells the lookup to accept the typed text, now backed by the added row.
            e.Handled = true;
        }

        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Pressing Enter in any of the listed editor types moves focus to the next control, as
            // Tab would.
            if (aKey == Keys.Return && (this.ActiveControl is TextBox
                || this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX
                || this.ActiveControl is MonthCalendar
                || this.ActiveControl is DevExpress.XtraEditors.LookUpEdit
                || this.ActiveControl is DevExpress.XtraEditors.CalcEdit
                || this.ActiveControl is DevExpress.XtraEditors.SpinEdit
                || this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx
                || this.ActiveControl is RadioButton
                || this.ActiveControl is DevExpress.XtraEditors.DateEdit ))
            {
                this.Focus(); //使下面发送的{TAB}不影响到任何控件
                SendKeys.Send("{TAB}");
                // Returning true marks Enter as handled, so the base class does not process it as
                // well.
                return true;
            }
            else
                return base.ProcessDialogKey(aKey);
        }

        private void frmAccessorySell_TextChanged(object sender, EventArgs e)
        {
            // The title label always shows the same text as the form caption.
            lblTitle.Text = this.Text;
        }

        private void cmdReceiveMoney_Click(object sender, EventArgs e)
        {
            frmAccessorySellReceiveAndPay frmAccessorySellReceiveAndPay = new frmAccessorySellReceiveAndPay();
            // The dialog opens only when the new form has a non-empty Name.
            if (frmAccessorySellReceiveAndPay != null && frmAccessorySellReceiveAndPay.Name != "")
            {
                // The dialog receives the bill's SELL_ID converted to long, and opens modally.
                frmAccessorySellReceiveAndPay.SetInitValue(Convert.ToInt64(m_dtBill.Rows[0]["SELL_ID"]), false);
                frmAccessorySellReceiveAndPay.ShowDialog();
            }
        }

        //打印单据
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // The configuration value goes through Convert.ToBoolean. True selects
            // rptPeijianxiaoshou2, and anything that converts to false selects rptPeijianxiaoshou.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报表默认设置)))
            {
                Reports.rptPeijianxiaoshou2 rep = new Reports.rptPeijianxiaoshou2();
                rep.SetParameter(xiaoshoudanId);
                GMIS_Client.Forms.Base.BaseReport frm = new GMIS_Client.Forms.Base.BaseReport();
                frm.Text = "配件销售单";
                frm.Report = rep;
                frm.ShowDialog();
            }
            else
            {

                Reports.rptPeijianxiaoshou rep = new Reports.rptPeijianxiaoshou();
                // Both report classes get the same xiaoshoudanId parameter and are shown modally
                // in BaseReport with the same caption.
                rep.SetParameter(xiaoshoudanId);
                GMIS_Client.Forms.Base.BaseReport frm = new GMIS_Client.Forms.Base.BaseReport();
                frm.Text = "配件销售单";
                frm.Report = rep;
                frm.ShowDialog();

            }
        }

        private void lueAccessoryBuyCompany_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void deSellDatetime_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            //刷新库存列表
            RefreshStockList();

        }
    }
}
