/*
 * Edits stock profit-and-loss report bills, each made of one header row in m_dtBill and detail
 * rows in m_dtDetail. cmdModifyBill loads a bill by id, or builds an unsaved in-memory bill when
 * the id is 0, and rebinds every grid and editor to the fresh tables. The detail grid's events
 * keep accessory fields, row money and the footer totals in step while the user edits.
 * cmdSave_Click writes the header and then the detail rows by their DataRowState inside one
 * transaction, and reloads the bill on success. The history card view on the left reopens or
 * deletes saved bills, and FormClosing offers to save when row states or the chosen storage show
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GMIS_Client.Forms.Base;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// Once cmdModifyBill has run, the code reads the header only through m_dtBill.Rows[0], so the
    /// GetModel result for a nonzero id must hold at least one row.
    /// </summary>
    public class frmStockProfitLoss : DevExpress.XtraEditors.XtraForm
    {
        #region 成员变量..

        /// <summary>
        /// Set to 1 when a new bill is loaded and to 2 when an existing bill is loaded or reopened
        /// from the history cards.
        /// </summary>
        private int iState = 0;    //当前窗口的操作状态
        /// <summary>
        /// Holds the single header row at Rows[0]; it stays null until the first cmdModifyBill
        /// call, which Load triggers through cmdAdd_Click.
        /// </summary>
        private DataTable m_dtBill = null;          //配件盈亏报告单
        /// <summary>
        /// Bound to the grid through bsDetail; cmdSave_Click reads the row states (Deleted, Added,
        /// Modified) to choose the delete, insert or update procedure for each row.
        /// </summary>
        private DataTable m_dtDetail = null;        //配件盈亏报告明细

        /// <summary>
        /// Serves as the data source of the accessory lookup, and gvDetail_CellValueChanged
        /// searches it by STOCK_ID to copy the descriptive fields into a detail row.
        /// </summary>
        private DataTable m_dtAccessoryStockList = null;   //配件库存列表
        /// <summary>
        /// When not null, its HISTORY column fills the buy-price dropdown each time the focused
        /// detail row or the accessory code changes.
        /// </summary>
        private DataTable m_dtHistoricalBuyPrice = null;    //历史价格表
        /// <summary>
        /// Set only when an existing bill is loaded, and passed to the report by cmdPrint_Click.
        /// </summary>
        private Object m_syId = null;

        /// <summary>
        /// Loaded once in the constructor for the current repair station and bound to the storage
        /// lookup through bsStorageList.
        /// </summary>
        private DataTable m_dtStorageList = null;
        /// <summary>
        /// Read once when the form is constructed; Load starts the two advertisement controls only
        /// when this is true.
        /// </summary>
        private bool m_blDisplayAvertisement = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));

        #endregion

        #region 调度函数..

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmStockProfitLoss()
        {
            // On failure the constructor returns before InitializeComponent, so none of the
            // controls or handlers below are created for this instance.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJSYBG"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！",
                                "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }

            //初始化窗口组件..
            InitializeComponent();

            //配件报表界面设置..
            gvDetail.GroupPanelText = "拖动指定列到此进行分组排序";
            // Turns the group panel on at run time, overriding the designer setting of false.
            gvDetail.OptionsView.ShowGroupPanel = true;

            //处理关闭窗口时..
            if (this.Modal)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }

            // Column filtering is turned off for every detail column.
            foreach (GridColumn gc in gvDetail.Columns)
                gc.OptionsFilter.AllowFilter = false;

            // gvDetail_ValidateRow shows its own message and sets e.Valid to false; NoAction stops
            // the grid from adding a second error dialog for the same invalid row.
            gvDetail.InvalidRowException += delegate(Object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            };

            //初始化配件仓库明细..
            m_dtStorageList = GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                    "ACCESSORY_STORAGE_GetList", new Object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            // The lookup's ValueMember is STORAGE_ID, so the header's STORAGE_ID selects an entry
            // from this table.
            this.bsStorageList.DataSource = m_dtStorageList;
            
            //绑定删除按钮事件..
            this.delButton.ButtonClick += delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                // The delete column does not delete directly: it focuses the grid and sends the
                // Delete key, so grdDetail_KeyDown applies its checked-bill guard and its
                // confirmation.
                gvDetail.Focus();
                SendKeys.Send("{DEL}");
            };

            //绑定操作按钮事件..
            this.btOperation.ButtonClick += delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                DataRow dr = null;
                // The buttons are told apart only by caption, so these strings must match the
                // captions given to btOperation in InitializeComponent exactly.
                if (e.Button.Caption == "修改(&M)")   //修改本配件盈亏报告单
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_SYBG_XG"))
                    {
                        MsgBox.Show("您无权修改配件损溢报告单，请与系统管理员联系！",
                                        "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Takes the bill under the focused card, which is the card whose button was
                    // pressed.
                    dr = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (dr != null)
                    {
                        // cmdModifyBill reloads header, details and stock list from the database,
                        // discarding any unsaved edits to the bill that was open.
                        cmdModifyBill((Int64)dr["PL_BILL_ID"]);
                        cmdPrint.Enabled = true;
                    }
                    // The state becomes 2 even when no card row was found.
                    iState = 2;
                }

                if (e.Button.Caption == "删除(&D)")   //删除本配件盈亏报告单，只有当没有审核的时候才允许删除本单..
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_SYBG_SC"))
                    {
                        MsgBox.Show("您无权删除配件损溢报告单，请与系统管理员联系！",
                                        "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    dr = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (dr != null)
                    {
                        // Boolean.Equals on boxed values is true only when the column holds
                        // boolean true, so DBNull and false both allow deletion.
                        if (Boolean.Equals(dr["PL_CHECKED"], true))
                        {
                            MsgBox.Show("该损溢报告单已经审核了，不能再删除！",
                                            "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (MsgBox.Show("你确定要删除当前选定的配件盈亏报告单吗？", "删除提示！",
                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Runs outside any transaction, straight on the shared database access
                            // object.
                            int? ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery(
                                "STOCK_COUNT_PROFIT_AND_LOSS_Delete", new Object[] { dr["PL_BILL_ID"] });
                            // A null result or zero affected rows counts as failure.
                            if (ret != null && ret >= 1)
                            {
                                //先判断该记录是否是否正在显示，如果是就需要关闭掉当前单号，再新建一个..
                                if (m_dtBill != null && Object.Equals(m_dtBill.Rows[0]["PL_BILL_ID"], dr["PL_BILL_ID"]))
                                {
                                    cmdModifyBill(0);
                                    LogCommon.LogCommonAdd("盈亏报告单号：" + dr["PL_BILL_NO"] + " 已经删除成功！\r\n配件仓库："
                                         + dr["STORAGE_NAME"] + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                                           "\r\n删除时间：" + System.DateTime.Now.ToString(), System.DateTime.Now, "配件损益报告删除",
                                           LogTypeBLL.配件管理);
                                }

                                // When the open bill was deleted, cmdModifyBill(0) has already
                                // replaced the history data source, so this removes the row from
                                // the previous table.
                                dr.Delete();
                                // AcceptChanges drops the row completely instead of leaving it in
                                // the Deleted state.
                                dr.Table.AcceptChanges();
                            }
                            else
                                MsgBox.Show("删除配件盈亏报告单失败！",
                                            "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                // Hides the history panel again after either button.
                barLeft.AutoHide = true;
                barLeft.AutoHideVisible = false;
            };

            // Printing stays disabled until a bill is saved or reopened from the history cards.
            this.cmdPrint.Enabled = false;
        }

        /// <summary>
        /// Central loader called for new, reopened, saved and deleted bills. The order matters: a
        /// bill number is fetched into txtBillNo first because a new header row copies
        /// txtBillNo.Text, then header, stock list and details are fetched, the total is
        /// recomputed, and finally the title and delete button follow from PL_BILL_ID.
        /// </summary>
        private void cmdModifyBill(Int64 lBillId)   //根据单据ID选择要修改的单据..
        {
            // Runs for existing bills too; the data binding added below then shows the saved
            // PL_BILL_NO in place of this number.
            DBA.GetNewBillNumber(SystemConfigType.配件损溢报告单号, txtBillNo);

            //生成要修改或者增加的单据..
            m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                "STOCK_COUNT_PROFIT_AND_LOSS_GetModel", new object[] { lBillId });

            if (lBillId == 0)
            {
                // Values are positional, so they must follow the column order of the GetModel
                // result; the first is PL_BILL_ID 0, which the title logic, cmdSave_Click and
                // grdDetail_KeyDown use to recognise an unsaved bill.
                m_dtBill.Rows.Add(0, GLOBAL.s_CurrentUserSession.RepairStationID, GLOBAL.s_CurrentUserSession.UserID,
                                  DBNull.Value, txtBillNo.Text, System.DateTime.Now, 0, 0, DBNull.Value);
            }

            //单据已经审核的数据不能操作..
            if (Boolean.Equals(m_dtBill.Rows[0]["PL_CHECKED"], true))
            {
                // A checked bill becomes read-only: header panel disabled, grid not editable, and
                // save, delete and import hidden.
                this.panBillContent.Enabled = false;
                this.gvDetail.OptionsBehavior.Editable = false;
                cmdDelete.Visible = false;
                cmdSave.Visible = false;
                cmdDelete.Visible = false;
                cmdImportDetail.Visible = false;
            }
            else
            {
                cmdDelete.Visible = true;
                cmdSave.Visible = true;
                this.panBillContent.Enabled = true;
                this.gvDetail.OptionsBehavior.Editable = true;
                cmdDelete.Visible = true;
                cmdImportDetail.Visible = true;
            }

            //绑定数据源..
            lueStorageList.EditValue = m_dtBill.Rows[0]["STORAGE_ID"];
            // Tag keeps the storage as loaded; frmStockProfitLoss_FormClosing compares EditValue
            // against it to detect an unsaved storage change.
            lueStorageList.Tag = m_dtBill.Rows[0]["STORAGE_ID"];
            // Called directly so the position list is rebuilt even when the storage value did not
            // change.
            lueStorageList_EditValueChanged(lueStorageList, EventArgs.Empty);

            // WinForms throws when a second binding is added to the same property, so the old
            // binding to the previous m_dtBill must be cleared first.
            txtBillNo.DataBindings.Clear();
            txtBillNo.DataBindings.Add("Text", m_dtBill, "PL_BILL_NO");
            // The remark is copied rather than bound; cmdSave_Click writes txtRemark.Text back
            // into the header row.
            txtRemark.Text = m_dtBill.Rows[0]["PL_REMARK"].ToString();

            //库存中零件数据编号..
            m_dtAccessoryStockList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllStock",
                new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, null, null, -1 });
            // The detail lookup takes its STOCK_ID choices and display codes from this table.
            this.bsAccessoryStockList.DataSource = m_dtAccessoryStockList;

            //明细项目
            m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                "ACCESSORY_PROFIT_AND_LOSS_DETAIL_GetList", new object[] { lBillId == 0 ? -1 : lBillId, GLOBAL.s_CurrentUserSession.RepairStationID });
            bsDetail.DataSource = null;   //先要设NULL才行..
            bsDetail.DataSource = m_dtDetail;

            //计算价格..
            decimal dSum = 0;
            float fProfit = 0;
            float fLoss = 0;
            foreach (DataRow dr in m_dtDetail.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Each non-deleted row adds price times amount; the casts need a decimal price
                    // and a float amount, so a DBNull in either throws. Example: rows (12.50, -2)
                    // and (4, 3) give -25 + 12 = -13.00, profit 3.00 and loss -2.00.
                    dSum += (decimal)dr["STORED_ACCESSORY_PRICE"] * Convert.ToDecimal((float)dr["PL_DETAIL_AMOUNT"]);
                    // Positive amounts count as profit; zero and negative amounts go to the loss
                    // sum.
                    if ((float)dr["PL_DETAIL_AMOUNT"] > 0) fProfit += (float)dr["PL_DETAIL_AMOUNT"];
                    else fLoss += (float)dr["PL_DETAIL_AMOUNT"];
                }
            }
            this.lblSum.Text = "总盈亏金额：" + String.Format("{0:f2}", dSum) + "元   报盈数量:" + String.Format("{0:F2}", fProfit) + "   报亏数量:" + String.Format("{0:F2}", fLoss);

            //新建单据的时候重新装载全部历史单据..
            if (lBillId == 0)
            {
                // The history list is reloaded only when a new bill is created, so saving an
                // existing bill leaves the cards as they were.
                bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable(
                  "STOCK_COUNT_PROFIT_AND_LOSS_GetList", new Object[] { GLOBAL.s_CurrentUserSession.RepairStationID });

                // Every card starts collapsed, showing only the caption set in
                // bpHistory_CustomDrawCardCaption.
                for (Int32 i = 0; i < bpHistory.RowCount; i++)
                    bpHistory.SetCardCollapsed(i, true);
            }

            //窗口标题..
            if (Object.Equals(m_dtBill.Rows[0]["PL_BILL_ID"], 0L))
            {
                // An unsaved bill has nothing in the database to delete, so the delete button is
                // hidden.
                this.Text = "配件盈亏报告单(新建)";
                cmdDelete.Visible = false;
                iState = 1;
            }
            else
            {
                this.Text = "配件盈亏报告单(修改)";
                iState = 2;
                // Stored here for cmdPrint_Click, which prints the last existing bill loaded.
                m_syId = lBillId;

                //当单据已经审核的时候就不能再删除本单..
                if (Boolean.Equals(m_dtBill.Rows[0]["PL_CHECKED"], true))
                    cmdDelete.Visible = false;
                else
                    cmdDelete.Visible = true;
            }

            //清除缓存数据选项..
            cbStoragePosition.Items.Clear();
            cbHistoricalBuyPrice.Items.Clear();
        }

        #endregion

        #region 窗口BUTTON的事件调度..

        /// <summary>
        /// The form always opens on a blank new bill through the same path as the new-bill button.
        /// </summary>
        private void frmStockProfitLoss_Load(object sender, EventArgs e)
        {
            //创建新的盈亏报告单..
            cmdAdd_Click(sender, e);

            // The Tag values are assigned before SetStart is called.
            if (m_blDisplayAvertisement)
            {
                uc_AdvisementStatic1.Tag = "19";
                uc_AdvisementStatic2.Tag = "20";

                uc_AdvisementStatic1.SetStart();
                uc_AdvisementStatic2.SetStart();
            }
        }

        //退出工作..
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //历史盈亏报告单查询按钮..
        private void cmdQueryHistory_Click(object sender, EventArgs e)
        {
            // Each click flips the history panel between auto-hidden and pinned.
            barLeft.AutoHide = !barLeft.AutoHide;
        }

        //创建新的盈亏报告单..
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // Discards any unsaved edits without asking.
            cmdModifyBill(0);
        }

        //当改变选择的配件的时候要刷新进价历史记录..
        private void gvDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The new-item row and the handle -999999 carry no data row, so they are skipped.
            if (e.FocusedRowHandle == GridControl.NewItemRowHandle ||
                e.FocusedRowHandle == -999999) return;

            // GetRow can return something other than a DataRowView, in which case dr stays null.
            DataRow dr = (gvDetail.GetRow(e.FocusedRowHandle) as DataRowView == null) ?
                                 null : ((DataRowView)gvDetail.GetRow(e.FocusedRowHandle)).Row;
            // The old price entries are cleared only when a data row is focused; any exception
            // from clearing is swallowed.
            if (dr != null)
            {
                try
                {
                    cbHistoricalBuyPrice.Items.Clear();
                }
                catch { }
            }

            if (m_dtHistoricalBuyPrice != null)       //显示所有的配件报价单价格给用户参考..
            {
                foreach (DataRow dr1 in m_dtHistoricalBuyPrice.Rows)
                    cbHistoricalBuyPrice.Items.Add(dr1["HISTORY"]);
            }
        }

        //当改变配件编码的时候..
        private void gvDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // GetDataRow returns null for handles without a data row, and there is nothing to
            // update then.
            DataRow dr = gvDetail.GetDataRow(e.RowHandle);
            if (dr == null) return;

            //选择配件的时候改变产品的名称..
            if (e.Column.Equals(this.gcAccessoryCode))
            {
                // STOCK_ID values are Int64; a null, DBNull or zero value is treated as clearing
                // the accessory.
                if (e.Value != null && !(e.Value is DBNull) && (Int64)e.Value != 0)
                {
                    // Linear search by STOCK_ID; when no stock row matches, the detail row keeps
                    // its old fields.
                    foreach (DataRow dr1 in m_dtAccessoryStockList.Rows)
                    {
                        if (Object.Equals(dr1["STOCK_ID"], e.Value))
                        {
                            dr["ACCESSORY_NAME"] = dr1["ACCESSORY_NAME"];
                            dr["ACCESSORY_UNIT_NAME"] = dr1["ACCESSORY_UNIT_NAME"];
                            dr["STORED_ACCESSORY_IS_OE"] = dr1["STORED_ACCESSORY_IS_OE"];
                            dr["VEHICLE_MODEL_NAME"] = dr1["VEHICLE_MODEL_NAME"];
                            dr["STORED_ACCESSORY_STORAGE_POSITION"] = dr1["STORED_ACCESSORY_STORAGE_POSITION"];
                            dr["ACCESSORY_ORG_NO"] = dr1["ACCESSORY_ORG_NO"];
                            dr["ACCESSORY_PRODUCTOR"] = dr1["ACCESSORY_PRODUCTOR"];
                            dr["STORED_ACCESSORY_PRICE"] = dr1["STORED_ACCESSORY_PRICE"];
                            break;
                        }
                    }
                }
                else    //清除配件里的数据..
                {
                    // Clearing sets the copied fields, including the price, back to DBNull.
                    dr["ACCESSORY_NAME"] = DBNull.Value;
                    dr["ACCESSORY_UNIT_NAME"] = DBNull.Value;
                    dr["STORED_ACCESSORY_IS_OE"] = DBNull.Value;
                    dr["VEHICLE_MODEL_NAME"] = DBNull.Value;
                    dr["ACCESSORY_ORG_NO"] = DBNull.Value;
                    dr["ACCESSORY_PRODUCTOR"] = DBNull.Value;
                    dr["STORED_ACCESSORY_STORAGE_POSITION"] = DBNull.Value;
                    dr["STORED_ACCESSORY_PRICE"] = DBNull.Value;
                }

                // The buy-price dropdown is refilled whenever the accessory changes.
                try
                {
                    cbHistoricalBuyPrice.Items.Clear();
                }
                catch { }

                if (m_dtHistoricalBuyPrice != null)       //显示所有的配件报价单价格给用户参考..
                {
                    foreach (DataRow dr1 in m_dtHistoricalBuyPrice.Rows)
                        cbHistoricalBuyPrice.Items.Add(dr1["HISTORY"]);
                }
            }

            //联动计算金额..
            if (e.Column.Equals(this.gcPlAmount) || e.Column.Equals(this.gcBuyPrice))
            {
                decimal dAmount = 0;     //配件数量..
                decimal dPrice = 0;      //配件价格..

                if (dr["PL_DETAIL_AMOUNT"] != null && !(dr["PL_DETAIL_AMOUNT"] is DBNull))
                {
                    dAmount = Convert.ToDecimal(dr["PL_DETAIL_AMOUNT"]);
                }
                if (dr["STORED_ACCESSORY_PRICE"] != null && !(dr["STORED_ACCESSORY_PRICE"] is DBNull))
                {
                    dPrice = Convert.ToDecimal(dr["STORED_ACCESSORY_PRICE"]);
                }

                dr["TOTAL_MONEY"] = dAmount * dPrice;
            }
        }

        //保存单据按钮..
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // CloseEditor and UpdateCurrentRow push the value being typed into m_dtDetail and run
            // row validation before row states are read; without them the last edited cell would
            // not be saved.
            gvDetail.CloseEditor();
            gvDetail.UpdateCurrentRow();

            // The transaction is opened before validation, so every failure path jumps to
            // SaveFail, which rolls it back.
            TDBA tDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            DataRow dr = null;
            tDBA.BeginTransaction();

            //生成要修改或者增加的单据..
            dr = m_dtBill.Rows[0];
            // Writing into the header row marks it Modified even when the save then fails, and
            // FormClosing treats that as an unsaved change.
            dr["STORAGE_ID"] = this.lueStorageList.EditValue == null ? DBNull.Value : this.lueStorageList.EditValue;
            dr["PL_REMARK"] = txtRemark.Text;

            if (dr["STORAGE_ID"] is DBNull)
            {
                MsgBox.Show("必须选择配件仓库！",
                                "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lueStorageList.Focus();
                goto SaveFail;
            }
            // A bill number that is DBNull or an empty string stops the save.
            if (dr["PL_BILL_NO"] is DBNull || dr["PL_BILL_NO"].Equals(""))
            {
                MsgBox.Show("必须输入配件盈亏报告单单号！",
                                "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBillNo.Focus();
                goto SaveFail;
            }

            // A positive count means the bill number is already used; the Int32 cast needs the
            // procedure to return an int.
            Object oTmp = tDBA.ExecuteScalar(
                "STOCK_COUNT_PROFIT_AND_LOSS_Exists", dr["REPAIR_STATION_ID"], dr["PL_BILL_ID"], dr["PL_BILL_NO"]);
            if (oTmp != null)
            {
                if ((Int32)oTmp > 0)  //配件盈亏报告单号已经存在，要求用户修改单号..
                {
                    // A fresh number is requested; when none can be produced, the text box is
                    // unlocked and the user must enter one.
                    string sBillNo = DBA.GetNewBillNumber(SystemConfigType.配件损溢报告单号);
                    if (string.IsNullOrEmpty(sBillNo))
                    {
                        MsgBox.Show("配件盈亏报告单号不能重复，在数据库中已经存在相同的配件盈亏报告单号！",
                                        "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBillNo.Enabled = true;
                        txtBillNo.ReadOnly = false;
                        txtBillNo.Focus();
                        goto SaveFail;
                    }

                    // The save continues with the replacement number, and the user is told which
                    // number was assigned.
                    dr["PL_BILL_NO"] = sBillNo;
                    txtBillNo.Text = sBillNo;
                    MsgBox.Show("配件盈亏报告单号不能重复，在数据库中已经存在相同的配件盈亏报告单号！\r\n\r\n重新分配的新配件盈亏报告单号为：" + sBillNo,
                                    "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // rv receives the output value of the ADD procedures, the new header id; the same
            // object is reused for every detail insert.
            ReturnValue rv = new ReturnValue();
            ReturnValue rv1 = new ReturnValue();

            int? ret = null; //用于返回操作影响的行数..
            // For an existing bill this id is used as is; a new bill replaces it with the id from
            // the insert.
            Int64 iDebtorId = (Int64)dr["PL_BILL_ID"];  //当前单据的ID..
            if (dr["PL_BILL_ID"].Equals(0L))
            {
                ret = tDBA.ExecuteNonQuery("STOCK_COUNT_PROFIT_AND_LOSS_ADD"
                      , rv, dr["REPAIR_STATION_ID"], dr["OPERATOR"], dr["STORAGE_ID"],
                      dr["PL_BILL_NO"], dr["PL_REPORT_TIME"],
                      dr["PL_REMARK"]);

                if (ret == null || rv.IsNull)
                {
                    MsgBox.Show("添加新的配件盈亏报告单失败！",
                               "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto SaveFail;
                }
                iDebtorId = rv.LongValue;
            }
            else
            {
                ret = tDBA.ExecuteNonQuery("STOCK_COUNT_PROFIT_AND_LOSS_Update",
                    dr["PL_BILL_ID"], dr["STORAGE_ID"],
                    dr["PL_BILL_NO"], dr["PL_REPORT_TIME"],
                    dr["PL_REMARK"]);

                // Only a null result fails here; an update that affects zero rows is accepted.
                if (ret == null)
                {
                    MsgBox.Show("更新配件盈亏报告单失败！",
                                "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto SaveFail;
                }
            }

            //先处理需要删除的数据..
            foreach (Object dr1 in m_dtDetail.Rows)
            {
                // Deletions run in a pass of their own before inserts and updates.
                if (((DataRow)dr1).RowState == DataRowState.Deleted)
                {
                    // A Deleted row throws when its current values are read, so the id comes from
                    // the Original version.
                    ret = tDBA.ExecuteNonQuery(
                        "ACCESSORY_PROFIT_AND_LOSS_DETAIL_Delete", ((DataRow)dr1)["PL_DETAIL_ID", DataRowVersion.Original]);

                    if (ret == null)
                    {
                        MsgBox.Show("删除盈亏报告项目失败！",
                                    "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto SaveFail;
                    }
                }
            }

            //保存剩余的明细数据..
            foreach (Object dr1 in m_dtDetail.Rows)
            {
                switch (((DataRow)dr1).RowState)
                {
                    // New rows are linked by iDebtorId, so details of a new bill go to the header
                    // id just created; the row's own PL_BILL_ID is not sent.
                    case DataRowState.Added:
                        ret = tDBA.ExecuteNonQuery(
                            "ACCESSORY_PROFIT_AND_LOSS_DETAIL_ADD",
                            rv, ((DataRow)dr1)["STOCK_ID"], iDebtorId, ((DataRow)dr1)["PL_DETAIL_AMOUNT"],
                                ((DataRow)dr1)["PL_DETAIL_REMARK"]);
                        if (ret == null || rv.IsNull)
                        {
                            MsgBox.Show("添加新的盈亏报告项目失败！",
                                        "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto SaveFail;
                        }
                        break;

                    // Unchanged rows fall through the switch and are not written.
                    case DataRowState.Modified:
                        ret = tDBA.ExecuteNonQuery(
                            "ACCESSORY_PROFIT_AND_LOSS_DETAIL_Update", ((DataRow)dr1)["PL_DETAIL_ID"],
                            ((DataRow)dr1)["STOCK_ID"], ((DataRow)dr1)["PL_DETAIL_AMOUNT"],
                            ((DataRow)dr1)["PL_DETAIL_REMARK"]);
                        if (ret == null)
                        {
                            MsgBox.Show("更新盈亏报告项目失败！",
                                        "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto SaveFail;
                        }
                        break;
                }
            }

            // The log entry is written before the commit.
            LogCommon.LogCommonAdd("盈亏报告单号：" + txtBillNo.Text + " 已经保存成功！\r\n配件仓库："
                    + lueStorageList.Text + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                      "\r\n操作时间：" + System.DateTime.Now.ToString(), System.DateTime.Now, "配件损益报告", LogTypeBLL.配件管理);

            // After the commit, cmdModifyBill reloads the bill, so every row becomes Unchanged and
            // new detail rows get their database ids.
            tDBA.CommitTransaction();
            cmdPrint.Enabled = true;
            MsgBox.Show("保存成功！", "示例汽修管理软件");
            cmdModifyBill(iDebtorId);  //重新装载盈亏报告单据..
            return;

        SaveFail:
            tDBA.RollbackTransaction();
            // When called from FormClosing, a failed save cancels the close so the user can
            // correct the bill.
            if (e is FormClosingEventArgs) ((FormClosingEventArgs)e).Cancel = true;
        }

        //验证明细数据..
        private void gvDetail_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // e.Row is cast to DataRowView; if reading its Row throws, validation is skipped and
            // the row passes.
            DataRowView drv = (DataRowView)e.Row;
            DataRow dr = null;
            try
            {
                if (drv.Row != null)
                    dr = drv.Row;
            }
            catch
            {
                return;
            }

            // A missing or zero STOCK_ID is rejected and focus moves to the accessory column.
            if (dr["STOCK_ID"] is DBNull || Equals(dr["STOCK_ID"], 0L))
            {
                gvDetail.FocusedColumn = gcAccessoryCode;
                MsgBox.Show("你必需选择或者输入配件编码",
                                "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Valid = false;
            }
            else if (dr["PL_DETAIL_AMOUNT"] is DBNull || Convert.ToDouble(dr["PL_DETAIL_AMOUNT"]) == 0)    //盈亏数量不能是零..
            {
                gvDetail.FocusedColumn = gcPlAmount;
                MsgBox.Show("盈亏数量不能为空且不等于零!",
                                "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Valid = false;
            }
        }

        private void grdDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)     //删除按钮事件调度..
            {
                DataRow dr = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
                if (dr != null)
                {
                    // Already-deleted rows and rows of a checked bill are left alone.
                    if (dr.RowState == DataRowState.Deleted || Boolean.Equals(m_dtBill.Rows[0]["PL_CHECKED"], true)) return;
                    if (MsgBox.Show("你是否确定要删除当前选定的行？", "删除提示!",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                       // Column 0 of the header is PL_BILL_ID; only a saved bill goes on to count
                       // its remaining rows and offer deleting the whole bill.
                       if (m_dtBill.Rows[0][0].ToString() != "0")
                        {
                            dr.Delete();

                            // The handler ignores its arguments, so passing null only refreshes
                            // the totals.
                            gvDetail_RowUpdated(sender, null);
                            int iRowCount = 0;
                            foreach (DataRow dr1 in m_dtDetail.Rows)
                            {
                                if (!(dr1.RowState == DataRowState.Deleted))
                                    iRowCount++;
                            }
                            if (iRowCount == 0)
                            {
                                if (MsgBox.Show("损溢配件已经全部删除！需要删除这张配件损溢报告单吗？删除请点【确定】", "示例汽修管理软件",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                                {
                                    // cmdDelete_Click makes its own permission check and asks its
                                    // own confirmation before anything is removed.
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
            }
        }

        /// <summary>
        /// Recomputes the footer with the same loop as cmdModifyBill; it also runs after key
        /// deletions and imports.
        /// </summary>
        private void gvDetail_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            //统计价格..
            this.lblSum.Text = "总盈亏金额：";

            decimal dSum = 0;
            float fProfit = 0;
            float fLoss = 0;
            foreach (DataRow dr in m_dtDetail.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dSum += (decimal)dr["STORED_ACCESSORY_PRICE"] * Convert.ToDecimal((float)dr["PL_DETAIL_AMOUNT"]);
                    if ((float)dr["PL_DETAIL_AMOUNT"] > 0) fProfit += (float)dr["PL_DETAIL_AMOUNT"];
                    else fLoss += (float)dr["PL_DETAIL_AMOUNT"];
                }
            }
            this.lblSum.Text = "总盈亏金额：" + String.Format("{0:f2}", dSum) + "元   报盈数量:" + String.Format("{0:F2}", fProfit) + "   报亏数量:" + String.Format("{0:F2}", fLoss);

        }

        private void cmdQuery_Click(object sender, EventArgs e)
        {
            // An empty or all-space query removes the filter and shows every history bill.
            if (string.IsNullOrEmpty(txtQuery.Text.Trim()))
                bsAllHistoryBill.Filter = "";
            else
            {
                string sQuery = EscapeLikeValue(txtQuery.Text.Trim());
                // The filter uses DataView expression syntax, so the escaped text sits inside
                // single quotes between the LIKE wildcards.
                bsAllHistoryBill.Filter = "PL_BILL_NO like '%" + sQuery + "%' or STORAGE_NAME like '%" + sQuery + "%'";
            }

        }

        //转义过滤表达式中的特殊字符..
        private static string EscapeLikeValue(string value)
        {
            // Bracketing makes the wildcards *, % and the brackets literal in a LIKE pattern, and
            // doubling a quote keeps it inside the string literal. Example: 50%'s becomes
            // 50[%]''s.
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '%' || ch == '*')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the query box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
                cmdQuery_Click(sender, EventArgs.Empty);
        }

        private void bpHistory_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventArgs e)
        {
            // Replaces the numbered caption from CardCaptionFormat with the bill number.
            DataRow dr = ((DataRowView)bpHistory.GetRow(e.RowHandle)).Row;
            if (dr != null)
                e.CardCaption = "单号：" + dr["PL_BILL_NO"].ToString();
        }

        //删除当前选择定并且没有审核的盈亏报告单..
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // Deletes the open bill after a permission check, a positive id and a confirmation; an
            // unsaved bill is skipped silently. The checked flag is not tested here: cmdModifyBill
            // hides the button for checked bills, and the key path returns early for them.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_SYBG_SC"))
            {
                MsgBox.Show("您无权删除配件损溢报告单，请与系统管理员联系！",
                                "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (m_dtBill != null && (Int64)m_dtBill.Rows[0]["PL_BILL_ID"] > 0)
            {
                if (MsgBox.Show("你确定要删除当前的配件盈亏报告单吗？", "删除提示！",
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Runs outside any transaction.
                    int? ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery(
                        "STOCK_COUNT_PROFIT_AND_LOSS_Delete", m_dtBill.Rows[0]["PL_BILL_ID"]);
                    if (ret != null && ret >= 1)
                    {
                        LogCommon.LogCommonAdd("盈亏报告单号：" + txtBillNo.Text + " 已经删除成功！\r\n配件仓库："
                      + lueStorageList.Text + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                        "\r\n删除时间：" + System.DateTime.Now.ToString(), System.DateTime.Now, "配件损益报告删除",
                        LogTypeBLL.配件管理);
                        // Opens a blank bill, which also reloads the history list.
                        cmdModifyBill(0);  //新建一个空单据..
                    }
                    else
                        MsgBox.Show("删除配件盈亏报告单失败！",
                                        "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// A change is detected when the header row is Modified, any detail row is not Unchanged,
        /// or the storage lookup differs from the value kept in its Tag.
        /// </summary>
        private void frmStockProfitLoss_FormClosing(object sender, FormClosingEventArgs e)
        {
            Boolean blChanged = false;
            // Object.Equals compares the boxed enum values by value.
            if (m_dtBill != null && Object.Equals(m_dtBill.Rows[0].RowState, DataRowState.Modified)) blChanged = true;

            foreach (DataRow dr in m_dtDetail.Rows)
            {
                if (!(dr.RowState == DataRowState.Unchanged))
                {
                    blChanged = true;
                    break;
                }
            }

            if (!Object.Equals(this.lueStorageList.EditValue, this.lueStorageList.Tag))
                blChanged = true;

            if (blChanged)
            {
                switch (MsgBox.Show("关闭窗口之前你要保存你所做的任何修改吗？", "保存提示！",
                           MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // Passing the closing arguments lets a failed save cancel the close.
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

        /// <summary>
        /// 给调用的窗体提供数据导入的方法..
        /// </summary>
        public void ImportItemToDetail(object StorageID, DataTable dt)
        {
            // Public entry for another form: each row needs STOCK_COUNT_ENTITY_AMOUNT and
            // STOCK_COUNT_AMOUNT as floats, and their difference becomes the row amount. Example:
            // counted 8 against 10 on record gives -2, counted 12 gives +2, and equal counts add
            // no row.
            if (dt == null) return;
            // Setting the storage raises EditValueChanged, which reloads the position list.
            lueStorageList.EditValue = StorageID;

            float iAmount = 0;
            DataRow drNew;
            foreach (DataRow dr in dt.Rows)
            {
                if (!(dr["STOCK_COUNT_ENTITY_AMOUNT"] == null || dr["STOCK_COUNT_ENTITY_AMOUNT"] is DBNull))
                {
                    iAmount = (float)dr["STOCK_COUNT_ENTITY_AMOUNT"] - (float)dr["STOCK_COUNT_AMOUNT"];
                    if (iAmount != 0)
                    {
                        // New rows are Added, so cmdSave_Click inserts them with the saved header
                        // id.
                        drNew = m_dtDetail.NewRow();

                        drNew["PL_DETAIL_ID"] = 0;
                        drNew["STOCK_ID"] = dr["STOCK_ID"];
                        // For an unsaved bill this copies 0; the save does not send it.
                        drNew["PL_BILL_ID"] = m_dtBill.Rows[0]["PL_BILL_ID"];
                        drNew["PL_DETAIL_AMOUNT"] = iAmount;
                        drNew["STORED_ACCESSORY_PRICE"] = dr["STORED_ACCESSORY_PRICE"];
                        drNew["STORED_ACCESSORY_STORAGE_POSITION"] = dr["STORAGE_POSITION"];
                        drNew["PL_DETAIL_REMARK"] = DBNull.Value;
                        drNew["ACCESSORY_ENTITY_NAME_NO"] = dr["ACCESSORY_ENTITY_NAME_NO"];
                        drNew["ACCESSORY_NAME_ID"] = dr["ACCESSORY_NAME_ID"];
                        drNew["ACCESSORY_NAME"] = dr["ACCESSORY_NAME"];
                        drNew["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME"];
                        drNew["STORED_ACCESSORY_IS_OE"] = dr["STORED_ACCESSORY_IS_OE"];
                        drNew["VEHICLE_MODEL_ID"] = dr["VEHICLE_MODEL_ID"];
                        drNew["VEHICLE_MODEL_NAME"] = dr["VEHICLE_MODEL_NAME"];
                        drNew["ACCESSORY_ORG_NO"] = dr["ACCESSORY_ORG_NO"];
                        drNew["ACCESSORY_PRODUCTOR"] = dr["ACCESSORY_PRODUCTOR"];
                        drNew["STORED_ACCESSORY_TAX_RATE"] = dr["STORED_ACCESSORY_TAX_RATE"];
                        drNew["ACCESSORY_NICK_NAME"] = dr["ACCESSORY_NICK_NAME"];

                        m_dtDetail.Rows.Add(drNew);
                    }
                }
            }

            // Totals are refreshed once, after all imported rows are added.
            gvDetail_RowUpdated(gvDetail, null);
        }

        private void cbHistoricalBuyPrice_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Keeps only the text after the first ￥ in the chosen entry, so abc￥12.50 is stored as
            // 12.50; text without ￥ is left unchanged.
            string szHistory = e.NewValue == null ? null : e.NewValue.ToString();
            if (string.IsNullOrEmpty(szHistory)) return;
            int index = szHistory.IndexOf("￥");
            if (index == -1) return;
            e.NewValue = szHistory.Substring(index + 1);
        }

        private void lueStorageList_EditValueChanged(object sender, EventArgs e)
        {
            // Positions are fetched only when a storage is selected; clearing the storage keeps
            // the old list.
            if (lueStorageList.EditValue != null && !(lueStorageList.EditValue is DBNull))
            {
                DataTable dtStoragePosition = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_POSITION_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, lueStorageList.EditValue);
                try
                {
                    cbStoragePosition.Items.Clear();
                }
                catch { }

                if (dtStoragePosition != null)       //显示该仓库所有的仓位给用户选择..
                {
                    foreach (DataRow dr1 in dtStoragePosition.Rows)
                        cbStoragePosition.Items.Add(dr1["STORED_ACCESSORY_STORAGE_POSITION"]);
                }
            }
        }

        protected override bool ProcessDialogKey(Keys aKey)
        {
            // For the listed control types, Enter moves focus to the next control like Tab; other
            // controls, the detail grid among them, get the normal key handling.
            if (aKey == Keys.Return && (this.ActiveControl is TextBox ||      //按回车键替换成掉TAB键..
                this.ActiveControl is MonthCalendar || this.ActiveControl is DevExpress.XtraEditors.ComboBox ||
                this.ActiveControl is RadioButton || this.ActiveControl is DateEdit))
            {
                this.Focus();
                SendKeys.Send("{TAB}");
                // Returning true marks the key as handled, so the base class does not process it
                // again.
                return true;
            }
            return base.ProcessDialogKey(aKey);
        }
        #endregion

        private void bpHistory_CustomDrawCardFieldValue(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Prints the bill in m_syId, the last existing bill that was loaded, so the bill must have
        /// been saved or reopened first.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            Reports.PeijianReport.rptStockProfitLoss report = new Reports.PeijianReport.rptStockProfitLoss();
            report.Setparameter(m_syId);
            BaseReport BaseReport = new BaseReport();
            BaseReport.Report = report;
            BaseReport.Text = "配件盈亏报告单";
            BaseReport.ShowDialog();
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {

        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handlers wired here, on the detail grid, its delete key, the storage lookup, the
        /// history cards, the query box, the toolbar and the form's Load and FormClosing, are the
        /// entry points to the methods above. Columns bind by FieldName to the table columns, so
        /// renaming a column needs the matching FieldName change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockProfitLoss));
            this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsedVehicleModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsAccessoryStockList = new System.Windows.Forms.BindingSource(this.components);
            this.gluView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.igcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoragePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbStoragePosition = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcPlAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbHistoricalBuyPrice = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcItemRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.bsDetail = new System.Windows.Forms.BindingSource(this.components);
            this.bsStorageList = new System.Windows.Forms.BindingSource(this.components);
            this.panDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panBillContent = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lueStorageList = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStorageName = new DevComponents.DotNetBar.LabelX();
            this.lblBillNo = new DevComponents.DotNetBar.LabelX();
            this.bsHistoricalBuyPrice = new System.Windows.Forms.BindingSource(this.components);
            this.bsAllHistoryBill = new System.Windows.Forms.BindingSource(this.components);
            this.dockSite = new DevComponents.DotNetBar.DockSite();
            this.dmDockMan = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dsLeftSide = new DevComponents.DotNetBar.DockSite();
            this.barLeft = new DevComponents.DotNetBar.Bar();
            this.panDockContainer = new DevComponents.DotNetBar.PanelDockContainer();
            this.gcCardHistory = new DevExpress.XtraGrid.GridControl();
            this.bpHistory = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gcBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPLMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReprotTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmdQuery = new DevComponents.DotNetBar.ButtonX();
            this.dcItem = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.cmdClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.cmdAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdQueryHistory = new System.Windows.Forms.ToolStripButton();
            this.cmdPrint = new System.Windows.Forms.ToolStripButton();
            this.cmdImportDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.uc_AdvisementStatic1 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            this.uc_AdvisementStatic2 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccessoryStockList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHistoricalBuyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStorageList)).BeginInit();
            this.panDetail.SuspendLayout();
            this.panFooter.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panBillContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistoricalBuyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAllHistoryBill)).BeginInit();
            this.dsLeftSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).BeginInit();
            this.barLeft.SuspendLayout();
            this.panDockContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOperation)).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBillNo
            // 
            this.txtBillNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 136);
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBillNo.Location = new System.Drawing.Point(80, 2);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(154, 23);
            this.txtBillNo.TabIndex = 1;
            this.txtBillNo.WatermarkText = "输入盈亏报告单号";
            // 
            // gcIsOE
            // 
            this.gcIsOE.Caption = "正厂配件";
            this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcIsOE.Name = "gcIsOE";
            this.gcIsOE.OptionsColumn.AllowEdit = false;
            this.gcIsOE.OptionsColumn.ReadOnly = true;
            this.gcIsOE.Visible = true;
            this.gcIsOE.VisibleIndex = 4;
            this.gcIsOE.Width = 72;
            // 
            // gcAccessoryUnit
            // 
            this.gcAccessoryUnit.Caption = "单位";
            this.gcAccessoryUnit.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnit.Name = "gcAccessoryUnit";
            this.gcAccessoryUnit.OptionsColumn.AllowEdit = false;
            this.gcAccessoryUnit.OptionsColumn.ReadOnly = true;
            this.gcAccessoryUnit.Visible = true;
            this.gcAccessoryUnit.VisibleIndex = 2;
            this.gcAccessoryUnit.Width = 67;
            // 
            // gcUsedVehicleModel
            // 
            this.gcUsedVehicleModel.Caption = "适用车型";
            this.gcUsedVehicleModel.FieldName = "VEHICLE_MODEL_NAME";
            this.gcUsedVehicleModel.Name = "gcUsedVehicleModel";
            this.gcUsedVehicleModel.OptionsColumn.AllowEdit = false;
            this.gcUsedVehicleModel.OptionsColumn.ReadOnly = true;
            this.gcUsedVehicleModel.Visible = true;
            this.gcUsedVehicleModel.VisibleIndex = 3;
            this.gcUsedVehicleModel.Width = 86;
            // 
            // gcOrgAccessoryCode
            // 
            this.gcOrgAccessoryCode.Caption = "原厂编码";
            this.gcOrgAccessoryCode.FieldName = "ACCESSORY_ORG_NO";
            this.gcOrgAccessoryCode.Name = "gcOrgAccessoryCode";
            this.gcOrgAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcOrgAccessoryCode.OptionsColumn.ReadOnly = true;
            this.gcOrgAccessoryCode.Width = 81;
            // 
            // igcProductor
            // 
            this.igcProductor.Caption = "产地";
            this.igcProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.igcProductor.Name = "igcProductor";
            this.igcProductor.Width = 80;
            // 
            // igcIsOE
            // 
            this.igcIsOE.Caption = "是否正厂";
            this.igcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.igcIsOE.Name = "igcIsOE";
            this.igcIsOE.Visible = true;
            this.igcIsOE.VisibleIndex = 10;
            this.igcIsOE.Width = 120;
            // 
            // igcUnitName
            // 
            this.igcUnitName.Caption = "单位";
            this.igcUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.igcUnitName.Name = "igcUnitName";
            this.igcUnitName.Visible = true;
            this.igcUnitName.VisibleIndex = 8;
            this.igcUnitName.Width = 89;
            // 
            // igcAccessoryNickName
            // 
            this.igcAccessoryNickName.Caption = "别名";
            this.igcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.igcAccessoryNickName.Name = "igcAccessoryNickName";
            this.igcAccessoryNickName.Visible = true;
            this.igcAccessoryNickName.VisibleIndex = 7;
            this.igcAccessoryNickName.Width = 89;
            // 
            // igcRemark
            // 
            this.igcRemark.Caption = "说明";
            this.igcRemark.FieldName = "ACCESSORY_REMARK";
            this.igcRemark.Name = "igcRemark";
            this.igcRemark.Width = 80;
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
            this.gcAccessoryCode.Visible = true;
            this.gcAccessoryCode.VisibleIndex = 0;
            this.gcAccessoryCode.Width = 124;
            // 
            // gluAccessoryList
            // 
            this.gluAccessoryList.AutoHeight = false;
            this.gluAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList.DataSource = this.bsAccessoryStockList;
            this.gluAccessoryList.DisplayMember = "ACCESSORY_ENTITY_NAME_NO";
            this.gluAccessoryList.Name = "gluAccessoryList";
            this.gluAccessoryList.NullText = "在此选择配件";
            this.gluAccessoryList.PopupFormMinSize = new System.Drawing.Size(650, 0);
            this.gluAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluAccessoryList.ValueMember = "STOCK_ID";
            this.gluAccessoryList.View = this.gluView;
            // 
            // bsAccessoryStockList
            // 
            this.bsAccessoryStockList.Filter = "";
            // 
            // gluView
            // 
            this.gluView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.igcRemark,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn6,
            this.gridColumn4,
            this.gridColumn5});
            this.gluView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView.Name = "gluView";
            this.gluView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView.OptionsView.ShowAutoFilterRow = true;
            this.gluView.OptionsView.ShowGroupPanel = false;
            // 
            // igcAccessoryCode
            // 
            this.igcAccessoryCode.Caption = "配件编码";
            this.igcAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.igcAccessoryCode.Name = "igcAccessoryCode";
            this.igcAccessoryCode.Visible = true;
            this.igcAccessoryCode.VisibleIndex = 0;
            this.igcAccessoryCode.Width = 101;
            // 
            // igcOrgCode
            // 
            this.igcOrgCode.Caption = "原厂编码";
            this.igcOrgCode.FieldName = "ACCESSORY_ORG_NO";
            this.igcOrgCode.Name = "igcOrgCode";
            this.igcOrgCode.Visible = true;
            this.igcOrgCode.VisibleIndex = 9;
            this.igcOrgCode.Width = 89;
            // 
            // igcAccessoryName
            // 
            this.igcAccessoryName.Caption = "配件名称";
            this.igcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.igcAccessoryName.Name = "igcAccessoryName";
            this.igcAccessoryName.Visible = true;
            this.igcAccessoryName.VisibleIndex = 1;
            this.igcAccessoryName.Width = 101;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "进价";
            this.gridColumn1.DisplayFormat.FormatString = "c2";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "STORED_ACCESSORY_PRICE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 117;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "库存数量";
            this.gridColumn2.DisplayFormat.FormatString = "f2";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "AMOUNT";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 94;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "车型";
            this.gridColumn3.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 85;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "仓库";
            this.gridColumn6.FieldName = "STORAGE_ID";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Width = 95;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "仓位";
            this.gridColumn4.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 85;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "售价";
            this.gridColumn5.FieldName = "STORED_ACCESSORY_SELL_PRICE";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 109;
            // 
            // gvDetail
            // 
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryCode,
            this.gcAccessoryName,
            this.gcAccessoryUnit,
            this.gcIsOE,
            this.gcUsedVehicleModel,
            this.gcOrgAccessoryCode,
            this.gcAccessoryProductor,
            this.gcStoragePosition,
            this.gcPlAmount,
            this.gcBuyPrice,
            this.gcTotalMoney,
            this.gcItemRemark,
            this.gcDeleteButton});
            this.gvDetail.CustomizationFormBounds = new System.Drawing.Rectangle(774, 537, 208, 191);
            this.gvDetail.GridControl = this.grdDetail;
            this.gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.NewItemRowText = "在这里添加新的配件信息";
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvDetail_RowUpdated);
            this.gvDetail.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvDetail_ValidateRow);
            // 
            // gcAccessoryName
            // 
            this.gcAccessoryName.Caption = "配件名称";
            this.gcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryName.Name = "gcAccessoryName";
            this.gcAccessoryName.OptionsColumn.AllowEdit = false;
            this.gcAccessoryName.OptionsColumn.ReadOnly = true;
            this.gcAccessoryName.Visible = true;
            this.gcAccessoryName.VisibleIndex = 1;
            this.gcAccessoryName.Width = 101;
            // 
            // gcAccessoryProductor
            // 
            this.gcAccessoryProductor.Caption = "产地";
            this.gcAccessoryProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcAccessoryProductor.Name = "gcAccessoryProductor";
            this.gcAccessoryProductor.OptionsColumn.AllowEdit = false;
            this.gcAccessoryProductor.OptionsColumn.ReadOnly = true;
            this.gcAccessoryProductor.Width = 103;
            // 
            // gcStoragePosition
            // 
            this.gcStoragePosition.Caption = "仓位";
            this.gcStoragePosition.ColumnEdit = this.cbStoragePosition;
            this.gcStoragePosition.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gcStoragePosition.Name = "gcStoragePosition";
            this.gcStoragePosition.OptionsColumn.AllowEdit = false;
            this.gcStoragePosition.OptionsColumn.FixedWidth = true;
            this.gcStoragePosition.Visible = true;
            this.gcStoragePosition.VisibleIndex = 5;
            // 
            // cbStoragePosition
            // 
            this.cbStoragePosition.AutoHeight = false;
            this.cbStoragePosition.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStoragePosition.Name = "cbStoragePosition";
            // 
            // gcPlAmount
            // 
            this.gcPlAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcPlAmount.AppearanceHeader.Options.UseForeColor = true;
            this.gcPlAmount.Caption = "盈亏数量";
            this.gcPlAmount.FieldName = "PL_DETAIL_AMOUNT";
            this.gcPlAmount.Name = "gcPlAmount";
            this.gcPlAmount.Visible = true;
            this.gcPlAmount.VisibleIndex = 6;
            this.gcPlAmount.Width = 71;
            // 
            // gcBuyPrice
            // 
            this.gcBuyPrice.Caption = "进价";
            this.gcBuyPrice.ColumnEdit = this.cbHistoricalBuyPrice;
            this.gcBuyPrice.DisplayFormat.FormatString = "c2";
            this.gcBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBuyPrice.FieldName = "STORED_ACCESSORY_PRICE";
            this.gcBuyPrice.GroupFormat.FormatString = "c";
            this.gcBuyPrice.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBuyPrice.Name = "gcBuyPrice";
            this.gcBuyPrice.OptionsColumn.AllowEdit = false;
            this.gcBuyPrice.OptionsColumn.FixedWidth = true;
            this.gcBuyPrice.Visible = true;
            this.gcBuyPrice.VisibleIndex = 7;
            this.gcBuyPrice.Width = 71;
            // 
            // cbHistoricalBuyPrice
            // 
            this.cbHistoricalBuyPrice.AutoHeight = false;
            this.cbHistoricalBuyPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbHistoricalBuyPrice.DisplayFormat.FormatString = "c";
            this.cbHistoricalBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cbHistoricalBuyPrice.EditFormat.FormatString = "c";
            this.cbHistoricalBuyPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cbHistoricalBuyPrice.Name = "cbHistoricalBuyPrice";
            this.cbHistoricalBuyPrice.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbHistoricalBuyPrice_EditValueChanging);
            // 
            // gcTotalMoney
            // 
            this.gcTotalMoney.Caption = "金额";
            this.gcTotalMoney.DisplayFormat.FormatString = "c";
            this.gcTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalMoney.FieldName = "TOTAL_MONEY";
            this.gcTotalMoney.GroupFormat.FormatString = "c";
            this.gcTotalMoney.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalMoney.Name = "gcTotalMoney";
            this.gcTotalMoney.OptionsColumn.AllowEdit = false;
            this.gcTotalMoney.OptionsColumn.ReadOnly = true;
            this.gcTotalMoney.Visible = true;
            this.gcTotalMoney.VisibleIndex = 8;
            // 
            // gcItemRemark
            // 
            this.gcItemRemark.Caption = "说明";
            this.gcItemRemark.FieldName = "PL_DETAIL_REMARK";
            this.gcItemRemark.Name = "gcItemRemark";
            this.gcItemRemark.Visible = true;
            this.gcItemRemark.VisibleIndex = 9;
            this.gcItemRemark.Width = 248;
            // 
            // gcDeleteButton
            // 
            this.gcDeleteButton.ColumnEdit = this.delButton;
            this.gcDeleteButton.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcDeleteButton.Name = "gcDeleteButton";
            this.gcDeleteButton.Visible = true;
            this.gcDeleteButton.VisibleIndex = 10;
            this.gcDeleteButton.Width = 42;
            // 
            // delButton
            // 
            this.delButton.AutoHeight = false;
            this.delButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("delButton.Buttons"))), (DevExpress.Utils.SuperToolTip)null)});
            this.delButton.Name = "delButton";
            this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // grdDetail
            // 
            this.grdDetail.DataSource = this.bsDetail;
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.EmbeddedNavigator.Name = "";
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.MainView = this.gvDetail;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gluAccessoryList,
            this.cbHistoricalBuyPrice,
            this.delButton,
            this.cbStoragePosition});
            this.grdDetail.Size = new System.Drawing.Size(748, 422);
            this.grdDetail.TabIndex = 1;
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            this.grdDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetail_KeyDown);
            // 
            // bsStorageList
            // 
            this.bsStorageList.Filter = "";
            // 
            // panDetail
            // 
            this.panDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.panDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panDetail.Controls.Add(this.grdDetail);
            this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDetail.Location = new System.Drawing.Point(274, 242);
            this.panDetail.Name = "panDetail";
            this.panDetail.Size = new System.Drawing.Size(754, 446);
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
            this.panDetail.TabIndex = 30;
            this.panDetail.Text = "采购明细";
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Location = new System.Drawing.Point(0, 0);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(742, 60);
            this.txtRemark.TabIndex = 3;
            this.txtRemark.WatermarkText = "在此输入备注内容……";
            // 
            // panFooter
            // 
            this.panFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Location = new System.Drawing.Point(274, 688);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(754, 35);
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
            this.panFooter.TabIndex = 41;
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = System.Drawing.Color.Transparent;
            this.lblSum.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.Black;
            this.lblSum.Location = new System.Drawing.Point(0, 3);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(175, 27);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "合计：￥1289.09";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtRemark);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 33);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(748, 84);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.TabIndex = 9;
            this.groupPanel1.Text = "备注";
            // 
            // panBillContent
            // 
            this.panBillContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.panBillContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panBillContent.Controls.Add(this.lueStorageList);
            this.panBillContent.Controls.Add(this.groupPanel1);
            this.panBillContent.Controls.Add(this.txtBillNo);
            this.panBillContent.Controls.Add(this.lblStorageName);
            this.panBillContent.Controls.Add(this.lblBillNo);
            this.panBillContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBillContent.Location = new System.Drawing.Point(274, 119);
            this.panBillContent.Name = "panBillContent";
            this.panBillContent.Size = new System.Drawing.Size(754, 123);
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
            this.panBillContent.TabIndex = 29;
            // 
            // lueStorageList
            // 
            this.lueStorageList.Location = new System.Drawing.Point(314, 3);
            this.lueStorageList.Name = "lueStorageList";
            this.lueStorageList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueStorageList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_NAME", "仓库名称", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_IS_DEFAULT", "默认仓库", 30),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_REMARK", "仓库备注", 50)});
            this.lueStorageList.Properties.DataSource = this.bsStorageList;
            this.lueStorageList.Properties.DisplayMember = "STORAGE_NAME";
            this.lueStorageList.Properties.NullText = "选择配件仓库";
            this.lueStorageList.Properties.PopupFormMinSize = new System.Drawing.Size(350, 0);
            this.lueStorageList.Properties.PopupWidth = 300;
            this.lueStorageList.Properties.ValueMember = "STORAGE_ID";
            this.lueStorageList.Size = new System.Drawing.Size(159, 21);
            this.lueStorageList.TabIndex = 2;
            this.lueStorageList.EditValueChanged += new System.EventHandler(this.lueStorageList_EditValueChanged);
            // 
            // lblStorageName
            // 
            this.lblStorageName.AutoSize = true;
            this.lblStorageName.BackColor = System.Drawing.Color.Transparent;
            this.lblStorageName.ForeColor = System.Drawing.Color.Red;
            this.lblStorageName.Location = new System.Drawing.Point(256, 6);
            this.lblStorageName.Name = "lblStorageName";
            this.lblStorageName.Size = new System.Drawing.Size(61, 16);
            this.lblStorageName.TabIndex = 15;
            this.lblStorageName.Text = "配件仓库";
            this.lblStorageName.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblBillNo
            // 
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBillNo.ForeColor = System.Drawing.Color.Red;
            this.lblBillNo.Location = new System.Drawing.Point(3, 6);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(88, 16);
            this.lblBillNo.TabIndex = 0;
            this.lblBillNo.Text = "盈亏报告单号";
            // 
            // bsHistoricalBuyPrice
            // 
            this.bsHistoricalBuyPrice.Filter = "";
            // 
            // bsAllHistoryBill
            // 
            this.bsAllHistoryBill.Filter = "";
            // Mono's BindingSource throws on a sort set before it holds a sortable list; the history procedure
            // returns the bills newest first, which is the order this sort gave.
            //this.bsAllHistoryBill.Sort = "PL_REPORT_TIME DESC";
            // 
            // dockSite
            // 
            this.dockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite.Location = new System.Drawing.Point(274, 119);
            this.dockSite.Name = "dockSite";
            this.dockSite.Size = new System.Drawing.Size(0, 604);
            this.dockSite.TabIndex = 31;
            this.dockSite.TabStop = false;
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
            this.dmDockMan.ToolbarBottomDockSite = this.dockSite8;
            this.dmDockMan.ToolbarLeftDockSite = this.dockSite5;
            this.dmDockMan.ToolbarRightDockSite = this.dockSite6;
            this.dmDockMan.ToolbarTopDockSite = this.dockSite7;
            this.dmDockMan.TopDockSite = this.dockSite3;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(274, 723);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(754, 0);
            this.dockSite4.TabIndex = 35;
            this.dockSite4.TabStop = false;
            // 
            // dsLeftSide
            // 
            this.dsLeftSide.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dsLeftSide.Controls.Add(this.barLeft);
            this.dsLeftSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.dsLeftSide.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barLeft, 271, 604)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dsLeftSide.Location = new System.Drawing.Point(0, 119);
            this.dsLeftSide.Name = "dsLeftSide";
            this.dsLeftSide.Size = new System.Drawing.Size(274, 604);
            this.dsLeftSide.TabIndex = 32;
            this.dsLeftSide.TabStop = false;
            this.dsLeftSide.Text = "配件盈亏报告历史记录";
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
            this.barLeft.Size = new System.Drawing.Size(271, 604);
            this.barLeft.Stretch = true;
            this.barLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barLeft.TabIndex = 0;
            this.barLeft.TabStop = false;
            this.barLeft.Text = "配件盈亏报告历史记录";
            // 
            // panDockContainer
            // 
            this.panDockContainer.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panDockContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panDockContainer.Controls.Add(this.gcCardHistory);
            this.panDockContainer.Controls.Add(this.groupPanel3);
            this.panDockContainer.Location = new System.Drawing.Point(3, 23);
            this.panDockContainer.Name = "panDockContainer";
            this.panDockContainer.Size = new System.Drawing.Size(265, 578);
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
            this.gcCardHistory.DataSource = this.bsAllHistoryBill;
            this.gcCardHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCardHistory.EmbeddedNavigator.Name = "";
            this.gcCardHistory.Location = new System.Drawing.Point(0, 25);
            this.gcCardHistory.MainView = this.bpHistory;
            this.gcCardHistory.Name = "gcCardHistory";
            this.gcCardHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btOperation});
            this.gcCardHistory.Size = new System.Drawing.Size(265, 553);
            this.gcCardHistory.TabIndex = 0;
            this.gcCardHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bpHistory});
            // 
            // bpHistory
            // 
            this.bpHistory.CardCaptionFormat = "第{0}条记录";
            this.bpHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBillNo,
            this.gcStorageName,
            this.gcPLMoney,
            this.gcChecked,
            this.gcReprotTime,
            this.gcOperatorName,
            this.gcRemark,
            this.gcOperation});
            this.bpHistory.FocusedCardTopFieldIndex = 0;
            this.bpHistory.GridControl = this.gcCardHistory;
            this.bpHistory.Name = "bpHistory";
            this.bpHistory.OptionsBehavior.AutoHorzWidth = true;
            this.bpHistory.OptionsBehavior.FieldAutoHeight = true;
            this.bpHistory.OptionsFilter.AllowColumnMRUFilterList = false;
            this.bpHistory.OptionsView.ShowQuickCustomizeButton = false;
            this.bpHistory.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.bpHistory.CustomDrawCardFieldValue += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.bpHistory_CustomDrawCardFieldValue);
            this.bpHistory.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventHandler(this.bpHistory_CustomDrawCardCaption);
            // 
            // gcBillNo
            // 
            this.gcBillNo.Caption = "盈亏报告单号";
            this.gcBillNo.FieldName = "PL_BILL_NO";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.OptionsColumn.AllowEdit = false;
            this.gcBillNo.OptionsColumn.ReadOnly = true;
            this.gcBillNo.Visible = true;
            this.gcBillNo.VisibleIndex = 0;
            // 
            // gcStorageName
            // 
            this.gcStorageName.Caption = "仓库";
            this.gcStorageName.FieldName = "STORAGE_NAME";
            this.gcStorageName.Name = "gcStorageName";
            this.gcStorageName.OptionsColumn.AllowEdit = false;
            this.gcStorageName.OptionsColumn.ReadOnly = true;
            this.gcStorageName.Visible = true;
            this.gcStorageName.VisibleIndex = 1;
            // 
            // gcPLMoney
            // 
            this.gcPLMoney.Caption = "盈亏金额";
            this.gcPLMoney.DisplayFormat.FormatString = "c2";
            this.gcPLMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPLMoney.FieldName = "PL_MONEY";
            this.gcPLMoney.Name = "gcPLMoney";
            this.gcPLMoney.OptionsColumn.AllowEdit = false;
            this.gcPLMoney.OptionsColumn.ReadOnly = true;
            this.gcPLMoney.Visible = true;
            this.gcPLMoney.VisibleIndex = 2;
            // 
            // gcChecked
            // 
            this.gcChecked.Caption = "审核通过";
            this.gcChecked.FieldName = "PL_CHECKED";
            this.gcChecked.Name = "gcChecked";
            this.gcChecked.OptionsColumn.AllowEdit = false;
            this.gcChecked.OptionsColumn.ReadOnly = true;
            this.gcChecked.Visible = true;
            this.gcChecked.VisibleIndex = 3;
            // 
            // gcReprotTime
            // 
            this.gcReprotTime.Caption = "报告日期";
            this.gcReprotTime.FieldName = "PL_REPORT_TIME";
            this.gcReprotTime.Name = "gcReprotTime";
            this.gcReprotTime.OptionsColumn.AllowEdit = false;
            this.gcReprotTime.OptionsColumn.ReadOnly = true;
            this.gcReprotTime.Visible = true;
            this.gcReprotTime.VisibleIndex = 4;
            // 
            // gcOperatorName
            // 
            this.gcOperatorName.Caption = "操作员";
            this.gcOperatorName.FieldName = "OPERATOR_NAME";
            this.gcOperatorName.Name = "gcOperatorName";
            this.gcOperatorName.OptionsColumn.AllowEdit = false;
            this.gcOperatorName.OptionsColumn.ReadOnly = true;
            this.gcOperatorName.Visible = true;
            this.gcOperatorName.VisibleIndex = 5;
            // 
            // gcRemark
            // 
            this.gcRemark.Caption = "备注";
            this.gcRemark.ColumnEdit = this.memEdit;
            this.gcRemark.FieldName = "PL_REMARK";
            this.gcRemark.Name = "gcRemark";
            this.gcRemark.OptionsColumn.AllowEdit = false;
            this.gcRemark.OptionsColumn.ReadOnly = true;
            this.gcRemark.Visible = true;
            this.gcRemark.VisibleIndex = 6;
            // 
            // memEdit
            // 
            this.memEdit.Name = "memEdit";
            // 
            // gcOperation
            // 
            this.gcOperation.Caption = "操作";
            this.gcOperation.ColumnEdit = this.btOperation;
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.Visible = true;
            this.gcOperation.VisibleIndex = 7;
            // 
            // btOperation
            // 
            this.btOperation.AutoHeight = false;
            this.btOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改(&M)", 50, true, true, false, DevExpress.Utils.HorzAlignment.Near, global::GMIS_Client.Properties.Resources.Drafts),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除(&D)", 50, true, true, false, DevExpress.Utils.HorzAlignment.Near, global::GMIS_Client.Properties.Resources.Delete)});
            this.btOperation.Name = "btOperation";
            this.btOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.txtQuery.Size = new System.Drawing.Size(228, 21);
            this.txtQuery.TabIndex = 10;
            this.txtQuery.WatermarkText = "输入仓库|盈亏报告单号查询";
            this.txtQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuery_KeyDown);
            // 
            // cmdQuery
            // 
            this.cmdQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdQuery.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuery.Image")));
            this.cmdQuery.Location = new System.Drawing.Point(237, 3);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new System.Drawing.Size(25, 19);
            this.cmdQuery.TabIndex = 1;
            this.cmdQuery.Click += new System.EventHandler(this.cmdQuery_Click);
            // 
            // dcItem
            // 
            this.dcItem.Control = this.panDockContainer;
            this.dcItem.Name = "dcItem";
            this.dcItem.Text = "配件盈亏报告历史记录";
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(1028, 119);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 604);
            this.dockSite2.TabIndex = 33;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 723);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(1028, 0);
            this.dockSite8.TabIndex = 39;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 119);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 604);
            this.dockSite5.TabIndex = 36;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(1028, 119);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 604);
            this.dockSite6.TabIndex = 37;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(0, 119);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(1028, 0);
            this.dockSite7.TabIndex = 38;
            this.dockSite7.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(274, 119);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(754, 0);
            this.dockSite3.TabIndex = 34;
            this.dockSite3.TabStop = false;
            // 
            // cmdClose
            // 
            this.cmdClose.Image = global::GMIS_Client.Properties.Resources.close;
            this.cmdClose.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(90, 36);
            this.cmdClose.Text = "关闭(&X)";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            this.toolBar.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAdd,
            this.toolStripSeparator7,
            this.cmdDelete,
            this.toolStripSeparator6,
            this.cmdSave,
            this.toolStripSeparator1,
            this.cmdQueryHistory,
            this.toolStripSeparator4,
            this.cmdPrint,
            this.toolStripSeparator3,
            this.cmdImportDetail,
            this.toolStripSeparator2,
            this.cmdClose,
            this.toolStripSeparator5});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1028, 39);
            this.toolBar.TabIndex = 40;
            this.toolBar.Text = "工具栏";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Image = global::GMIS_Client.Properties.Resources.添加;
            this.cmdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(142, 36);
            this.cmdAdd.Text = "新建盈亏报告单";
            this.cmdAdd.ToolTipText = "创建新的盈亏报告单";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = global::GMIS_Client.Properties.Resources.删除32;
            this.cmdDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(72, 36);
            this.cmdDelete.Text = "删除";
            this.cmdDelete.ToolTipText = "删除当前的盈亏报告单";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdSave
            // 
            this.cmdSave.Image = global::GMIS_Client.Properties.Resources.保存32;
            this.cmdSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(72, 36);
            this.cmdSave.Text = "保存";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdQueryHistory
            // 
            this.cmdQueryHistory.Image = global::GMIS_Client.Properties.Resources.时间历史;
            this.cmdQueryHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdQueryHistory.Name = "cmdQueryHistory";
            this.cmdQueryHistory.Size = new System.Drawing.Size(128, 36);
            this.cmdQueryHistory.Text = "查看历史单号";
            this.cmdQueryHistory.ToolTipText = "查看历史的盈亏报告单，也可以打开并修改历史采购单";
            this.cmdQueryHistory.Click += new System.EventHandler(this.cmdQueryHistory_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = global::GMIS_Client.Properties.Resources.打印;
            this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(142, 36);
            this.cmdPrint.Text = "打印盈亏报告单";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdImportDetail
            // 
            this.cmdImportDetail.Image = global::GMIS_Client.Properties.Resources.导入;
            this.cmdImportDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdImportDetail.Name = "cmdImportDetail";
            this.cmdImportDetail.Size = new System.Drawing.Size(156, 36);
            this.cmdImportDetail.Text = "导入盈亏报告明细";
            this.cmdImportDetail.ToolTipText = "从采购计划项目中导入要入库的配件项目";
            this.cmdImportDetail.Click += new System.EventHandler(this.cmdImportDetail_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1028, 80);
            this.lblTitle.TabIndex = 384;
            this.lblTitle.Text = "配件损溢报告单";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            // 
            // uc_AdvisementStatic1
            // 
            this.uc_AdvisementStatic1.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic1.Location = new System.Drawing.Point(0, 39);
            this.uc_AdvisementStatic1.Name = "uc_AdvisementStatic1";
            this.uc_AdvisementStatic1.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic1.TabIndex = 385;
            this.uc_AdvisementStatic1.Tag = "1";
            // 
            // uc_AdvisementStatic2
            // 
            this.uc_AdvisementStatic2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_AdvisementStatic2.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic2.Location = new System.Drawing.Point(788, 39);
            this.uc_AdvisementStatic2.Name = "uc_AdvisementStatic2";
            this.uc_AdvisementStatic2.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic2.TabIndex = 385;
            this.uc_AdvisementStatic2.Tag = "1";
            // 
            // frmStockProfitLoss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 723);
            this.Controls.Add(this.uc_AdvisementStatic2);
            this.Controls.Add(this.uc_AdvisementStatic1);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.panFooter);
            this.Controls.Add(this.panBillContent);
            this.Controls.Add(this.dockSite);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dsLeftSide);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite8);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.toolBar);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmStockProfitLoss";
            this.Text = "配件盈亏报告单";
            this.Load += new System.EventHandler(this.frmStockProfitLoss_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStockProfitLoss_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccessoryStockList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHistoricalBuyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStorageList)).EndInit();
            this.panDetail.ResumeLayout(false);
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.panBillContent.ResumeLayout(false);
            this.panBillContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistoricalBuyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAllHistoryBill)).EndInit();
            this.dsLeftSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).EndInit();
            this.barLeft.ResumeLayout(false);
            this.panDockContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOperation)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shows the bill number through the binding added in cmdModifyBill.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedVehicleModel;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcProductor;
        private DevExpress.XtraGrid.Columns.GridColumn igcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn igcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn igcRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryCode;
        /// <summary>
        /// Edits STOCK_ID in the detail grid, showing ACCESSORY_ENTITY_NAME_NO from
        /// bsAccessoryStockList.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList;
        private System.Windows.Forms.BindingSource bsAccessoryStockList;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryName;
        /// <summary>
        /// The detail grid view over bsDetail; its validation and cell-change handlers keep the
        /// m_dtDetail rows consistent.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryProductor;
        private System.Windows.Forms.BindingSource bsStorageList;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoragePosition;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbStoragePosition;
        private DevExpress.XtraGrid.Columns.GridColumn gcPlAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcBuyPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbHistoricalBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private System.Windows.Forms.BindingSource bsDetail;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private DevComponents.DotNetBar.LabelX lblSum;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private DevComponents.DotNetBar.LabelX lblBillNo;
        private System.Windows.Forms.BindingSource bsHistoricalBuyPrice;
        private System.Windows.Forms.BindingSource bsAllHistoryBill;
        private DevComponents.DotNetBar.DockSite dockSite;
        private DevComponents.DotNetBar.DotNetBarManager dmDockMan;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dsLeftSide;
        private DevComponents.DotNetBar.Bar barLeft;
        private DevComponents.DotNetBar.PanelDockContainer panDockContainer;
        private DevExpress.XtraGrid.GridControl gcCardHistory;
        /// <summary>
        /// Card view over the history bills; its card captions are drawn in
        /// bpHistory_CustomDrawCardCaption.
        /// </summary>
        private DevExpress.XtraGrid.Views.Card.CardView bpHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperatorName;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn gcReprotTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcPLMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        /// <summary>
        /// Its two buttons are told apart in the constructor only by their captions.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btOperation;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuery;
        private DevComponents.DotNetBar.ButtonX cmdQuery;
        private DevComponents.DotNetBar.DockContainerItem dcItem;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private System.Windows.Forms.ToolStripButton cmdClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton cmdAdd;
        private System.Windows.Forms.ToolStripButton cmdDelete;
        private System.Windows.Forms.ToolStripButton cmdSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdQueryHistory;
        private System.Windows.Forms.ToolStripButton cmdPrint;
        private System.Windows.Forms.ToolStripButton cmdImportDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.Columns.GridColumn gcChecked;
        private DevComponents.DotNetBar.LabelX lblStorageName;
        /// <summary>
        /// Its Tag holds the storage id as loaded, which FormClosing compares to detect an unsaved
        /// storage change.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueStorageList;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalMoney;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// The Tag values set in Load replace the designer values before SetStart is called.
        /// </summary>
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic1;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic2;

        #endregion
    }
}
