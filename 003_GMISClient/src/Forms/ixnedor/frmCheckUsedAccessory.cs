/*
 * Reviews and approves the parts drawn for one repair job. The constructor checks permission and
 * wires the grid. Load reads the repair types and calls Init, which reloads the open-job list and
 * puts every control into its "no job selected" state. Choosing a job in lueRepairNoList runs
 * lueRepairNoList_EditValueChanged. That handler loads the check record into m_dtBill and the
 * drawn parts into m_dtDetail, binds them, and enables controls according to the job's
 * REPAIR_STATUS. Grid events keep line totals, the summary label, the price-history list and the
 * stock list in step. The validators compare entered amounts against m_dtStockAccessoryList, which
 * is only filled by RefreshStockList on each focused-row change. cmdSave_Click and tsbSave_Click
 * write the modified and deleted detail rows and the check record in one transaction, and
 * cmdCancel_Click deletes the check record.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GMIS_Client.Classes;
using GMIS_Client.Classes.BL.Alvivik;
using GMIS_Client.Forms.Base;
using GMIS_Client.Reports.PeijianReport;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmCheckUsedAccessory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read once when the form is built. Each loaded detail row gets STORED_ACCESSORY_PRICE
        /// multiplied by this rate, stored in the extra STORED_ACCESSORY_PRICE_FALSE column; for
        /// example, a price of 100 with a rate of 1.2 gives 120.
        /// </summary>
        private double dblRate = Convert.ToDouble(GMISConfig.GetSysConfigValue(SystemConfigType.售价反推进价率));

        /// <summary>
        /// 是否显示侧面广告图片
        /// </summary>
        private bool m_blDisplayAvertisement = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));

        private long m_tmpID = -1L;

        /// <summary>
        /// Repair ID handed in by the caller before the form loads. Load copies it into
        /// lueRepairNoList and then sets it back to null, so it is applied only once.
        /// </summary>
        private object corpNO;

        /// <summary>
        /// Must be set before the form's Load event runs to have any effect, because only Load
        /// reads it.
        /// </summary>
        public object CorpNO
        {
            get { return corpNO; }
            set { corpNO = value; }
        }

        /// <summary>
        /// Parts drawn for the selected job. The DataRowState of each row decides what a save
        /// writes, whether closing prompts, and how RefreshStockList gives stock back to the
        /// available quantities.
        /// </summary>
        private DataTable m_dtDetail;

        /// <summary>
        /// Repair jobs returned by REPAIR_BARGAIN_GetList. The picker is bound to this table, and
        /// the loader searches it for the plate, model, remark, repair type and REPAIR_STATUS of
        /// the chosen job.
        /// </summary>
        private DataTable m_dtRepairNoList;

        /// <summary>
        /// Repair types for the usage-type lookup column. They are loaded once in Load, before Init
        /// runs.
        /// </summary>
        private DataTable m_dtRepairTypeList;

        /// <summary>
        /// Check record for the selected job. Both save paths return without doing anything unless
        /// it holds exactly one row; the loader creates that row in memory when the database has
        /// none.
        /// </summary>
        private DataTable m_dtBill;

        /// <summary>
        /// Stock list bound to the accessory picker. Its AMOUNT column is the quantity available,
        /// after RefreshStockList has added back what this job already holds. Both validators read
        /// it.
        /// </summary>
        private DataTable m_dtStockAccessoryList;

        /// <summary>
        /// Price history for the current accessory and vehicle. Each row's HISTORY value becomes
        /// one item in the cbPrice drop-down.
        /// </summary>
        private DataTable m_dtHistoricalPrice;

        #region 公共成员
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmCheckUsedAccessory()
        {
            // Without the permission the constructor shows a warning, calls Close and returns
            // before InitializeComponent, so none of the controls are created.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_WXLLSH"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                base.Close();
                return;
            }
            this.InitializeComponent();
            // The group-panel caption is set, but the panel itself stays hidden by the next line.
            this.gvDetail.GroupPanelText = "拖动指定列到此进行分组排序";
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.cmdPrint.Enabled = false;
            // Turns filtering off on every detail column, whatever the designer set for each one.
            foreach (GridColumn col in this.gvDetail.Columns)
                col.OptionsFilter.AllowFilter = false;
            if (this.Modal)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }
            // ValidateRow already shows its own OK/Cancel box. NoAction stops the grid from also
            // showing its default error dialog when e.Valid is set to false.
            gvDetail.InvalidRowException += delegate(object sender, InvalidRowExceptionEventArgs e) { e.ExceptionMode = ExceptionMode.NoAction; };
            // The per-row delete button focuses the grid and sends a Delete keystroke. That way
            // deletion always goes through grdDetail_KeyDown and its confirmation prompt.
            delButton.ButtonClick += delegate
                                         {
                                             //这里设置一个按钮触发一个删除事件
                                             gvDetail.Focus();
                                             // SendKeys delivers the key to whichever control has
                                             // focus, so the Focus call above must come first.
                                             SendKeys.Send("{DEL}");
                                         };

        }

        /// <summary>
        /// Resets the form to its empty state. It is called on Load, after a failed read, after
        /// cancelling a check, and by Refresh before it reloads the same job.
        /// </summary>
        private void Init()
        {
            // The selection is cleared first. EditValueChanged returns early on null, so this
            // triggers no reload.
            this.lueRepairNoList.EditValue = null;
            this.lueRepairNoList.Focus();

            // The two byte arguments are passed to the procedure as they are. The resulting table
            // is both the picker's source and the lookup table the loader uses later.
            this.m_dtRepairNoList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList",
                                                                          GLOBAL.s_CurrentUserSession.RepairStationID, (byte)0, (byte)1);
            this.bsRepairNoList.DataSource = this.m_dtRepairNoList;

            this.cmdCancel.Enabled = false;
            this.cmdSave.Enabled = false;
            this.tsbSave.Enabled = false;
            this.cmdRefresh.Enabled = false;
            this.cmdPrint.Enabled = false;
            this.cmdQueryRepairItem.Enabled = false;

            // The charge editor starts at zero and stays disabled until a status-0 job enables it.
            this.txtFlMoney.EditValue = 0;
            this.txtFlMoney.Enabled = false;

            this.lblVehiclePlate.Text = "";
            this.lblVehiclePlate.Tag = null;
            this.lblSum.Text = "";
            this.txtRemark.Text = "";
            this.txtRemark.Enabled = false;
            this.grdDetail.Enabled = false;
            this.m_dtBill = null;
            this.m_dtDetail = null;
            this.bsDetail.DataSource = null;
            // Separators are disabled here and re-enabled by the loader once a job's details are
            // bound.
            foreach (ToolStripItem item in this.toolBar.Items)
            {
                if (item is ToolStripSeparator)
                {
                    item.Enabled = false;
                }
            }

            // The purchase-price column is hidden at every reset; F6 in the form's KeyDown toggles
            // it again.
            gcBuyPrice.Visible = false;
            // Until a job supplies the checker, repair-user and drawer names, the label names only
            // the current user.
            lb_Checker.Text = "审 核 人:" + GLOBAL.s_CurrentUserSession.UserName; 
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Main loader for a chosen job. It reads the check record, the names for the label, and
        /// the detail rows. It then binds the header editors and the grid, builds the vehicle
        /// label, and enables controls by status.
        /// </summary>
        private void lueRepairNoList_EditValueChanged(object sender, EventArgs e)
        {
            lb_Checker.Text = "审 核 人:" + GLOBAL.s_CurrentUserSession.UserName; 
            // While the user types, EditValue can be a string. Only a long REPAIR_ID continues,
            // which keeps the cast below valid.
            if (this.lueRepairNoList.EditValue == null) return;
            if (this.lueRepairNoList.EditValue is String) return;

            long lRepairID = (long)this.lueRepairNoList.EditValue;
            //读取领用材料审核单
            this.m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable( "USED_REPAIR_ACCESSORY_CHECK_GetModel",
                                                                    lRepairID);
            // A null table means the query failed, as opposed to returning no rows. The form is
            // reset in that case.
            if (this.m_dtBill == null)
            {
                MsgBox.Show("读取领用材料审核信息失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Init();

            }
            else
            {

                //维修审核人
                

                try
                {
                    // If no checker has been recorded yet (DBNull), the current user is shown as
                    // the checker. The empty catch below means a failure in these name lookups
                    // never stops the job from loading.
                    DataTable resultList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetRepairBargainUser", lRepairID);

                    if (resultList != null && resultList.Rows.Count > 0)
                    {
                        if (resultList.Rows[0]["ACCESSORY_CHECKER_NAME"] == DBNull.Value)
                            lb_Checker.Text = "审核人:" + GLOBAL.s_CurrentUserSession.UserName + "\r 报修人:" + resultList.Rows[0]["REPAIR_USER_NAME"].ToString();
                        else
                        lb_Checker.Text = "审核人:" + resultList.Rows[0]["ACCESSORY_CHECKER_NAME"].ToString() + "\r 报修人:" + resultList.Rows[0]["REPAIR_USER_NAME"].ToString();
                    }


                    // Names of everyone who drew parts for the job. For example, rows "A" and "B"
                    // become "A,B" on a new line of the label.
                    DataTable list = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetUsedAccessoryUser", lRepairID);
                    if (list != null && list.Rows.Count > 0)
                    {
                        string temp = "";
                        foreach (DataRow dr in list.Rows)
                        {
                            // A comma is added only once temp is non-empty, so the first name has
                            // no leading comma.
                            temp += (temp == "" ? "" : ",") + dr["USER_NAME"].ToString();
                        }
                        lb_Checker.Text += "\r 领用人:" + temp;
                    }
                }
                catch { }

                // A new job has no check record, so a row is built in memory with the repair ID,
                // the current user's ID, the current time, DBNull and a charge of 0. The values
                // follow the column order of the returned table, and both save paths send this
                // row.
                if (this.m_dtBill.Rows.Count == 0)
                {
                    //如果当前维修工号是新的
                    this.m_dtBill.Rows.Add(
                        lRepairID,
                        GLOBAL.s_CurrentUserSession.UserID, DateTime.Now, System.DBNull.Value, 0d
                        );
                }
                // Passes the station, the literal ">0" and the repair ID to the procedure that
                // returns the drawn parts.
                this.m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllUsedAccessory",
                                                                        GLOBAL.s_CurrentUserSession.RepairStationID, ">0",
                                                                        lRepairID);
                // As with the bill, null means the read failed, and the form is reset.
                if (this.m_dtDetail == null)
                {
                    MsgBox.Show("读取领用材料明细失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Init();

                }
                else
                {
                    // The column is added to the freshly queried table. Every load builds a new
                    // table, so the column is never added twice.
                    m_dtDetail.Columns.Add("STORED_ACCESSORY_PRICE_FALSE", typeof(decimal));

                    foreach (DataRow dr in m_dtDetail.Rows)
                        dr["STORED_ACCESSORY_PRICE_FALSE"] = Convert.ToDouble(dr["STORED_ACCESSORY_PRICE"]) * dblRate;
                    // Filling the computed column marks each row Modified. AcceptChanges returns
                    // the rows to Unchanged; otherwise a save would rewrite every row and closing
                    // would always prompt.
                    this.m_dtDetail.AcceptChanges();
                    // Bindings are cleared before being added again, because WinForms throws if
                    // the same control property is bound twice.
                    this.txtFlMoney.DataBindings.Clear();
                    // The charge editor and the remark box bind to the bill table's current row,
                    // which is the single row expected in m_dtBill.
                    this.txtFlMoney.DataBindings.Add("EditValue", this.m_dtBill, "USED_CHECK_ADMINICLE_CHARGE");
                    this.txtRemark.DataBindings.Clear();
                    this.txtRemark.DataBindings.Add("Text", this.m_dtBill, "USED_CHECK_REMARK");
                    // The grid shows m_dtDetail through bsDetail, so row edits, deletes and states
                    // live in this table.
                    this.bsDetail.DataSource = this.m_dtDetail;

                    foreach (ToolStripItem item in this.toolBar.Items)
                    {
                        if (item is ToolStripSeparator)
                        {
                            item.Enabled = true;
                        }
                    }
                    // Looks up the chosen job in the picker's own table by REPAIR_ID. Equals on
                    // the boxed values matches only when both are longs with the same value.
                    DataRow CurrentRow = null;
                    foreach (DataRow dr in this.m_dtRepairNoList.Rows)
                    {
                        if (dr["REPAIR_ID"].Equals(lRepairID))
                        {
                            CurrentRow = dr;
                            break;
                        }
                    }
                    // The label reads plate(model), then optional lines for the repair remark and
                    // the repair type. The "(" after the plate matters: the cancel and save paths
                    // cut the plate out with Substring up to the first "(" for the system message.
                    Object VehiclePlate = CurrentRow["VEHICLE_NUMBER_PLATE"];
                    this.lblVehiclePlate.Text = VehiclePlate.ToString()
                        + "(" + CurrentRow["VEHICLE_MODEL_NAME"].ToString() + ")"
                        + (CurrentRow["REPAIR_REMARK"].ToString() == "" ? "" : "\n报修备注：" + CurrentRow["REPAIR_REMARK"].ToString());
                    // The vehicle ID is kept in the Tag. The price-history queries pass it, or 0
                    // when the Tag is null.
                    this.lblVehiclePlate.Tag = CurrentRow["VEHICLE_ID"];
                    this.lblVehiclePlate.Text += CurrentRow["REPAIR_TYPE_NAME"].ToString() == "" ? "" : "\n维修类别：" + CurrentRow["REPAIR_TYPE_NAME"].ToString();

                    // Called with null arguments only to refresh the summary label for the new
                    // rows.
                    this.gvDetail_RowUpdated(this.gvDetail, null);
                    this.txtRemark.Enabled = true;
                    this.grdDetail.Enabled = true;
                    this.cmdRefresh.Enabled = true;
                    this.cmdPrint.Enabled = false;
                    this.cmdQueryRepairItem.Enabled = true;
                    // Status 0 allows editing and approval. Status 1 is read-only but can be
                    // printed and cancelled. Status 2 is read-only and can only be printed. Any
                    // other value leaves the buttons as set just above: only refresh and view
                    // items are enabled, and print is disabled.
                    switch (Convert.ToByte(CurrentRow["REPAIR_STATUS"]))
                    {
                        case 0:
                            this.cmdSave.Enabled = true;
                            this.tsbSave.Enabled = true;
                            this.cmdCancel.Enabled = false;
                            this.txtFlMoney.Enabled = true;
                            this.txtRemark.Enabled = true;
                            this.gvDetail.OptionsBehavior.Editable = true;
                            this.gcDeleteButton.Visible = true;
                            this.Text = "维修领料结算审核";
                            break;
                        case 1:
                            this.cmdSave.Enabled = false;
                            this.tsbSave.Enabled = false;
                            this.cmdCancel.Enabled = true;
                            this.cmdPrint.Enabled = true;
                            this.txtFlMoney.Enabled = false;
                            this.txtRemark.Enabled = false;
                            this.gvDetail.OptionsBehavior.Editable = false;
                            this.gcDeleteButton.Visible = false;
                            this.Text = "维修领料结算审核(修改)";
                            break;
                        case 2:
                            this.cmdSave.Enabled = false;
                            this.tsbSave.Enabled = false;
                            this.cmdCancel.Enabled = false;
                            this.cmdPrint.Enabled = true;
                            this.txtFlMoney.Enabled = false;
                            this.txtRemark.Enabled = false;
                            this.gvDetail.OptionsBehavior.Editable = false;
                            this.gcDeleteButton.Visible = false;
                            this.Text = "维修领料结算审核(查看)";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Close raises FormClosing, which may ask whether to save first.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Rebuilds the available-stock list. Quantities this job already holds are added back so
        /// the validators treat them as available; for example, stock of 5 plus 3 already drawn on
        /// a row gives 8 available.
        /// </summary>
        private void RefreshStockList()
        {
            // The "!=0" argument is passed to spGetAllStock as it is.
            this.m_dtStockAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllStock",
                                                                                GLOBAL.s_CurrentUserSession.
                                                                                    RepairStationID, "!=0");
            // Rows appended below may not supply a value for this column; the default of false
            // keeps them from being DBNull.
            this.m_dtStockAccessoryList.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            this.bsStockAccessoryList.DataSource = this.m_dtStockAccessoryList;
            bool blSelected = false;
            // Without detail rows there is nothing to add back, but the picker still receives the
            // fresh list.
            if (null == this.m_dtDetail) return;
            foreach (DataRow drAccessoryValue in this.m_dtDetail.Rows)
            {
                // Edited and deleted rows use their Original values. This returns the stock item
                // and amount as they were loaded, even if the user has since switched the
                // accessory.
                if (drAccessoryValue.RowState == DataRowState.Deleted || drAccessoryValue.RowState == DataRowState.Modified)
                {
                    //Query Original Stocklist
                    blSelected = false;
                    foreach (DataRow drStockValue in this.m_dtStockAccessoryList.Rows)
                    {
                        if (drStockValue["STOCK_ID"].Equals(drAccessoryValue["STOCK_ID", DataRowVersion.Original]))
                        {
                            blSelected = true;
                            // The direct casts require the stock AMOUNT column to hold floats and
                            // the detail AMOUNT to hold doubles; other types raise
                            // InvalidCastException.
                            drStockValue["AMOUNT"] = (float)drStockValue["AMOUNT"] + (float)(double)drAccessoryValue["AMOUNT", DataRowVersion.Original];
                            break;
                        }
                    }
                    if (!blSelected)
                    {
                        // The stock item is not in the list, so a row is appended from the detail
                        // row's original values. The arguments follow the column order of the
                        // spGetAllStock result, with the current station first.
                        this.m_dtStockAccessoryList.Rows.Add(
                            GLOBAL.s_CurrentUserSession.RepairStationID,
                            drAccessoryValue["STOCK_ID", DataRowVersion.Original],
                            drAccessoryValue["STORAGE_ID", DataRowVersion.Original],
                            drAccessoryValue["ACCESSORY_ENTITY_NAME_ID", DataRowVersion.Original],
                            drAccessoryValue["STORED_ACCESSORY_STORAGE_POSITION", DataRowVersion.Original],
                            drAccessoryValue["AMOUNT", DataRowVersion.Original],
                            drAccessoryValue["STORED_ACCESSORY_PRICE", DataRowVersion.Original],
                            drAccessoryValue["USED_ITEM_PRICE", DataRowVersion.Original],
                            drAccessoryValue["ACCESSORY_ENTITY_NAME_NO", DataRowVersion.Original],
                            drAccessoryValue["ACCESSORY_NAME_ID", DataRowVersion.Original],
                            drAccessoryValue["ACCESSORY_NAME", DataRowVersion.Original],
                            drAccessoryValue["ACCESSORY_NICK_NAME", DataRowVersion.Original],
                            drAccessoryValue["ACCESSORY_UNIT_NAME", DataRowVersion.Original],
                            drAccessoryValue["STORED_ACCESSORY_IS_OE", DataRowVersion.Original],
                            drAccessoryValue["VEHICLE_MODEL_ID", DataRowVersion.Original],
                            drAccessoryValue["VEHICLE_MODEL_NAME", DataRowVersion.Original],
                            drAccessoryValue["ACCESSORY_ORG_NO", DataRowVersion.Original],
                            drAccessoryValue["ACCESSORY_PRODUCTOR", DataRowVersion.Original],
                            drAccessoryValue["STORAGE_NAME", DataRowVersion.Original]
                        );
                    }
                }
                // Rows in Added state match neither branch and add nothing back.
                if (drAccessoryValue.RowState == DataRowState.Unchanged)
                {
                    //Query Original Stocklist
                    blSelected = false;
                    foreach (DataRow drStockValue in this.m_dtStockAccessoryList.Rows)
                    {
                        if (drStockValue["STOCK_ID"].Equals(drAccessoryValue["STOCK_ID", DataRowVersion.Original]))
                        {
                            blSelected = true;
                            // Convert.ToSingle accepts any numeric column type here, unlike the
                            // direct casts in the branch above.
                            drStockValue["AMOUNT"] = Convert.ToSingle(drStockValue["AMOUNT"]) + Convert.ToSingle(drAccessoryValue["AMOUNT"]);
                            break;
                        }
                    }
                    if (!blSelected)
                    {
                        // Same column order as the append above, but built from the row's current
                        // values.
                        this.m_dtStockAccessoryList.Rows.Add(
                            GLOBAL.s_CurrentUserSession.RepairStationID,
                            drAccessoryValue["STOCK_ID"],
                            drAccessoryValue["STORAGE_ID"],
                            drAccessoryValue["ACCESSORY_ENTITY_NAME_ID"],
                            drAccessoryValue["STORED_ACCESSORY_STORAGE_POSITION"],
                            drAccessoryValue["AMOUNT"],
                            drAccessoryValue["STORED_ACCESSORY_PRICE"],
                            drAccessoryValue["USED_ITEM_PRICE"],
                            drAccessoryValue["ACCESSORY_ENTITY_NAME_NO"],
                            drAccessoryValue["ACCESSORY_NAME_ID"],
                            drAccessoryValue["ACCESSORY_NAME"],
                            drAccessoryValue["ACCESSORY_NICK_NAME"],
                            drAccessoryValue["ACCESSORY_UNIT_NAME"],
                            drAccessoryValue["STORED_ACCESSORY_IS_OE"],
                            drAccessoryValue["VEHICLE_MODEL_ID"],
                            drAccessoryValue["VEHICLE_MODEL_NAME"],
                            drAccessoryValue["ACCESSORY_ORG_NO"],
                            drAccessoryValue["ACCESSORY_PRODUCTOR"],
                            drAccessoryValue["STORAGE_NAME"]
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Repair types are bound before Init so the usage-type lookup can display names. corpNO is
        /// applied after Init, because Init clears the picker. Setting EditValue raises
        /// EditValueChanged, which loads the job.
        /// </summary>
        private void frmCheckUsedAccessory_Load(object sender, EventArgs e)
        {
            this.m_dtRepairTypeList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_TYPE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            this.bsRepairTypeList.DataSource = this.m_dtRepairTypeList;
            this.Init();
            if (this.corpNO != null)
            {
                this.lueRepairNoList.EditValue = this.corpNO;
                this.corpNO = null;
            }
            //HERE START RIGHT ADVERTISEMENT PICS
            if (m_blDisplayAvertisement)
            {
                uc_AdvisementStatic1.Tag = "17";
                uc_AdvisementStatic2.Tag = "18";
                uc_AdvisementStatic1.SetStart();
                uc_AdvisementStatic2.SetStart();
            }
        }

        /// <summary>
        /// Recomputes the summary label over every non-deleted detail row. It is also called
        /// directly with null arguments after loads, deletes and key presses.
        /// </summary>
        private void gvDetail_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            if (null == this.m_dtDetail) return;
            this.lblSum.Text = "合计：￥";
            // For example, rows of 2 × 15.50 and 1 × 30.00 give 2 lines, a quantity of 3 and a
            // total of ¥61.00.
            decimal dblTotal = 0;
            int rowCount = 0;
            float fltCount = 0;
            foreach (var obj in m_dtDetail.Rows)
            {
                var row = (DataRow)obj;
                if (row.RowState != DataRowState.Deleted)
                {
                    // The (decimal) cast needs USED_ITEM_PRICE to be a non-null decimal. A DBNull
                    // price left by clearing the accessory would throw here.
                    dblTotal += (decimal)row["USED_ITEM_PRICE"] * Convert.ToDecimal(row["AMOUNT"]);
                    rowCount++;
                    fltCount += Convert.ToSingle(row["AMOUNT"]);
                }
            }
            decimal dblTotal2 = 0;
            // The purchase total is computed and shown only while the F6-toggled buy-price column
            // is visible.
            if (gcBuyPrice.Visible == true)
            {
                foreach (var obj in m_dtDetail.Rows)
                {
                    var row = (DataRow)obj;
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // The (Double) cast needs AMOUNT to be stored as double.
                        dblTotal2 += (decimal)row["STORED_ACCESSORY_PRICE"] * Convert.ToDecimal((Double)row["AMOUNT"]);
                    }
                }
            }
            this.lblSum.Text =
                "总领用项数:" + rowCount.ToString() +
                "           总领用数量:" + fltCount.ToString() +
                "            合计金额：" + dblTotal.ToString("C2") +
                (gcBuyPrice.Visible == true ? "            采购金额：" + dblTotal2.ToString("C2") : "");
        }

        /// <summary>
        /// Cancels an approved check. It first asks REPAIR_BARGAIN_ExistOne whether the job has
        /// been settled; any returned row blocks the cancel and the job is reloaded.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Any returned row counts as settled. The result is used without a null check.
            DataTable workingBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_ExistOne", this.lueRepairNoList.EditValue);
            if (workingBill.Rows.Count != 0)
            {
                MsgBox.Show(this.lueRepairNoList.Text + "已经结算，不能直接取消材料审核！", "警告！", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                this.Init();
                // Init clears the picker, so the loader is called again here to show the job as it
                // now stands in the database.
                lueRepairNoList_EditValueChanged(this.lueRepairNoList, e);
            }
            else
            {
                if (this.lueRepairNoList.EditValue != null)
                {
                    // Deletes the check record. A null return from ExecuteNonQuery is treated as
                    // failure.
                    int? i = GLOBAL.s_CurrentDBA.ExecuteNonQuery("USED_REPAIR_ACCESSORY_CHECK_Delete", this.lueRepairNoList.EditValue);
                    if (i == null)
                    {
                        MsgBox.Show("取消领用材料审核失败!!", "错误！！！", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else
                    {
                        ReturnValue aReturnValue = new ReturnValue();
                        int message_number = 0;
                        TDBA dba;
                        //开启事务
                        dba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                        try
                        {
                            dba.BeginTransaction();
                            //--系统消息提示
                            message_number = Convert.ToInt32(
                            dba.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", aReturnValue, this.lblVehiclePlate.Text.Substring(0, this.lblVehiclePlate.Text.IndexOf("(")), "取消材料审核"
                            , "取消材料审核", GLOBAL.s_CurrentUserSession.UserName, DateTime.Now.ToString(), message_number, GLOBAL.s_CurrentUserSession.RepairStationID));
                            dba.CommitTransaction();
                        }
                        catch
                        {
                            MsgBox.Show("系统消息保存失败！", "提示信息");                         
                        }

                        // The log entry is written after the delete, whether or not the system
                        // message succeeded.
                        LogCommon.LogCommonAdd("维修工号：" + this.lueRepairNoList.Text + " 取消审核成功！" +
                               "\r\n审核人：" + GLOBAL.s_CurrentUserSession.UserName +
                               "\r\n审核时间：" + DateTime.Now.ToString(),
                               DateTime.Now, "取消配件领用审核", LogTypeBLL.配件管理);
                        this.Init();
                    }
                }
            }
        }

        /// <summary>
        /// Approves the check and closes the form. FormClosing also calls it, passing its
        /// FormClosingEventArgs; on failure it sets Cancel so the form stays open.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Focus is moved first, then CloseEditor and UpdateCurrentRow post any pending grid
            // edit into m_dtDetail. Without this, the row states read below would miss the last
            // change.
            this.Focus();

            if (this.m_dtBill == null) return;
            if (this.m_dtBill.Rows.Count != 1) return;
            this.gvDetail.CloseEditor();
            this.gvDetail.UpdateCurrentRow();
            DataRow drBill = this.m_dtBill.Rows[0];
            // All detail writes, the check record and the system message share this transaction,
            // so one failure rolls back every write.
            TDBA dba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            dba.BeginTransaction();
            int? i = null;
            // Each row's state decides the call: Unchanged is skipped, Modified is updated, and
            // Deleted is removed by its original USED_ITEM_ID.
            foreach (DataRow drDetail in this.m_dtDetail.Rows)
            {
                if (drDetail.RowState == DataRowState.Unchanged) continue;
                // The quantity sent is AMOUNT plus RUSED_AMOUNT; for example, 2 and 1 send 3.
                if (drDetail.RowState == DataRowState.Modified)
                {
                    //更新领用材料项目
                    i = dba.ExecuteNonQuery("REPAIR_USED_ACCESSORY_DETAIL_Update",
                            drDetail["USED_ITEM_ID"],
                            drDetail["REPAIR_TYPE_ID"],
                            drDetail["STOCK_ID"],
                            (double)drDetail["AMOUNT"] + (double)drDetail["RUSED_AMOUNT"],
                            drDetail["USED_ITEM_PRICE"],
                            drDetail["USED_ITEM_REMARK"]
                        );
                }
                if (drDetail.RowState == DataRowState.Deleted)
                {
                    //删除领用材料项目
                    i = dba.ExecuteNonQuery("REPAIR_USED_ACCESSORY_DETAIL_Delete",
                         drDetail["USED_ITEM_ID", DataRowVersion.Original]);


                }
                // i holds the result of the last call. A null result rolls everything back and
                // stops the save.
                if (i == null)
                {
                    MsgBox.Show("更新领用配件项失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dba.RollbackTransaction();
                    if (e is FormClosingEventArgs) ((FormClosingEventArgs)e).Cancel = true;
                    return;
                }
            }
            //附加费用
            drBill["USED_CHECK_ADMINICLE_CHARGE"] = this.txtFlMoney.EditValue;
            //新建审核单
            i = dba.ExecuteNonQuery("USED_REPAIR_ACCESSORY_CHECK_ADD",
                                     drBill["REPAIR_ID"],
                                     drBill["ACCESSORY_CHECKER"],
                                     drBill["USED_CHECK_REMARK"],
                                    drBill["USED_CHECK_ADMINICLE_CHARGE"] is DBNull ? 0d : drBill["USED_CHECK_ADMINICLE_CHARGE"]
                                    );
            if (i == null)
            {
                MsgBox.Show("保存领用配件审核信息失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                ReturnValue aReturnValue = new ReturnValue();
                int message_number = 0;
                //--系统消息提示
                try
                {
                    // A failed system message is reported but does not roll back the approval.
                    message_number = Convert.ToInt32(
                      dba.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", aReturnValue, this.lblVehiclePlate.Text.Substring(0, this.lblVehiclePlate.Text.IndexOf("(")), "材料审核完成"
                      , "材料审核完成", GLOBAL.s_CurrentUserSession.UserName, DateTime.Now.ToString(), message_number, GLOBAL.s_CurrentUserSession.RepairStationID));
                }
                catch
                {
                    MsgBox.Show("系统消息保存失败！", "提示信息");
                }

                //记录修改日志
                //记录操作日志
                try
                {
                    // Builds the change log for each modified or deleted row. It notes an
                    // accessory switch or a price change by comparing the Original and Current
                    // versions, and any failure is ignored.
                    StringBuilder sb = new StringBuilder();
                    foreach (DataRow drDetail in this.m_dtDetail.Rows)
                    {
                        if (drDetail.RowState == DataRowState.Unchanged) continue;
                        if (drDetail.RowState == DataRowState.Modified)
                        {
                            sb.Append("配件领用单：" + drDetail["USED_BILL_NO", DataRowVersion.Original].ToString() + " 修改成功！");
                            if (drDetail["STOCK_ID", DataRowVersion.Original].ToString() != drDetail["STOCK_ID", DataRowVersion.Current].ToString())
                            {
                                sb.Append("\r\n配件：" + drDetail["ACCESSORY_NAME", DataRowVersion.Original].ToString() + " 改为：" + drDetail["ACCESSORY_NAME", DataRowVersion.Current].ToString());
                            }
                            else
                            {
                                sb.Append("\r\n配件名称：" + drDetail["ACCESSORY_NAME"]);
                            }
                            if (drDetail["USED_ITEM_PRICE", DataRowVersion.Current].ToString() != drDetail["USED_ITEM_PRICE", DataRowVersion.Original].ToString())
                            {
                                sb.Append("\r\n价格：" + Convert.ToDouble(drDetail["USED_ITEM_PRICE", DataRowVersion.Original]).ToString("f2")
                                    + "元 改为：" + Convert.ToDouble(drDetail["USED_ITEM_PRICE", DataRowVersion.Current]).ToString("f2") + "元");

                            }
                            sb.Append("\r\n工号：" + this.lueRepairNoList.Text +
                              "\r\n领用单号：" + drDetail["USED_BILL_NO", DataRowVersion.Original].ToString() +
                              
                                "\r\n时间：" + DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "领用配件修改", LogTypeBLL.配件管理);
                        }
                        else if (drDetail.RowState == DataRowState.Deleted)
                        {
                            sb.Append("配件领用单：" + drDetail["USED_BILL_NO", DataRowVersion.Original].ToString() + " 修改成功！"
                                + "\r\n删除配件：" + drDetail["ACCESSORY_NAME", DataRowVersion.Original] + "成功！" +
                                    "\r\n工号：" + this.lueRepairNoList.Text +
                                    "\r\n领用单号：" + drDetail["USED_BILL_NO", DataRowVersion.Original].ToString() +
                                    "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                                    "\r\n时间：" + DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "领用配件修改", LogTypeBLL.配件管理);
                        }
                    }
                }
                catch { }

                // The commit comes after the change logs, so the whole approval is committed only
                // once they have been attempted.
                dba.CommitTransaction();

                //记录日志
                LogCommon.LogCommonAdd("维修工号：" + this.lueRepairNoList.Text + " 审核成功！" +
                                       "\r\n审核人：" + GLOBAL.s_CurrentUserSession.UserName +
                                       "\r\n审核时间：" + DateTime.Now.ToString(),
                                       DateTime.Now, "配件领用审核", LogTypeBLL.配件管理);
             
                // AcceptChanges clears every pending change. When Close raises FormClosing, it
                // then finds nothing modified and does not prompt again.
                this.m_dtBill.AcceptChanges();
                this.m_dtDetail.AcceptChanges();
                base.Close();
                MsgBox.Show("维修领料审核通过!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reached only when adding the check record failed: every detail write in the
            // transaction is undone.
            dba.RollbackTransaction();
            if (e is FormClosingEventArgs) ((FormClosingEventArgs)e).Cancel = true;
        }

        /// <summary>
        /// Asks whether to save before closing. The check applies only while both save buttons are
        /// enabled, which in practice means a status-0 job that has not been approved yet.
        /// </summary>
        private void frmCheckUsedAccessory_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!cmdSave.Enabled || !tsbSave.Enabled) return;
            bool blModified = false;
            // A freshly created bill row is in Added state, not Modified, so it alone does not
            // trigger the prompt; only an edited bill or a changed detail row does.
            if (null != this.m_dtBill && this.m_dtBill.Rows[0].RowState == DataRowState.Modified) blModified = true;
            foreach (DataRow dr in this.m_dtDetail.Rows)
            {
                if (dr.RowState != DataRowState.Unchanged)
                {
                    blModified = true;
                    break;
                }
            }
            if (blModified)
            {
                DialogResult saveResult = MsgBox.Show("关闭窗口之前你要保存你所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (saveResult)
                {
                    case DialogResult.Yes:
                        {
                            // Passing the closing args lets cmdSave_Click cancel the close if the
                            // save fails.
                            this.cmdSave_Click(sender, e);
                            break;
                        }
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// When the accessory (STOCK_ID) cell changes, the row's descriptive fields and default
        /// sell price are copied from the stock list, and the price history is reloaded. When
        /// amount or price changes, TOTAL_MONEY is recomputed.
        /// </summary>
        private void gvDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow drValueChanged = this.gvDetail.GetDataRow(e.RowHandle);
            if (drValueChanged == null) return;

            if (e.Column.Equals(this.gcAccessoryCode))
            {
                // The (long) cast needs the new value to be a long. A null, DBNull or zero value
                // clears the fields instead.
                if (e.Value != null && !(e.Value is DBNull) && (long)e.Value != 0)
                {
                    // Searches m_dtStockAccessoryList, which RefreshStockList fills when a row
                    // gains focus.
                    foreach (DataRow drv in this.m_dtStockAccessoryList.Rows)
                    {
                        if (drv["STOCK_ID"].Equals(e.Value))
                        {
                            drValueChanged["ACCESSORY_NAME"] = drv["ACCESSORY_NAME"];
                            drValueChanged["ACCESSORY_ENTITY_NAME_ID"] = drv["ACCESSORY_ENTITY_NAME_ID"];
                            drValueChanged["ACCESSORY_UNIT_NAME"] = drv["ACCESSORY_UNIT_NAME"];
                            drValueChanged["STORED_ACCESSORY_IS_OE"] = drv["STORED_ACCESSORY_IS_OE"];
                            drValueChanged["VEHICLE_MODEL_NAME"] = drv["VEHICLE_MODEL_NAME"];
                            drValueChanged["ACCESSORY_ORG_NO"] = drv["ACCESSORY_ORG_NO"];
                            drValueChanged["ACCESSORY_PRODUCTOR"] = drv["ACCESSORY_PRODUCTOR"];
                            drValueChanged["STORAGE_NAME"] = drv["STORAGE_NAME"];
                            // The line price defaults to the stock item's preset sell price.
                            drValueChanged["USED_ITEM_PRICE"] = drv["STORED_ACCESSORY_SELL_PRICE"];
                            drValueChanged["STORED_ACCESSORY_STORAGE_POSITION"] = drv["STORED_ACCESSORY_STORAGE_POSITION"];
                            break;
                        }
                    }
                }
                else
                {
                    drValueChanged["ACCESSORY_ENTITY_NAME_ID"] = System.DBNull.Value;
                    drValueChanged["ACCESSORY_NAME"] = System.DBNull.Value;
                    drValueChanged["ACCESSORY_UNIT_NAME"] = System.DBNull.Value;
                    drValueChanged["STORED_ACCESSORY_IS_OE"] = System.DBNull.Value;
                    drValueChanged["VEHICLE_MODEL_NAME"] = System.DBNull.Value;
                    drValueChanged["ACCESSORY_ORG_NO"] = System.DBNull.Value;
                    drValueChanged["ACCESSORY_PRODUCTOR"] = System.DBNull.Value;
                    drValueChanged["USED_ITEM_PRICE"] = System.DBNull.Value;
                    drValueChanged["STORED_ACCESSORY_STORAGE_POSITION"] = System.DBNull.Value;
                }
                // Runs for both a picked and a cleared accessory. A cleared one passes DBNull as
                // the accessory ID. The vehicle ID is taken from the label's Tag, or 0.
                this.m_dtHistoricalPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalSellPrice", GLOBAL.s_CurrentUserSession.RepairStationID,
                                                         drValueChanged["ACCESSORY_ENTITY_NAME_ID"], lblVehiclePlate.Tag == null ? 0 : lblVehiclePlate.Tag, false);

                // Errors from clearing the items are ignored, so the history is still filled
                // below.
                try
                {
                    this.cbPrice.Items.Clear();
                }
                catch { }
                if (this.m_dtHistoricalPrice != null)
                {
                    foreach (DataRow dr in this.m_dtHistoricalPrice.Rows)
                        this.cbPrice.Items.Add(dr["HISTORY"]);
                }
            }
            if (e.Column.Equals(this.gcAmount) || e.Column.Equals(this.gcSellPrice))
            {
                // For example, an amount of 3 at 12.50 gives 37.50.
                drValueChanged["TOTAL_MONEY"] = Convert.ToDecimal(drValueChanged["AMOUNT"]) * Convert.ToDecimal(drValueChanged["USED_ITEM_PRICE"]);
            }
        }

        /// <summary>
        /// History items can carry text before a "￥". Only what follows the first "￥" is kept as
        /// the new value; for example, "x￥45.00" becomes "45.00". A value without "￥" is left as it
        /// is.
        /// </summary>
        private void cbPrice_EditValueChanging(object sender, ChangingEventArgs e)
        {
            String str = e.NewValue.ToString();
            if (String.IsNullOrEmpty(str)) return;
            int index = str.IndexOf("￥");
            if (index != -1) e.NewValue = str.Substring(index + 1);
        }

        /// <summary>
        /// The stock list is rebuilt on every focus change, before the early return, so the
        /// validators always see current add-backs. The price-history items are then reloaded for
        /// the focused row.
        /// </summary>
        private void gvDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.RefreshStockList();
            m_tmpID--;
            // Returns for the new-item row handle and for -999999, leaving the previous history
            // items in cbPrice.
            if (DevExpress.XtraGrid.GridControl.NewItemRowHandle == e.FocusedRowHandle || -999999 == e.FocusedRowHandle) return;
            DataRowView drvAccessoryValue = (DataRowView)this.gvDetail.GetRow(e.FocusedRowHandle);
            DataRow currentRow = drvAccessoryValue == null ? null : drvAccessoryValue.Row;
            // A null row clears m_dtHistoricalPrice, so cbPrice ends up empty.
            if (currentRow != null)
                this.m_dtHistoricalPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalSellPrice", GLOBAL.s_CurrentUserSession.RepairStationID,
                                                         currentRow["ACCESSORY_ENTITY_NAME_ID"], lblVehiclePlate.Tag == null ? 0 : lblVehiclePlate.Tag, false);
            else
                this.m_dtHistoricalPrice = null;
            try
            {
                this.cbPrice.Items.Clear();
                if (this.m_dtHistoricalPrice != null)
                {
                    foreach (DataRow dr in this.m_dtHistoricalPrice.Rows)
                        this.cbPrice.Items.Add(dr["HISTORY"]);
                }
            }
            catch { }
        }

        /// <summary>
        /// Checks a finished row in order: accessory chosen, amount above zero, price not negative,
        /// usage type chosen, and amount within available stock. The first failure focuses its
        /// column and sets the message.
        /// </summary>
        private void gvDetail_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataRowView drv = (DataRowView)e.Row;
            DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            String msg = "";
            DataRow dr = null;
            try
            {
                // If reading the row throws, the row is accepted without checks.
                if (drv.Row != null) dr = drv.Row;
            }
            catch
            {
                return;
            }
            // Equals(0L) matches only a boxed long zero, so a zero of another type would pass this
            // check.
            if (dr["STOCK_ID"] is DBNull || dr["STOCK_ID"].Equals(0L))
            {
                this.gvDetail.FocusedColumn = this.gcStorage;
                msg = "必须选择要领用的配件!";
            }
            else
                if (dr["AMOUNT"] is DBNull || Convert.ToDouble(dr["AMOUNT"]) <= 0)
                {
                    this.gvDetail.FocusedColumn = this.gcAmount;
                    msg = "领用数量必需大于零!";
                }
                else if (dr["USED_ITEM_PRICE"] is DBNull || Convert.ToDouble(dr["USED_ITEM_PRICE"]) < 0)
                {
                    this.gvDetail.FocusedColumn = this.gcSellPrice;
                    msg = "领用单价不能小于零";
                }
                else if (dr["REPAIR_TYPE_ID"] is DBNull || dr["REPAIR_TYPE_ID"].Equals(0L))
                {
                    this.gvDetail.FocusedColumn = this.gcRepairType;
                    msg = "必须选择配件使用类别!";
                }
                else
                {
                    float fltAmount = 0;
                    float fltSoldAmount = 0;
                    fltSoldAmount = (float)(double)dr["AMOUNT"];

                    // An accessory missing from the stock list leaves fltAmount at 0, so any
                    // positive amount fails the stock check.
                    foreach (DataRow drv1 in this.m_dtStockAccessoryList.Rows)
                    {
                        if (drv1["STOCK_ID"].Equals(dr["STOCK_ID"]))
                        {
                            fltAmount = (float)Convert.ToDouble(drv1["AMOUNT"].ToString());
                            break;
                        }
                    }
                    // Available stock already includes this row's original amount. For example,
                    // with 8 available an entry of 10 is rejected with the message showing 8.
                    if (fltAmount < Convert.ToDouble(dr["AMOUNT"]))
                    {
                        this.gvDetail.FocusedColumn = this.gcAmount;
                        msg = "库存数量不足,当前库存数量为:" + fltAmount.ToString();
                    }
                    else return;
                }
            var result = DialogResult.None;
            result = MsgBox.Show(msg + "\r\n【点\"确定\"继续修改,点\"取消\"将取消当前行的所有修改!】", "操作提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            // OK keeps the row in edit mode for correction. Cancel reverts every edit made to the
            // row.
            if (result == DialogResult.OK)
            {
                gv.Focus();
                e.Valid = false;
            }
            else
            {
                gv.CancelUpdateCurrentRow();
            }
        }

        /// <summary>
        /// The cast requires a long EditValue. The button is enabled only after a job has loaded.
        /// </summary>
        private void cmdQueryRepairItem_Click(object sender, EventArgs e)
        {
            frmRepairItemAndPreAccessory frm = new frmRepairItemAndPreAccessory();
            frm.m_lRepairID = (long)this.lueRepairNoList.EditValue;
            frm.ShowDialog(this);
        }

        /// <summary>
        /// In the auto-filter row of the job picker's popup, a "%" is put in front of the typed
        /// text so the filter can match anywhere in the value; for example, "12" becomes "%12".
        /// </summary>
        private void gvInnerDetail_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            int i = -1;
            //工号模糊查询
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && (null != e.Value))
            {
                if (e.Value.ToString().Length > 0 && e.Value.ToString()[0] != '%')
                {
                    DevExpress.XtraEditors.TextEdit te = this.gvInnerDetail.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                    // The caret position is saved before the text is replaced and restored one
                    // place to the right, to allow for the inserted "%".
                    if (te != null) i = te.SelectionStart;

                    this.gvInnerDetail.SetRowCellValue(e.RowHandle, e.Column, "%" + e.Value.ToString());
                    ((TextEdit)this.gvInnerDetail.ActiveEditor).Text = "%" + e.Value.ToString();
                    if (te != null) te.SelectionStart = i + 1;
                }
                // A filter of only "%" clears the editor text.
                if (e.Value.ToString() == "%")
                {
                    ((TextEdit)this.gvInnerDetail.ActiveEditor).Text = "";
                }
            }
              
           
        }

        /// <summary>
        /// Deletes the focused detail row after confirmation. Delete marks a loaded row Deleted, so
        /// the save sends its original USED_ITEM_ID to the delete procedure. The per-row delete
        /// button also lands here through SendKeys.
        /// </summary>
        private void grdDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DataRow row = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
                if (row != null)
                {
                    if (MsgBox.Show("你是否确定要删除当前选定的行？", "删除提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                    row.Delete();
                    // The summary is refreshed right away because deleted rows drop out of the
                    // totals.
                    gvDetail_RowUpdated(sender, null);
                }
            }
        }

        /// <summary>
        /// Checks an amount against available stock as the amount editor closes, before ValidateRow
        /// runs. It does nothing for other columns, empty values, or rows without a positive
        /// STOCK_ID.
        /// </summary>
        private void gvDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (!gvDetail.FocusedColumn.Equals(gcAmount)) return;
            if (e.Value == null || e.Value is DBNull || string.IsNullOrEmpty(e.Value.ToString())) return;
            DataRow dr = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
            if (dr == null) return;
            // The (long) cast requires STOCK_ID to be stored as long.
            if (dr["STOCK_ID"] is DBNull || (long)dr["STOCK_ID"] <= 0) return;
            float fltAmount = 0;
            foreach (DataRow drv1 in this.m_dtStockAccessoryList.Rows)
            {
                if (drv1["STOCK_ID"].Equals(dr["STOCK_ID"]))
                {
                    fltAmount = (float)Convert.ToDouble(drv1["AMOUNT"].ToString());
                    break;
                }
            }
            // A value that cannot be converted to double is let through here; the row validation
            // checks it later.
            try
            {
                if (fltAmount < Convert.ToDouble(e.Value))
                {
                    e.ErrorText = "库存数量不足,当前库存数量为:" + fltAmount.ToString();
                    e.Valid = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Enter in the listed editor types is turned into Tab, moving focus to the next field. The
        /// key is reported as handled so the default Enter processing does not also run.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if (aKey == Keys.Return && (this.ActiveControl is TextBox ||
                this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX ||
                this.ActiveControl is MonthCalendar ||
                this.ActiveControl is LookUpEdit ||
                this.ActiveControl is CalcEdit ||
                this.ActiveControl is SpinEdit ||
                this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx ||
                this.ActiveControl is RadioButton ||
                this.ActiveControl is DateEdit))
            {
                Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            else
                return base.ProcessDialogKey(aKey);
        }

        /// <summary>
        /// Prints the check for the job's repair ID. It is enabled for status 1 and 2 jobs and
        /// after tsbSave_Click succeeds.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            rptCheckUsedAccessory rpt = new rptCheckUsedAccessory();
            rpt.BindCheck(this.lueRepairNoList.EditValue);

            BaseReport report = new BaseReport();
            report.Report = rpt;
            report.Text = "维修领料审核单";
            report.ShowDialog();
        }

        /// <summary>
        /// Init clears the picker, so the selected ID is kept across the reset, put back, and the
        /// loader is called to read the job afresh.
        /// </summary>
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            object val = this.lueRepairNoList.EditValue;
            this.Init();
            this.lueRepairNoList.EditValue = val;
            this.lueRepairNoList_EditValueChanged(this.lueRepairNoList, e);
        }

        /// <summary>
        /// The first time the popup is requested (Tag still null) it is cancelled and Tag is set to
        /// false; later requests open normally.
        /// </summary>
        private void lueRepairNoList_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.lueRepairNoList.Tag == null)
            {
                e.Cancel = true;
                this.lueRepairNoList.Tag = false;
            }
        }

        /// <summary>
        /// KeyPreview lets the form see every key first. F6 toggles the purchase-price column, and
        /// the summary is recomputed on every key so the purchase total appears or disappears with
        /// the column.
        /// </summary>
        private void frmCheckUsedAccessory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
                gcBuyPrice.Visible = !gcBuyPrice.Visible;
            this.gvDetail_RowUpdated(null, null);
        }

        /// <summary>
        /// Approves like cmdSave_Click but keeps the form open. The remark is taken straight from
        /// txtRemark, and on success the buttons switch to the approved state.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            this.Focus();

            if (this.m_dtBill == null) return;
            if (this.m_dtBill.Rows.Count != 1) return;
            // Posts pending grid edits so the row states below are current.
            this.gvDetail.CloseEditor();
            this.gvDetail.UpdateCurrentRow();
            DataRow drBill = this.m_dtBill.Rows[0];
            // Detail writes, the check record and the system message are committed or rolled back
            // together.
            TDBA dba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            dba.BeginTransaction();
            int? i = null;
            foreach (DataRow drDetail in this.m_dtDetail.Rows)
            {
                if (drDetail.RowState == DataRowState.Unchanged) continue;
                // A modified row sends the sum of AMOUNT and RUSED_AMOUNT as its quantity.
                if (drDetail.RowState == DataRowState.Modified)
                {
                    //更新领用材料项目
                    i = dba.ExecuteNonQuery("REPAIR_USED_ACCESSORY_DETAIL_Update",
                            drDetail["USED_ITEM_ID"],
                            drDetail["REPAIR_TYPE_ID"],
                            drDetail["STOCK_ID"],
                            (double)drDetail["AMOUNT"] + (double)drDetail["RUSED_AMOUNT"],
                            drDetail["USED_ITEM_PRICE"],
                            drDetail["USED_ITEM_REMARK"]
                        );
                }
                if (drDetail.RowState == DataRowState.Deleted)
                {
                    //删除领用材料项目
                    i = dba.ExecuteNonQuery("REPAIR_USED_ACCESSORY_DETAIL_Delete",
                         drDetail["USED_ITEM_ID", DataRowVersion.Original]);

                }
                // A null result from the last call rolls back and stops the approval.
                if (i == null)
                {
                    MsgBox.Show("更新领用配件项失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dba.RollbackTransaction();
                    if (e is FormClosingEventArgs) ((FormClosingEventArgs)e).Cancel = true;
                    return;
                }
            }
            //附加费用
            drBill["USED_CHECK_ADMINICLE_CHARGE"] = this.txtFlMoney.EditValue;
            //新建审核单
            i = dba.ExecuteNonQuery("USED_REPAIR_ACCESSORY_CHECK_ADD",
                                     drBill["REPAIR_ID"],
                                     drBill["ACCESSORY_CHECKER"],
                                     this.txtRemark.Text,
                                    drBill["USED_CHECK_ADMINICLE_CHARGE"] is DBNull ? 0d : drBill["USED_CHECK_ADMINICLE_CHARGE"]
                                    );
            if (i == null)
            {
                MsgBox.Show("保存领用配件审核信息失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                // A failed system message is shown but does not undo the approval.
                ReturnValue aReturnValue = new ReturnValue();
                int message_number = 0;
                //--系统消息提示
                try
                {
                    message_number = Convert.ToInt32(
                      dba.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", aReturnValue, this.lblVehiclePlate.Text.Substring(0, this.lblVehiclePlate.Text.IndexOf("(")), "材料审核完成"
                      , "材料审核完成", GLOBAL.s_CurrentUserSession.UserName, DateTime.Now.ToString(), message_number, GLOBAL.s_CurrentUserSession.RepairStationID));
                }
                catch
                {
                    MsgBox.Show("系统消息保存失败！", "提示信息");
                }

                //记录修改日志
                //记录操作日志
                try
                {
                    // Writes a change log for each modified or deleted row; any error is ignored.
                    StringBuilder sb = new StringBuilder();
                    foreach (DataRow drDetail in this.m_dtDetail.Rows)
                    {
                        if (drDetail.RowState == DataRowState.Unchanged) continue;
                        if (drDetail.RowState == DataRowState.Modified)
                        {
                            sb.Append("配件领用单：" + drDetail["USED_BILL_NO", DataRowVersion.Original].ToString() + " 修改成功！");
                            if (drDetail["STOCK_ID", DataRowVersion.Original].ToString() != drDetail["STOCK_ID", DataRowVersion.Current].ToString())
                            {
                                sb.Append("\r\n配件：" + drDetail["ACCESSORY_NAME", DataRowVersion.Original].ToString() + " 改为：" + drDetail["ACCESSORY_NAME", DataRowVersion.Current].ToString());
                            }
                            else
                            {
                                sb.Append("\r\n配件名称：" + drDetail["ACCESSORY_NAME"]);
                            }
                            if (drDetail["USED_ITEM_PRICE", DataRowVersion.Current].ToString() != drDetail["USED_ITEM_PRICE", DataRowVersion.Original].ToString())
                            {
                                sb.Append("\r\n价格：" + Convert.ToDouble(drDetail["USED_ITEM_PRICE", DataRowVersion.Original]).ToString("f2")
                                    + "元 改为：" + Convert.ToDouble(drDetail["USED_ITEM_PRICE", DataRowVersion.Current]).ToString("f2") + "元");

                            }
                            sb.Append("\r\n工号：" + this.lueRepairNoList.Text +
                              "\r\n领用单号：" + drDetail["USED_BILL_NO", DataRowVersion.Original].ToString() +
                              
                                "\r\n时间：" + DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "领用配件修改", LogTypeBLL.配件管理);
                        }
                        else if (drDetail.RowState == DataRowState.Deleted)
                        {
                            sb.Append("配件领用单：" + drDetail["USED_BILL_NO", DataRowVersion.Original].ToString() + " 修改成功！"
                                + "\r\n删除配件：" + drDetail["ACCESSORY_NAME", DataRowVersion.Original] + "成功！" +
                                    "\r\n工号：" + this.lueRepairNoList.Text +
                                    "\r\n领用单号：" + drDetail["USED_BILL_NO", DataRowVersion.Original].ToString() +
                                    "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                                    "\r\n时间：" + DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(sb.ToString(), DateTime.Now, "领用配件修改", LogTypeBLL.配件管理);
                        }
                    }
                }
                catch { }

                dba.CommitTransaction();

                //记录日志
                LogCommon.LogCommonAdd("维修工号：" + this.lueRepairNoList.Text + " 审核成功！" +
                                       "\r\n审核人：" + GLOBAL.s_CurrentUserSession.UserName +
                                       "\r\n审核时间：" + DateTime.Now.ToString(),
                                       DateTime.Now, "配件领用审核", LogTypeBLL.配件管理);
                this.cmdPrint.Enabled = true;
                // Clearing the pending changes, together with the disabled save buttons below,
                // stops FormClosing from asking to save again.
                this.m_dtBill.AcceptChanges();
                this.m_dtDetail.AcceptChanges();
                MsgBox.Show("维修领料审核通过!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The buttons now match the status-1 layout set by the loader: cancel and print
                // enabled, save disabled. The grid and editors keep their current editable state.
                this.cmdCancel.Enabled = true;
                this.cmdClose.Enabled = true;
                this.cmdSave.Enabled = false;
                this.tsbSave.Enabled = false;
                this.cmdRefresh.Enabled = true;
                this.cmdQueryRepairItem.Enabled = true;
                return;
            }
            dba.RollbackTransaction();
            if (e is FormClosingEventArgs) ((FormClosingEventArgs)e).Cancel = true;
        }
        #endregion

        /// <summary>
        /// Shows the vehicle's repair history. The vehicle ID comes from SP_VEHICLE_ID, the
        /// station's history for that vehicle is checked, and Car_History opens only when that
        /// query returns rows. Any exception is ignored.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            

            // Only a positive long repair ID continues; anything else shows the incomplete-plate
            // notice.
            if (lueRepairNoList.EditValue != null && lueRepairNoList.EditValue is long && Convert.ToInt64(lueRepairNoList.EditValue) > 0)
            {
                try
                {
                    DataTable table = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_VEHICLE_ID", new object[] { lueRepairNoList.EditValue});
                    if (table != null)
                    {
                        if (table.Rows.Count > 0)
                        {
                            // Both arguments are passed as strings: the current station ID and the
                            // vehicle ID from the first row.
                            DataTable tableLs = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_REPAIR_BARGAIN_QueryLS_m_l_one", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID.ToString(), table.Rows[0]["VEHICLE_ID"].ToString() });
                            if (tableLs == null)
                                return;

                            if (!(tableLs.Rows.Count > 0))
                            {
                                MessageBox.Show("该车辆没有历史维修！");
                                return;
                            }

                            // Car_No receives the vehicle ID, not the plate text.
                            new GMIS_Client.Forms.almevio.Query.Car_History()
                            {
                                Car_No = table.Rows[0]["VEHICLE_ID"].ToString()

                            }.ShowDialog();
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                MsgBox.Show("车牌号不完整！");
                return;
            }
        }
    }
}
