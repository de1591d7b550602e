/*
 * Edits and saves internal accessory requisition slips: a header with slip number, recipient, time
 * and remark, a grid of lines drawn from in-stock accessories, and a history card list for
 * reopening or deleting earlier slips. Load fills the employee and stock lists, then StartState
 * resets the form to a blank new slip. Grid edits copy unit and price from the stock list and
 * compute line money. ValidateRow checks each line and records the outcome in isValidated, which
 * the save button reads. Save writes the header and the changed lines in one transaction, choosing
 * insert or update by States, then resets the form but keeps the saved id for printing. Opening a
 * slip from history sets States, states_NO, m_State and m_Locked, and these later decide whether
 * save is allowed.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GMIS_Client.Classes;
using GMIS_Client.Classes.BL.Alvivik;
using GMIS_Client.Forms.Base;
using GMIS_Client.Forms.HC;
using GMIS_Client.Reports;

#endregion

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// The form is built only when the user holds the PJNB_LY permission, and all data access goes
    /// through GLOBAL.s_CurrentDBA by stored procedure name.
    /// </summary>
    public class AccessoryLingYong : XtraForm
    {
        private IContainer components = null;

        /// <summary>
        /// 员工信息表
        /// </summary>
        private DataTable m_dtAllUser = null;

        /// <summary>
        /// 配件库存列表
        /// </summary>
        private DataTable m_dtStockAccessoryList = null;

        /// <summary>
        /// 明细表
        /// </summary>
        private DataTable m_dtDetail = null;

        /// <summary>
        /// The save handler reads this to choose between the BILL_ADD and BILL_UPDATE procedures.
        /// StartState sets "1", and opening a slip from history sets "2".
        /// </summary>
        private string States = "1"; //当前状态 1:新增 2修改
        /// <summary>
        /// Holds USED_ID of the slip being edited, or the id returned after an insert. Detail saves
        /// and printing are keyed by it, and a fresh slip keeps the last saved id for printing.
        /// </summary>
        private string states_NO = ""; //当前编号
        /// <summary>
        /// Parsed from the configured monthly stock-count day through the StockCountDate enum. A
        /// value of 0 turns off the cutoff checks in the edit and delete paths. Enum.Parse throws
        /// during construction if the setting matches no enum member.
        /// </summary>
        private int m_StockCountDate = (int)(StockCountDate)Enum.Parse(typeof(StockCountDate), GMISConfig.GetSysConfigValue(SystemConfigType.每月盘点日期).ToString());
        /// <summary>
        /// Set to 1 when the opened slip's USED_TIME falls before the stock-count cutoff, and then
        /// save refuses. Only the refill button or opening a slip that is not before the cutoff
        /// sets it back to 0.
        /// </summary>
        private int m_State = 0;
        /// <summary>
        /// Read once at construction. When true, Load gives the two advertisement controls new tags
        /// and starts them.
        /// </summary>
        private bool m_blDisplayAvertisement = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));
        /// <summary>
        /// Holds the outcome of the last gvDetail_ValidateRow. When it is false, the save handler
        /// aborts once and sets it back to true.
        /// </summary>
        private bool isValidated = true;

        /// <summary>
        /// 当前配件内部领用单是否已经审核通过
        /// </summary>
        private bool m_Locked = false;


        #region*********************窗体相关*****************

        /// <summary>
        /// InitializeComponent runs only when the permission check passes. Otherwise the form shows
        /// a warning and calls Close from inside the constructor.
        /// </summary>
        public AccessoryLingYong()
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("PJNB_LY"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
            else
                InitializeComponent();
        }

        //加载界面
        private void AccessoryLingYong_Load(object sender, EventArgs e)
        {
            // StartState1 runs first because it fills the employee lookups, which StartState does
            // not touch.
            StartState1();
            StartState();
            try
            {
                // This runs after StartState, which always enables the date editor, so the order
                // matters here. When the setting forbids changing accessory times, the editor is
                // disabled, and the save handler also overwrites the date with the current time. A
                // failure reading the setting leaves the editor as StartState left it.
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
                {
                    deUsedDatetime.Enabled = false;
                }
                else
                {
                    deUsedDatetime.Enabled = true;
                }
            }
            catch
            {
            }
            if (m_blDisplayAvertisement)
            {
                // Load replaces the designer tags with these values before SetStart.
                uc_AdvisementStatic1.Tag = "25";
                uc_AdvisementStatic2.Tag = "26";
                uc_AdvisementStatic1.SetStart();
                uc_AdvisementStatic2.SetStart();
            }
        }

        //数据常用数据的初始化
        private void StartState1()
        {
            //数据初始化
            try
            {
                // Binds the grid to the line table that the detail query returns for -1 and the
                // current station. StartState runs the same query again, so this table is replaced
                // right after.
                m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_USED_ACCESSORY_DETAIL_GetList",-1,GLOBAL.s_CurrentUserSession.RepairStationID);
                grdDetail.DataSource = m_dtDetail;
                // Loads the employees of the current station. Both the recipient editor and the
                // history card's recipient column use this table to map USER_ID to USER_NAME.
                m_dtAllUser = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
                if(m_dtAllUser!=null)
                lueUser.Properties.DataSource = m_dtAllUser;
                repositoryItemLookUpEdit1.DataSource = m_dtAllUser;
                
            }
            catch { }
        }

        //设置窗体状态
        private void StartState()
        {
            // Every reload and reset here sits inside one try, so if any query throws, the later
            // fields keep their old values and the exception is swallowed.
            try
            {
                m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_USED_ACCESSORY_DETAIL_GetList", -1, GLOBAL.s_CurrentUserSession.RepairStationID);
                grdDetail.DataSource = m_dtDetail;
                // Loads the station's stock with the ">0" argument. This table feeds both
                // accessory lookups, the unit and price copy in CellValueChanged, and the quantity
                // check in ValidateRow.
                m_dtStockAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllStock", GLOBAL.s_CurrentUserSession.RepairStationID,">0",null,DBNull.Value);
                gluAccessoryList.DataSource = m_dtStockAccessoryList;
                gluAccessoryList2.DataSource = m_dtStockAccessoryList;
                neibugongju();//查询领用历史记录
                // Draws a fresh slip number. The save handler draws another one if this number
                // already exists.
                txtBillNo.Text = DBA.GetNewBillNumber(SystemConfigType.配件内部领用单号, txtBillNo);
                States = "1";
                lueUser.EditValue = null; ;
                // EditValue is cleared first and then DateTime is set, so the editor shows the
                // current time.
                deUsedDatetime.EditValue = null;
                deUsedDatetime.DateTime = System.DateTime.Now;
                RuKu_No.Text = "";
                // Clears the slip id. After a successful save, the save handler restores it so
                // that printing still works.
                states_NO = "";
                m_Locked = false;
                toolStripButton_add.Enabled = true;//保存按钮可用
                lueUser.Enabled = true;
                txtBillNo.ReadOnly = false;
                RuKu_No.ReadOnly = false;
                gvDetail.OptionsBehavior.Editable = true;
                deUsedDatetime.Enabled = true;

                lblSum.Text = "合计：0元";
                lblCount.Text = "出库数量：0";
            }
            catch
            {
            }
        }

        //内部工具
        private void neibugongju()
        {
            // Passes the query box text as the filter. If the result is null, the previous history
            // list stays on screen.
            DataTable dt_lshis = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_BILL_QUERY", this.txtQuery.Text);
            if (dt_lshis != null)
            {
                this.gcCardHistory.DataSource = dt_lshis;
            }
        }

        //单元格发生变化时，对相关数据进行调控
        private void gvDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow dr = gvDetail.GetDataRow(e.RowHandle);
            // Later steps write into the bound DataRow, so a handle without a row returns early.
            if (dr == null) return;
            //当配件名时发生变化时
            if (e.Column.Equals(gcAccessoryCode) || e.Column.Equals(gcAccessoryName))
            {
                // The accessory code and name columns both edit STOCK_ID, and the value is unboxed
                // as long, so lookup values must be Int64. A matching stock row supplies the unit
                // name and stored price. Null, DBNull or 0 clears both fields.
                if (e.Value != null && !(e.Value is DBNull) && (long)e.Value != 0)
                {
                    foreach (DataRow drs in m_dtStockAccessoryList.Rows)
                    {
                        if (drs["STOCK_ID"].Equals(e.Value))
                        {
                            dr["ACCESSORY_UNIT_NAME"] = drs["ACCESSORY_UNIT_NAME"];
                            dr["STORED_ACCESSORY_PRICE"] = drs["STORED_ACCESSORY_PRICE"];
                            break;
                        }
                    }
                }
                else
                {
                    dr["ACCESSORY_UNIT_NAME"] = DBNull.Value;
                    dr["STORED_ACCESSORY_PRICE"] = DBNull.Value;
                }
             }
          
            // Only the amount and price columns recompute the line money, and nulls become 0
            // first. The price column is not editable in the grid, so amount edits drive this in
            // practice. Example: amount 3 at price 12.50 gives TOTAL_MONEY 37.50.
            if (e.Column.Equals(gcAmount) || e.Column.Equals(gridColumn8))
            {
                if (dr["STORED_ACCESSORY_PRICE"] == null || dr["STORED_ACCESSORY_PRICE"] is DBNull)
                     dr["STORED_ACCESSORY_PRICE"] = 0;
                if (dr["USED_ITEM_AMOUNT"] == null || dr["USED_ITEM_AMOUNT"] is DBNull)
                    dr["USED_ITEM_AMOUNT"] = 0;
                dr["TOTAL_MONEY"] = Convert.ToDecimal(dr["USED_ITEM_AMOUNT"]) * Convert.ToDecimal(dr["STORED_ACCESSORY_PRICE"]);
            }
        
        }

        //关闭窗口
        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        //对每行明细数据进行校验
        private void gvDetail_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // isValidated is cleared before any check, so a failure at any step leaves it false
            // for the save handler.
            DataRowView drv = (DataRowView)e.Row;
            DataRow dr = null;
            isValidated = false;
            try
            {
                if (drv.Row != null) dr = drv.Row;
            }
            catch
            {
                return;//如果此处抛异常，说明此处不含数据行，在表格最下方的新增数据行上进行编辑时激发该事件
            }
            string validMsg = "";
            // The checks run in order and stop at the first failure: an accessory is chosen, it is
            // not on another live line, the amount is above zero, and the amount does not exceed
            // the stock quantity.
            if (dr["STOCK_ID"] is DBNull || string.IsNullOrEmpty(dr["STOCK_ID"].ToString()))
            {
                validMsg = "配件编码不能为空?";
                gvDetail.FocusedColumn = gcAccessoryCode;
            }
            else
            {
                // Deleted rows are skipped because their current values cannot be read, and the
                // row being edited is skipped by reference. Example: if two lines both hold
                // STOCK_ID 17, the one being posted fails.
                foreach (DataRow drs in m_dtDetail.Rows)
                {
                    if (drs.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    //当前行本身不参与重复比较
                    if (drs.Equals(dr))
                    {
                        continue;
                    }
                    if (drs["STOCK_ID"].Equals(dr["STOCK_ID"]))
                    {
                        gvDetail.FocusedColumn = gcAccessoryCode;
                        validMsg = "已经领用了此配件，不能够在一个配件领用单里重复领用同一个配件！";
                        break;
                    }
                }
                if (validMsg.Length == 0)
                {
                    // A blank, DBNull, zero or negative amount fails here.
                    if (dr["USED_ITEM_AMOUNT"] is DBNull || string.IsNullOrEmpty(dr["USED_ITEM_AMOUNT"].ToString()) || Convert.ToDouble(dr["USED_ITEM_AMOUNT"]) <= 0)
                    {
                      validMsg = "领用数量不能为空且必须大于零?";
                      gvDetail.FocusedColumn = gcAmount;
                    }
                    else
                    {
                        // Matches the stock row by the text of STOCK_ID and compares against its
                        // AMOUNT. Example: with stock 5, an amount of 6 shows a message naming 5.
                        // A line with no matching stock row passes this check.
                        foreach (DataRow drStock in m_dtStockAccessoryList.Rows)
                        {
                            if (drStock["STOCK_ID"].ToString().Equals(dr["STOCK_ID"].ToString()))
                            {
                                if (Convert.ToDouble(dr["USED_ITEM_AMOUNT"]) > Convert.ToDouble(drStock["AMOUNT"]))
                                {
                                    validMsg = "当前配件实际数量为" + drStock["AMOUNT"] + ", 不够出库数量！";
                                    gvDetail.FocusedColumn = gcAmount;
                                    break;
                                }
                            }
                        }
                        if (validMsg.Length == 0)
                        {
                            isValidated = true;
                            return;
                        }
                    }
                }
            }
            // Yes keeps the row invalid so the user stays on it. No discards the row's edits and
            // sends Esc to leave the editor. isValidated stays false either way.
            if (MsgBox.Show(validMsg + "是否继续填写该行信息？", "提示信息", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
            {
                e.Valid = false;
            }
            else
            {
                gvDetail.CancelUpdateCurrentRow();
                SendKeys.Send("{Esc}");
            }
        }

        //指定校验出错误弹出方式
        private void gvDetail_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid from showing its own error, because ValidateRow has already
            // asked the user.
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        #endregion

        #region*********************功能按钮相关*****************

       

        //保存
        private void toolStripButton_add_Click(object sender, EventArgs e)
        {
            // A slip before the stock-count cutoff is refused first, then a slip that has passed
            // review. m_Locked stays set until the form is reset or another slip is loaded.
            if (m_State == 1)
            {
                MsgBox.Show("此配件内部领用单已经入账，不能修改！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (m_Locked)
            {
                MsgBox.Show("此配件内部领用单已经审核通过，不能修改！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Closing the editor and posting the current row raises ValidateRow for any
                // pending edits. If validation failed, this click only resets isValidated, and the
                // next click goes through.
                gvDetail.CloseEditor();
                gvDetail.UpdateCurrentRow();
                if (!isValidated)
                {
                    isValidated = true;
                    return;
                }

                // If no transactional accessor is returned, the click ends silently once the
                // recipient and date checks pass.
                TDBA sda = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                ReturnValue maxOrderId = new ReturnValue();
                ReturnValue orderDetailID = new ReturnValue();
                // The recipient and date are checked before BeginTransaction, so these early exits
                // need no rollback.
                if (string.IsNullOrEmpty(lueUser.Text))
                {
                    MsgBox.Show("领用人不能为空！");
                }
                else if (string.IsNullOrEmpty(deUsedDatetime.Text))
                {
                    MsgBox.Show("领用时间不能为空！");
                }
                else if (sda != null)
                {
                    try
                    {
                        sda.BeginTransaction();
                        // The forced current time is written into the editor and then saved with
                        // the header.
                        if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
                        {
                            deUsedDatetime.DateTime = DateTime.Now;
                        }
                        if (States == "1")
                        {
                            // A positive count means the number is already taken. A new number is
                            // drawn, the transaction is rolled back, and the user must click save
                            // again.
                            int result = Convert.ToInt32(sda.ExecuteScalar("REPAIR_ACCESSORY_NB_BILL_Exists", txtBillNo.Text));
                            if (result > 0)
                            {
                                MsgBox.Show("此领用单号已经存在，系统已重新给你分配领用单号！", "提示信息");
                                this.txtBillNo.Text = DBA.GetNewBillNumber(SystemConfigType.配件内部领用单号, txtBillNo);
                                sda.RollbackTransaction();
                                return;
                            }
                            // maxOrderId receives the new slip id. Through states_NO, that id keys
                            // every detail insert below. A null result is treated as failure.
                            int? result1 = sda.ExecuteNonQuery("REPAIR_ACCESSORY_NB_BILL_ADD", maxOrderId, txtBillNo.Text,
                                GLOBAL.s_CurrentUserSession.RepairStationID, lueUser.EditValue,deUsedDatetime.DateTime,GLOBAL.s_CurrentUserSession.UserID,RuKu_No.Text);//生成最大订单号
                            if (result1 == null)
                            {
                                MsgBox.Show("领用单保存失败！");
                                sda.RollbackTransaction();
                                return;
                            }
                            states_NO = maxOrderId.LongValue.ToString();
                        }
                        else if (States == "2")
                        {
                            // Updates the slip identified by states_NO, which was set when the
                            // slip was opened from history.
                            int? result1 = sda.ExecuteNonQuery("REPAIR_ACCESSORY_NB_BILL_UPDATE", states_NO, txtBillNo.Text,
                                GLOBAL.s_CurrentUserSession.RepairStationID, lueUser.EditValue, deUsedDatetime.DateTime, GLOBAL.s_CurrentUserSession.UserID, RuKu_No.Text);//修改单号
                            if (result1 == null)
                            {
                                MsgBox.Show("领用单修改失败！");
                                sda.RollbackTransaction();
                                return;
                            }
                        }

                        // Lines are synced by DataRowState: Added rows are inserted, Modified rows
                        // are updated by USED_ITEM_ID, and Deleted rows are deleted by their
                        // original USED_ITEM_ID, because a deleted row's current values cannot be
                        // read. Unchanged rows are skipped. Any null result rolls back the whole
                        // slip, header included.
                        foreach (DataRow dr in m_dtDetail.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                int? result2 = sda.ExecuteNonQuery("REPAIR_ACCESSORY_NB_DETAIL_ADD", orderDetailID, states_NO, dr["STOCK_ID"], dr["USED_ITEM_AMOUNT"], dr["USED_ITEM_REMARK"]);
                                if (result2 == null)
                                {
                                    MsgBox.Show("领用明细保存失败！");
                                    sda.RollbackTransaction();
                                    return;
                                }
                            }
                            else
                                if (dr.RowState == DataRowState.Modified)
                                {
                                    int? result3 = sda.ExecuteNonQuery("REPAIR_ACCESSORY_NB_DETAIL_UPDATE", dr["USED_ITEM_ID"], states_NO, dr["STOCK_ID"], dr["USED_ITEM_AMOUNT"], dr["USED_ITEM_REMARK"]);
                                    if (result3 == null)
                                    {
                                        MsgBox.Show("领用明细保存失败！");
                                        sda.RollbackTransaction();
                                        return;
                                    }
                                }
                                else if (dr.RowState == DataRowState.Deleted)
                                 {
                                     int? result4 = sda.ExecuteNonQuery("REPAIR_ACCESSORY_NB_DETAIL_DELETE", dr["USED_ITEM_ID", DataRowVersion.Original]);
                                     if (result4 == null)
                                     {
                                         MsgBox.Show("领用明细保存失败！");
                                         sda.RollbackTransaction();
                                         return;
                                     }
                                 }
                        }

                        // The transaction commits only after the header and every changed line
                        // have succeeded.
                        sda.CommitTransaction();
                        toolStripButton_add.Enabled = false;
                        if (States == "1")
                        {
                           
                            // The new-slip and edit log entries differ only in their first phrase
                            // and their category.
                            LogCommon.LogCommonAdd(string.Concat(new string[] { "内部领用单新增成功！", txtBillNo.Text, "\r\n内部领用单号：", txtBillNo.Text, "\r\n操作员：", GLOBAL.s_CurrentUserSession.UserName, "\r\n取消时间：", DateTime.Now.ToString() }), DateTime.Now, "内部领用单新增", LogTypeBLL.配件管理);
                        }
                        else if (States == "2")
                        {
                            LogCommon.LogCommonAdd(string.Concat(new string[] { "内部领用单修改成功！", txtBillNo.Text, "\r\n内部领用单号：", txtBillNo.Text, "\r\n操作员：", GLOBAL.s_CurrentUserSession.UserName, "\r\n取消时间：", DateTime.Now.ToString() }), DateTime.Now, "内部领用单修改", LogTypeBLL.配件管理);
                        }
                        MsgBox.Show("登记成功！");
                        cmdprint.Enabled = true;
                        // Resets to a blank new slip, including a new bill number. The saved id is
                        // kept so the slip can still be printed.
                        string savedNo = states_NO;
                        StartState();
                        states_NO = savedNo;
                    }
                    catch (Exception ex)
                    {
                        // The rollback is itself guarded because the exception may have come from
                        // the transaction.
                        try { sda.RollbackTransaction(); } catch { }
                        MsgBox.Show("领用单保存失败！" + ex.Message);
                    }
                }
            }
            
        }

        //历史记录查询
        private void cmdQuery_Click(object sender, EventArgs e)
        {
            neibugongju();
        }

        //点修改按钮
        private void btOperation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //判断是否选中记录
            DataRow dr = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
            // Both card buttons share this handler, and the button Tag tells them apart: "1" edits
            // and "2" deletes.
            if (dr == null) return;
            bool hasReturns = false;
            // A slip that already has return records is opened read-only and cannot be deleted.
            DataTable dtret = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_RETURN_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            // The slip counts as having returns when any return record for the station carries the
            // same USED_ID.
            foreach (DataRow drs in dtret.Rows)
            {
                if (dr["USED_ID"].Equals(drs["USED_ID"]))
                {
                    hasReturns = true;
                    break;
                }
            }
            if (e.Button.Tag.ToString() == "1")//修改
            {
                // A nonzero cutoff day and a negative DBA.GetDayTimeSpan for USED_TIME set m_State
                // to 1. The slip still loads, but save refuses it.
                if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)dr["USED_TIME"], m_StockCountDate) < 0)
                {
                    m_State = 1;
                }
                else
                    m_State = 0;
                try
                {

                    // A DBNull LOCKED counts as unlocked. A locked slip still opens, but save
                    // refuses it.
                    m_Locked = dr["LOCKED"] != DBNull.Value && (bool)dr["LOCKED"];
                    toolStripButton_add.Enabled = true;
                    cmdprint.Enabled = true;
                    States = "2";
                    // The save button was enabled just above and is settled here: a slip with
                    // returns opens fully read-only.
                    if (hasReturns)
                    {
                        this.txtBillNo.ReadOnly = true;
                        this.lueUser.Enabled = false;
                        this.deUsedDatetime.Enabled = false;
                        this.RuKu_No.ReadOnly = true;
                        gvDetail.OptionsBehavior.Editable = false;
                        toolStripButton_add.Enabled = false;
                    }
                    else
                    {
                        this.txtBillNo.ReadOnly = false;
                        this.lueUser.Enabled = true;
                        this.deUsedDatetime.Enabled = true;
                        this.RuKu_No.ReadOnly = false;
                        gvDetail.OptionsBehavior.Editable = true;
                        toolStripButton_add.Enabled = true;
                    }
                    // states_NO now keys the update and printing.
                    states_NO = dr["USED_ID"].ToString();
                    // The data set holds the header in its first table and the lines in its
                    // second.
                    DataSet ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("REPAIR_ACCESSORY_NB_BILL_QUERY1", dr["USED_ID"]);
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            txtBillNo.Text = ds.Tables[0].Rows[0]["USED_BILL_NO"].ToString();
                            lueUser.EditValue = ds.Tables[0].Rows[0]["CEMP_USER_ID"];
                            deUsedDatetime.Text = ds.Tables[0].Rows[0]["USED_TIME"].ToString();
                            RuKu_No.Text = ds.Tables[0].Rows[0]["USED_REMARK"].ToString();
                        }
                        // Lines are always replaced, so a slip without lines shows an empty grid.
                        if(ds.Tables.Count>1)
                        {
                            this.m_dtDetail = ds.Tables[1];
                            // RefreshStockList runs before binding so the lookups can show every
                            // line's stock, even stock that is no longer in the ">0" list.
                            RefreshStockList();
                            grdDetail.DataSource = m_dtDetail;//配件信息绑定到第二个表中
                        }

                    }
                    lblSum.Text = "合计：";
                    // This repeats the total from gvDetail_RowUpdated, because loading rows does
                    // not raise that event. Any exception in this block is swallowed.
                    decimal total = 0;
                    foreach (System.Data.DataRow dr1 in m_dtDetail.Rows)
                    {
                        if (dr1.RowState != DataRowState.Deleted)
                        {
                            total +=Convert.ToDecimal(dr1["TOTAL_MONEY"]);
                        }
                    }
                    lblCount.Text = "出库数量：" +m_dtDetail.Rows.Count;
                    lblSum.Text = "合计：" + string.Format("{0:f2}", total) + "元";
                }
                catch { }
            }
            else if (e.Button.Tag.ToString() == "2")//删除
            {
                // Delete checks run in order: the cutoff, the lock, returns, and then
                // confirmation.
                if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)dr["USED_TIME"], m_StockCountDate) < 0)
                {
                     MsgBox.Show("此配件内部领用单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                   m_Locked = dr["LOCKED"] != DBNull.Value && (bool)dr["LOCKED"];
                    if (m_Locked)
                    {
                        MsgBox.Show("此配件内部领用单已经审核通过，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The flag is cleared after the message, so a refused delete does not
                        // leave the form locked.
                        m_Locked = false;
                    }
                    else
                        if (hasReturns)
                        {
                            MsgBox.Show("该内部领用单已经有领用退库发生，不能删除！");
                        }
                        else
                        {
                            if (MsgBox.Show("确定删除该领用项目信息?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                // Deletes by USED_ID without a client transaction. The log entry
                                // uses the card's slip number.
                                int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_ACCESSORY_NB_BILL_DELETE", dr["USED_ID"]);
                                if (result == null)
                                {
                                    MsgBox.Show("删除失败！");
                                }
                                else
                                {
                                    LogCommon.LogCommonAdd(string.Concat(new object[] { "内部领用单删除成功！", dr["USED_BILL_NO"], "\r\n内部领用单号：", dr["USED_BILL_NO"], "\r\n操作员：", GLOBAL.s_CurrentUserSession.UserName, "\r\n取消时间：", DateTime.Now.ToString() }), DateTime.Now, "内部领用单删除", LogTypeBLL.配件管理);
                                    MsgBox.Show("内部领用单删除成功!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // Resets the form to a blank new slip.
                                    StartState();
                                }
                            }
                        }
                }
            }
        }

        //重填
        private void toolStripButton_update_Click(object sender, EventArgs e)
        {
            // StartState does not touch m_State, so it is cleared here. Printing is disabled
            // because states_NO is now empty.
            StartState();
            m_State = 0;
            cmdprint.Enabled = false;
        }

        //删除
        private void delButton_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Removes the focused line. The pending edit is cancelled and Esc is sent first.
            // Delete then drops an Added row outright, but only marks a loaded row Deleted, so the
            // next save sends the detail delete.
            DataRow dr = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
            if (dr == null) return;
            if (MsgBox.Show("确定删除该领用项目信息?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {

                    gvDetail.CancelUpdateCurrentRow();
                    SendKeys.Send("{Esc}");
                    dr.Delete();
                }
                catch { }
            }
        }

        //打印
        private void cmdprint_Click(object sender, EventArgs e)
        {
            // The report takes states_NO, the id of the slip last saved or opened, and is shown
            // modally.
            PeiJian_NB_LingYong rpt = new PeiJian_NB_LingYong();
            rpt.SetParameter(states_NO);
            BaseReport frm = new BaseReport();
            frm.Report = rpt;
            frm.Text = "配件内部领用单";
            frm.ShowDialog();
        }
        #endregion

        #region/************操作明细相关功能*******/

        //每次操作完成合计项目信息
        private void gvDetail_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Recomputes the footer after each posted row and skips rows marked Deleted. The sum
            // is shown with two decimals, so 37.5 appears as 37.50.
            lblSum.Text = "合计：";
            decimal total = 0;
            foreach (System.Data.DataRow dr in m_dtDetail.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    total += Convert.ToDecimal(dr["TOTAL_MONEY"]);
                }
            }
            lblCount.Text = "出库数量：" + m_dtDetail.Rows.Count;
            lblSum.Text = "合计：" + string.Format("{0:f2}", total) + "元";
        }

        //新增库存明细
        private void RefreshStockList()
        {
            bool blIsExistInList = false;
            // Only rows loaded from the database are considered: Unchanged, Modified or Deleted.
            // Added rows have no original version to read.
            if (m_dtDetail == null) return;
            foreach (DataRow dr in m_dtDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Modified || dr.RowState == DataRowState.Unchanged)
                {
                    blIsExistInList = false;
                    // Filters the stock table on the original STOCK_ID, so a line whose accessory
                    // was changed is checked against its stored accessory.
                    DataView dv = new DataView(m_dtStockAccessoryList, "STOCK_ID=" + dr["STOCK_ID", DataRowVersion.Original].ToString(), "", DataViewRowState.CurrentRows);
                    if (dv.Count > 0)
                    {
                        blIsExistInList = true;
                    }
                    if (!blIsExistInList)
                    {
                        // The values are placed by position and must follow the column order of
                        // the spGetAllStock result, starting with the station id. The line's used
                        // amount and stored price fill their slots, and the price is given twice.
                        m_dtStockAccessoryList.Rows.Add(new object[]{GLOBAL.s_CurrentUserSession.RepairStationID,dr["STOCK_ID",DataRowVersion.Original],dr["STORAGE_ID",DataRowVersion.Original],dr["ACCESSORY_ENTITY_NAME_ID",DataRowVersion.Original],
                        dr["STORED_ACCESSORY_STORAGE_POSITION",DataRowVersion.Original],dr["USED_ITEM_AMOUNT",DataRowVersion.Original],dr["STORED_ACCESSORY_PRICE",DataRowVersion.Original],dr["STORED_ACCESSORY_PRICE",DataRowVersion.Original],dr["ACCESSORY_ENTITY_NAME_NO",DataRowVersion.Original],
                        dr["ACCESSORY_NAME_ID",DataRowVersion.Original],dr["ACCESSORY_NAME",DataRowVersion.Original],dr["ACCESSORY_NICK_NAME",DataRowVersion.Original],dr["ACCESSORY_UNIT_NAME",DataRowVersion.Original],
                        dr["STORED_ACCESSORY_IS_OE",DataRowVersion.Original],dr["VEHICLE_MODEL_ID",DataRowVersion.Original],dr["VEHICLE_MODEL_NAME",DataRowVersion.Original],dr["ACCESSORY_ORG_NO",DataRowVersion.Original],
                        dr["ACCESSORY_PRODUCTOR",DataRowVersion.Original],dr["STORAGE_NAME",DataRowVersion.Original]});
                    }
                }
            }
        }

        #endregion

        #region 窗体设计器生成的代码

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton_close;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private DevExpress.XtraEditors.DateEdit deUsedDatetime;
        private DevExpress.XtraEditors.LookUpEdit lueUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.DotNetBar.LabelX lblBillNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblBuyer;
        private DevComponents.DotNetBar.Controls.TextBoxX RuKu_No;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.DotNetBarManager dmDockMan;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dsLeftSide;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private System.Windows.Forms.ToolStripButton toolStripButton_update;
        private System.Windows.Forms.ToolStripButton toolStripButton_add;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryCode;
        /// <summary>
        /// Lookup on STOCK_ID that shows the accessory code. gluAccessoryList2 binds the same field
        /// and shows the name. StartState gives both the stock list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoredPosition;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn igcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn igcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn igcProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcStockAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList2;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luUnitList;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryProductor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luAccessoryProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorage;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList4;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView4;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoragePosition;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList5;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView5;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcDetailItemRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList3;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView3;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnitName;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluVehicleModelList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelName;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueStorageList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbStoragePosition;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueRepairTypeList;
        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.DockSite dockSite9;
        private DevComponents.DotNetBar.Bar barLeft;
        private DevComponents.DotNetBar.PanelDockContainer panDockContainer;
        /// <summary>
        /// The history card list. neibugongju fills it, and its btOperation buttons open or delete
        /// a slip.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcCardHistory;
        private DevExpress.XtraGrid.Views.Card.CardView bpHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        /// <summary>
        /// A button editor whose two buttons carry the Tags "1" and "2" that
        /// btOperation_ButtonClick tests.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btOperation;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuery;
        private DevComponents.DotNetBar.ButtonX cmdQuery;
        private DevComponents.DotNetBar.DockContainerItem dcItem;
        private DevComponents.DotNetBar.DockSite dockSite10;
        private DevComponents.DotNetBar.DockSite dockSite11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// Starts disabled in the designer. It is enabled after a save or when a slip is opened,
        /// and disabled again by the refill button.
        /// </summary>
        private System.Windows.Forms.ToolStripButton cmdprint;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private DevComponents.DotNetBar.LabelX lblCount;
        private DevComponents.DotNetBar.LabelX lblSum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic2;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic1;

        /// <summary>
        /// Disposes the designer container's components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The detail view raises CellValueChanged,
        /// ValidateRow, InvalidRowException and RowUpdated. Several detail columns bind STOCK_ID
        /// through lookups that show the code, name, storage or position of the same stock row. The
        /// cost price and cost money columns use currency format and are not editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessoryLingYong));
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_update = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdprint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_close = new System.Windows.Forms.ToolStripButton();
            this.panBillContent = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.RuKu_No = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.deUsedDatetime = new DevExpress.XtraEditors.DateEdit();
            this.lueUser = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBillNo = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblBuyer = new DevComponents.DotNetBar.LabelX();
            this.dmDockMan = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dsLeftSide = new DevComponents.DotNetBar.DockSite();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.panDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblCount = new DevComponents.DotNetBar.LabelX();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.igcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoredPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStockAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luAccessoryProductor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcStorage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList4 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcStoragePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList5 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetailItemRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList3 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gluStandardAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luUnitList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gluVehicleModelList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcVehicleModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueStorageList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cbStoragePosition = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cbPrice = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lueRepairTypeList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite9 = new DevComponents.DotNetBar.DockSite();
            this.barLeft = new DevComponents.DotNetBar.Bar();
            this.panDockContainer = new DevComponents.DotNetBar.PanelDockContainer();
            this.gcCardHistory = new DevExpress.XtraGrid.GridControl();
            this.bpHistory = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmdQuery = new DevComponents.DotNetBar.ButtonX();
            this.dcItem = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite10 = new DevComponents.DotNetBar.DockSite();
            this.dockSite11 = new DevComponents.DotNetBar.DockSite();
            this.uc_AdvisementStatic1 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            this.uc_AdvisementStatic2 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            this.panelEx2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panBillContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            this.panDetail.SuspendLayout();
            this.panFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAccessoryProductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUnitList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairTypeList)).BeginInit();
            this.dockSite9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).BeginInit();
            this.barLeft.SuspendLayout();
            this.panDockContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOperation)).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.uc_AdvisementStatic2);
            this.panelEx2.Controls.Add(this.uc_AdvisementStatic1);
            this.panelEx2.Controls.Add(this.lblTitle);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 39);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(988, 80);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 443;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(988, 80);
            this.lblTitle.TabIndex = 74;
            this.lblTitle.Text = "配件内部领用";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_update,
            this.toolStripButton_add,
            this.toolStripSeparator5,
            this.cmdprint,
            this.toolStripButton_close});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(988, 39);
            this.toolStrip2.TabIndex = 444;
            this.toolStrip2.Text = "修改";
            // 
            // toolStripButton_update
            // 
            this.toolStripButton_update.Image = global::GMIS_Client.Properties.Resources.Add;
            this.toolStripButton_update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_update.Name = "toolStripButton_update";
            this.toolStripButton_update.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton_update.Text = "重填";
            this.toolStripButton_update.Click += new System.EventHandler(this.toolStripButton_update_Click);
            // 
            // toolStripButton_add
            // 
            this.toolStripButton_add.Image = global::GMIS_Client.Properties.Resources.保存32;
            this.toolStripButton_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_add.Name = "toolStripButton_add";
            this.toolStripButton_add.Size = new System.Drawing.Size(90, 36);
            this.toolStripButton_add.Text = "保存(&S)";
            this.toolStripButton_add.Click += new System.EventHandler(this.toolStripButton_add_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdprint
            // 
            this.cmdprint.Enabled = false;
            this.cmdprint.Image = global::GMIS_Client.Properties.Resources.打印1;
            this.cmdprint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdprint.Name = "cmdprint";
            this.cmdprint.Size = new System.Drawing.Size(72, 36);
            this.cmdprint.Text = "打印";
            this.cmdprint.Click += new System.EventHandler(this.cmdprint_Click);
            // 
            // toolStripButton_close
            // 
            this.toolStripButton_close.Image = global::GMIS_Client.Properties.Resources.close;
            this.toolStripButton_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_close.Name = "toolStripButton_close";
            this.toolStripButton_close.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton_close.Text = "关闭";
            this.toolStripButton_close.Click += new System.EventHandler(this.toolStripButton_close_Click);
            // 
            // panBillContent
            // 
            this.panBillContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.panBillContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panBillContent.Controls.Add(this.RuKu_No);
            this.panBillContent.Controls.Add(this.labelX2);
            this.panBillContent.Controls.Add(this.deUsedDatetime);
            this.panBillContent.Controls.Add(this.lueUser);
            this.panBillContent.Controls.Add(this.txtBillNo);
            this.panBillContent.Controls.Add(this.lblBillNo);
            this.panBillContent.Controls.Add(this.labelX1);
            this.panBillContent.Controls.Add(this.lblBuyer);
            this.panBillContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBillContent.Location = new System.Drawing.Point(0, 119);
            this.panBillContent.Name = "panBillContent";
            this.panBillContent.Size = new System.Drawing.Size(988, 38);
            this.panBillContent.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panBillContent.Style.BackColorGradientAngle = 90;
            this.panBillContent.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBillContent.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panBillContent.Style.BorderBottomWidth = 1;
            this.panBillContent.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panBillContent.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panBillContent.Style.BorderLeftWidth = 1;
            this.panBillContent.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panBillContent.Style.BorderRightWidth = 1;
            this.panBillContent.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panBillContent.Style.BorderTopWidth = 1;
            this.panBillContent.Style.CornerDiameter = 4;
            this.panBillContent.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panBillContent.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panBillContent.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBillContent.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panBillContent.TabIndex = 445;
            // 
            // RuKu_No
            // 
            this.RuKu_No.Border.Class = "TextBoxBorder";
            this.RuKu_No.Location = new System.Drawing.Point(619, 5);
            this.RuKu_No.Name = "RuKu_No";
            this.RuKu_No.Size = new System.Drawing.Size(300, 21);
            this.RuKu_No.TabIndex = 449;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX2.Location = new System.Drawing.Point(575, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(61, 23);
            this.labelX2.TabIndex = 450;
            this.labelX2.Text = "备 注：";
            // 
            // deUsedDatetime
            // 
            this.deUsedDatetime.EditValue = null;
            this.deUsedDatetime.Location = new System.Drawing.Point(444, 6);
            this.deUsedDatetime.Name = "deUsedDatetime";
            this.deUsedDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deUsedDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deUsedDatetime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deUsedDatetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deUsedDatetime.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.deUsedDatetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deUsedDatetime.Properties.ValidateOnEnterKey = true;
            this.deUsedDatetime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deUsedDatetime.Size = new System.Drawing.Size(96, 21);
            this.deUsedDatetime.TabIndex = 3;
            // 
            // lueUser
            // 
            this.lueUser.Location = new System.Drawing.Point(276, 6);
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUser.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NAME", "姓名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NUMBER", "编号", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_PHONE_NUMBER", "联系电话", 74, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueUser.Properties.DisplayMember = "USER_NAME";
            this.lueUser.Properties.MultiColumnsLookup = "USER_NAME,USER_PY_NAME";
            this.lueUser.Properties.NullText = "";
            this.lueUser.Properties.PopupWidth = 100;
            this.lueUser.Properties.ShowFooter = false;
            this.lueUser.Properties.ShowHeader = false;
            this.lueUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueUser.Properties.ValueMember = "USER_ID";
            this.lueUser.Size = new System.Drawing.Size(84, 21);
            this.lueUser.TabIndex = 2;
            // 
            // txtBillNo
            // 
            this.txtBillNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 136);
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBillNo.Location = new System.Drawing.Point(56, 5);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(145, 21);
            this.txtBillNo.TabIndex = 0;
            this.txtBillNo.WatermarkText = "输入领用单号";
            // 
            // lblBillNo
            // 
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBillNo.ForeColor = System.Drawing.Color.Red;
            this.lblBillNo.Location = new System.Drawing.Point(1, 10);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(61, 16);
            this.lblBillNo.TabIndex = 0;
            this.lblBillNo.Text = "领用单号";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(389, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(61, 16);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "领用时间";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblBuyer
            // 
            this.lblBuyer.AutoSize = true;
            this.lblBuyer.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyer.ForeColor = System.Drawing.Color.Red;
            this.lblBuyer.Location = new System.Drawing.Point(226, 10);
            this.lblBuyer.Name = "lblBuyer";
            this.lblBuyer.Size = new System.Drawing.Size(47, 16);
            this.lblBuyer.TabIndex = 2;
            this.lblBuyer.Text = "领用人";
            this.lblBuyer.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // dmDockMan
            // 
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dmDockMan.BottomDockSite = this.dockSite4;
            this.dmDockMan.DefinitionName = "";
            this.dmDockMan.EnableFullSizeDock = false;
            this.dmDockMan.LeftDockSite = this.dsLeftSide;
            this.dmDockMan.ParentForm = null;
            this.dmDockMan.RightDockSite = this.dockSite2;
            this.dmDockMan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dmDockMan.ToolbarBottomDockSite = this.dockSite7;
            this.dmDockMan.ToolbarLeftDockSite = this.dockSite1;
            this.dmDockMan.ToolbarRightDockSite = this.dockSite5;
            this.dmDockMan.ToolbarTopDockSite = this.dockSite6;
            this.dmDockMan.TopDockSite = this.dockSite3;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.Location = new System.Drawing.Point(274, 541);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(714, 0);
            this.dockSite4.TabIndex = 450;
            this.dockSite4.TabStop = false;
            // 
            // dsLeftSide
            // 
            this.dsLeftSide.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dsLeftSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.dsLeftSide.Location = new System.Drawing.Point(274, 157);
            this.dsLeftSide.Name = "dsLeftSide";
            this.dsLeftSide.Size = new System.Drawing.Size(0, 384);
            this.dsLeftSide.TabIndex = 447;
            this.dsLeftSide.TabStop = false;
            this.dsLeftSide.Text = "配件领用历史记录";
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.Location = new System.Drawing.Point(988, 157);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 384);
            this.dockSite2.TabIndex = 448;
            this.dockSite2.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(274, 157);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(714, 0);
            this.dockSite7.TabIndex = 454;
            this.dockSite7.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.Location = new System.Drawing.Point(274, 157);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(0, 384);
            this.dockSite1.TabIndex = 451;
            this.dockSite1.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(274, 157);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 384);
            this.dockSite5.TabIndex = 452;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(988, 157);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 384);
            this.dockSite6.TabIndex = 453;
            this.dockSite6.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.Location = new System.Drawing.Point(274, 157);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(714, 0);
            this.dockSite3.TabIndex = 449;
            this.dockSite3.TabStop = false;
            // 
            // panDetail
            // 
            this.panDetail.BackColor = System.Drawing.Color.Transparent;
            this.panDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.panDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panDetail.Controls.Add(this.panFooter);
            this.panDetail.Controls.Add(this.grdDetail);
            this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDetail.Location = new System.Drawing.Point(274, 157);
            this.panDetail.Name = "panDetail";
            this.panDetail.Size = new System.Drawing.Size(714, 384);
            this.panDetail.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panDetail.Style.BackColorGradientAngle = 90;
            this.panDetail.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panDetail.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panDetail.Style.BorderBottomWidth = 1;
            this.panDetail.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panDetail.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panDetail.Style.BorderLeftWidth = 1;
            this.panDetail.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panDetail.Style.BorderRightWidth = 1;
            this.panDetail.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panDetail.Style.BorderTopWidth = 1;
            this.panDetail.Style.CornerDiameter = 4;
            this.panDetail.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panDetail.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panDetail.TabIndex = 455;
            this.panDetail.Text = "领用明细";
            // 
            // panFooter
            // 
            this.panFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.lblCount);
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Location = new System.Drawing.Point(0, 325);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(708, 35);
            this.panFooter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panFooter.Style.BackColorGradientAngle = 90;
            this.panFooter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panFooter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderBottomWidth = 1;
            this.panFooter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panFooter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderLeftWidth = 1;
            this.panFooter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderRightWidth = 1;
            this.panFooter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderTopWidth = 1;
            this.panFooter.Style.CornerDiameter = 4;
            this.panFooter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panFooter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panFooter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panFooter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panFooter.TabIndex = 42;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblCount.ForeColor = System.Drawing.Color.Black;
            this.lblCount.Location = new System.Drawing.Point(8, 3);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(131, 27);
            this.lblCount.TabIndex = 9;
            this.lblCount.Text = "出库数量：0";
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = System.Drawing.Color.Transparent;
            this.lblSum.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.Black;
            this.lblSum.Location = new System.Drawing.Point(339, 3);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(142, 27);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "合计：￥0.00";
            // 
            // grdDetail
            // 
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.EmbeddedNavigator.Name = "";
            this.grdDetail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridLevelNode1.RelationName = "Level1";
            this.grdDetail.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.MainView = this.gvDetail;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gluAccessoryList,
            this.gluAccessoryList2,
            this.gluAccessoryList3,
            this.gluAccessoryList4,
            this.gluAccessoryList5,
            this.gluStandardAccessoryList,
            this.luUnitList,
            this.gluVehicleModelList,
            this.luAccessoryProductor,
            this.delButton,
            this.lueStorageList,
            this.cbStoragePosition,
            this.cbPrice,
            this.lueRepairTypeList});
            this.grdDetail.Size = new System.Drawing.Size(708, 360);
            this.grdDetail.TabIndex = 5;
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryCode,
            this.gcAccessoryName,
            this.gcAccessoryUnit,
            this.gcIsOE,
            this.gcOrgAccessoryCode,
            this.gcAccessoryProductor,
            this.gcStorage,
            this.gcStoragePosition,
            this.gcAmount,
            this.gcDetailItemRemark,
            this.gcDeleteButton,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gvDetail.CustomizationFormBounds = new System.Drawing.Rectangle(774, 537, 208, 191);
            this.gvDetail.GridControl = this.grdDetail;
            this.gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.NewItemRowText = "在这里添加新的配件信息";
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvDetail_RowUpdated);
            this.gvDetail.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvDetail_InvalidRowException);
            this.gvDetail.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvDetail_ValidateRow);
            // 
            // gcAccessoryCode
            // 
            this.gcAccessoryCode.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAccessoryCode.AppearanceHeader.Options.UseForeColor = true;
            this.gcAccessoryCode.Caption = "配件编码";
            this.gcAccessoryCode.ColumnEdit = this.gluAccessoryList;
            this.gcAccessoryCode.FieldName = "STOCK_ID";
            this.gcAccessoryCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcAccessoryCode.Name = "gcAccessoryCode";
            this.gcAccessoryCode.OptionsColumn.FixedWidth = true;
            this.gcAccessoryCode.OptionsFilter.AllowFilter = false;
            this.gcAccessoryCode.Visible = true;
            this.gcAccessoryCode.VisibleIndex = 0;
            this.gcAccessoryCode.Width = 120;
            // 
            // gluAccessoryList
            // 
            this.gluAccessoryList.AutoHeight = false;
            this.gluAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList.DisplayMember = "ACCESSORY_ENTITY_NAME_NO";
            this.gluAccessoryList.MultiColumnsLookup = "ACCESSORY_ENTITY_NAME_NO,ACCESSORY_NAME,ACCESSORY_ORG_NO";
            this.gluAccessoryList.Name = "gluAccessoryList";
            this.gluAccessoryList.NullText = "在此选择配件";
            this.gluAccessoryList.PopupFormMinSize = new System.Drawing.Size(660, 0);
            this.gluAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluAccessoryList.ValueMember = "STOCK_ID";
            this.gluAccessoryList.View = this.gluView;
            // 
            // gluView
            // 
            this.gluView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.gridColumn2,
            this.gcStorageName,
            this.gcStoredPosition,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.gcStockAmount,
            this.gcPrePrice,
            this.gcPrice});
            this.gluView.CustomizationFormBounds = new System.Drawing.Rectangle(816, 517, 208, 189);
            this.gluView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView.Name = "gluView";
            this.gluView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView.OptionsView.ShowGroupPanel = false;
            // 
            // igcAccessoryCode
            // 
            this.igcAccessoryCode.Caption = "配件编码";
            this.igcAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.igcAccessoryCode.Name = "igcAccessoryCode";
            this.igcAccessoryCode.OptionsFilter.AllowFilter = false;
            this.igcAccessoryCode.Visible = true;
            this.igcAccessoryCode.VisibleIndex = 0;
            this.igcAccessoryCode.Width = 152;
            // 
            // igcOrgCode
            // 
            this.igcOrgCode.Caption = "原厂编码";
            this.igcOrgCode.FieldName = "ACCESSORY_ORG_NO";
            this.igcOrgCode.Name = "igcOrgCode";
            this.igcOrgCode.Visible = true;
            this.igcOrgCode.VisibleIndex = 2;
            this.igcOrgCode.Width = 120;
            // 
            // igcAccessoryName
            // 
            this.igcAccessoryName.Caption = "配件名称";
            this.igcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.igcAccessoryName.Name = "igcAccessoryName";
            this.igcAccessoryName.OptionsFilter.AllowFilter = false;
            this.igcAccessoryName.Visible = true;
            this.igcAccessoryName.VisibleIndex = 1;
            this.igcAccessoryName.Width = 174;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "车型";
            this.gridColumn2.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 80;
            // 
            // gcStorageName
            // 
            this.gcStorageName.Caption = "仓库";
            this.gcStorageName.FieldName = "STORAGE_NAME";
            this.gcStorageName.Name = "gcStorageName";
            this.gcStorageName.OptionsFilter.AllowFilter = false;
            this.gcStorageName.Visible = true;
            this.gcStorageName.VisibleIndex = 5;
            this.gcStorageName.Width = 111;
            // 
            // gcStoredPosition
            // 
            this.gcStoredPosition.Caption = "仓位";
            this.gcStoredPosition.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gcStoredPosition.Name = "gcStoredPosition";
            this.gcStoredPosition.OptionsFilter.AllowFilter = false;
            this.gcStoredPosition.Visible = true;
            this.gcStoredPosition.VisibleIndex = 6;
            this.gcStoredPosition.Width = 95;
            // 
            // igcAccessoryNickName
            // 
            this.igcAccessoryNickName.Caption = "别名";
            this.igcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.igcAccessoryNickName.Name = "igcAccessoryNickName";
            this.igcAccessoryNickName.OptionsFilter.AllowFilter = false;
            this.igcAccessoryNickName.Visible = true;
            this.igcAccessoryNickName.VisibleIndex = 3;
            this.igcAccessoryNickName.Width = 110;
            // 
            // igcUnitName
            // 
            this.igcUnitName.Caption = "单位";
            this.igcUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.igcUnitName.Name = "igcUnitName";
            this.igcUnitName.OptionsFilter.AllowFilter = false;
            this.igcUnitName.Visible = true;
            this.igcUnitName.VisibleIndex = 9;
            this.igcUnitName.Width = 80;
            // 
            // igcIsOE
            // 
            this.igcIsOE.Caption = "是否正厂";
            this.igcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.igcIsOE.Name = "igcIsOE";
            this.igcIsOE.OptionsFilter.AllowFilter = false;
            this.igcIsOE.Width = 126;
            // 
            // igcProductor
            // 
            this.igcProductor.Caption = "产地";
            this.igcProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.igcProductor.Name = "igcProductor";
            this.igcProductor.OptionsFilter.AllowFilter = false;
            this.igcProductor.Width = 125;
            // 
            // gcStockAmount
            // 
            this.gcStockAmount.Caption = "库存数量";
            this.gcStockAmount.FieldName = "AMOUNT";
            this.gcStockAmount.Name = "gcStockAmount";
            this.gcStockAmount.OptionsFilter.AllowFilter = false;
            this.gcStockAmount.Visible = true;
            this.gcStockAmount.VisibleIndex = 7;
            this.gcStockAmount.Width = 88;
            // 
            // gcPrePrice
            // 
            this.gcPrePrice.Caption = "参考售价";
            this.gcPrePrice.FieldName = "ACCESSORY_REFRENCE_SELL_PRICE";
            this.gcPrePrice.Name = "gcPrePrice";
            this.gcPrePrice.OptionsColumn.FixedWidth = true;
            this.gcPrePrice.OptionsFilter.AllowFilter = false;
            this.gcPrePrice.Visible = true;
            this.gcPrePrice.VisibleIndex = 10;
            this.gcPrePrice.Width = 80;
            // 
            // gcPrice
            // 
            this.gcPrice.Caption = "进价";
            this.gcPrice.DisplayFormat.FormatString = "n2";
            this.gcPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPrice.FieldName = "STORED_ACCESSORY_PRICE";
            this.gcPrice.Name = "gcPrice";
            this.gcPrice.OptionsFilter.AllowFilter = false;
            this.gcPrice.Visible = true;
            this.gcPrice.VisibleIndex = 8;
            this.gcPrice.Width = 84;
            // 
            // gcAccessoryName
            // 
            this.gcAccessoryName.Caption = "配件名称";
            this.gcAccessoryName.ColumnEdit = this.gluAccessoryList2;
            this.gcAccessoryName.FieldName = "STOCK_ID";
            this.gcAccessoryName.Name = "gcAccessoryName";
            this.gcAccessoryName.OptionsFilter.AllowFilter = false;
            this.gcAccessoryName.Visible = true;
            this.gcAccessoryName.VisibleIndex = 1;
            this.gcAccessoryName.Width = 95;
            // 
            // gluAccessoryList2
            // 
            this.gluAccessoryList2.AutoHeight = false;
            this.gluAccessoryList2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList2.DisplayMember = "ACCESSORY_NAME";
            this.gluAccessoryList2.MultiColumnsLookup = "ACCESSORY_NAME,ACCESSORY_PY_NAME,ACCESSORY_NICK_NAME";
            this.gluAccessoryList2.Name = "gluAccessoryList2";
            this.gluAccessoryList2.NullText = "在此选择配件";
            this.gluAccessoryList2.PopupFormMinSize = new System.Drawing.Size(660, 0);
            this.gluAccessoryList2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluAccessoryList2.ValueMember = "STOCK_ID";
            this.gluAccessoryList2.View = this.gluView2;
            // 
            // gluView2
            // 
            this.gluView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.gridColumn2,
            this.gcStorageName,
            this.gcStoredPosition,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.gcStockAmount,
            this.gcPrePrice,
            this.gcPrice});
            this.gluView2.CustomizationFormBounds = new System.Drawing.Rectangle(816, 517, 208, 189);
            this.gluView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView2.Name = "gluView2";
            this.gluView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView2.OptionsView.ShowGroupPanel = false;
            // 
            // gcAccessoryUnit
            // 
            this.gcAccessoryUnit.Caption = "单位";
            this.gcAccessoryUnit.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnit.Name = "gcAccessoryUnit";
            this.gcAccessoryUnit.OptionsColumn.AllowEdit = false;
            this.gcAccessoryUnit.OptionsFilter.AllowFilter = false;
            this.gcAccessoryUnit.Visible = true;
            this.gcAccessoryUnit.VisibleIndex = 2;
            this.gcAccessoryUnit.Width = 49;
            // 
            // gcIsOE
            // 
            this.gcIsOE.Caption = "正厂配件";
            this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcIsOE.Name = "gcIsOE";
            this.gcIsOE.OptionsColumn.AllowEdit = false;
            this.gcIsOE.Width = 68;
            // 
            // gcOrgAccessoryCode
            // 
            this.gcOrgAccessoryCode.Caption = "原厂编码";
            this.gcOrgAccessoryCode.FieldName = "ACCESSORY_ORG_NO";
            this.gcOrgAccessoryCode.Name = "gcOrgAccessoryCode";
            this.gcOrgAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcOrgAccessoryCode.Width = 81;
            // 
            // gcAccessoryProductor
            // 
            this.gcAccessoryProductor.Caption = "产地";
            this.gcAccessoryProductor.ColumnEdit = this.luAccessoryProductor;
            this.gcAccessoryProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcAccessoryProductor.Name = "gcAccessoryProductor";
            this.gcAccessoryProductor.OptionsColumn.AllowEdit = false;
            this.gcAccessoryProductor.Width = 103;
            // 
            // luAccessoryProductor
            // 
            this.luAccessoryProductor.AutoHeight = false;
            this.luAccessoryProductor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAccessoryProductor.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "Name39", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.luAccessoryProductor.DisplayMember = "STR_NAME";
            this.luAccessoryProductor.Name = "luAccessoryProductor";
            this.luAccessoryProductor.NullText = "";
            this.luAccessoryProductor.ShowHeader = false;
            this.luAccessoryProductor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luAccessoryProductor.ValueMember = "STR_NAME";
            // 
            // gcStorage
            // 
            this.gcStorage.Caption = "配件仓库";
            this.gcStorage.ColumnEdit = this.gluAccessoryList4;
            this.gcStorage.FieldName = "STOCK_ID";
            this.gcStorage.Name = "gcStorage";
            this.gcStorage.OptionsFilter.AllowFilter = false;
            this.gcStorage.Width = 66;
            // 
            // gluAccessoryList4
            // 
            this.gluAccessoryList4.AutoHeight = false;
            this.gluAccessoryList4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList4.DisplayMember = "STORAGE_NAME";
            this.gluAccessoryList4.MultiColumnsLookup = "STORAGE_NAME,STORAGE_PY_NAME";
            this.gluAccessoryList4.Name = "gluAccessoryList4";
            this.gluAccessoryList4.NullText = "在此选择配件";
            this.gluAccessoryList4.PopupFormMinSize = new System.Drawing.Size(660, 0);
            this.gluAccessoryList4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluAccessoryList4.ValueMember = "STOCK_ID";
            this.gluAccessoryList4.View = this.gluView4;
            // 
            // gluView4
            // 
            this.gluView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.gridColumn2,
            this.gcStorageName,
            this.gcStoredPosition,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.gcStockAmount,
            this.gcPrePrice,
            this.gcPrice});
            this.gluView4.CustomizationFormBounds = new System.Drawing.Rectangle(816, 517, 208, 189);
            this.gluView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView4.Name = "gluView4";
            this.gluView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView4.OptionsView.ShowGroupPanel = false;
            // 
            // gcStoragePosition
            // 
            this.gcStoragePosition.Caption = "仓位";
            this.gcStoragePosition.ColumnEdit = this.gluAccessoryList5;
            this.gcStoragePosition.FieldName = "STOCK_ID";
            this.gcStoragePosition.Name = "gcStoragePosition";
            this.gcStoragePosition.OptionsFilter.AllowFilter = false;
            this.gcStoragePosition.Width = 60;
            // 
            // gluAccessoryList5
            // 
            this.gluAccessoryList5.AutoHeight = false;
            this.gluAccessoryList5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList5.DisplayMember = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gluAccessoryList5.MultiColumnsLookup = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gluAccessoryList5.Name = "gluAccessoryList5";
            this.gluAccessoryList5.NullText = "在此选择配件";
            this.gluAccessoryList5.PopupFormMinSize = new System.Drawing.Size(660, 0);
            this.gluAccessoryList5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluAccessoryList5.ValueMember = "STOCK_ID";
            this.gluAccessoryList5.View = this.gluView5;
            // 
            // gluView5
            // 
            this.gluView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.gridColumn2,
            this.gcStorageName,
            this.gcStoredPosition,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.gcStockAmount,
            this.gcPrePrice,
            this.gcPrice});
            this.gluView5.CustomizationFormBounds = new System.Drawing.Rectangle(816, 517, 208, 189);
            this.gluView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView5.Name = "gluView5";
            this.gluView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView5.OptionsView.ShowGroupPanel = false;
            // 
            // gcAmount
            // 
            this.gcAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAmount.AppearanceHeader.Options.UseForeColor = true;
            this.gcAmount.Caption = "领用数量";
            this.gcAmount.FieldName = "USED_ITEM_AMOUNT";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.OptionsFilter.AllowFilter = false;
            this.gcAmount.Visible = true;
            this.gcAmount.VisibleIndex = 4;
            this.gcAmount.Width = 60;
            // 
            // gcDetailItemRemark
            // 
            this.gcDetailItemRemark.Caption = "说明";
            this.gcDetailItemRemark.FieldName = "USED_ITEM_REMARK";
            this.gcDetailItemRemark.Name = "gcDetailItemRemark";
            this.gcDetailItemRemark.OptionsFilter.AllowFilter = false;
            this.gcDetailItemRemark.Visible = true;
            this.gcDetailItemRemark.VisibleIndex = 6;
            this.gcDetailItemRemark.Width = 108;
            // 
            // gcDeleteButton
            // 
            this.gcDeleteButton.ColumnEdit = this.delButton;
            this.gcDeleteButton.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcDeleteButton.Name = "gcDeleteButton";
            this.gcDeleteButton.OptionsFilter.AllowFilter = false;
            this.gcDeleteButton.Visible = true;
            this.gcDeleteButton.VisibleIndex = 7;
            this.gcDeleteButton.Width = 42;
            // 
            // delButton
            // 
            this.delButton.AutoHeight = false;
            this.delButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("delButton.Buttons"))), (DevExpress.Utils.SuperToolTip)null)});
            this.delButton.Name = "delButton";
            this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.delButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.delButton_ButtonClick);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "USED_ITEM_ID";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "成本单价";
            this.gridColumn8.DisplayFormat.FormatString = "c2";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "STORED_ACCESSORY_PRICE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "成本金额";
            this.gridColumn9.DisplayFormat.FormatString = "c2";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "TOTAL_MONEY";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            // 
            // gluAccessoryList3
            // 
            this.gluAccessoryList3.AutoHeight = false;
            this.gluAccessoryList3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList3.DisplayMember = "VEHICLE_MODEL_NAME";
            this.gluAccessoryList3.MultiColumnsLookup = "VEHICLE_MODEL_NAME,VEHICLE_MODEL_PY_NAME";
            this.gluAccessoryList3.Name = "gluAccessoryList3";
            this.gluAccessoryList3.NullText = "在此选择配件";
            this.gluAccessoryList3.PopupFormMinSize = new System.Drawing.Size(660, 0);
            this.gluAccessoryList3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluAccessoryList3.ValueMember = "STOCK_ID";
            this.gluAccessoryList3.View = this.gluView3;
            // 
            // gluView3
            // 
            this.gluView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.gridColumn2,
            this.gcStorageName,
            this.gcStoredPosition,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.gcStockAmount,
            this.gcPrePrice,
            this.gcPrice});
            this.gluView3.CustomizationFormBounds = new System.Drawing.Rectangle(816, 517, 208, 189);
            this.gluView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView3.Name = "gluView3";
            this.gluView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView3.OptionsView.ShowGroupPanel = false;
            // 
            // gluStandardAccessoryList
            // 
            this.gluStandardAccessoryList.AutoHeight = false;
            this.gluStandardAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluStandardAccessoryList.DisplayMember = "ACCESSORY_NAME";
            this.gluStandardAccessoryList.Name = "gluStandardAccessoryList";
            this.gluStandardAccessoryList.NullText = "";
            this.gluStandardAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluStandardAccessoryList.ValueMember = "ACCESSORY_NAME_ID";
            this.gluStandardAccessoryList.View = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryName2,
            this.gcAccessoryNickName,
            this.gcAccessoryUnitName});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gcAccessoryName2
            // 
            this.gcAccessoryName2.Caption = "配件名称";
            this.gcAccessoryName2.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryName2.Name = "gcAccessoryName2";
            this.gcAccessoryName2.Visible = true;
            this.gcAccessoryName2.VisibleIndex = 0;
            // 
            // gcAccessoryNickName
            // 
            this.gcAccessoryNickName.Caption = "别名";
            this.gcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.gcAccessoryNickName.Name = "gcAccessoryNickName";
            this.gcAccessoryNickName.Visible = true;
            this.gcAccessoryNickName.VisibleIndex = 1;
            // 
            // gcAccessoryUnitName
            // 
            this.gcAccessoryUnitName.Caption = "单位";
            this.gcAccessoryUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnitName.Name = "gcAccessoryUnitName";
            this.gcAccessoryUnitName.Visible = true;
            this.gcAccessoryUnitName.VisibleIndex = 2;
            // 
            // luUnitList
            // 
            this.luUnitList.AutoHeight = false;
            this.luUnitList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luUnitList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "Name10", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.luUnitList.DisplayMember = "STR_NAME";
            this.luUnitList.Name = "luUnitList";
            this.luUnitList.NullText = "";
            this.luUnitList.ShowHeader = false;
            this.luUnitList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luUnitList.ValueMember = "STR_NAME";
            // 
            // gluVehicleModelList
            // 
            this.gluVehicleModelList.AutoHeight = false;
            this.gluVehicleModelList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluVehicleModelList.DisplayMember = "VEHICLE_MODEL_NAME";
            this.gluVehicleModelList.MultiColumnsLookup = "VEHICLE_MODEL_NAME,VEHICLE_MODEL_PY_NAME";
            this.gluVehicleModelList.Name = "gluVehicleModelList";
            this.gluVehicleModelList.NullText = "";
            this.gluVehicleModelList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluVehicleModelList.ValueMember = "VEHICLE_MODEL_ID";
            this.gluVehicleModelList.View = this.gridView3;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcVehicleModelName,
            this.gcVehicleModelRemark});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gcVehicleModelName
            // 
            this.gcVehicleModelName.Caption = "车型名称";
            this.gcVehicleModelName.FieldName = "VEHICLE_MODEL_NAME";
            this.gcVehicleModelName.Name = "gcVehicleModelName";
            this.gcVehicleModelName.Visible = true;
            this.gcVehicleModelName.VisibleIndex = 0;
            // 
            // gcVehicleModelRemark
            // 
            this.gcVehicleModelRemark.Caption = "车型说明";
            this.gcVehicleModelRemark.FieldName = "VEHICLE_MODEL_REMARK";
            this.gcVehicleModelRemark.Name = "gcVehicleModelRemark";
            this.gcVehicleModelRemark.Visible = true;
            this.gcVehicleModelRemark.VisibleIndex = 1;
            // 
            // lueStorageList
            // 
            this.lueStorageList.AutoHeight = false;
            this.lueStorageList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueStorageList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_NAME", "仓库名称", 60),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_REMARK", "仓库说明", 140)});
            this.lueStorageList.DisplayMember = "STORAGE_NAME";
            this.lueStorageList.Name = "lueStorageList";
            this.lueStorageList.NullText = "";
            this.lueStorageList.PopupWidth = 350;
            this.lueStorageList.ValueMember = "STORAGE_ID";
            // 
            // cbStoragePosition
            // 
            this.cbStoragePosition.AutoHeight = false;
            this.cbStoragePosition.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStoragePosition.DropDownRows = 5;
            this.cbStoragePosition.Name = "cbStoragePosition";
            // 
            // cbPrice
            // 
            this.cbPrice.AutoHeight = false;
            this.cbPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrice.DisplayFormat.FormatString = "{0:F2}";
            this.cbPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cbPrice.DropDownRows = 5;
            this.cbPrice.EditFormat.FormatString = "{0:F2}";
            this.cbPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cbPrice.Name = "cbPrice";
            // 
            // lueRepairTypeList
            // 
            this.lueRepairTypeList.AutoHeight = false;
            this.lueRepairTypeList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRepairTypeList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REPAIR_TYPE_NAME", "名称", 50)});
            this.lueRepairTypeList.DisplayMember = "REPAIR_TYPE_NAME";
            this.lueRepairTypeList.Name = "lueRepairTypeList";
            this.lueRepairTypeList.NullText = "";
            this.lueRepairTypeList.PopupWidth = 100;
            this.lueRepairTypeList.ShowHeader = false;
            this.lueRepairTypeList.ValueMember = "REPAIR_TYPE_ID";
            // 
            // dotNetBarManager1
            // 
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager1.BottomDockSite = this.dockSite8;
            this.dotNetBarManager1.DefinitionName = "";
            this.dotNetBarManager1.EnableFullSizeDock = false;
            this.dotNetBarManager1.LeftDockSite = this.dockSite9;
            this.dotNetBarManager1.ParentForm = null;
            this.dotNetBarManager1.RightDockSite = this.dockSite10;
            this.dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dotNetBarManager1.ToolbarLeftDockSite = this.dockSite5;
            this.dotNetBarManager1.ToolbarRightDockSite = this.dockSite6;
            this.dotNetBarManager1.ToolbarTopDockSite = this.dockSite7;
            this.dotNetBarManager1.TopDockSite = this.dockSite11;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(274, 541);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(714, 0);
            this.dockSite8.TabIndex = 459;
            this.dockSite8.TabStop = false;
            // 
            // dockSite9
            // 
            this.dockSite9.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite9.Controls.Add(this.barLeft);
            this.dockSite9.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite9.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barLeft, 271, 384)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite9.Location = new System.Drawing.Point(0, 157);
            this.dockSite9.Name = "dockSite9";
            this.dockSite9.Size = new System.Drawing.Size(274, 384);
            this.dockSite9.TabIndex = 456;
            this.dockSite9.TabStop = false;
            this.dockSite9.Text = "配件领用历史记录";
            // 
            // barLeft
            // 
            this.barLeft.AccessibleDescription = "DotNetBar Bar (barLeft)";
            this.barLeft.AccessibleName = "DotNetBar Bar";
            this.barLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barLeft.AutoHide = true;
            this.barLeft.CloseSingleTab = true;
            this.barLeft.Controls.Add(this.panDockContainer);
            this.barLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barLeft.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.barLeft.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dcItem});
            this.barLeft.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barLeft.Location = new System.Drawing.Point(0, 0);
            this.barLeft.Name = "barLeft";
            this.barLeft.Size = new System.Drawing.Size(271, 384);
            this.barLeft.Stretch = true;
            this.barLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barLeft.TabIndex = 0;
            this.barLeft.TabStop = false;
            this.barLeft.Text = "配件领用历史记录";
            // 
            // panDockContainer
            // 
            this.panDockContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panDockContainer.Controls.Add(this.gcCardHistory);
            this.panDockContainer.Controls.Add(this.groupPanel3);
            this.panDockContainer.Location = new System.Drawing.Point(3, 23);
            this.panDockContainer.Name = "panDockContainer";
            this.panDockContainer.Size = new System.Drawing.Size(265, 358);
            this.panDockContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panDockContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panDockContainer.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panDockContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panDockContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panDockContainer.Style.GradientAngle = 90;
            this.panDockContainer.TabIndex = 0;
            // 
            // gcCardHistory
            // 
            this.gcCardHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCardHistory.EmbeddedNavigator.Name = "";
            this.gcCardHistory.Location = new System.Drawing.Point(0, 25);
            this.gcCardHistory.MainView = this.bpHistory;
            this.gcCardHistory.Name = "gcCardHistory";
            this.gcCardHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btOperation,
            this.repositoryItemLookUpEdit1});
            this.gcCardHistory.Size = new System.Drawing.Size(265, 333);
            this.gcCardHistory.TabIndex = 0;
            this.gcCardHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bpHistory});
            // 
            // bpHistory
            // 
            this.bpHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bpHistory.CardCaptionFormat = "第{0}条记录";
            this.bpHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn10,
            this.gcOperation});
            this.bpHistory.FocusedCardTopFieldIndex = 0;
            this.bpHistory.GridControl = this.gcCardHistory;
            this.bpHistory.MaximumCardColumns = 1;
            this.bpHistory.Name = "bpHistory";
            this.bpHistory.OptionsBehavior.AutoHorzWidth = true;
            this.bpHistory.OptionsBehavior.FieldAutoHeight = true;
            this.bpHistory.OptionsFilter.AllowColumnMRUFilterList = false;
            this.bpHistory.OptionsView.ShowQuickCustomizeButton = false;
            this.bpHistory.PaintStyleName = "Skin";
            this.bpHistory.PrintMaximumCardColumns = 1;
            this.bpHistory.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "USED_ID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "领用单号";
            this.gridColumn3.FieldName = "USED_BILL_NO";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "领用人";
            this.gridColumn4.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn4.FieldName = "CEMP_USER_ID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DisplayMember = "USER_NAME";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "USER_ID";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "领用时间";
            this.gridColumn5.FieldName = "USED_TIME";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "领用备注";
            this.gridColumn6.FieldName = "USED_REMARK";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "状态";
            this.gridColumn10.FieldName = "LOCKED_NAME";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // gcOperation
            // 
            this.gcOperation.ColumnEdit = this.btOperation;
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.Visible = true;
            this.gcOperation.VisibleIndex = 5;
            // 
            // btOperation
            // 
            this.btOperation.AutoHeight = false;
            this.btOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改(&M)", 50, true, true, false, DevExpress.Utils.HorzAlignment.Near, global::GMIS_Client.Properties.Resources.Drafts, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "", "1"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除(&D)", 50, true, true, false, DevExpress.Utils.HorzAlignment.Near, global::GMIS_Client.Properties.Resources.Delete, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "", "2")});
            this.btOperation.Name = "btOperation";
            this.btOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btOperation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btOperation_ButtonClick);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.txtQuery);
            this.groupPanel3.Controls.Add(this.cmdQuery);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3.Location = new System.Drawing.Point(0, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(265, 25);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.TabIndex = 10;
            // 
            // txtQuery
            // 
            this.txtQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuery.Border.Class = "TextBoxBorder";
            this.txtQuery.Location = new System.Drawing.Point(3, 2);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(233, 21);
            this.txtQuery.TabIndex = 10;
            this.txtQuery.WatermarkText = "输入配件领用单号查询";
            // 
            // cmdQuery
            // 
            this.cmdQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdQuery.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuery.Image")));
            this.cmdQuery.Location = new System.Drawing.Point(236, 3);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new System.Drawing.Size(25, 19);
            this.cmdQuery.TabIndex = 1;
            this.cmdQuery.Click += new System.EventHandler(this.cmdQuery_Click);
            // 
            // dcItem
            // 
            this.dcItem.Control = this.panDockContainer;
            this.dcItem.Name = "dcItem";
            this.dcItem.Text = "配件领用历史记录";
            // 
            // dockSite10
            // 
            this.dockSite10.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite10.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite10.Location = new System.Drawing.Point(988, 157);
            this.dockSite10.Name = "dockSite10";
            this.dockSite10.Size = new System.Drawing.Size(0, 384);
            this.dockSite10.TabIndex = 457;
            this.dockSite10.TabStop = false;
            // 
            // dockSite11
            // 
            this.dockSite11.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite11.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite11.Location = new System.Drawing.Point(274, 157);
            this.dockSite11.Name = "dockSite11";
            this.dockSite11.Size = new System.Drawing.Size(714, 0);
            this.dockSite11.TabIndex = 458;
            this.dockSite11.TabStop = false;
            // 
            // uc_AdvisementStatic1
            // 
            this.uc_AdvisementStatic1.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic1.Location = new System.Drawing.Point(-1, 0);
            this.uc_AdvisementStatic1.Name = "uc_AdvisementStatic1";
            this.uc_AdvisementStatic1.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic1.TabIndex = 387;
            this.uc_AdvisementStatic1.Tag = "1";
            // 
            // uc_AdvisementStatic2
            // 
            this.uc_AdvisementStatic2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_AdvisementStatic2.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic2.Location = new System.Drawing.Point(748, 0);
            this.uc_AdvisementStatic2.Name = "uc_AdvisementStatic2";
            this.uc_AdvisementStatic2.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic2.TabIndex = 387;
            this.uc_AdvisementStatic2.Tag = "1";
            // 
            // AccessoryLingYong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 541);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dsLeftSide);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite11);
            this.Controls.Add(this.dockSite8);
            this.Controls.Add(this.dockSite9);
            this.Controls.Add(this.dockSite10);
            this.Controls.Add(this.panBillContent);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.toolStrip2);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "AccessoryLingYong";
            this.Text = "配件内部领用";
            this.Load += new System.EventHandler(this.AccessoryLingYong_Load);
            this.panelEx2.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panBillContent.ResumeLayout(false);
            this.panBillContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            this.panDetail.ResumeLayout(false);
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAccessoryProductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUnitList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairTypeList)).EndInit();
            this.dockSite9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).EndInit();
            this.barLeft.ResumeLayout(false);
            this.panDockContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOperation)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }


}
