/*
 * Handles editing and saving of a parts-issue slip on this form. As grid cells are edited, the
 * cell handler fills in stock details, prices and tax-excluded amounts from the stock list
 * m_dtStockAccessoryList. The save handler checks the header row in m_dtBill and writes the header
 * through one transactional DBA. It then deletes removed detail rows and adds or updates the rest,
 * choosing each call from the row's DataRowState, and commits, logs, reloads the slip and accepts
 * the detail changes. Any check or database failure jumps to a single label that rolls back and,
 * when the event args are FormClosingEventArgs, cancels the close.
 */
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using GMIS_Client.Classes;
using GMIS_Client.Classes.BL.Alvivik;
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Text;


namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryUse : DevExpress.XtraEditors.XtraForm
    {



        /// <summary>
        /// Runs after a grid cell value is committed. It first checks the new value for duplicates,
        /// then refreshes stock details or recalculates money, depending on which column changed.
        /// </summary>
        private void gvDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // GetDataRow gives null when the handle has no bound data row, and then nothing is
            // changed.
            DataRow dr = gvDetail.GetDataRow(e.RowHandle);
            if (dr == null) return;


            // Scans every other non-deleted detail row and compares its STOCK_ID with the new
            // value. On a match the user is warned, the current row edit is cancelled, and nothing
            // below runs. Deleted rows are skipped because reading a field of a deleted DataRow
            // throws DeletedRowInaccessibleException.
            foreach (DataRow drRepeat in m_dtDetail.Rows)
            {
                if (drRepeat.RowState == DataRowState.Deleted)
                    continue;
                if (!drRepeat.Equals(dr))
                {
                    if (drRepeat["STOCK_ID"].Equals(e.Value))
                    {
                        MsgBox.Show("已经领用了此配件，不能够在一个配件领用单里重复领用同一个配件！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        gvDetail.CancelUpdateCurrentRow();
                        return;
                    }
                }
            }

            // Each of these columns is treated as a stock selection. e.Value is cast to long
            // below, so here it must hold a boxed long, null or DBNull; any other type makes the
            // cast throw.
            if (e.Column.Equals(gcAccessoryCode)
                || e.Column.Equals(gcAccessoryName)
                || e.Column.Equals(gcUsedVehicleModel)
                || e.Column.Equals(gcStorage)
                || e.Column.Equals(gcStoragePosition))
            {
                bool IsManual = false;
                if (e.Value == null || e.Value is System.DBNull || (long)e.Value <= 0)
                    IsManual = true;

                // A non-zero id looks up its stock row. Zero, null or DBNull take the else branch,
                // which blanks the dependent fields. For example, e.Value = 0L clears the
                // accessory name, unit, price, tax rate and storage position.
                if (e.Value != null && !(e.Value is System.DBNull) && (long)e.Value != 0)
                {
                    // Linear search of the stock list: the first row whose STOCK_ID equals the new
                    // value is copied, and the break stops the search there. If no row matches,
                    // the grid row keeps its earlier details.
                    foreach (DataRow dr1 in m_dtStockAccessoryList.Rows)
                    {
                        if (dr1["STOCK_ID"].Equals(e.Value))
                        {
                            dr["ACCESSORY_NAME_ID"] = dr1["ACCESSORY_NAME_ID"];
                            dr["ACCESSORY_ENTITY_NAME_ID"] = dr1["ACCESSORY_ENTITY_NAME_ID"];
                            dr["ACCESSORY_UNIT_NAME"] = dr1["ACCESSORY_UNIT_NAME"];
                            dr["STORED_ACCESSORY_IS_OE"] = dr1["STORED_ACCESSORY_IS_OE"];
                            dr["VEHICLE_MODEL_ID"] = dr1["VEHICLE_MODEL_ID"];
                            dr["ACCESSORY_ORG_NO"] = dr1["ACCESSORY_ORG_NO"];
                            dr["ACCESSORY_PIC_NO"] = dr1["ACCESSORY_PIC_NO"];
                            dr["ACCESSORY_PRODUCTOR"] = dr1["ACCESSORY_PRODUCTOR"];
                            dr["STORAGE_ID"] = dr1["STORAGE_ID"];
                            // m_pjsjly selects the price source: 0 takes the stored sell price,
                            // and any other value takes the reference sell price.
                            if (m_pjsjly == 0)
                                dr["USED_ITEM_PRICE"] = dr1["STORED_ACCESSORY_SELL_PRICE"];
                            else
                                dr["USED_ITEM_PRICE"] = dr1["ACCESSORY_REFRENCE_SELL_PRICE"];
                            // The official-vehicle price replaces the price chosen above only when
                            // the system setting allows it, labelX4's text contains the official
                            // marker, and the official price is neither DBNull nor zero. Any
                            // exception, such as a setting value that cannot convert to bool, is
                            // swallowed, so the earlier price stays.
                            try
                            {
                                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许使用公务车售价)))
                                {
                                    if (labelX4.Text.Contains("公务") && !dr1["ACCESSORY_OFFICIAL_SELL_PRICE"].Equals(DBNull.Value) && !dr1["ACCESSORY_OFFICIAL_SELL_PRICE"].Equals(new decimal(0)))
                                    {
                                        dr["USED_ITEM_PRICE"] = dr1["ACCESSORY_OFFICIAL_SELL_PRICE"];
                                    }
                                }
                            }
                            catch { }

                            dr["STORED_ACCESSORY_STORAGE_POSITION"] = dr1["STORED_ACCESSORY_STORAGE_POSITION"];
                            object o = null;

                            //获取税率
                            o = GLOBAL.s_CurrentDBA.ExecuteScalar("STOCK_ID_FOR_TAX_RATE",
                                                                                           GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                                           dr1["STOCK_ID"]);
                            // A missing tax rate becomes 0, so the division below stays defined.
                            // The rate is also written back into the stock list row, so later
                            // copies of that row carry it.
                            if (o == null)
                                o = 0;
                            dr1["STORED_ACCESSORY_TAX_RATE"] = o;
                            dr["STORED_ACCESSORY_PRICE"] = dr1["STORED_ACCESSORY_PRICE"];
                            dr["STORED_ACCESSORY_TAX_RATE"] = dr1["STORED_ACCESSORY_TAX_RATE"];
                            // Tax-excluded price = stored price / (1 + rate), stored as text with
                            // two decimals. Example: price 113 and rate 0.13 give 113 / 1.13 =
                            // 100, stored as "100.00". It is parsed back with Convert.ToDecimal
                            // when totals are computed.
                            dr["WithoutTaxPrice"] = string.Format("{0:n2}", (Convert.ToDouble(dr1["STORED_ACCESSORY_PRICE"]) / (1 + Convert.ToDouble(dr1["STORED_ACCESSORY_TAX_RATE"]))));
                            break;
                        }
                    }
                }
                else
                {
                    dr["ACCESSORY_ENTITY_NAME_ID"] = DBNull.Value;
                    dr["ACCESSORY_NAME_ID"] = DBNull.Value;
                    dr["ACCESSORY_UNIT_NAME"] = DBNull.Value;
                    dr["STORED_ACCESSORY_IS_OE"] = DBNull.Value;
                    dr["VEHICLE_MODEL_ID"] = DBNull.Value;
                    dr["ACCESSORY_ORG_NO"] = DBNull.Value;
                    dr["ACCESSORY_PIC_NO"] = DBNull.Value;
                    dr["ACCESSORY_PRODUCTOR"] = DBNull.Value;
                    dr["USED_ITEM_PRICE"] = DBNull.Value;
                    dr["STORED_ACCESSORY_STORAGE_POSITION"] = DBNull.Value;
                    dr["STORED_ACCESSORY_TAX_RATE"] = DBNull.Value;
                    dr["STORED_ACCESSORY_PRICE"] = DBNull.Value;
                }

                // Runs for both branches above. It loads the sell-price history for the accessory
                // entity (DBNull after clearing) and for the vehicle held in lblVehiclePlate.Tag,
                // using 0 when there is no tag. The history fills the cbPrice dropdown.
                // BeginUpdate and EndUpdate batch the repaint, and a null table leaves the list
                // empty.
                m_dtHistoricalPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalSellPrice",
                                                                       GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                       dr["ACCESSORY_ENTITY_NAME_ID"]
                                                                       , lblVehiclePlate.Tag == null ? 0 : lblVehiclePlate.Tag);
                cbPrice.BeginUpdate();
                try
                {
                    cbPrice.Items.Clear();
                }
                catch { }
                if (m_dtHistoricalPrice != null)
                {
                    foreach (DataRow itemHistory in m_dtHistoricalPrice.Rows)
                        cbPrice.Items.Add(itemHistory["HISTORY"]);
                }
                cbPrice.EndUpdate();

            }
            // When the amount or sell price changes, both totals are recalculated; null or DBNull
            // values count as zero. Example: amount 3, price 113, tax-excluded price 100 give
            // TOTAL_MONEY 339 and WithoutTaxMoney 300.
            if (e.Column.Equals(gcAmount) || e.Column.Equals(gcSellPrice))
            {
                //计算数量 x 价格

                decimal amount = new decimal(0); decimal price = new decimal(0); decimal pricewithouttax = new decimal(0);
                if (dr["USED_ITEM_AMOUNT"] != null && !(dr["USED_ITEM_AMOUNT"] is DBNull))
                {
                    amount = Convert.ToDecimal(dr["USED_ITEM_AMOUNT"]);
                }
                if (dr["USED_ITEM_PRICE"] != null && !(dr["USED_ITEM_PRICE"] is DBNull))
                {
                    price = Convert.ToDecimal(dr["USED_ITEM_PRICE"]);
                }
                if (dr["WithoutTaxPrice"] != null && !(dr["WithoutTaxPrice"] is DBNull))
                {
                    pricewithouttax = Convert.ToDecimal(dr["WithoutTaxPrice"]);
                }
                dr["WithoutTaxMoney"] = amount * pricewithouttax;
                dr["TOTAL_MONEY"] = amount * price;
            }

            if (e.Column.Equals(gcTaxRate))
            {
                decimal amount = new decimal(0); decimal pricewithouttax = new decimal(0);
                dr["WithoutTaxPrice"] = string.Format("{0:n2}", (Convert.ToDouble(dr["STORED_ACCESSORY_PRICE"]) / (1 + Convert.ToDouble(dr["STORED_ACCESSORY_TAX_RATE"]))));

                if (dr["USED_ITEM_AMOUNT"] != null && !(dr["USED_ITEM_AMOUNT"] is DBNull))
                {
                    amount = Convert.ToDecimal(dr["USED_ITEM_AMOUNT"]);
                }
                if (dr["WithoutTaxPrice"] != null && !(dr["WithoutTaxPrice"] is DBNull))
                {
                    pricewithouttax = Convert.ToDecimal(dr["WithoutTaxPrice"]);
                }
                dr["WithoutTaxMoney"] = amount * pricewithouttax;
            }
        }

        /// <summary>
        /// The event args can also be FormClosingEventArgs. In that case, a failed save cancels the
        /// form close at the BeforeReturn label.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // When m_State is 1 the slip is treated as posted and cannot be saved. No transaction
            // is open yet, so returning directly is enough.
            if (m_State == 1)
            {
                MsgBox.Show("此配件领用单已经入账，不能修改！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            //保存
            gvDetail.CloseEditor();
            gvDetail.UpdateCurrentRow();
            // Records which header path ran, 1 for add and 2 for update; after the commit it
            // chooses between per-row change logging and a single issue log entry.
            int bill_detailNew = 0;


            // All writes from here to the commit go through myDBA, inside one transaction. The
            // transaction starts before validation, so every early exit rolls back at
            // BeforeReturn. Calls through GLOBAL.s_CurrentDBA are outside this transaction.
            TDBA myDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            DataRow dr = null;

            myDBA.BeginTransaction();
            // The header is taken from the first row of m_dtBill, so that table must hold at least
            // one row.
            dr = m_dtBill.Rows[0];
            dr["USED_USER_ID"] = lueUser.EditValue == null ? DBNull.Value : lueUser.EditValue;
            dr["REPAIR_ID"] = lueRepairNoList.EditValue == null ? DBNull.Value : lueRepairNoList.EditValue;
            dr["USED_REMARK"] = txtRemark.Text;

            // The checks run in order: issuing user, date, slip number, repair order, and detail
            // rows. Each failure focuses the related control and rolls back.
            if (dr["USED_USER_ID"] is DBNull)
            {
                MsgBox.Show("必须选择领用人员！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                lueUser.Focus(); goto BeforeReturn;
            }

            if (dr["USED_TIME"] is DBNull)
            {
                MsgBox.Show("必须选择领用日期！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                deUsedDatetime.Focus(); goto BeforeReturn;
            }


            if (dr["USED_BILL_NO"] is DBNull || dr["USED_BILL_NO"].Equals(""))
            {
                MsgBox.Show("必须输入配件领用单号！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                txtBillNo.Focus(); goto BeforeReturn;
            }

            if (dr["REPAIR_ID"] is DBNull)
            {
                MsgBox.Show("必须选择车辆报修单号！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                lueRepairNoList.Focus(); goto BeforeReturn;
            }

            // Rows.Count includes rows marked Deleted, so a slip whose detail rows are all deleted
            // still passes this check.
            if (m_dtDetail.Rows.Count <= 0)
            {
                MsgBox.Show("配件领用不能保存空单！", "错误提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                goto BeforeReturn;
            }

            //--------------------重复领用保存的检查
            object ooo = myDBA.ExecuteScalar("REPAIR_ACCESSORY_USED_BILL_Exists", dr["USED_ID"], GLOBAL.s_CurrentUserSession.RepairStationID, txtBillNo.Text);
            if (ooo != null)
            {
                // The existence query is given this slip's USED_ID, the station and the typed
                // number, and a positive count means the number is already taken. The scalar must
                // be a boxed int for this cast. A new number is then requested; if none comes
                // back, the textbox is unlocked so the user can type one.
                if ((int)ooo > 0)
                {
                    //当前有已经存在的配件领用单，领用单号和库存号相同，但是领用单ID不同
                    //应该改变领用单号

                    String newNo = DBA.GetNewBillNumber(SystemConfigType.配件领用单号);
                    if (string.IsNullOrEmpty(newNo))
                    {
                        MsgBox.Show("领用单号不能重复，在数据库中已经存在相同的领用单号！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        txtBillNo.Enabled = true;
                        txtBillNo.ReadOnly = false;
                        txtBillNo.Focus(); goto BeforeReturn;
                    }

                    // The new number goes into both the header row and the textbox, because the
                    // header call below reads the row while the logs read the textbox.
                    dr["USED_BILL_NO"] = newNo;
                    txtBillNo.Text = newNo;

                    MsgBox.Show(string.Format("领用单号不能重复，在数据库中已经存在相同的领用单号！\r\n\r\n重新分配的新领用单号为：{0}", newNo), "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                }
            }
            //--------------------重复领用保存的检查 结束

            ReturnValue rVal = new ReturnValue(); ;
            ReturnValue rValRpt = new ReturnValue();
            int? ret;
            // USED_ID must be a boxed long for this cast. The value 0L marks a slip that has never
            // been saved, which selects the add path.
            long usedID = (long)dr["USED_ID"];
            if (dr["USED_ID"].Equals(0L))//Add
            {

                // On add, the new header id comes back in rVal. It becomes usedID, which each
                // detail row added below uses as its parent id. A null ret or a null rVal counts
                // as failure.
                ret = myDBA.ExecuteNonQuery("REPAIR_ACCESSORY_USED_BILL_ADD", rVal, dr["USED_USER_ID"], dr["REPAIR_ID"],
                                            dr["OPERATOR"], dr["USED_BILL_NO"], dr["USED_TIME"], dr["USED_REMARK"]);
                lingyongdanId = ret;
                if (lingyongdanId != null)
                    cmdPrint.Enabled = true;
                if (ret == null || rVal.IsNull)
                {
                    MsgBox.Show("添加新的配件领用单失败！", "错误提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    goto BeforeReturn;
                }

                bill_detailNew = 1;
                usedID = rVal.LongValue;
                lingyongdanId = usedID;

            }
            else
            {//Update
                // On update, usedID keeps the existing USED_ID, and only a null ret counts as
                // failure.
                ret = myDBA.ExecuteNonQuery("REPAIR_ACCESSORY_USED_BILL_Update", dr["USED_ID"], dr["USED_USER_ID"], dr["REPAIR_ID"],
                                        dr["OPERATOR"], dr["USED_BILL_NO"], dr["USED_TIME"], dr["USED_REMARK"]);

                if (ret != null)
                {
                    cmdPrint.Enabled = true;
                    lingyongdanId = dr["USED_ID"];
                }
                bill_detailNew = 2;
                if (ret == null)
                {
                    MsgBox.Show("更新配件领用单失败！", "错误提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    goto BeforeReturn;
                }
            }

            // First detail pass: only deletions are carried out, and they all run before any add
            // or update. A deleted row's fields can be read only through DataRowVersion.Original,
            // so USED_ITEM_ID is read that way.
            foreach (var drD in m_dtDetail.Rows)
            {
                DataRow DetailDR = (DataRow)drD;
                if (DetailDR.RowState == DataRowState.Unchanged)
                    continue;
                switch (DetailDR.RowState)
                {
                    case DataRowState.Added:

                        break;
                    case DataRowState.Modified:

                        break;
                    case DataRowState.Deleted:
                        ret = myDBA.ExecuteNonQuery("REPAIR_USED_ACCESSORY_DETAIL_Delete",
                                                DetailDR["USED_ITEM_ID", DataRowVersion.Original]);
                        if (ret == null)
                        {
                            MsgBox.Show("删除领用配件失败！", "错误提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            goto BeforeReturn; ;
                        }

                        break;
                    default:
                        break;
                }
            }

            // Second detail pass: added rows are inserted and modified rows are updated; unchanged
            // and deleted rows are skipped.
            foreach (var drD in m_dtDetail.Rows)
            {
                DataRow DetailDR = (DataRow)drD;
                if (DetailDR.RowState == DataRowState.Unchanged)
                    continue;
                if (DetailDR.RowState == DataRowState.Deleted)
                    continue;

                switch (DetailDR.RowState)
                {
                    case DataRowState.Added:

                        // For a new line, the first non-deleted exception record with the same
                        // STOCK_ID is stored against this slip. It goes through
                        // myDBA, inside the save's transaction, and its errors are swallowed so they do
                        // not stop the save.
                        try
                        {
                            foreach (System.Data.DataRow item in m_DtExceptionStockOut.Rows)
                            {
                                if (DetailDR["STOCK_ID"].ToString() == item["STOCK_ID"].ToString())
                                {
                                    if (item.RowState == DataRowState.Deleted)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        object Exret = myDBA.ExecuteNonQuery("EXCEPTION_STOCK_OUT_ADD", new ReturnValue(),
                                         item["STOCK_ID"],
                                         null,
                                         item["AMOUNT"],
                                         item["PRICE"],
                                         item["USER_ID"],
                                         item["REMARK"],
                                         lueRepairNoList.EditValue,
                                         lueUser.EditValue,
                                         usedID, item["EXCEPTION_TYPE"]);
                                        break;
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }


                        // Inserts the detail row under usedID with the station id and the row's
                        // tax rate. A null ret or a null rVal rolls back the whole save.
                        ret = myDBA.ExecuteNonQuery("REPAIR_USED_ACCESSORY_DETAIL_ADD", rVal,
                                                    DetailDR["REPAIR_TYPE_ID"],
                                                    usedID,
                                                    DetailDR["STOCK_ID"],
                                                    GLOBAL.s_CurrentUserSession.RepairStationID,
                                                    DetailDR["USED_ITEM_AMOUNT"],
                                                    DetailDR["USED_ITEM_PRICE"],
                                                    DetailDR["USED_ITEM_REMARK"],
                                                    DetailDR["STORED_ACCESSORY_TAX_RATE"]

                                                    );
                        if (ret == null || rVal.IsNull)
                        {
                            MsgBox.Show("添加新的领用配件失败！", "错误提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            goto BeforeReturn;
                        }
                        break;
                    case DataRowState.Modified:
                        // The update is keyed by the row's current USED_ITEM_ID, and the stock,
                        // amount, price, remark and tax rate are rewritten.
                        ret = myDBA.ExecuteNonQuery("REPAIR_USED_ACCESSORY_DETAIL_Update",
                                                    DetailDR["USED_ITEM_ID"],
                                                    DetailDR["REPAIR_TYPE_ID"],
                                                    DetailDR["STOCK_ID"],
                                                    DetailDR["USED_ITEM_AMOUNT"],
                                                    DetailDR["USED_ITEM_PRICE"],
                                                    DetailDR["USED_ITEM_REMARK"],
                                                     DetailDR["STORED_ACCESSORY_TAX_RATE"]
                                                    );
                        if (ret == null)
                        {
                            MsgBox.Show("更新领用配件项失败！", "错误提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            goto BeforeReturn;
                        }
                        break;
                    case DataRowState.Deleted:
                        break;
                    default:
                        break;
                }
            }


            // Adds a completion message inside the transaction. The plate text is cut at its first
            // "("; if there is none, IndexOf returns -1 and Substring throws. That error, like any
            // other here, is caught, reported to the user, and the save continues.
            ReturnValue _ReturnValue = new ReturnValue();
            int isAlret = 0;
            try
            {
                int billnumberRet = Convert.ToInt32(myDBA.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD",
                                 _ReturnValue,
                                 lblVehiclePlate.Text.Substring(0, lblVehiclePlate.Text.IndexOf("(")),
                                 "配件领用完成",
                                 "配件领用完成",
                                 GLOBAL.s_CurrentUserSession.UserName,
                                 DateTime.Now.ToString(),
                                 isAlret,
                                 GLOBAL.s_CurrentUserSession.RepairStationID
                                 ));
            }
            catch
            {
                MsgBox.Show("系统消息保存失败！", "提示信息");
            }


            // The commit is reached only when every header and detail write above has succeeded.
            myDBA.CommitTransaction();
            StringBuilder sb = new StringBuilder();

            // Update path: a log entry is written for each added, modified or deleted detail row,
            // with the messages built in sb.
            if (bill_detailNew == 2)
            {
                foreach (var drD in m_dtDetail.Rows)
                {
                    DataRow DetailDR = (DataRow)drD;
                    if (DetailDR.RowState == DataRowState.Unchanged)
                        continue;

                    if (DetailDR.RowState == DataRowState.Added)
                    {
                        sb.Append("配件领用单：" + txtBillNo.Text + " 修改成功！" +
                                  "\r\n新增配件：" + DetailDR["ACCESSORY_NAME"] + "成功！" +
                                  "\r\n数量：" + DetailDR["USED_ITEM_AMOUNT"].ToString() +
                                  "\r\n价格：" + Convert.ToDouble(DetailDR["USED_ITEM_PRICE"]).ToString("f2") + "元" +
                                  "\r\n工号：" + lueRepairNoList.Text +
                                  "\r\n领用单号：" + txtBillNo.Text +
                                  "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                                  "\r\n时间：" + DateTime.Now.ToString());
                        LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "领用配件修改", LogTypeBLL.配件管理);
                    }
                    else if (DetailDR.RowState == DataRowState.Modified)
                    {
                        sb.Append("配件领用单：" + txtBillNo.Text + " 修改成功！");
                        // For a modified row, the original and current versions are compared as
                        // strings. A stock change logs the old and new accessory names. Amount and
                        // price appear in the log only when their values differ.
                        if (DetailDR["STOCK_ID", DataRowVersion.Original].ToString() != DetailDR["STOCK_ID", DataRowVersion.Current].ToString())
                        {
                            sb.Append("\r\n配件：" + DetailDR["ACCESSORY_NAME", DataRowVersion.Original].ToString() + " 改为：" + DetailDR["ACCESSORY_NAME", DataRowVersion.Current].ToString());
                        }
                        else
                        {
                            sb.Append("\r\n配件名称：" + DetailDR["ACCESSORY_NAME"]);
                        }
                        if (DetailDR["USED_ITEM_AMOUNT", DataRowVersion.Current].ToString() != DetailDR["USED_ITEM_AMOUNT", DataRowVersion.Original].ToString())
                        {
                            sb.Append("\r\n数量：" + DetailDR["USED_ITEM_AMOUNT", DataRowVersion.Original].ToString() + " 改为：" + DetailDR["USED_ITEM_AMOUNT", DataRowVersion.Current].ToString());
                        }
                        if (DetailDR["USED_ITEM_PRICE", DataRowVersion.Current].ToString() != DetailDR["USED_ITEM_PRICE", DataRowVersion.Original].ToString())
                        {
                            sb.Append("\r\n价格：" + Convert.ToDouble(DetailDR["USED_ITEM_PRICE", DataRowVersion.Original]).ToString("f2") + "元 改为：" + Convert.ToDouble(DetailDR["USED_ITEM_PRICE", DataRowVersion.Current]).ToString("f2") + "元");
                        }
                        sb.Append("\r\n工号：" + lueRepairNoList.Text +
                                   "\r\n领用单号：" + txtBillNo.Text +
                                   "\r\n领用人：" + lueUser.Text +
                                   "\r\n时间：" + DateTime.Now.ToString());
                        LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "领用配件修改", LogTypeBLL.配件管理);
                    }
                    else if (DetailDR.RowState == DataRowState.Deleted)
                    {
                        // A deleted row's name is read from the Original version, because its
                        // Current version cannot be read.
                        sb.Append("配件领用单：" + txtBillNo.Text + " 修改成功！" +
                                    "\r\n删除配件：" + DetailDR["ACCESSORY_NAME", DataRowVersion.Original] + "成功！" +
                                    "\r\n工号：" + lueRepairNoList.Text +
                                   "\r\n领用单号：" + txtBillNo.Text +
                                    "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                                    "\r\n时间：" + DateTime.Now.ToString());
                        LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "领用配件修改", LogTypeBLL.配件管理);
                    }
                }
            }
            else
            {
                // New-slip path: when the setting forbids editing part-related times, the date
                // control is reset to now. This happens after the header was saved, so it affects
                // the display and the log entry, not the stored USED_TIME.
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
                {
                    deUsedDatetime.DateTime = DateTime.Now;
                }
                LogCommon.LogCommonAdd("配件领用单：" + txtBillNo.Text +
                                                " 领用成功！" +
                                                "\r\n领用工号：" + lueRepairNoList.Text +
                                                "\r\n领用人：" + lueUser.Text +
                                                "\r\n领用时间：" + deUsedDatetime.DateTime, DateTime.Now,
                                                "配件领用", LogTypeBLL.配件管理);
            }
            // Reloads the slip through cmdModifyBill using usedID, which for a new slip is the id
            // returned by the add. AcceptChanges then marks the detail rows Unchanged and removes
            // the deleted ones, so a later save does not send them again.
            cmdModifyBill(usedID);
            m_dtDetail.AcceptChanges();


            //刷新历史



            try
            {
                // Refreshes the history list through GLOBAL.s_CurrentDBA after the commit, so the
                // list includes the saved slip. Each row's status text gets the return name
                // appended after two spaces. Any error here is ignored, so the success message is
                // still shown.
                bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                    "REPAIR_ACCESSORY_USED_BILL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID,
                    null, "100");

                bpHistory.CollapseAll();

                foreach (DataRow drTemp in ((DataTable)bsAllHistoryBill.DataSource).Rows)
                {
                    drTemp["REPAIR_STATUS_NAME"] = drTemp["REPAIR_STATUS_NAME"].ToString() + "  " +
                                                   drTemp["USE_RETURN_NAME"].ToString();

                }
            }
            catch { }


            MsgBox.Show("配件领用成功!", "操作提示!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            return;

        // Every validation or database failure lands here. The transaction is rolled back, no
        // success message is shown, and a pending form close is cancelled.
        BeforeReturn:
            myDBA.RollbackTransaction();
            if (e is FormClosingEventArgs)
                ((FormClosingEventArgs)e).Cancel = true;



        }
    }
}
