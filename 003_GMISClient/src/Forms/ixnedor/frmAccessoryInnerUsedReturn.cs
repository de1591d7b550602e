/*
 * Runs the screen for returning accessories that were taken out on an internal-use bill, keeping
 * the form in one of two modes held in states ("1" new, "2" editing a saved bill) together with
 * states_NO, the key of the bill being edited. InitData loads every lookup, detail and history
 * table for the current repair station and resets the form to a new bill. Picking an inner-use
 * bill reloads the accessories offered in the grid's lookup. Grid edits copy accessory data into
 * the detail row, compute TOTAL_MONEY and check the returned amount against the lookup row. Saving
 * writes the header and then each changed detail row in one transaction. The history card view's
 * buttons load a saved bill for editing or delete it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GMIS_Client.Forms.Base;
using GMIS_Client.Reports;
using GMISServer_ClassLib;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Card;
using GMIS_Client.Forms.HC;
using DevComponents.DotNetBar;
using DevExpress.XtraGrid.Views.Base;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryInnerUsedReturn : Form
    {
        /// <summary>
        /// 每月盘点日期
        /// </summary>
        private int m_StockCountDate = (int)(StockCountDate)Enum.Parse(
            typeof(StockCountDate), 
            GMISConfig.GetSysConfigValue(SystemConfigType.每月盘点日期).ToString());

        /// <summary>
        /// 是否显示图片广告
        /// </summary>
        private bool m_blDisplayAvertisement = Convert.ToBoolean(
            GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));

     
        /// <summary>
        /// 0--未入账；1--已入账
        /// </summary>
        private int m_State = 0;

        /// <summary>
        /// Employee list bound through bdsReturner to lueReturner, which shows USER_NAME and stores
        /// USER_ID.
        /// </summary>
        private DataTable m_Returner;
        /// <summary>
        /// Inner-use bills bound through bdsInnerBillNo to lueInnerBillNo, which shows USED_BILL_NO
        /// and stores USED_ID.
        /// </summary>
        private DataTable m_InnerBillNo;
        /// <summary>
        /// Rows offered by the accessory lookup in the detail grid. CellValueChanged copies
        /// accessory data from these rows, and ValidateRow reads their USED_ITEM_AMOUNT as the
        /// limit. The table is replaced by InitData, RefreshStockList and
        /// lueInnerBillNo_EditValueChanged, and RefreshStockList sets it to null when no returner
        /// is chosen.
        /// </summary>
        private DataTable m_AvailableOrgAccessory;
        /// <summary>
        /// Detail rows bound to the grid. SaveReturnBill reads their RowState to choose between
        /// add, update and delete, so the table must not have AcceptChanges called on it before
        /// saving.
        /// </summary>
        private DataTable m_AccessoryInnerUsedReturn;
        /// <summary>
        /// Saved return bills shown as cards in the history panel, where btModify's buttons act on
        /// the focused card.
        /// </summary>
        private DataTable m_AccessoryInnerUsedReturnHistory;

        public frmAccessoryInnerUsedReturn()
        {
            // A user without the KF_PJNBLYTK permission gets the warning, and the return skips
            // InitializeComponent and InitData, so no controls or data are set up.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJNBLYTK"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！",
                    "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }

            InitializeComponent();

            // Must follow InitializeComponent because InitData writes to the controls and binding
            // sources it creates.
            InitData();

        }

        //1--新建；2--修改
        private string states = "1";
        /// <summary>
        /// Key of the bill being edited or just added, kept as a string. It is empty in new mode
        /// and is passed to the detail procedures, to RefreshStockList and to the report.
        /// </summary>
        private string states_NO = "";
        /// <summary>
        /// Puts the form into new-bill mode and reloads all five tables. It is called by the
        /// constructor, by the New button, after a successful save and after a bill is deleted.
        /// </summary>
        public void InitData()
        {
            // GetNewBillNumber also receives the text box, so the number is generated for this
            // control.
            txtBillNo.Text = DBA.GetNewBillNumber(SystemConfigType.配件内部领用退库单号, txtBillNo);
            txtBillNo.ReadOnly = false;
            // The returner and inner-use bill are cleared before the available-accessory query
            // below, so that query receives null for both.
            lueReturner.EditValue = null;
            lueReturner.Enabled = true;
            lueInnerBillNo.EditValue = null;
            lueInnerBillNo.Enabled = true;
            txtEditRemark.Text = null;
            txtEditRemark.ReadOnly = false;
            datetimeReturn.DateTime = DateTime.Now;
            datetimeReturn.Enabled = true;
            tsbSave.Enabled = true;
            gvDetail.OptionsBehavior.Editable = true;
            tsbPrint.Enabled = false;

            // Back to new mode: the next save inserts a header, and since no bill is loaded it is
            // treated as not posted.
            states = "1";
            states_NO = "";
            m_State = 0;

            m_Returner = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList",
                GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
            bdsReturner.DataSource = m_Returner;

            m_InnerBillNo = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_BILL_QUERY2",
                GLOBAL.s_CurrentUserSession.RepairStationID);
            bdsInnerBillNo.DataSource = m_InnerBillNo;

            // Uses the EditValues just cleared and DBNull for the return bill key.
            // lueInnerBillNo_EditValueChanged reloads this list once a bill is picked.
            m_AvailableOrgAccessory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_RETURN_AVAILABLE",
                                GLOBAL.s_CurrentUserSession.RepairStationID, lueInnerBillNo.EditValue, lueReturner.EditValue,
                                DBNull.Value, 1);
            gluAccessoryList.DataSource = m_AvailableOrgAccessory;

            // Queried with DBNull as the bill key. Its columns are the ones CellValueChanged,
            // ValidateRow and SaveReturnBill read and write.
            m_AccessoryInnerUsedReturn = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_RETURN_QUERY",
                                GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
            bdsDetails.DataSource = m_AccessoryInnerUsedReturn;

            m_AccessoryInnerUsedReturnHistory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_RETURN_GetList",
                                GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
            bdsInnerReturnInfo.DataSource = m_AccessoryInnerUsedReturnHistory;

            // Makes the three editable detail columns writable and enables Save for the new bill.
            this.UpdateInnerUsedForm(true);

        }

        /// <summary>
        /// 对内部领用退库界面进行更新处理
        /// </summary>
        /// <param name="blEnable"></param>
        public void UpdateInnerUsedForm(bool blEnable)
        {
            // Switches Save and the editable detail columns (accessory code, return amount, item
            // remark) on or off together. AllowEdit and ReadOnly are always set as opposites. It
            // is passed true when a bill is opened and false after a successful save.
            tsbSave.Enabled = blEnable;
            gcAccessoryCode.OptionsColumn.AllowEdit = blEnable;
            gcAccessoryCode.OptionsColumn.ReadOnly = !blEnable;
            gcReturnAmount.OptionsColumn.AllowEdit = blEnable;
            gcReturnAmount.OptionsColumn.ReadOnly = !blEnable;
            gcDetailItemRemark.OptionsColumn.AllowEdit = blEnable;
            gcDetailItemRemark.OptionsColumn.ReadOnly = !blEnable;
        }

        /// <summary>
        /// 刷新配件列表
        /// </summary>
        public void RefreshStockList()
        {
            // Called only from btModify's edit branch, after the detail table, returner and
            // states_NO have been set. With no returner, the lookup is emptied.
            if (lueReturner.EditValue == null || lueReturner.EditValue is DBNull)
            {
                m_AvailableOrgAccessory = null;
                gluAccessoryList.DataSource = m_AvailableOrgAccessory;
            }
            else
            {
                // Passes states_NO instead of DBNull, so the query is scoped to the return bill
                // being edited.
                m_AvailableOrgAccessory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_RETURN_AVAILABLE",
                GLOBAL.s_CurrentUserSession.RepairStationID, lueInnerBillNo.EditValue, lueReturner.EditValue,
                states_NO, 1);

                gluAccessoryList.DataSource = m_AvailableOrgAccessory;

                if (m_AvailableOrgAccessory != null)
                {
                    bool blflag = false;
                    // Every detail row whose STOCK_ID is missing from the refreshed lookup is
                    // appended to it, so the grid's lookup column can still display that line. For
                    // example, with detail STOCK_IDs 5 and 9 and lookup rows only for 5, a row for
                    // 9 is built from the detail row.
                    foreach (DataRow row in m_AccessoryInnerUsedReturn.Rows)
                    {
                        foreach (DataRow availableRow in m_AvailableOrgAccessory.Rows)
                        {
                            // Equals on boxed column values only matches when both columns hold
                            // the same type as well as the same value.
                            if (availableRow["STOCK_ID"].Equals(row["STOCK_ID"]))
                            {
                                blflag = true;
                                // Leaves only the inner loop. blflag is reset after each detail
                                // row so the next row is checked fresh.
                                break;
                            }
                        }
                        if (!blflag)
                        {
                            // The new row uses the lookup table's schema, so every column assigned
                            // below, including USED_RETURN_ITEM_AMOUNT and IN_STORAGE, must exist
                            // in what the query returns, or the assignment throws.
                            DataRow r = m_AvailableOrgAccessory.NewRow();
                            r["ACCESSORY_NAME"] = row["ACCESSORY_NAME"];
                            r["ACCESSORY_NUMBER"] = row["ACCESSORY_NUMBER"];
                            r["ACCESSORY_PY_NAME"] = row["ACCESSORY_PY_NAME"];
                            r["ACCESSORY_NICK_NAME"] = row["ACCESSORY_NICK_NAME"];
                            r["ACCESSORY_ORG_NO"] = row["ACCESSORY_ORG_NO"];
                            r["ACCESSORY_PRODUCTOR"] = row["ACCESSORY_PRODUCTOR"];
                            r["STORAGE_NAME"] = row["STORAGE_NAME"];
                            // The limit in USED_ITEM_AMOUNT is not filled for these re-added rows,
                            // so ValidateRow skips their amount check.
                            r["USED_RETURN_ITEM_AMOUNT"] = row["USED_RETURN_ITEM_AMOUNT"];
                            r["UNIT_ITEM_NAME"] = row["UNIT_ITEM_NAME"];
                            r["COST_PRICE"] = row["COST_PRICE"];
                            r["STORED_ACCESSORY_IS_OE"] = row["STORED_ACCESSORY_IS_OE"];
                            r["ACCESSORY_STORAGE_POSITION"] = row["ACCESSORY_STORAGE_POSITION"];
                            r["STOCK_ID"] = row["STOCK_ID"];
                            r["USED_ITEM_ID"] = row["USED_ITEM_ID"];
                            r["IN_STORAGE"] = "FALSE";//为了在不产生负数的情况下对正厂配件进行同原厂配件一样进行退库
                            // The appended rows live only in the lookup table. SaveReturnBill
                            // never reads this table, so they are never written back.
                            m_AvailableOrgAccessory.Rows.Add(r);
                        }
                        blflag = false;

                    }
                }
            }
        }

        //新建
        private void tsbNew_Click(object sender, EventArgs e)
        {
            InitData();
            m_State = 0;//初始化状态
        }

        //保存
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // A bill that btModify marked as posted cannot be saved; the check runs before
            // anything else.
            if (m_State == 1)
            {
                MsgBox.Show("此配件内部领用退库单已经入账，不能修改！",
                    "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // When this setting is on, the return time is always stamped with the current time at
            // save, whatever the picker shows.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
            {
                datetimeReturn.DateTime = DateTime.Now;
            }


           

            // The transactional connection is obtained before validation, so it exists on every
            // path below.
            TDBA myTDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            ReturnValue rvBill = new ReturnValue();
            ReturnValue rvDetail = new ReturnValue();


            // CloseEditor and UpdateCurrentRow push the cell being typed into the DataTable, which
            // also runs ValidateRow. Without them the last edit would be missing from the row
            // values and RowState that SaveReturnBill reads.
            gvDetail.CloseEditor();
            gvDetail.UpdateCurrentRow();

            // Header fields are checked in order. Only the first empty one is reported and
            // focused, and nothing is written.
            if (string.IsNullOrEmpty(txtBillNo.Text))
            {
                MsgBox.Show("内部领用退库单号不能为空！");
                txtBillNo.Focus();
            }
            else if (string.IsNullOrEmpty(lueInnerBillNo.Text))
            {
                MsgBox.Show("内部领用单号不能为空！");
                lueInnerBillNo.Focus();
            }
            else if (string.IsNullOrEmpty(lueReturner.Text))
            {
                MsgBox.Show("退库人不能为空！");
                lueReturner.Focus();
            }
            else if (string.IsNullOrEmpty(datetimeReturn.Text))
            {
                MsgBox.Show("退库时间不能为空！");
                datetimeReturn.Focus();
            }
            else
            {
                // DataTable.Rows still contains rows in the Deleted state until changes are
                // accepted, so a bill whose lines were all deleted in the grid passes this check.
                if (m_AccessoryInnerUsedReturn.Rows.Count <= 0)//如果表名只有主表数据没有子表数据，直接返回
                {
                    MsgBox.Show("该内部退库单没有退库项目，不能保存！！");
                    return;
                }

                if (myTDBA != null)
                {
                    try
                    {
                        myTDBA.BeginTransaction();

                        // On false, SaveReturnBill has already shown its own message, and the
                        // transaction is not committed.
                        if (SaveReturnBill(myTDBA, rvBill, rvDetail))
                        {
                            myTDBA.CommitTransaction();//提交事务

                            UpdateInnerUsedForm(false);
                            if (states == "1") MsgBox.Show("内部领用退库成功！");
                            if (states == "2") MsgBox.Show("更新内部领用退库单成功！");
                            // Only refreshes the field. InitData below queries the history again
                            // and binds it to the card view.
                            m_AccessoryInnerUsedReturnHistory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_RETURN_GetList",
                                        GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
                            txtBillNo.ReadOnly = true;
                            txtEditRemark.ReadOnly = true;
                            lueInnerBillNo.Enabled = false;
                            datetimeReturn.Enabled = false;
                            gvDetail.OptionsBehavior.Editable = false;
                            tsbSave.Enabled = false;
                            tsbPrint.Enabled = true;
                            // Starts a fresh bill. It resets the mode, states_NO and the controls
                            // set just above, including disabling Print again.
                            InitData();
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception from the procedures is shown as a plain message, and no
                        // commit takes place.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            myTDBA.RollbackTransaction();

        }

        /// <summary>
        /// 在事务中保存退库单及明细，失败时返回 false
        /// </summary>
        private bool SaveReturnBill(TDBA myTDBA, ReturnValue rvBill, ReturnValue rvDetail)
        {
            // Writes the header and then the details on the caller's transaction. It returns false
            // at the first failure so the caller does not commit.
            if (states == "1")
            {
                // In new mode a bill number that already exists gets a fresh number, and the save
                // stops so the user can save again with it.
                int count = Convert.ToInt32(myTDBA.ExecuteScalar("REPAIR_ACCESSORY_NB_RETURN_BILL_Exists", txtBillNo.Text));
                if (count > 0)
                {
                    MsgBox.Show("此退库单号已经存在，系统已重新给你分配退库单号！", "提示信息");
                    txtBillNo.Text = DBA.GetNewBillNumber(SystemConfigType.配件内部领用退库单号, txtBillNo);
                    return false;
                }

                // A null result counts as failure. Any integer, including zero, is treated as
                // success.
                int? result = myTDBA.ExecuteNonQuery("REPAIR_ACCESSORY_NB_RETURN_BILL_ADD",
                    rvBill, txtBillNo.Text, GLOBAL.s_CurrentUserSession.RepairStationID,
                    GLOBAL.s_CurrentUserSession.UserID, datetimeReturn.DateTime,
                    lueReturner.EditValue, txtEditRemark.Text);
                if (!result.HasValue)
                {
                    MsgBox.Show("退库单保存失败！");
                    return false;
                }
                // Must run before the detail loop, because each added detail row is linked to the
                // header through states_NO.
                states_NO = rvBill.LongValue.ToString();//先把USED_RETURN_ID返回值给state_No，主要刷新配件列表有用
            }
            else if (states == "2")
            {
                int? result = myTDBA.ExecuteNonQuery("REPAIR_ACCESSORY_NB_RETURN_BILL_UPDATE",
                    states_NO, txtBillNo.Text, GLOBAL.s_CurrentUserSession.RepairStationID,
                    GLOBAL.s_CurrentUserSession.UserID, datetimeReturn.DateTime,
                     lueReturner.EditValue, txtEditRemark.Text);
                if (!result.HasValue)
                {
                    MsgBox.Show("退库单修改失败！");
                    return false;
                }
            }


            // Each row is dispatched on its RowState: Added inserts, Modified updates by
            // USED_RETURN_ITEM_ID, Deleted deletes, and Unchanged rows are skipped.
            foreach (DataRow row in m_AccessoryInnerUsedReturn.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    // rvDetail is passed to every insert but is not read afterwards.
                    int? result = myTDBA.ExecuteNonQuery("REPAIR_ACCESSORY_NB_RETURN_DETAIL_ADD",
                        rvDetail, states_NO, row["USED_ITEM_ID"], row["STOCK_ID"],
                       row["USED_RETURN_ITEM_AMOUNT"], row["USED_RETURN_ITEM_REMARK"]);
                    if (!result.HasValue)
                    {
                        MsgBox.Show("退库明细保存失败！");
                        return false;
                    }
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    int? result = myTDBA.ExecuteNonQuery("REPAIR_ACCESSORY_NB_RETURN_DETAIL_UPDATE",
                        row["USED_RETURN_ITEM_ID"], states_NO,
                        row["USED_ITEM_ID"], row["STOCK_ID"],
                        row["USED_RETURN_ITEM_AMOUNT"], row["USED_RETURN_ITEM_REMARK"]);
                    if (!result.HasValue)
                    {
                        MsgBox.Show("退库明细保存失败！");
                        return false;
                    }
                }
                else if (row.RowState == DataRowState.Deleted)
                {
                    int? result = myTDBA.ExecuteNonQuery("REPAIR_ACCESSORY_NB_RETURN_DETAIL_DELETE",
                        row["USED_RETURN_ITEM_ID", DataRowVersion.Original]);
                    if (!result.HasValue)
                    {
                        MsgBox.Show("退库明细保存失败！");
                        return false;
                    }
                }
            }

            return true;
        }

        //关闭
        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// DataGridView--编辑单元格的值发生变化时
        /// 更新退库金额
        /// </summary>
        private void gvDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // GetDataRow returns null for handles that have no data row, and then nothing is done.
            DataRow row = gvDetail.GetDataRow(e.RowHandle);
            if (row == null) return;
            // The accessory code column is bound to STOCK_ID, so e.Value is the stock key chosen
            // in the lookup.
            if (e.Column.Equals(gcAccessoryCode))
            {
                // A non-null, nonzero key fills the row; DBNull or 0 clears it in the else branch.
                if (!((e.Value is DBNull)) && (Convert.ToInt64(e.Value) != 0))
                {
                    // Rows in the Deleted state are skipped because reading their fields throws.
                    // The row being edited is excluded, so only another line holding the same
                    // STOCK_ID counts as a duplicate.
                    foreach (DataRow addedRow in m_AccessoryInnerUsedReturn.Rows)
                    {
                        if (addedRow.RowState == DataRowState.Deleted) continue;
                        if (addedRow["STOCK_ID"].Equals(row["STOCK_ID"]) && !addedRow.Equals(row))
                        {

                            MsgBox.Show("配件<" + addedRow["ACCESSORY_NAME"] + ">已经在当前退库单中，请不要重复退库！",
                                "重复退库！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            // The edit is cancelled and Esc is sent to close the editor, then
                            // focus returns to the code cell so another accessory can be chosen.
                            gvDetail.CancelUpdateCurrentRow();
                            SendKeys.Send("{Esc}");
                            gvDetail.FocusedColumn = gcAccessoryCode;
                            return;
                        }
                    }
                    // Copies the accessory fields from the matching lookup row. If no row matches,
                    // the row keeps only the STOCK_ID that was chosen.
                    foreach (DataRow temprow in m_AvailableOrgAccessory.Rows)
                    {
                        if (temprow["STOCK_ID"].Equals(e.Value))
                        {
                            row["USED_ITEM_ID"] = temprow["USED_ITEM_ID"];
                            row["ACCESSORY_NAME"] = temprow["ACCESSORY_NAME"];
                            row["ACCESSORY_NUMBER"] = temprow["ACCESSORY_NUMBER"];
                            row["UNIT_ITEM_NAME"] = temprow["UNIT_ITEM_NAME"];
                            row["STORED_ACCESSORY_IS_OE"] = temprow["STORED_ACCESSORY_IS_OE"];
                            row["ACCESSORY_STORAGE_POSITION"] = temprow["ACCESSORY_STORAGE_POSITION"];
                            row["ACCESSORY_ORG_NO"] = temprow["ACCESSORY_ORG_NO"];
                            row["ACCESSORY_PRODUCTOR"] = temprow["ACCESSORY_PRODUCTOR"];
                            row["STORAGE_NAME"] = temprow["STORAGE_NAME"];
                            row["COST_PRICE"] = temprow["COST_PRICE"];
                            row["STOCK_ID"] = temprow["STOCK_ID"];
                            break;
                        }
                    }


                }
                else
                {
                    // Clearing the code also clears the amount and total, so ValidateRow reports a
                    // missing accessory code instead of an old amount.
                    row["USED_ITEM_ID"] = DBNull.Value;
                    row["ACCESSORY_NAME"] = DBNull.Value;
                    row["ACCESSORY_NUMBER"] = DBNull.Value;
                    row["UNIT_ITEM_NAME"] = DBNull.Value;
                    row["STORED_ACCESSORY_IS_OE"] = DBNull.Value;
                    row["ACCESSORY_STORAGE_POSITION"] = DBNull.Value;
                    row["ACCESSORY_ORG_NO"] = DBNull.Value;
                    row["ACCESSORY_PRODUCTOR"] = DBNull.Value;
                    row["STORAGE_NAME"] = DBNull.Value;
                    row["COST_PRICE"] = DBNull.Value;
                    row["STOCK_ID"] = DBNull.Value;
                    row["USED_RETURN_ITEM_AMOUNT"] = DBNull.Value;
                    row["TOTAL_MONEY"] = DBNull.Value;

                }

            }

            // The total is recomputed when the amount changes, or on any cell change while editing
            // a saved bill. A missing amount or price counts as 0; for example, amount 3 at price
            // 12.50 gives 37.50, and no price gives 0.
            if (e.Column.Equals(gcReturnAmount) ||  (states== "2"))
            {

                decimal usedAmount = new decimal(0);
                decimal costPrice = new decimal(0);
                if (row["USED_RETURN_ITEM_AMOUNT"] != null && !(row["USED_RETURN_ITEM_AMOUNT"] is DBNull))
                {
                    usedAmount = Convert.ToDecimal(row["USED_RETURN_ITEM_AMOUNT"]);
                }
                if (row["COST_PRICE"] != null && !(row["COST_PRICE"] is DBNull))
                {
                    costPrice = Convert.ToDecimal(row["COST_PRICE"]);
                }
                row["TOTAL_MONEY"] = usedAmount * costPrice;
            }
            
        }

        /// <summary>
        /// DataGridView--校验行输入，如果有错给出提示
        /// 配件编码不能为空
        /// 退库数量不能为空
        /// 退库数量不能大于领用数量
        /// </summary>
        private void gvDetail_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Rejects a row with no STOCK_ID, with no return amount, or with an amount greater
            // than USED_ITEM_AMOUNT on the matching lookup row. Any other row is accepted without
            // a prompt.
            DataRowView detailRowView = (DataRowView)e.Row;
            DataRow detailRow = null;
            try
            {
                if (detailRowView.Row != null)
                { detailRow = detailRowView.Row; }
            }
            catch
            {
                // If the underlying row cannot be read, the row is accepted as it stands.
                return;
            }

            string strp = "";
            if (detailRow["STOCK_ID"] is DBNull || string.IsNullOrEmpty(detailRow["STOCK_ID"].ToString()))
            {
                strp = "配件编码不能为空?";
                gvDetail.FocusedColumn = gcAccessoryCode;
            }
            else if (detailRow["USED_RETURN_ITEM_AMOUNT"] is DBNull || string.IsNullOrEmpty(detailRow["USED_RETURN_ITEM_AMOUNT"].ToString()))
            {
                strp = "退库数量不能为空?";
                gvDetail.FocusedColumn = gcReturnAmount;
            }
            else
            {
                bool blOverAmount = false;
                // Compares keys through ToString, so a type difference between the two STOCK_ID
                // columns does not prevent a match here.
                foreach (DataRow row in m_AvailableOrgAccessory.Rows)
                {
                    if (row["STOCK_ID"].ToString().Equals(detailRow["STOCK_ID"].ToString()))
                    {
                        // Only a strictly greater amount fails: with 4 used, returning 4 passes
                        // and returning 5 is rejected. A DBNull limit skips the check.
                        if (!(row["USED_ITEM_AMOUNT"] is DBNull) && Convert.ToDouble(detailRow["USED_RETURN_ITEM_AMOUNT"]) > Convert.ToDouble(row["USED_ITEM_AMOUNT"]))
                        {
                            strp = "退库数量大于实际领用数量！";
                            gvDetail.FocusedColumn = gcReturnAmount;
                            blOverAmount = true;
                        }
                        // Stops at the first matching lookup row whether or not it failed. A row
                        // with no match in the lookup passes.
                        break;

                    }
                }
                if (!blOverAmount) return;
            }


            // Yes sets e.Valid to false, which keeps the user on the row to correct it. No
            // discards the row's edits and closes the editor.
            if (MsgBox.Show(strp + "是否继续填写该行信息？", "提示信息", MessageBoxButtons.YesNo)
                == DialogResult.Yes)
            {
                e.Valid = false;
            }
            else
            {
                gvDetail.CancelUpdateCurrentRow();
                SendKeys.Send("{Esc}");
            }

        }

        //删除DataGridView中数据行
        private void delButton_Click(object sender, EventArgs e)
        {
            // Deletes the focused line after a confirmation. Delete removes an Added row outright
            // and marks a loaded row Deleted, so SaveReturnBill sends it to the delete procedure.
            DataRow row = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
            if (row == null) return;
            if (MsgBox.Show("确定删除该内部领用退库项目信息?", "提示信息", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // Cancelling the pending edit first keeps an open editor from writing back
                    // into the row being deleted. Any exception from these steps is ignored.
                    gvDetail.CancelUpdateCurrentRow();
                    SendKeys.Send("{Esc}");
                    row.Delete();

                }
                catch
                {
                }
            }

            // In edit mode, once no lines are shown in the grid, the user may delete the whole
            // saved bill at once. That delete runs directly, outside any transaction, using
            // states_NO.
            if (states == "2" && gvDetail.RowCount == 0)
            {
                if (MsgBox.Show("该内部领用退库单已经没有配件退库项目，是否删除？", "是否保留该退库单？",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_ACCESSORY_NB_RETURN_BILL_DELETE",
                        states_NO);
                    if (!result.HasValue)
                    {
                        MsgBox.Show("删除失败！");
                        return;
                    }
                    else
                    {
                        MsgBox.Show("删除成功！");
                        InitData();
                    }
                }
            }


        }

        private void gvDetail_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // ValidateRow has already asked the user, so the grid's own error dialog for an
            // invalid row is suppressed.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// 历史记录修改、删除内部领用退库单按钮消息响应
        /// </summary>
        private void btModify_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the edit button switches to edit mode and loads the bill's key. Tag "1" is
            // edit and tag "2" is delete.
            DataRow r = NBLYTK_History.GetDataRow(NBLYTK_History.FocusedRowHandle);
            // GetDataRow returns null when no card is focused, and then neither button does
            // anything.
            if (r == null) return;

            // The edit button's tag is the integer 1 and the delete button's tag is the string
            // "2", so both are compared through ToString.
            if (e.Button.Tag.ToString() == "1")
            {
                states = "2";//状态栏先赋值为修改状态
                states_NO = r["USED_RETURN_ID"].ToString();//点击历史记录保存为状态栏的内部领用退库单主键


                // When a stock-count day is configured and GetDayTimeSpan gives a negative span
                // for the bill's return time, the bill counts as posted. m_State 1 then makes
                // tsbSave_Click refuse to save.
                if (m_StockCountDate != 0 && DBA.GetDayTimeSpan(
                     Convert.ToDateTime(r["USED_RETURN_TIME"])
                     , m_StockCountDate) < 0)
                {
                    m_State = 1;//标记退库单已经入账
                }
                else
                    m_State = 0;//标记退库单没有入账


                //set value
                txtBillNo.Text = r["USED_RETURN_BILL_NO"].ToString();
                txtBillNo.ReadOnly = false;
                datetimeReturn.DateTime = Convert.ToDateTime(r["USED_RETURN_TIME"]);
                datetimeReturn.Enabled = false;
                lueReturner.EditValue = r["USED_RETURNER_ID"];
                lueReturner.Enabled = false;
                lueReturner.Enabled = true;
                // Setting this value raises lueInnerBillNo_EditValueChanged when it changes, which
                // reloads the lookup without the bill key. RefreshStockList below reloads it again
                // with states_NO.
                lueInnerBillNo.EditValue = r["USED_ID"];
                lueInnerBillNo.Enabled = false;
                txtEditRemark.Text = r["USED_RETURN_REMARK"].ToString();
                txtEditRemark.ReadOnly = false;
                gvDetail.OptionsBehavior.Editable = true;
                tsbPrint.Enabled = true;


                this.UpdateInnerUsedForm(true);
                // The detail rows are loaded for this bill before RefreshStockList, because that
                // method scans them to add missing entries to the lookup.
                m_AccessoryInnerUsedReturn = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_RETURN_QUERY",
                                GLOBAL.s_CurrentUserSession.RepairStationID, 1, 1, r["USED_RETURN_ID"]);
                RefreshStockList();
                bdsDetails.DataSource = m_AccessoryInnerUsedReturn;
                txtBillNo.Focus();

            }
            else if (e.Button.Tag.ToString() == "2")
            {
                // Uses the same posted test as the edit branch, so a posted bill is never deleted.
                if (m_StockCountDate != 0 && DBA.GetDayTimeSpan(
                    Convert.ToDateTime(r["USED_RETURN_TIME"])
                     , m_StockCountDate) < 0)
                {
                    MsgBox.Show("此配件内部领用退库单已经入账，不能修改！",
                    "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MsgBox.Show("确定删除该内部领用退库单?", "提示信息", MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Deletes the bill by its key directly, without a transaction, and then resets
                    // the form to a new bill.
                    int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_ACCESSORY_NB_RETURN_BILL_DELETE",
                        r["USED_RETURN_ID"]);
                    if (!result.HasValue)
                    {
                        MsgBox.Show("删除失败！");
                        return;
                    }
                    else
                    {
                        MsgBox.Show("删除成功！");
                        InitData();
                    }
                }

            }
        }

        private void lueReturner_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void lueInnerBillNo_EditValueChanged(object sender, EventArgs e)
        {
            // In new mode this makes the accessory lookup offer the lines of the chosen inner-use
            // bill for the current returner. Existing detail rows are left as they are.
            m_AvailableOrgAccessory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_RETURN_AVAILABLE",
                             GLOBAL.s_CurrentUserSession.RepairStationID, lueInnerBillNo.EditValue, lueReturner.EditValue,
                             DBNull.Value, 1);
            gluAccessoryList.DataSource = m_AvailableOrgAccessory;
        }

        /// <summary>
        /// Print is enabled only by btModify's edit branch, so states_NO then holds the key of the
        /// loaded bill that the report receives.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            rptAccessoryInnerReturn rpt = new rptAccessoryInnerReturn();
            rpt.SetParameter(states_NO);
            BaseReport f = new BaseReport();
            f.Report = rpt;
            f.Text = "配件内部领用退库单";
            f.ShowDialog();
        }

        private void frmAccessoryInnerUsedReturn_Load(object sender, EventArgs e)
        {
            try
            {
                // When this setting is on, the return date cannot be changed, which matches
                // tsbSave_Click stamping the current time. If reading the setting throws, the
                // picker is left as it is.
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
                {
                    datetimeReturn.Enabled = false;
                }
                else
                {
                    datetimeReturn.Enabled = true;
                }
            }
            catch { }

            // The ad controls get their tags before SetStart, and both run only when image ads are
            // enabled in the system configuration.
            if (m_blDisplayAvertisement)
            {
                uc_AdvisementStatic1.Tag = "27";
                uc_AdvisementStatic2.Tag = "28";
                uc_AdvisementStatic1.SetStart();
                uc_AdvisementStatic2.SetStart();
            }
        }

    }
}
