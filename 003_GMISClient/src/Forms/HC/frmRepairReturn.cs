/*
 * Runs the screen for accessory return bills that are tied to a repair order: creating, editing,
 * deleting and printing them. cmdModifyBill loads one bill, or builds a blank one when the id is
 * 0, through stored procedures on GLOBAL.s_CurrentDBA. It binds the header fields to row 0 of
 * m_dtBill and the item rows in m_dtDetail to the grid, and reloads every lookup list. Picking a
 * repair order runs RefreshStockList, which builds m_dtStockAccessoryList: the accessories issued
 * on that order, with this bill's saved quantities added back. The grid handlers and validators
 * check each return quantity against that list. cmdSave_Click writes the header, then deleted
 * rows, then added and modified rows in one transaction, logs the changes and reloads. m_State
 * blocks saving and deleting for a bill in a closed stock-count period, and iState (1 new, 2
 * existing) chooses the kind of log entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels;
using GMISServer_ClassLib;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using GMIS_Client.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using DevExpress.XtraPrintingLinks;
using GMIS_Client.Classes.BL.Alvivik;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// 对象：返修退库单界面类
    /// </summary>
    public partial class frmRepairReturn : DevExpress.XtraEditors.XtraForm
    {
        #region "私有变量"

        //配件退库单
        private DataTable m_dtBill;
        // 员工列表
        private DataTable m_dtAllUser;
        // 配件明细 
        private DataTable m_dtDetail;
        // 标准配件列表 
        private DataTable m_dtStandardAccessoryList;
        // 领用配件列表 
        private DataTable m_dtStockAccessoryList;
        // 配件生产商 
        private DataTable m_dtAccessoryProductor;
        // 适用车型 
        private DataTable m_dtVehicleModelType;
        // 单位集
        private DataTable m_dtUnitList;

        /// <summary>
        /// Repair orders of the current station from REPAIR_BARGAIN_GetList, replaced on every
        /// cmdModifyBill call; lueRepairNoList_EditValueChanged searches it by REPAIR_ID to show
        /// the plate and keep VEHICLE_ID.
        /// </summary>
        private DataTable m_dtRepairNoList;

        /// <summary>
        /// Storages of the current station; bound through bsStorageList to the storage lookup in
        /// the detail grid.
        /// </summary>
        private DataTable m_dtStorageList;

        #endregion

        #region "窗体事件"


        /// <summary>
        /// 退库单界面类构造函数
        /// </summary>
        public frmRepairReturn()
        {
            // Without the KF_FXPJTK permission the constructor warns and calls Close before
            // InitializeComponent, so on this path none of the designer controls or event handlers
            // are set up.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_FXPJTK"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
            else
            {
                // Must run before anything below, because every following statement touches
                // designer-created controls.
                InitializeComponent();
				// The grouping prompt is set but the group panel stays hidden, and the loop below
				// removes the filter option from every detail column.
				gvDetail.GroupPanelText = "拖动指定列到此进行分组排序";
                gvDetail.OptionsView.ShowGroupPanel = false;
                // The detail grid stays disabled until a repair order is known;
                // lueRepairNoList_EditValueChanged and cmdModifyBill turn it back on.
                panDetail.Enabled = false;
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvDetail.Columns)
                    c.OptionsFilter.AllowFilter = false;

                if (this.Modal)
                {
                    this.MinimizeBox = false;
                    this.MaximizeBox = false;
                }

                // NoAction suppresses the grid's own invalid-row dialog, because
                // gvDetail_ValidateRow shows its own message box and decides itself whether to
                // keep editing or cancel the row.
                gvDetail.InvalidRowException += new InvalidRowExceptionEventHandler(delegate(object sender, InvalidRowExceptionEventArgs e)
                {
                    e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                });

                //加载用户信息
                m_dtAllUser = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList",
                    new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value });

                // The designer gives bsUserList the filter "USER_OUT_DATE IS NULL", so the
                // return-person lookup lists only employees with no out date.
                bsUserList.DataSource = m_dtAllUser;

                // The row delete button does not delete anything itself: it focuses the grid and
                // sends a Delete keystroke, so grdDetail_KeyDown handles the confirmation,
                // deletion and total update in one place.
                delButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
                {
                    gvDetail.Focus();
                    SendKeys.Send("{DEL}");
                });

                // One handler serves both buttons on each history card and tells them apart by
                // caption, so the captions set in the designer must stay exactly "修改(&M)" and
                // "删除(&D)".
                btOperation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
                {
                    DataRow dataRow = null;
                    if (e.Button.Caption == "修改(&M)")
                    {
                        // Opening a bill for editing needs KF_FXPJTK_XG on top of the screen
                        // permission.
                        if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_FXPJTK_XG"))
                        {
                            MsgBox.Show("您无权修改配件退库单，请与系统管理员联系！", "操作提示！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        //获取当前选定的行
                        dataRow = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                        if (dataRow != null)
                        {
                            

                            // An m_StockCountDate of 0 skips the check. Otherwise a negative
                            // GetDayTimeSpan between the bill time and the count day sets m_State
                            // to 1, and cmdSave_Click and cmdDelete_Click then refuse the bill.
                            // Any other result clears the lock.
                            if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)dataRow["RUSED_BILL_TIME"], m_StockCountDate) < 0)  //大于等于0已经入账
                            {
                                m_State = 1;
                            }
                            else m_State = 0;

                            // The cast requires RUSED_BILL_ID to be stored as a long in the
                            // history table; cmdModifyBill reloads everything for that id.
                            cmdModifyBill((long)dataRow["RUSED_BILL_ID"]);
                            cmdPrint.Enabled = true;
                       
                            // Same value cmdModifyBill gives a bill with a nonzero id; it makes
                            // cmdSave_Click write per-row change logs.
                            iState = 2;
                        }
                    }
                    if (e.Button.Caption == "删除(&D)")
                    {
                        // Deleting needs KF_FXPJTK_SC, the same permission cmdDelete_Click checks.
                        if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_FXPJTK_SC"))
                        {
                            MsgBox.Show("您无权删除配件退库单，请与系统管理员联系！", "操作提示！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        //删除当前的退库单
                        dataRow = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                        if (dataRow != null)
                        {
                            // Same stock-count test as for editing, but here a bill in the closed
                            // period is refused at once instead of being opened with m_State set.
                            if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)dataRow["RUSED_BILL_TIME"], m_StockCountDate) < 0)  //大于等于0已经入账
                            {
                                MsgBox.Show("此配件返修退库单已经入账，不能删除！", "操作提示！",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            // A REPAIR_STATUS other than "0" means the vehicle is settled.
                            // cmdModifyBill uses the same test to make such a bill read-only.
                            if(dataRow["REPAIR_STATUS"].ToString()!="0")
                            {
                                MsgBox.Show("该车辆已经结算,不能删除？", "删除提示！",
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            if (MsgBox.Show("你确定要删除当前选定的配件退库单吗？",
                                "删除提示！",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                System.Windows.Forms.DialogResult.Yes)
                            {
                                // The delete runs directly on the shared DBA, outside any
                                // transaction. Only a result of at least 1 counts as success.
                                int? iReturn =
                                    GLOBAL.s_CurrentDBA.ExecuteNonQuery("RETURN_REPAIR_ACCESSORY_BILL_Delete",
                                            new object[] { dataRow["RUSED_BILL_ID"] });
                                if (iReturn.HasValue && iReturn >= 1)
                                {
                                    // Only when the deleted bill is the one open in the editor is
                                    // the editor reset to a blank bill and a cancellation logged;
                                    // deleting any other card writes no log here.
                                    if (m_dtBill != null && m_dtBill.Rows[0]["RUSED_BILL_ID"].Equals(
                                            dataRow["RUSED_BILL_ID"]))
                                    {
                                        cmdModifyBill(0);

                                        LogCommon.LogCommonAdd("配件退库单：" + dataRow["RUSED_BILL_NO"] + " 取消配件退库成功" + "\r\n操作员：" +
                                        GLOBAL.s_CurrentUserSession.UserName + "\r\n取消日期：" + DateTime.Now.ToString(), DateTime.Now, "取消配件退库", LogTypeBLL.配件管理);
                                    }
                                    //在界面列表中“假删除”此配件退库单
                                    dataRow.Delete();
                                    // Delete followed by AcceptChanges removes the row from the
                                    // history table for good, so its card disappears without
                                    // another server query.
                                    dataRow.Table.AcceptChanges();
                                }
                                else
                                    MsgBox.Show("删除配件退库单失败！", "删除错误！",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                    // After either button the history bar returns to auto-hidden, uncovering the
                    // editor.
                    barLeft.AutoHide = true;
                    barLeft.AutoHideVisible = false;
                });
                // cmdModifyBill later sets this button again from the loaded bill id.
                cmdPrint.Enabled = true;
            }
        }

        /// <summary>
        /// The form always opens on a blank new bill. cmdModifyBill(0) also fills the history list,
        /// and the title label is then copied from the caption that call set.
        /// </summary>
        private void frmRepairReturn_Load(object sender, EventArgs e)
        {
            cmdModifyBill(0);
            lblTitle.Text = this.Text;
            try
            {
                // When the setting that forbids changing accessory times is on, the date editor is
                // disabled and cmdSave_Click stamps the current time instead. Any error reading or
                // converting the setting is swallowed, leaving the editor enabled as in the
                // designer.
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

            // The tags are assigned before SetStart, so both controls start with these values
            // rather than the designer's "1"; with the setting off they are never started.
            if (m_blDisplayAvertisement)
            {
                uc_AdvisementStatic1.Tag = "29";
                uc_AdvisementStatic2.Tag = "30";
                uc_AdvisementStatic1.SetStart();
                uc_AdvisementStatic2.SetStart();
            }
        }

        /// <summary>
        /// Only a long EditValue (a REPAIR_ID) enables the detail grid. Typed text (string) or
        /// DBNull returns before the stock list is touched, so the grid rows keep their values. A
        /// null value still falls through, and RefreshStockList then clears the list.
        /// </summary>
        private void lueRepairNoList_EditValueChanged(object sender, EventArgs e)
        {
            //修改/改变车辆时的处理
            if (lueRepairNoList.EditValue == null)
                panDetail.Enabled = false;
            else
                if (lueRepairNoList.EditValue is long)
                    panDetail.Enabled = true;
                else
                    panDetail.Enabled = false;

            //此处为当改变了当前的报修单以后,表格中的所有配件返回到当前选择的时候的值
            if (lueRepairNoList.EditValue is string || lueRepairNoList.EditValue is System.DBNull)
                return;

            // Must run before any row picks an accessory, because gvDetail_CellValueChanged,
            // gvDetail_ValidatingEditor and gvDetail_ValidateRow all read m_dtStockAccessoryList.
            RefreshStockList();

            // Label and Tag are cleared first, so an order not found in m_dtRepairNoList leaves
            // them empty and DBNull. When found, the Tag holds VEHICLE_ID as a string.
            lblVehiclePlate.Text = "";
            lblVehiclePlate.Tag = DBNull.Value;

            foreach (DataRow dr in m_dtRepairNoList.Rows)
            {
                if (dr["REPAIR_ID"].Equals(lueRepairNoList.EditValue))
                {
                    lblVehiclePlate.Text = dr["VEHICLE_NUMBER_PLATE"].ToString();
                    lblVehiclePlate.Tag = dr["VEHICLE_ID"].ToString();
                    break;
                }
            }
        }


        /// <summary>
        /// 加载退库单相关信息
        /// </summary>
        /// <param name="lBillId">退库单ID</param>
        private void cmdModifyBill(long lBillId)
        {
            // A fresh bill number is written into txtBillNo first so the blank row below can use
            // it; for an existing bill the binding further down replaces the text with the stored
            // number.
            DBA.GetNewBillNumber(SystemConfigType.配件返修退库单号, txtBillNo);
            //加载退库单
            m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURN_REPAIR_ACCESSORY_BILL_GetModel",
                                    new object[] { lBillId });

            // A new bill gets one row built by position. The order of the values must match the
            // columns that RETURN_REPAIR_ACCESSORY_BILL_GetModel returns: id 0 first, the repair
            // order second, the current user as operator, the generated number, now as the time,
            // and the station last.
            if (lBillId == 0)
            {
                m_dtBill.Rows.Add(0,
                                System.DBNull.Value,//报修单ID
                                System.DBNull.Value,
                                GLOBAL.s_CurrentUserSession.UserID,//经办人ID
                                txtBillNo.Text,
                                DateTime.Now,
                                0,
                                System.DBNull.Value,
                                DateTime.Now,
                                System.DBNull.Value,
                                0,
                                System.DBNull.Value,
                                System.DBNull.Value,
                                System.DBNull.Value,
                                System.DBNull.Value,
                                GLOBAL.s_CurrentUserSession.RepairStationID//修理厂ID
                                );
            }

            #region 按钮状态
            // Printing is offered only for a bill that exists on the server.
            cmdPrint.Enabled = !(lBillId == 0);
            #endregion

            //按钮状态
            if (m_dtBill.Rows[0]["REPAIR_STATUS"].ToString() != "0")
            {
                // When REPAIR_STATUS is not "0" the header panel is disabled, the grid is
                // read-only, and Save and Delete are hidden; any other status makes everything
                // editable again.
                panBillContent.Enabled = false;
                gvDetail.OptionsBehavior.Editable = false;
                cmdDelete.Visible = false;
                cmdSave.Visible = false;
            }
            else
            {
                cmdDelete.Visible = true;
                cmdSave.Visible = true;
                panBillContent.Enabled = true;
                gvDetail.OptionsBehavior.Editable = true;
            }
            //1.退库单

            //退库人
            lueUser.EditValue = m_dtBill.Rows[0]["RETURN_USER_ID"];
            // The Tag keeps the loaded value as a baseline. cmdAdd_Click and
            // frmRepairReturn_FormClosing compare EditValue with it to detect header changes,
            // because the lookups are not data-bound.
            lueUser.Tag = m_dtBill.Rows[0]["RETURN_USER_ID"];

            //报修单号
            lueRepairNoList.EditValue = m_dtBill.Rows[0]["REPAIR_ID"];
            // Same baseline for the repair order.
            lueRepairNoList.Tag = m_dtBill.Rows[0]["REPAIR_ID"];
            // A new bill has no repair order, so the picker stays open and the detail grid closed.
            // For a saved bill the order is locked, because its detail rows were issued against
            // that order.
            if (m_dtBill.Rows[0]["REPAIR_ID"] is System.DBNull)
            {
                //业务员可以选择报修单号
                lueRepairNoList.Enabled = true;
                panDetail.Enabled = false;
            }
            else
            {
                lueRepairNoList.Enabled = false;
                panDetail.Enabled = true;
            }

            //退库单号
            txtBillNo.DataBindings.Clear();
            // Bindings are cleared first because every cmdModifyBill call binds to a new m_dtBill,
            // and WinForms refuses a second binding on the same property. Edits in these controls
            // flow into row 0, which cmdSave_Click reads and whose Modified state signals unsaved
            // changes.
            txtBillNo.DataBindings.Add("Text", m_dtBill, "RUSED_BILL_NO");
            //退库日期
            deUsedDatetime.DataBindings.Clear();
            deUsedDatetime.DataBindings.Add("EditValue", m_dtBill, "RUSED_BILL_TIME");

            //备注
            txtRemark.DataBindings.Clear();
            txtRemark.DataBindings.Add("Text", m_dtBill, "RUSED_BILL_REMARK");

            //报修单信息
            m_dtRepairNoList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", 
                new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            // The repair-order list is re-queried on every load, so newly created orders appear
            // after a save or when a new bill starts.
            bsRepairNoList.DataSource = m_dtRepairNoList;
         

            // An existing bill sees every order, so its own order still displays; a new bill is
            // offered only orders with REPAIR_STATUS of at least 2.
            if (lBillId > 0)
            {
                bsRepairNoList.Filter = string.Empty;
            }
            else
            {
                bsRepairNoList.Filter = "REPAIR_STATUS>=2";
            }
            //仓库信息
          
            m_dtStorageList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            // The lookup lists below are all re-queried for the current station on every call.
            bsStorageList.DataSource = m_dtStorageList;

            //标准配件列表1
            m_dtStandardAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_NAME_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });

            bsStandardAccessoryNameList.DataSource = m_dtStandardAccessoryList;

            //配件生产商
            m_dtAccessoryProductor = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", new object[] { CommonInputType.配件生产商.ToString() });
            bsAccessoryProductor.DataSource = m_dtAccessoryProductor;

            //适用车型
            m_dtVehicleModelType = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            bsVehicleModelType.DataSource = m_dtVehicleModelType;

            //单位集合
            m_dtUnitList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", new object[] { CommonInputType.实物单位.ToString() });

            bsUnitList.DataSource = m_dtUnitList;

            //加载退库单详细信息
            m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURN_REPAIR_ACCESSORY_DETAIL_GetList",
                    new object[] { (lBillId == 0) ? (-1) : (lBillId), GLOBAL.s_CurrentUserSession.RepairStationID });

            //设置一些默认值
            m_dtDetail.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            // Defaults for rows the user adds in the grid. STORAGE_ID starts at the configured
            // default storage, and gvDetail_CellValueChanged overwrites it once an accessory is
            // picked.
            m_dtDetail.Columns["STORAGE_ID"].DefaultValue = GMIS_Client.GMISConfig.GetSysConfigValue(SystemConfigType.默认配件仓库);

            // Detaches the grid from the previous detail table before binding the new one.
            bsDetail.DataSource = null;
            bsDetail.DataSource = m_dtDetail;

            //退库合计金额
            lblSum.Text = "合计：" + string.Format("{0:F2}", m_dtBill.Rows[0]["RUSED_MONEY"]) + "元";

            // The history list is re-queried only when a blank bill is opened (on load, after New,
            // or after deleting the current bill); opening or saving an existing bill leaves the
            // list as it is. The total shown above comes from the stored RUSED_MONEY until
            // gvDetail_RowUpdated recalculates it.
            if (lBillId == 0)
            {
                bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURN_REPAIR_ACCESSORY_BILL_GetList",
                                                                    new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
                // Every card starts collapsed, showing only the caption drawn by
                // bpHistory_CustomDrawCardCaption.
                for (int i = 0; i < bpHistory.RowCount; i++)
                    bpHistory.SetCardCollapsed(i, true);
            }

            // Equals(0L) matches only a boxed long, so this relies on the id column being Int64.
            // The branch sets iState, which cmdSave_Click uses to choose the log format.
            if (m_dtBill.Rows[0]["RUSED_BILL_ID"].Equals(0L))
            {
                this.Text = "返修配件退库单(新建)";
                lblTitle.Text = this.Text;
                cmdDelete.Visible =false;
                iState = 1;
            }
            else
            {
                // m_tuikuId is what cmdPrint_Click hands to the report.
                m_tuikuId = lBillId;
                this.Text = "返修配件退库单(修改)";
                lblTitle.Text = this.Text;
                cmdDelete.Visible =true;
                iState = 2;
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles the history bar between auto-hidden and pinned open.
        /// </summary>
        private void cmdQueryHistory_Click(object sender, EventArgs e)
        {
            barLeft.AutoHide = !barLeft.AutoHide;
        }

        /// <summary>
        /// Unsaved work is detected in three ways: the header row is Modified, any detail row is
        /// not Unchanged, or a lookup's EditValue differs from the baseline in its Tag.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            //新建退库单之前,提示保存修改
            bool bSave = false;
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified)
                bSave = true;
            if (m_dtDetail != null)
            {
                foreach (DataRow dr in m_dtDetail.Rows)
                {
                    if (dr.RowState != DataRowState.Unchanged)
                    {
                        bSave = true;
                        break;
                    }
                }
            }
            // True when exactly one of EditValue and Tag is null, or both are set and unequal.
            // Example: a new bill has Tag DBNull; choosing user 5 makes EditValue 5, which does
            // not equal DBNull, so a save is offered.
            if ((lueUser.EditValue == null && lueUser.Tag != null) ||
                (lueUser.EditValue != null && lueUser.Tag == null) ||
                !(lueUser.EditValue == null || lueUser.EditValue.Equals(lueUser.Tag)))
                bSave = true;

            if ((lueRepairNoList.EditValue == null && lueRepairNoList.Tag != null) ||
                (lueRepairNoList.EditValue != null && lueRepairNoList.Tag == null) ||
                !(lueRepairNoList.EditValue == null || lueRepairNoList.EditValue.Equals(lueRepairNoList.Tag)))
                bSave = true;

            //新建单据之前,提示用户是否保存修改
            FormClosingEventArgs fcea = new FormClosingEventArgs(CloseReason.UserClosing, false);
            if (bSave)
            {
                switch (MsgBox.Show("新建退库单之前,你要保存先前所做的任何修改吗？",
                    "保存提示！",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // A FormClosingEventArgs is passed only so cmdSave_Click can report
                        // failure through Cancel; a failed save stops the new bill from replacing
                        // the current one.
                        cmdSave_Click(sender, fcea);
                        if (fcea.Cancel) return;
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        break;
                    case System.Windows.Forms.DialogResult.Cancel:
                        return;
                }
            }
            // m_State is reset because cmdModifyBill does not touch it, and a lock left from a
            // previously opened bill would otherwise block saving the new one.
            cmdModifyBill(0);
            m_State = 0;
        }

        /// <summary>
        /// 报修领用后的库存情况,必须减去退库的情况,用来重新计算退库的库存情况
        /// </summary>
        private void RefreshStockList()
        {
            // Without a repair order the list is emptied, so the accessory lookup offers nothing.
            if (lueRepairNoList.EditValue == null || lueRepairNoList.EditValue is System.DBNull)
            {
                m_dtStockAccessoryList = null;
                bsStockAccessoryList.DataSource = m_dtStockAccessoryList;
                return;
            }
            //按报修单获取领用+退库的报修单中的配件
            m_dtStockAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllUsedAccessory",
                new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, "!=0", lueRepairNoList.EditValue });
            // Stock rows added below start with the IS_OE flag false.
            m_dtStockAccessoryList.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;

            bsStockAccessoryList.DataSource = m_dtStockAccessoryList;

            //需要注意的是,当一个配件被多次退库时,需要根据历史退库情况来计算真实的退库数量
            bool bDetailAccessoryInStock = false;
            // Each saved row of the current bill has its stored RUSED_AMOUNT added back to the
            // matching AMOUNT, so the returnable limit includes what this bill already returns.
            // Example: AMOUNT 3 and a saved row returning 2 gives a limit of 5. Added rows are
            // skipped because the server has not counted them yet.
            foreach (DataRow drDetail in m_dtDetail.Rows)
            {
                // Deleted and Modified rows are read through DataRowVersion.Original. A deleted
                // row's current values cannot be read, and the original amount is the one stored
                // on the server.
                if (drDetail.RowState == DataRowState.Deleted ||
                    drDetail.RowState == DataRowState.Modified)
                {
                    bDetailAccessoryInStock = false;
                    foreach (DataRow drStock in m_dtStockAccessoryList.Rows)
                    {
                        if (drStock["USED_ITEM_ID"].Equals(drDetail["USED_ITEM_ID", DataRowVersion.Original]))
                        {
                            bDetailAccessoryInStock = true;
                            // Unboxing casts: AMOUNT must be a double column and RUSED_AMOUNT a
                            // float column, or these lines throw InvalidCastException.
                            drStock["AMOUNT"] =
                                (double)(drStock["AMOUNT"])//当前可以退库的总计
                                + (float)(drDetail["RUSED_AMOUNT", DataRowVersion.Original]);//本次退库
                            break;
                        }
                    }
                    //存在历史退库单中包含当前退库配件的情况
                    if (!bDetailAccessoryInStock)
                    {
                        //增加一行
                        DataRow drNewStock = m_dtStockAccessoryList.NewRow();

                        // When the item is missing from the server list, a stock row is built from
                        // the detail row's original values, so the lookup can still display that
                        // USED_ITEM_ID.
                        drNewStock["REPAIR_STATION_ID"] = GLOBAL.s_CurrentUserSession.RepairStationID;
                        drNewStock["USED_ITEM_ID"] = drDetail["USED_ITEM_ID", DataRowVersion.Original];
                        drNewStock["STORAGE_ID"] = drDetail["STORAGE_ID", DataRowVersion.Original];
                        drNewStock["ACCESSORY_ENTITY_NAME_ID"] = drDetail["ACCESSORY_ENTITY_NAME_ID", DataRowVersion.Original];
                        drNewStock["STORED_ACCESSORY_STORAGE_POSITION"] = drDetail["STORED_ACCESSORY_STORAGE_POSITION", DataRowVersion.Original];
                        drNewStock["RUSED_AMOUNT"] = drDetail["RUSED_AMOUNT", DataRowVersion.Original];
                        drNewStock["USED_ITEM_PRICE"] = drDetail["USED_ITEM_PRICE", DataRowVersion.Original];
                        drNewStock["ACCESSORY_ENTITY_NAME_NO"] = drDetail["ACCESSORY_ENTITY_NAME_NO", DataRowVersion.Original];
                        drNewStock["ACCESSORY_NAME_ID"] = drDetail["ACCESSORY_NAME_ID", DataRowVersion.Original];
                        drNewStock["ACCESSORY_NAME"] = drDetail["ACCESSORY_NAME", DataRowVersion.Original];
                        drNewStock["ACCESSORY_NICK_NAME"] = drDetail["ACCESSORY_NICK_NAME", DataRowVersion.Original];
                        drNewStock["ACCESSORY_UNIT_NAME"] = drDetail["ACCESSORY_UNIT_NAME", DataRowVersion.Original];
                        drNewStock["STORED_ACCESSORY_IS_OE"] = drDetail["STORED_ACCESSORY_IS_OE", DataRowVersion.Original];
                        drNewStock["VEHICLE_MODEL_ID"] = drDetail["VEHICLE_MODEL_ID", DataRowVersion.Original];
                        drNewStock["VEHICLE_MODEL_NAME"] = drDetail["VEHICLE_MODEL_NAME", DataRowVersion.Original];
                        drNewStock["ACCESSORY_ORG_NO"] = drDetail["ACCESSORY_ORG_NO", DataRowVersion.Original];
                        drNewStock["ACCESSORY_PRODUCTOR"] = drDetail["ACCESSORY_PRODUCTOR", DataRowVersion.Original];
                        drNewStock["STORAGE_NAME"] = drDetail["STORAGE_NAME", DataRowVersion.Original];

                        m_dtStockAccessoryList.Rows.Add(drNewStock);
                    }
                }
                // Unchanged rows are saved rows too, so they get the same add-back, read from
                // their current values, which equal the originals.
                if (drDetail.RowState == DataRowState.Unchanged)
                {
                    bDetailAccessoryInStock = false;
                    foreach (DataRow drStock in m_dtStockAccessoryList.Rows)
                    {
                        if (drStock["USED_ITEM_ID"].Equals(drDetail["USED_ITEM_ID", DataRowVersion.Original]))
                        {
                            bDetailAccessoryInStock = true;
                            drStock["AMOUNT"] =
                                (double)(drStock["AMOUNT"])//当前可以退库的总计
                                + (float)(drDetail["RUSED_AMOUNT"]);//本次退库
                            break;
                        }
                    }
                    //存在历史退库单中包含当前退库配件的情况
                    if (!bDetailAccessoryInStock)
                    {
                        //增加一行
                        DataRow drNewStock = m_dtStockAccessoryList.NewRow();

                        drNewStock["REPAIR_STATION_ID"] = GLOBAL.s_CurrentUserSession.RepairStationID;
                        drNewStock["USED_ITEM_ID"] = drDetail["USED_ITEM_ID"];
                        drNewStock["STORAGE_ID"] = drDetail["STORAGE_ID"];
                        drNewStock["ACCESSORY_ENTITY_NAME_ID"] = drDetail["ACCESSORY_ENTITY_NAME_ID"];
                        drNewStock["STORED_ACCESSORY_STORAGE_POSITION"] = drDetail["STORED_ACCESSORY_STORAGE_POSITION"];
                        drNewStock["RUSED_AMOUNT"] = drDetail["RUSED_AMOUNT"];
                        drNewStock["USED_ITEM_PRICE"] = drDetail["USED_ITEM_PRICE"];
                        drNewStock["ACCESSORY_ENTITY_NAME_NO"] = drDetail["ACCESSORY_ENTITY_NAME_NO"];
                        drNewStock["ACCESSORY_NAME_ID"] = drDetail["ACCESSORY_NAME_ID"];
                        drNewStock["ACCESSORY_NAME"] = drDetail["ACCESSORY_NAME"];
                        drNewStock["ACCESSORY_NICK_NAME"] = drDetail["ACCESSORY_NICK_NAME"];
                        drNewStock["ACCESSORY_UNIT_NAME"] = drDetail["ACCESSORY_UNIT_NAME"];
                        drNewStock["STORED_ACCESSORY_IS_OE"] = drDetail["STORED_ACCESSORY_IS_OE"];
                        drNewStock["VEHICLE_MODEL_ID"] = drDetail["VEHICLE_MODEL_ID"];
                        drNewStock["VEHICLE_MODEL_NAME"] = drDetail["VEHICLE_MODEL_NAME"];
                        drNewStock["ACCESSORY_ORG_NO"] = drDetail["ACCESSORY_ORG_NO"];
                        drNewStock["ACCESSORY_PRODUCTOR"] = drDetail["ACCESSORY_PRODUCTOR"];
                        drNewStock["STORAGE_NAME"] = drDetail["STORAGE_NAME"];

                        m_dtStockAccessoryList.Rows.Add(drNewStock);
                    }
                }
            }
        }

        /// <summary>
        /// Every focus change re-queries the stock list and recomputes the add-backs from scratch.
        /// For real rows the descriptive columns are then locked, because they are filled from the
        /// chosen issue line; the new-item row and handle -999999 return before the lock.
        /// </summary>
        private void gvDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            //此处需要重新获取库存配件个数
            RefreshStockList();

            if (DevExpress.XtraGrid.GridControl.NewItemRowHandle == e.FocusedRowHandle || -999999 == e.FocusedRowHandle)
                return;

            DataRowView dataRowView = (DataRowView)gvDetail.GetRow(e.FocusedRowHandle);
            DataRow focusedRow = (dataRowView == null) ? null : dataRowView.Row;

            // editable is always false here, so these columns are never editable after a focus
            // change; storage and position are locked only in gvDetail_CellValueChanged.
            bool editable;
            editable = false;
            gcAccessoryName.OptionsColumn.AllowEdit = editable;
            gcAccessoryName.OptionsColumn.ReadOnly = !editable;
            gcAccessoryUnit.OptionsColumn.AllowEdit = editable;
            gcAccessoryUnit.OptionsColumn.ReadOnly = !editable;
            gcIsOE.OptionsColumn.AllowEdit = editable;
            gcIsOE.OptionsColumn.ReadOnly = !editable;
            gcUsedVehicleModel.OptionsColumn.AllowEdit = editable;
            gcUsedVehicleModel.OptionsColumn.ReadOnly = !editable;
            gcOrgAccessoryCode.OptionsColumn.AllowEdit = editable;
            gcOrgAccessoryCode.OptionsColumn.ReadOnly = !editable;
            gcAccessoryProductor.OptionsColumn.AllowEdit = editable;
            gcAccessoryProductor.OptionsColumn.ReadOnly = !editable;
        }

        /// <summary>
        /// Two reactions. Changing the accessory code locks the descriptive columns and copies them
        /// from the stock list. Changing the amount or the price recomputes TOTAL_MONEY.
        /// </summary>
        private void gvDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow dr = gvDetail.GetDataRow(e.RowHandle);
            if (dr == null)
                return;

            if (e.Column.Equals(gcAccessoryCode))
            {
                //当选择的配件编码不为0时,需要修改其他内容对应为原先领用的编码
                bool editable;
                editable = false;
                gcAccessoryName.OptionsColumn.AllowEdit = editable;
                gcAccessoryName.OptionsColumn.ReadOnly = !editable;
                gcAccessoryUnit.OptionsColumn.AllowEdit = editable;
                gcAccessoryUnit.OptionsColumn.ReadOnly = !editable;
                gcIsOE.OptionsColumn.AllowEdit = editable;
                gcIsOE.OptionsColumn.ReadOnly = !editable;
                gcUsedVehicleModel.OptionsColumn.AllowEdit = editable;
                gcUsedVehicleModel.OptionsColumn.ReadOnly = !editable;
                gcOrgAccessoryCode.OptionsColumn.AllowEdit = editable;
                gcOrgAccessoryCode.OptionsColumn.ReadOnly = !editable;
                gcAccessoryProductor.OptionsColumn.AllowEdit = editable;
                gcAccessoryProductor.OptionsColumn.ReadOnly = !editable;
                gcStorage.OptionsColumn.AllowEdit = editable;
                gcStorage.OptionsColumn.ReadOnly = !editable;
                gcStoragePosition.OptionsColumn.AllowEdit = editable;
                gcStoragePosition.OptionsColumn.ReadOnly = !editable;

                #region 根据报修单中领用的最终情况,进行自动填充
                // Null, DBNull or 0 clears the copied fields but leaves STORAGE_ID at its value.
                // The (long) cast requires the lookup's ValueMember, USED_ITEM_ID, to be a long.
                if (e.Value == null || e.Value is System.DBNull || (long)e.Value == 0)
                {
                    dr["ACCESSORY_ENTITY_NAME_ID"] = System.DBNull.Value;
                    dr["ACCESSORY_NAME_ID"] = System.DBNull.Value;
                    dr["ACCESSORY_UNIT_NAME"] = System.DBNull.Value;
                    dr["STORED_ACCESSORY_IS_OE"] = System.DBNull.Value;
                    dr["VEHICLE_MODEL_ID"] = System.DBNull.Value;
                    dr["ACCESSORY_ORG_NO"] = System.DBNull.Value;
                    dr["ACCESSORY_PRODUCTOR"] = System.DBNull.Value;
                    dr["USED_ITEM_PRICE"] = System.DBNull.Value;
                    dr["STORED_ACCESSORY_STORAGE_POSITION"] = DBNull.Value;


                }
                else
                {
                    // Copies from the first stock row with the same USED_ITEM_ID, including its
                    // price and storage; if none matches, the row keeps its previous values.
                    foreach (DataRow drStock in m_dtStockAccessoryList.Rows)
                    {
                        if (drStock["USED_ITEM_ID"].Equals(e.Value))
                        {
                            dr["ACCESSORY_NAME_ID"] = drStock["ACCESSORY_NAME_ID"];//此两个值必须先设置
                            dr["ACCESSORY_ENTITY_NAME_ID"] = drStock["ACCESSORY_ENTITY_NAME_ID"];
                            dr["ACCESSORY_UNIT_NAME"] = drStock["ACCESSORY_UNIT_NAME"];
                            dr["STORED_ACCESSORY_IS_OE"] = drStock["STORED_ACCESSORY_IS_OE"];
                            dr["VEHICLE_MODEL_ID"] = drStock["VEHICLE_MODEL_ID"];
                            dr["ACCESSORY_ORG_NO"] = drStock["ACCESSORY_ORG_NO"];
                            dr["ACCESSORY_PRODUCTOR"] = drStock["ACCESSORY_PRODUCTOR"];
                            dr["STORAGE_ID"] = drStock["STORAGE_ID"];
                            dr["USED_ITEM_PRICE"] = drStock["USED_ITEM_PRICE"];
                            dr["STORED_ACCESSORY_STORAGE_POSITION"] = drStock["STORED_ACCESSORY_STORAGE_POSITION"];
                            break;
                        }
                    }
                }
                #endregion
            }
            // A missing amount or price counts as 0. Example: RUSED_AMOUNT 2 and USED_ITEM_PRICE
            // 35.5 give TOTAL_MONEY 71.0.
            if (e.Column.Equals(this.gcAmount) || e.Column.Equals(gcSellPrice))
            {
                decimal decAmount = 0;
                decimal decPrice = 0;
                if (dr["RUSED_AMOUNT"] != null && !(dr["RUSED_AMOUNT"] is System.DBNull))
                {
                    decAmount = Convert.ToDecimal(dr["RUSED_AMOUNT"]);
                }
                if (dr["USED_ITEM_PRICE"] != null && !(dr["USED_ITEM_PRICE"] is System.DBNull))
                {
                    decPrice = Convert.ToDecimal(dr["USED_ITEM_PRICE"]);
                }
                dr["TOTAL_MONEY"] = decAmount * decPrice;
            }
        }


        /// <summary>
        /// A bill in the closed stock-count period (m_State 1) is refused before anything is
        /// written.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (m_State == 1)
            {
                MsgBox.Show("此配件返修退库单已经入账，不能修改！", "操作提示！",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }

            // With time editing forbidden, the bill time is replaced by the current time at save.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
            {
                deUsedDatetime.DateTime = DateTime.Now;
            }

            // Closing the editor and updating the current row push any pending cell edit into
            // m_dtDetail, and run row validation, before the loops below read the row states.
            gvDetail.CloseEditor();
            gvDetail.UpdateCurrentRow();

            // All writes go through this one transaction object. Every failure below jumps to
            // EndCode, which rolls back so no half-saved bill remains.
            TDBA tDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            DataRow dr = null;
            tDBA.BeginTransaction();
            //保存退库单
            dr = m_dtBill.Rows[0];

            // The lookups are not data-bound, so their values are copied into the header row by
            // hand, with null stored as DBNull.
            dr["RETURN_USER_ID"] = (lueUser.EditValue == null) ? DBNull.Value : lueUser.EditValue;
            dr["REPAIR_ID"] = (lueRepairNoList.EditValue == null) ? DBNull.Value : lueRepairNoList.EditValue;

            // Checks run in order: return person, date, bill number, repair order. The first
            // failure focuses its control and abandons the save.
            if (dr["RETURN_USER_ID"] is System.DBNull)
            {
                MsgBox.Show("必须选择退库人员！", "操作提示！",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                lueUser.Focus();
                goto EndCode;
            }
            if (dr["RUSED_BILL_TIME"] is System.DBNull)
            {
                MsgBox.Show("必须选择退库日期！", "操作提示！",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                deUsedDatetime.Focus();
                goto EndCode;
            }
            // Both DBNull and an empty string count as a missing bill number.
            if (dr["RUSED_BILL_NO"] is System.DBNull || (dr["RUSED_BILL_NO"]).Equals(""))
            {
                MsgBox.Show("必须输入配件退库单号！", "操作提示！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBillNo.Focus();
                goto EndCode;
            }
            if (dr["REPAIR_ID"] is System.DBNull)
            {
                MsgBox.Show("必须选择车辆报修单号！", "操作提示！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lueRepairNoList.Focus();
                goto EndCode;
            }

            //退单单号不允许重复
            object objExists = tDBA.ExecuteScalar("RETURN_REPAIR_ACCESSORY_BILL_Exists",
                   new object[] { dr["RUSED_BILL_ID"], GLOBAL.s_CurrentUserSession.RepairStationID, txtBillNo.Text });

            // The existence check passes the current id, so a bill does not collide with its own
            // number. When a clash is found, a new number is fetched; if none can be generated,
            // the number box is unlocked and the user must type one.
            if (objExists != null)
            {
                if ((int)(objExists) > 0)
                {
                    string strBillNumberExists = DBA.GetNewBillNumber(SystemConfigType.配件返修退库单号);

                    if (string.IsNullOrEmpty(strBillNumberExists))
                    {
                        MsgBox.Show("配件退库单号不能重复，在数据库中已经存在相同的配件退库单号！", "操作提示！",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBillNo.Enabled = true;
                        txtBillNo.ReadOnly = false;
                        txtBillNo.Focus();
                        goto EndCode;
                    }

                    dr["RUSED_BILL_NO"] = strBillNumberExists;
                    txtBillNo.Text = strBillNumberExists;
                    MsgBox.Show("配件退库单号不能重复，在数据库中已经存在相同的配件退库单号！" + "\r\n\r\n重新分配的新配件退库单号为：" + strBillNumberExists, "操作提示！",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // returnValue receives the identity generated by an ADD procedure; IsNull means none
            // came back, which counts as failure.
            ReturnValue returnValue = new ReturnValue();
            ReturnValue idValue = new ReturnValue();
            int? Result = null;
            // Starts as the current id. For a new bill it is replaced by the generated id, which
            // becomes the parent of the added detail rows and the id reloaded at the end.
            long billAutoId = (long)dr["RUSED_BILL_ID"];
            if (dr["RUSED_BILL_ID"].Equals(0L))
            {
                Result = tDBA.ExecuteNonQuery("RETURN_REPAIR_ACCESSORY_BILL_ADD", new object[] { 
                   returnValue,dr["REPAIR_ID"],dr["REPAIR_STATION_ID"],
                   dr["RETURN_USER_ID"],dr["OPERATOR"],
                   dr["RUSED_BILL_NO"],dr["RUSED_BILL_TIME"],dr["RUSED_BILL_REMARK"]});
                if (!Result.HasValue || returnValue.IsNull)
                {
                    MsgBox.Show("添加新的配件退库单失败！", "错误提示！",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto EndCode;
                }
                billAutoId = returnValue.LongValue;

            }
            else
            {
                Result = tDBA.ExecuteNonQuery("RETURN_REPAIR_ACCESSORY_BILL_Update", new object[] { 
                    dr["RUSED_BILL_ID"],dr["REPAIR_ID"],dr["RETURN_USER_ID"],
                    dr["RUSED_BILL_NO"],dr["RUSED_BILL_TIME"],dr["RUSED_BILL_REMARK"]});
                // The update counts as failed only when no result comes back at all, unlike the
                // add, which also needs an id.
                if (!Result.HasValue)
                {
                    MsgBox.Show("更新配件退库单失败！", "错误提示！",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto EndCode;
                }
            }
            #region 得到当前的报修单ID,删除退库配件
            // First pass: deleted rows are removed on the server before any adds or updates, each
            // addressed by its original RUSED_ITEM_ID, because a deleted row has no current
            // version.
            long lRepairID = 0;
            foreach (DataRow dtRepair in m_dtDetail.Rows)
            {
                if (dtRepair.RowState == DataRowState.Unchanged)
                    continue;

                if (dtRepair.RowState != DataRowState.Deleted)
                    lRepairID = (long)dtRepair["ACCESSORY_ENTITY_NAME_ID"];
                else
                {
                    Result = tDBA.ExecuteNonQuery("RETURN_REPAIR_ACCESSORY_DETAIL_Delete", new object[] { dtRepair["RUSED_ITEM_ID", DataRowVersion.Original] });
                    if (!Result.HasValue)
                    {
                        MsgBox.Show("删除退库配件失败！", "错误提示！",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto EndCode;
                    }
                }
            }
            #endregion

            #region 保存退库单详细
            // Second pass: added rows are inserted under billAutoId and modified rows updated by
            // RUSED_ITEM_ID; unchanged and deleted rows are skipped.
            DataRow drA = null;
            foreach (object oj in m_dtDetail.Rows)
            {
                drA = (DataRow)oj;
                if (drA.RowState == DataRowState.Unchanged)
                    continue;

                if (drA.RowState == DataRowState.Deleted)
                    continue;

                else lRepairID = (long)drA["ACCESSORY_ENTITY_NAME_ID"];

                switch (drA.RowState)
                {
                    case DataRowState.Added:
                        Result = tDBA.ExecuteNonQuery("RETURN_REPAIR_ACCESSORY_DETAIL_ADD",
                            new object[] { returnValue,
                            drA["USED_ITEM_ID"],
                            billAutoId,
                            drA["RUSED_AMOUNT"],drA["RUSED_REMARK"]});
                        if (!Result.HasValue || returnValue.IsNull)
                        {
                            MsgBox.Show("添加新的退库配件失败！", "错误提示！",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto EndCode;
                        }
                        break;
                    case DataRowState.Modified:
                        Result = tDBA.ExecuteNonQuery("RETURN_REPAIR_ACCESSORY_DETAIL_Update",
                            new object[] { drA["RUSED_ITEM_ID"],drA["USED_ITEM_ID"],
                            drA["RUSED_AMOUNT"],drA["RUSED_REMARK"]});
                        if (!Result.HasValue)
                        {
                            MsgBox.Show("更新退库配件项失败！", "错误提示！",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto EndCode;
                        }
                        break;
                }
            }
            #endregion

            #region 写日志

            // iState 2 means an existing bill is being edited, and one log entry is written per
            // changed row.
            StringBuilder strText = new StringBuilder();
            if (iState == 2)
            {
                // Logging reads the row states left by the user's edits. Nothing has called
                // AcceptChanges yet, and the cmdModifyBill reload that resets them comes only
                // after the commit.
                foreach (DataRow row in m_dtDetail.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged) continue;
                    // The builder is emptied for each row so that each log entry covers one row.
                    strText.Length = 0;
                    if (row.RowState == DataRowState.Added)
                    {
                        strText.Append("配件退库单：" + txtBillNo.Text + " 配件退库修改成功" + "\r\n新增退库配件：" + row["ACCESSORY_NAME_ID"].ToString() +
                            "\r\n退库数量：" + row["RUSED_AMOUNT"].ToString() + "\r\n单价：" + Convert.ToDouble(row["USED_ITEM_PRICE"]).ToString("f2") + "元" +
                            "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n修改日期：" + DateTime.Now.ToString());
                        LogCommon.LogCommonAdd(strText.ToString(), DateTime.Now, "配件退库入库修改", LogTypeBLL.配件管理);
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        strText.Append("配件退库单：" + txtBillNo.Text + " 配件退库修改成功");
                        // Old and new values are compared as text, and only fields that differ are
                        // listed. Example: a price changed from 35.5 to 36 logs "35.50元
                        // 改为：36.00元".
                        if (row["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() !=
                            row["ACCESSORY_NAME_ID", DataRowVersion.Current].ToString())
                        {
                            strText.Append("\r\n退库配件：" + row["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() +
                                 " 改为：" + row["ACCESSORY_NAME_ID", DataRowVersion.Current].ToString());
                        }
                        else
                        {
                            strText.Append("\r\n退库配件：" + row["ACCESSORY_NAME_ID"].ToString());
                        }
                        if (row["RUSED_AMOUNT", DataRowVersion.Original].ToString() !=
                             row["RUSED_AMOUNT", DataRowVersion.Current].ToString())
                        {
                            strText.Append("\r\n数量：" + row["RUSED_AMOUNT", DataRowVersion.Original].ToString() +
                                 " 改为：" + row["RUSED_AMOUNT", DataRowVersion.Current].ToString());
                        }
                        if (row["USED_ITEM_PRICE", DataRowVersion.Original].ToString() !=
                            row["USED_ITEM_PRICE", DataRowVersion.Current].ToString())
                        {
                            strText.Append("\r\n单价：" + Convert.ToDouble(row["USED_ITEM_PRICE", DataRowVersion.Original]).ToString("f2") +
                                "元 改为：" + Convert.ToDouble(row["USED_ITEM_PRICE", DataRowVersion.Current]).ToString("f2") + "元");
                        }
                        strText.Append("\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n修改日期：" + DateTime.Now.ToString());
                        LogCommon.LogCommonAdd(strText.ToString(), DateTime.Now, "配件退库入库修改", LogTypeBLL.配件管理);
                    }
                    else if (row.RowState == DataRowState.Deleted)
                    {
                        strText.Append("配件退库单：" + txtBillNo.Text + " 配件退库修改成功" +
                            "\r\n删除配件：" + row["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() + "\r\n操作员：" +
                            GLOBAL.s_CurrentUserSession.UserName + "\r\n修改日期：" + DateTime.Now.ToString());
                        LogCommon.LogCommonAdd(strText.ToString(), DateTime.Now, "配件退库入库修改", LogTypeBLL.配件管理);
                    }
                }
            }
            else
            {
                // A new bill gets one summary entry with the return person and date instead of
                // per-row entries.
                LogCommon.LogCommonAdd("配件退库单：" + txtBillNo.Text + " 配件退库成功"
                    + "\r\n退库人：" + lueUser.Text + "\r\n退库日期：" + deUsedDatetime.DateTime.ToString(), DateTime.Now, "配件退库入库", LogTypeBLL.配件管理);
            }
            #endregion

            // Nothing reaches the database for good until this commit; every earlier failure has
            // already jumped past it to the rollback.
            tDBA.CommitTransaction();

            // Reloading from the server clears all row states and the lookup baselines and
            // switches the form to edit mode for the saved id.
            cmdModifyBill(billAutoId);
            cmdPrint.Enabled = true;
            MsgBox.Show("配件返修退库成功!","操作提示!",MessageBoxButtons.OK,MessageBoxIcon.Information);
            return; 
        // Failure path: rolls back, and when the caller passed a FormClosingEventArgs it sets
        // Cancel, so closing or starting a new bill is stopped after a failed save.
        EndCode:
            tDBA.RollbackTransaction();
            if (e is FormClosingEventArgs)
                ((FormClosingEventArgs)e).Cancel = true;
        }

        /// <summary>
        /// Checks run in order: an accessory is chosen, the amount is above zero, the amount is
        /// within the returnable quantity, and no other live row returns the same USED_ITEM_ID. A
        /// row passing all four returns early; the first failure goes to the message at LabelEnd.
        /// </summary>
        private void gvDetail_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRowView dataRowView = (DataRowView)e.Row;
            GridView view = sender as GridView;

            DataRow drChanged = null;
            string strErrText = "";
            try
            {
                if (dataRowView.Row != null)
                    drChanged = dataRowView.Row;
            }
            catch { return; }
            // A missing accessory moves the focus to the storage column.
            if (drChanged["USED_ITEM_ID"] is System.DBNull || drChanged["USED_ITEM_ID"].Equals(0L))
            {
                gvDetail.FocusedColumn = gcStorage;
                strErrText ="必须选择要退库的配件!";
            } 
            else
                if (drChanged["RUSED_AMOUNT"] is System.DBNull || Convert.ToDouble(drChanged["RUSED_AMOUNT"]) <= 0)
                {
                    gvDetail.FocusedColumn = gcAmount;
                    strErrText ="退库数量必需大于零";
                }
                else
                {
                    //得到领用总量
                    float fStockAmount = 0;
                    //退库数量
                    float fReturnAmount = 0;
                    // Unboxing cast: RUSED_AMOUNT must be a float column here.
                    fReturnAmount = (float)drChanged["RUSED_AMOUNT"];
                    // An item not found in the stock list leaves the limit at 0, so any positive
                    // amount fails. Example: returnable 5 and 6 entered gives "退库数量不能大于领用数量(5)".
                    foreach (DataRow drStock in m_dtStockAccessoryList.Rows)
                    {
                        if (drStock["USED_ITEM_ID"].Equals(drChanged["USED_ITEM_ID"]))
                        {
                            fStockAmount = (float)(Convert.ToDouble(drStock["AMOUNT"].ToString()));
                            break;
                        }
                    }
                    if (fStockAmount < Convert.ToDouble(drChanged["RUSED_AMOUNT"]))
                    {
                        gvDetail.FocusedColumn = gcAmount;
                        strErrText ="退库数量不能大于领用数量(" + fStockAmount.ToString() + ")";
                    }
                    else
                    {
                        //退库单中相同的领用配件不允许重复
                        foreach (DataRow dr in m_dtDetail.Rows)
                        {
                            // Deleted rows and the row being validated are left out of the
                            // duplicate search.
                            if (dr.RowState == DataRowState.Deleted)
                                continue;
                            if (dr.Equals(drChanged))
                                continue;
                            if (dr["USED_ITEM_ID"].Equals(drChanged["USED_ITEM_ID"]))
                            {
                                gvDetail.FocusedColumn = gcAccessoryCode;
                                strErrText = "已经退库了此配件，不能够在一个配件退库单里重复退库同一个配件！";
                                goto LabelEnd;
                            }
                        }

                        return;
                    }
                }
        LabelEnd:
            DialogResult result = DialogResult.None;
            // OK keeps the row invalid and the focus in the grid; Cancel discards every edit of
            // the current row.
            result = MsgBox.Show(strErrText + "\r\n【点\"确定\"继续修改,点\"取消\"将取消当前行的所有修改!】", "操作提示！",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.OK)
            {
                view.Focus();
                e.Valid = false;
            }
            else
            {
                //不能够调用RejectChanges,判断行的状态已经是DataRowState.Detached
                view.CancelUpdateCurrentRow();
            }
        }

        /// <summary>
        /// Reached by the Delete key and by the row delete button, which sends that key.
        /// </summary>
        private void grdDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DataRow dr = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
                if (dr != null)
                {
                    if (dr.RowState == DataRowState.Deleted) return;
                    if (MsgBox.Show("你是否确定要删除当前选定的行？", "删除提示!",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        return;
                    // The first header column holds the bill id. For a saved bill, once the last
                    // live row is gone the user is offered deleting the whole bill through
                    // cmdDelete_Click; a new bill just loses the row.
                    if (m_dtBill.Rows[0][0].ToString() != "0")
                    {
                        dr.Delete();
                        // Called with null arguments because the handler ignores them and only
                        // recomputes the total.
                        gvDetail_RowUpdated(sender, null);
                        int delCount = 0;
                        foreach (DataRow drr in m_dtDetail.Rows)
                        {
                            if (drr.RowState != DataRowState.Deleted)
                                delCount += 1;
                        }

                        if (delCount == 0)
                        {
                            if (MsgBox.Show("领用配件已经全部删除！需要删除这张领用单吗？删除请点【确定】",
                       "兴德汽修管理软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == DialogResult.OK)
                            {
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

        /// <summary>
        /// The total is rebuilt from every non-deleted row as price times amount. Example: 35.50 ×
        /// 2 plus 10 × 1.5 shows "合计：86.00元". The casts require USED_ITEM_PRICE to be decimal and
        /// RUSED_AMOUNT to be float.
        /// </summary>
        private void gvDetail_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            lblSum.Text = "合计：";
            decimal amount = 0;
            foreach (DataRow dr in m_dtDetail.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                    amount += (decimal)dr["USED_ITEM_PRICE"] * Convert.ToDecimal((float)dr["RUSED_AMOUNT"]);
            }
            lblSum.Text = "合计：" + string.Format("{0:f2}", amount) + "元";
        }

        /// <summary>
        /// Filters the history cards by bill number or plate. Single quotes are doubled so the text
        /// stays one literal in the filter expression; for example ab'c becomes ab''c. Empty text
        /// removes the filter.
        /// </summary>
        private void cmdQuery_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtQuery.Text.Trim()))
                bsAllHistoryBill.Filter = "";
            else bsAllHistoryBill.Filter = "RUSED_BILL_NO like '%" + txtQuery.Text.Trim().Replace("'", "''") + "%' OR VEHICLE_NUMBER_PLATE like '%" + txtQuery.Text.Trim().Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Enter in the search box runs the same query as the button.
        /// </summary>
        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmdQuery_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Each card caption shows the bill number with the plate in brackets instead of the
        /// designer's running-number caption.
        /// </summary>
        private void bpHistory_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventArgs e)
        {
            DataRow drBill = ((DataRowView)bpHistory.GetRow(e.RowHandle)).Row;
            if (drBill != null)
            {
                e.CardCaption = "单号：" + drBill["RUSED_BILL_NO"].ToString() + "(" + drBill["VEHICLE_NUMBER_PLATE"].ToString() + ")";
            }
        }

        /// <summary>
        /// Checks run in order: permission, closed period, the bill is saved (id above 0), the
        /// vehicle is not settled, and the user confirms. A successful delete is logged and the
        /// editor moves to a blank bill.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_FXPJTK_SC"))
            {
                MsgBox.Show("您无权删除配件退库单，请与系统管理员联系！", "操作提示！",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if(m_State==1)
            {
                MsgBox.Show("此配件返修退库单已经入账，不能删除！", "操作提示！",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 return;
            }
            
            // A new, unsaved bill (id 0) is ignored silently; the cast requires the id to be a
            // long.
            if (m_dtBill != null && (long)m_dtBill.Rows[0]["RUSED_BILL_ID"] > 0)
            {
                if (m_dtBill.Rows[0]["REPAIR_STATUS"].ToString() != "0")
                {
                    MsgBox.Show("该车辆已经结算,不能删除？", "删除提示！",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MsgBox.Show("你确定要删除当前的配件退库单吗？",
                    "删除提示！",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    System.Windows.Forms.DialogResult.Yes)
                {
                    int? iReturn =
                        GLOBAL.s_CurrentDBA.ExecuteNonQuery("RETURN_REPAIR_ACCESSORY_BILL_Delete",
                                new object[] { m_dtBill.Rows[0]["RUSED_BILL_ID"] });
                    if (iReturn.HasValue && iReturn >= 1)
                    {
                        LogCommon.LogCommonAdd("配件退库单：" + txtBillNo.Text + " 取消配件退库成功" + "\r\n操作员：" +
                           GLOBAL.s_CurrentUserSession.UserName + "\r\n取消日期：" + DateTime.Now.ToString(), DateTime.Now, "取消配件退库", LogTypeBLL.配件管理);
                        cmdModifyBill(0);

                    }
                    else
                        MsgBox.Show("删除配件退库单失败！", "删除错误！",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Drops everything up to and including the "￥" sign, so a pasted value such as "单价￥12.5"
        /// becomes "12.5"; text without the sign is left alone.
        /// </summary>
        private void cbPrice_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string str = e.NewValue.ToString();
            if (string.IsNullOrEmpty(str)) return;
            int index = str.IndexOf("￥");
            if (index != -1)
                e.NewValue = str.Substring(index + 1);


        }

        /// <summary>
        /// In the repair-order dropdown's auto-filter row, a "%" is put before the typed text so it
        /// matches anywhere in a LIKE filter, and the caret moves one place right to stay after the
        /// typed character. Example: "123" becomes "%123", caret 3 to 4. A lone "%" is cleared.
        /// </summary>
        private void gvInnerDetail_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            //配件报修单：
            int startPos = -1;
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && (null != e.Value))
            {
                if (e.Value.ToString().Length > 0 && e.Value.ToString()[0] != '%')
                {
                    //处理调整%范围的部分
                    DevExpress.XtraEditors.TextEdit te = gvInnerDetail.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                    if (te != null) startPos = te.SelectionStart;

                    gvInnerDetail.SetRowCellValue(e.RowHandle, e.Column, "%" + e.Value.ToString());
                    gvInnerDetail.ActiveEditor.Text = "%" + e.Value.ToString();

                    if (te != null) te.SelectionStart = startPos + 1;
                }
                if (e.Value.ToString() == "%")
                {
                    gvInnerDetail.ActiveEditor.Text = "";
                }

            }
        }

        /// <summary>
        /// Checks only the amount column, while typing, against the returnable quantity; empty
        /// input and rows with no accessory yet are left to gvDetail_ValidateRow.
        /// </summary>
        private void gvDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (!this.gvDetail.FocusedColumn.Equals(gcAmount))
                return;
            if (e.Value == null || e.Value is System.DBNull ||
                string.IsNullOrEmpty(e.Value.ToString()))
                return;

            DataRow dataRow = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
            if (dataRow == null) return;

            // The cast requires USED_ITEM_ID to be a long; ids of 0 or below mean no accessory is
            // chosen.
            if (dataRow["USED_ITEM_ID"] is System.DBNull || (long)dataRow["USED_ITEM_ID"] <= 0)
                return;

            float fStockAmount = 0;
            foreach (DataRow dr in m_dtStockAccessoryList.Rows)
            {
                if (dr["USED_ITEM_ID"].Equals(dataRow["USED_ITEM_ID"]))
                {
                    fStockAmount = (float)(Convert.ToDouble(dr["AMOUNT"].ToString()));
                    break;
                }
            }
            if (fStockAmount < Convert.ToDouble(e.Value))
            {
                e.ErrorText = "退库数量不能大于领用数量(" + fStockAmount.ToString() + ")";
                e.Valid = false;
            }
        }

        /// <summary>
        /// Same "%" prefix handling as gvInnerDetail_CellValueChanging, but for the accessory
        /// lookup's popup view, taken from sender.
        /// </summary>
        private void gluView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            //配件报修单：
            GridView view = sender as GridView;
            int startPos = -1;
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && (null != e.Value))
            {
                if (e.Value.ToString().Length > 0 && e.Value.ToString()[0] != '%')
                {
                    //处理调整%范围的部分
                    DevExpress.XtraEditors.TextEdit te = view.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                    if (te != null) startPos = te.SelectionStart;

                    view.SetRowCellValue(e.RowHandle, e.Column, "%" + e.Value.ToString());
                    view.ActiveEditor.Text = "%" + e.Value.ToString();

                    if (te != null) te.SelectionStart = startPos + 1;
                }
                if (e.Value.ToString() == "%")
                {
                    view.ActiveEditor.Text = "";
                }

            }
        }

        /// <summary>
        /// Enter in any of the listed editor types moves to the next control by sending Tab. The
        /// grid is not in the list, so Enter there keeps the grid's own move-to-next-column
        /// behaviour.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if (aKey == Keys.Return &&
                (this.ActiveControl is TextBox ||
                this.ActiveControl is TextBoxX ||
                this.ActiveControl is MonthCalendar ||
                this.ActiveControl is LookUpEdit ||
                this.ActiveControl is CalcEdit ||
                this.ActiveControl is SpinEdit ||
                this.ActiveControl is ComboBoxEx ||
                this.ActiveControl is RadioButton ||
                this.ActiveControl is DateEdit))
            {
                this.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            else
                return base.ProcessDialogKey(aKey);
        }

        /// <summary>
        /// A report setting chooses between two report layouts; both are handed m_tuikuId and shown
        /// in a modal viewer.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(GMIS_Client.GMISConfig.GetSysConfigValue(SystemConfigType.报表默认设置)))
            {
                GMIS_Client.Reports.PeijianReport.rptAccessoryUserReturn2 rpt = new Reports.PeijianReport.rptAccessoryUserReturn2();
                rpt.SetParameter2(m_tuikuId);
                GMIS_Client.Forms.Base.BaseReport fm = new Base.BaseReport();
                fm.Report = rpt;
                fm.Text = "返修退库单";
                fm.ShowDialog();
            }
            else
            {
                GMIS_Client.Reports.PeijianReport.rptAccessoryUserReturn rpt = new Reports.PeijianReport.rptAccessoryUserReturn();
                rpt.SetParameter2(m_tuikuId);
                GMIS_Client.Forms.Base.BaseReport fm = new Base.BaseReport();
                fm.Report = rpt;
                fm.Text = "返修退库单";
                fm.ShowDialog();
            }
        }

        /// <summary>
        /// Uses the same change detection as cmdAdd_Click. Yes saves with the real closing
        /// arguments, so a failed save cancels the close; Cancel keeps the window open; No closes
        /// without saving.
        /// </summary>
        private void frmRepairReturn_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool bSave = false;
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified)
                bSave = true;
            foreach (DataRow dr in m_dtDetail.Rows)
            {
                if (dr.RowState != DataRowState.Unchanged)
                {
                    bSave = true;
                    break;
                }
            }
            if ((lueUser.EditValue == null && lueUser.Tag != null) ||
                (lueUser.EditValue != null && lueUser.Tag == null) ||
                !(lueUser.EditValue == null || lueUser.EditValue.Equals(lueUser.Tag)))
                bSave = true;

            if ((lueRepairNoList.EditValue == null && lueRepairNoList.Tag != null) ||
                (lueRepairNoList.EditValue != null && lueRepairNoList.Tag == null) ||
                !(lueRepairNoList.EditValue == null || lueRepairNoList.EditValue.Equals(lueRepairNoList.Tag)))
                bSave = true;

            //单据关闭时,提示用户是否保存修改
            if (bSave)
            {
                switch (MsgBox.Show("关闭窗口之前你要保存你所做的任何修改吗？",
                    "保存提示！",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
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
        #endregion

        #region "私有属性"
        /// <summary>
        /// 退库单的ID
        /// </summary>
        private object m_tuikuId = null;

        /// <summary>
        /// A field initializer, so the setting is read when the form is constructed, before the
        /// constructor body and its permission check. The text is parsed as a StockCountDate member
        /// and stored as its number; 0 turns the closed-period check off.
        /// </summary>
        private int m_StockCountDate = (int)(StockCountDate)Enum.Parse(typeof(StockCountDate), GMISConfig.GetSysConfigValue(SystemConfigType.每月盘点日期).ToString());

        /// <summary>
        /// Also read at construction; frmRepairReturn_Load starts the two ad controls only when
        /// this is true.
        /// </summary>
        private bool m_blDisplayAvertisement = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));//广告是否显示

        /// <summary>
        /// 1 marks the opened bill as inside the closed stock-count period, which blocks saving and
        /// deleting. The history edit button sets it either way, and cmdAdd_Click resets it to 0.
        /// </summary>
        private int m_State = 0;
        /// <summary>
        /// 1 for a new bill, 2 for an existing one; set by cmdModifyBill and read when
        /// cmdSave_Click writes its log.
        /// </summary>
        private int iState = 0;
        #endregion
    }
}
