/*
 * A form for selling accessories: it shows one sale bill with its detail grid, a searchable
 * history of recent bills, and a stock lookup to pick parts from. The constructor sets the grid
 * display from system config and wires the history grid's Modify and Delete buttons. Load creates
 * the exception stock-out table, checks permission in mode 0, then calls cmdModifyBill with
 * m_BillID. cmdModifyBill loads or creates the bill row, binds the header controls, reloads lookup
 * lists, detail rows and history, and ends with RefreshStockList, which needs m_dtDetail already
 * loaded. cmdAdd_Click asks about unsaved changes before resetting to a new bill.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using GMIS_Client.Classes.DA;
using DevComponents.DotNetBar;
using GMIS_Client.Classes.BL.Alvivik;
using DevExpress.XtraReports.UI;
using GMIS_Client.Forms.ixnedor;
using GMIS_Client.Classes.BL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using GMIS_Client.Forms.HC;
using DevExpress.XtraGrid.Views.Card;
namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessorySell : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Field initializers run before the constructor body, so these config values are read once
        /// and stay fixed for the form's lifetime.
        /// </summary>
        bool m_blShowAccessoryDetail = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示配件附加信息));//是否显示配件附加信息。
        /// <summary>
        /// The config value is parsed as a StockCountDate member name or numeric string and then
        /// cast to int; Enum.Parse throws if it matches neither. A result of 0 skips the
        /// posted-period checks in the Modify and Delete handlers.
        /// </summary>
        int m_StockCountDate = (int)(StockCountDate)Enum.Parse(typeof(StockCountDate), GMISConfig.GetSysConfigValue(SystemConfigType.每月盘点日期).ToString());//每月盘点日期
        bool m_blDisplayAvertisement = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));
        /// <summary>
        /// Set to 1 when an existing bill whose sell date falls before the monthly stock-count day
        /// is opened for modification, and reset to 0 for a non-posted bill and after cmdAdd_Click
        /// starts a new one.
        /// </summary>
        int m_State = 0;
        long m_tmpID = -1;//用以存放临时id，返回到下一个FORM
        /// <summary>
        /// Left null until Load builds it with its eight columns, so code must not use it before
        /// Load has run.
        /// </summary>
        DataTable m_DtExceptionStockOut = null;//异常情况借出

        /// <summary>
        /// Callers set this before the form loads; Load passes it to cmdModifyBill, where 0 means
        /// start a new bill.
        /// </summary>
        public long m_BillID = 0;
        /// <summary>
        /// Only mode 0 requires the KF_PJDWXS permission in Load; mode 1 opens without that check.
        /// </summary>
        public int accessMode = 0;//0为配件销售单入口，1为维修单
        public frmAccessorySell(int mode)
        {
            
            InitializeComponent();

            #region         //双缓冲
            // UserPaint, AllPaintingInWmPaint and DoubleBuffer together make the form paint
            // off-screen, which reduces flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            #endregion //双缓冲
           
            accessMode = mode;
            // The group panel text is set but the panel is hidden on the next line, so it only
            // shows if ShowGroupPanel is turned on later.
            gvDetail.GroupPanelText = "拖动指定列到此进行分组排序";
            gvDetail.OptionsView.ShowGroupPanel = false;

            cmdPrint.Enabled = false;

            //禁用列筛选功能
            foreach (GridColumn c in gvDetail.Columns)
            {
                c.OptionsFilter.AllowFilter = false;
            }
            if (this.Modal)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }

            // Both columns follow the same config flag, so they are either both shown or both
            // hidden.
            gcOrgAccessoryCode.Visible = m_blShowAccessoryDetail;
            gcPicAccessoryCode.Visible = m_blShowAccessoryDetail;

            #region //修改字段；可以输入新数据
            //修改字段；可以输入新数据
            gvDetail.InvalidRowException += new InvalidRowExceptionEventHandler((sender, e) =>
            {
                // NoAction suppresses the grid's own error dialog when row validation fails.
                e.ExceptionMode = ExceptionMode.NoAction;
            });
            // Columns are matched by caption text, so this hides the purchase-price column only
            // while its caption is exactly "进价".
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.出库时不显示进价)))
            {

                foreach (GridColumn c in gluView.Columns)
                {
                    if (c.Caption == "进价")
                    {
                        c.Visible = false;
                    }
                }

            }
            #endregion
           
            //配件明细删除按钮
            delButton.ButtonClick += new ButtonPressedEventHandler((sender, e) =>
            {
                // Focusing the grid and sending Del makes the grid's own delete-key handling
                // remove the focused detail row.
                gvDetail.Focus();
                SendKeys.Send("{DEL}");

            });
            //历史单据修改删除配件销售单按钮操作
            btOperation.ButtonClick += new ButtonPressedEventHandler((sender, e) =>
            {

                DataRow dr = null;
                // The button is identified by its caption, including the "&M" mnemonic, so
                // renaming a caption silently disables its branch.
                if (e.Button.Caption == "修改(&M)")
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJXS_XG"))
                    {
                        MsgBox.Show("您无权修改配件销售单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    dr = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (dr != null)
                    {
                        // GetDayTimeSpan below zero marks the bill as already posted to the
                        // monthly count; modifying is still allowed, but m_State records the fact.
                        if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)dr["SELL_DATE"], m_StockCountDate) < 0)
                        {
                            m_State = 1;//判断是否月入账
                        }
                        else
                            m_State = 0;
                        cmdModifyBill((long)(dr["SELL_ID"]));
                    }
                }

                if (e.Button.Caption == "删除(&D)")
                {

                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJXS_SC"))
                    {
                        MsgBox.Show("您无权删除配件销售单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    dr = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (dr != null)
                    {
                        // Unlike modification, deletion of a posted bill is refused outright.
                        if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)dr["SELL_DATE"], m_StockCountDate) < 0)
                        {
                            MsgBox.Show("此配件销售单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        #region 日志
                        // The bill number is copied now because after dr.Delete() and
                        // AcceptChanges the row is detached and its fields can no longer be read.
                        string strLog = dr["SELL_BILL_NO"].ToString();//日志
                        #endregion
                        // Any PAY_STATUS other than "0" counts as paid, and a paid bill cannot be
                        // deleted.
                        if (dr["PAY_STATUS"].ToString() != "0")
                        {                          
                            MsgBox.Show("该配件销售单已经付款,不能再删除了!", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (dr["SELL_RETURN"].Equals(true))
                        {
                            MsgBox.Show("该配件销售单已有退库记录,不能再删除了!", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (MsgBox.Show("你确定要删除当前选定的配件销售单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The stored procedure's affected-row count must be at least 1;
                            // anything less is reported as a failed deletion.
                            if (GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_SELL_BILL_Delete", dr["SELL_ID"]) >= 1)
                            {
                                // If the deleted bill is the one open in the editor, the editor is
                                // reset to a new bill; the cancellation log entry is written only
                                // in this case.
                                if (m_dtBill != null && m_dtBill.Rows[0]["SELL_ID"].Equals(dr["SELL_ID"]))
                                {
                                    cmdModifyBill(0);
                                    LogCommon.LogCommonAdd("配件销售单号:" + dr["SELL_BILL_NO"] + " 已经取消成功！" + "\r\n购买单位:" + dr["COMPANY_NAME"] + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n取消时间:" + System.DateTime.Now.ToString(), DateTime.Now, "取消配件销售单", LogTypeBLL.配件管理);
                                }
                                // Delete followed by AcceptChanges removes the row from the
                                // history table outright instead of leaving a pending deletion.
                                dr.Delete();
                                dr.Table.AcceptChanges();
                                #region 记录系统消息
                                ReturnValue rv = new ReturnValue();
                                int DeleteID = 0;
                                // The system message is written in its own transaction after the
                                // delete has succeeded, so a failure here only shows a message and
                                // does not undo the deletion.
                                TDBA tran = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                                try
                                {
                                    tran.BeginTransaction();
                                    int MessageID = Convert.ToInt32(tran.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", rv, strLog, "删除配件销售", "删除配件销售", GLOBAL.s_CurrentUserSession.UserName, System.DateTime.Now.ToString(), DeleteID, GLOBAL.s_CurrentUserSession.RepairStationID));
                                    tran.CommitTransaction();
                                }
                                catch
                                {
                                    MsgBox.Show("系统消息保存失败！", "提示信息");
                                }
                                #endregion
                            }
                            else
                                MsgBox.Show("删除配件销售单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
                // After either button runs, the history side bar is hidden again.
                barLeft.AutoHide = true;
                barLeft.AutoHideVisible = false;
            });
        }

        //带参数
        public void cmdModifyBill(long lBillId)
        {
            // A new bill number is fetched into txtBillNo on every call; for an existing bill, the
            // data binding below then replaces it with the stored number.
            DBA.GetNewBillNumber(SystemConfigType.配件销售单号, txtBillNo);
            m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_SELL_BILL_GetModel", lBillId);
            if (lBillId == 0)
            {

                // Values are positional, so their order must match the column order the
                // ACCESSORY_SELL_BILL_GetModel query returns; the bill starts with ID 0, zero
                // amounts and the current user and station.
                m_dtBill.Rows.Add(
                    0, DBNull.Value, GLOBAL.s_CurrentUserSession.UserID,
                    txtBillNo.Text, System.DateTime.Now,
                    0, 0, 0, 0,
                    DBNull.Value,
                    System.DateTime.Now, DBNull.Value, DBNull.Value, DBNull.Value, 0, "", 0, "", GLOBAL.s_CurrentUserSession.UserName, GLOBAL.s_CurrentUserSession.RepairStationID
                    );//新建销售单
                cmdPrint.Enabled = false;
                cmdReceiveMoney.Enabled = false;
            }
            else
            {
                cmdPrint.Enabled = true;
                cmdReceiveMoney.Enabled = true;
            }
            // A paid or returned bill is opened read-only: header panel disabled, grid not
            // editable, and Save and Delete hidden.
            if (m_dtBill.Rows[0]["PAY_STATUS"].ToString() != "0" || m_dtBill.Rows[0]["SELL_RETURN"].Equals(true))
            {
                this.panBillContent.Enabled = false;
                this.gvDetail.OptionsBehavior.Editable = false;
                cmdDelete.Visible = false;
                cmdSave.Visible = false;
            }
            else
            {
                cmdDelete.Visible = true;
                cmdSave.Visible = true;
                this.panBillContent.Enabled = true;
                this.gvDetail.OptionsBehavior.Editable = true;
            }
            // Tag keeps the loaded company ID so that cmdAdd_Click can compare it with EditValue
            // to detect a changed buyer.
            lueAccessoryBuyCompany.EditValue = m_dtBill.Rows[0]["COMPANY_ID"];
            lueAccessoryBuyCompany.Tag = m_dtBill.Rows[0]["COMPANY_ID"];
            txtBillNo.DataBindings.Clear();
            // Simple binding to the DataTable uses the current row, which is row 0 here, so edits
            // mark m_dtBill.Rows[0] as Modified.
            txtBillNo.DataBindings.Add("Text", m_dtBill, "SELL_BILL_NO");//销售单编号
            deSellDatetime.DataBindings.Clear();
            deSellDatetime.DataBindings.Add("EditValue", m_dtBill, "SELL_DATE");//销售日期
            // The remark is copied rather than bound, so editing it does not change the bill row's
            // state.
            txtRemark.Text = m_dtBill.Rows[0]["SELL_REMARK"] == DBNull.Value ? "" : m_dtBill.Rows[0]["SELL_REMARK"].ToString();
            ceGlf.DataBindings.Clear();
            ceGlf.DataBindings.Add("EditValue", m_dtBill, "SELL_MAN_MONEY");//管理费
            ceClYfje.DataBindings.Clear();
            ceClYfje.DataBindings.Add("EditValue", m_dtBill, "SELL_ACCESSORY_PREFERENCE");//材料优惠金额
            ceclglfyfje.DataBindings.Clear();
            ceclglfyfje.DataBindings.Add("EditValue", m_dtBill, "SELL_ACCESSORY_MAN_PREFERENCE");//材料管理费优惠金额
           
            // All lookup lists are reloaded on every call, so newly added companies, storages or
            // units appear when a bill is opened or reset.
            m_dtBuyCompanyList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, CompanyType.配件购买客户);
            bsBuyCompanyList.DataSource = m_dtBuyCompanyList;
            m_dtStorageList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsStorageList.DataSource = m_dtStorageList;
            m_dtStandardAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsStandardAccessoryNameList.DataSource = m_dtStandardAccessoryList;
            m_dtAccessoryProductor = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.配件生产商.ToString());
            bsAccessoryProductor.DataSource = m_dtAccessoryProductor;
            m_dtVehicleModelType = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsVehicleModelType.DataSource = m_dtVehicleModelType;
            m_dtUnitList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.实物单位.ToString());
            bsUnitList.DataSource = m_dtUnitList;
            m_dtAllUser = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
            lueUser.Properties.DataSource = m_dtAllUser;


            // For a new bill, -1 is passed instead of 0 to query detail rows.
            m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_SELL_DETAIL_GetList", (lBillId == 0 ? -1 : lBillId), GLOBAL.s_CurrentUserSession.RepairStationID);
            // TEMP_ID exists only on the client side; the detail query does not return it.
            m_dtDetail.Columns.Add("TEMP_ID", typeof(long));

            m_dtDetail.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            // New detail rows default to not OE and to the configured default storage.
            m_dtDetail.Columns["STORAGE_ID"].DefaultValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认配件仓库);

            // Clearing the data source first makes the binding source rebind even when it already
            // pointed at a detail table.
            bsDetail.DataSource = null;
            bsDetail.DataSource = m_dtDetail;
            lblSum.Text = "合计：" + string.Format("{0:F2}", m_dtBill.Rows[0]["SELL_MONEY"]) + "元";
            lblSum.Tag = m_dtBill.Rows[0]["SELL_MONEY"];
            // Both discount editors must hold non-null decimals here, or the unboxing casts throw.
            lblTotalYfje.Text = "总优惠金额：￥" + string.Format("{0:F2}", ((decimal)ceClYfje.EditValue + (decimal)ceclglfyfje.EditValue));
            // Receivable equals sell money plus management fee minus both discounts, e.g. 100 + 10
            // − 5 − 2 = 103.00.
            lblTotalYsje.Text = "总应收金额：￥" + string.Format("{0:F2}", ((decimal)m_dtBill.Rows[0]["SELL_MONEY"] + (decimal)ceGlf.EditValue - (decimal)ceClYfje.EditValue - (decimal)ceclglfyfje.EditValue)); //总应收金额
            // The history list is filtered by the query box text and passes "100" as the list
            // limit.
            bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_SELL_BILL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, txtQuery.Text, "100");
            bpHistory.CollapseAll();//折叠所有分组
            // The pay-status display text is extended with the return-status text so one column
            // shows both, e.g. a paid and returned bill shows both names separated by two spaces.
            foreach (DataRow r in ((DataTable)bsAllHistoryBill.DataSource).Rows)
            {
                r["PAY_STATUS_NAME"] = r["PAY_STATUS_NAME"].ToString() + "  " + r["SELL_RETURN_NAME"].ToString();
            }
            // The 0l literal is a long, so Equals matches the boxed long ID; comparing with an int
            // 0 would always be false.
            if (m_dtBill.Rows[0]["SELL_ID"].Equals(0l))
            {
                this.Text = "配件销售单(新建)";
                cmdDelete.Visible = false;
                lueUser.EditValue = GLOBAL.s_CurrentUserSession.UserID;
            }
            else
            {
                this.Text = "配件销售单(修改)";
                // Delete is offered only for unpaid, non-returned bills, the same rule the history
                // Delete button enforces.
                cmdDelete.Visible = m_dtBill.Rows[0]["PAY_STATUS"].ToString() == "0" && !m_dtBill.Rows[0]["SELL_RETURN"].Equals(true);
                xiaoshoudanId = m_dtBill.Rows[0]["SELL_ID"];
                lueUser.EditValue = m_dtBill.Rows[0]["SELL_USER_ID"];
                cmdPrint.Enabled = true;
            }
            cbStoragePosition.Items.Clear();
            cbPrice.Items.Clear();
            // RefreshStockList reads m_dtDetail, so it must run after the detail table above is
            // loaded.
            RefreshStockList();
        }

        private void frmAccessorySell_Load(object sender, EventArgs e)
        {
            //创建要异常借出请款的datatable
            m_DtExceptionStockOut = new DataTable();
            m_DtExceptionStockOut.Columns.Add("STOCK_ID", typeof(long));
            m_DtExceptionStockOut.Columns.Add("COMPANY_ID", typeof(long));
            m_DtExceptionStockOut.Columns.Add("AMOUNT", typeof(decimal));
            m_DtExceptionStockOut.Columns.Add("PRICE", typeof(decimal));
            m_DtExceptionStockOut.Columns.Add("USER_ID", typeof(long));
            m_DtExceptionStockOut.Columns.Add("REMARK", typeof(string));
            m_DtExceptionStockOut.Columns.Add("VEHICLE_ID", typeof(long));
            m_DtExceptionStockOut.Columns.Add("EXCEPTION_TYPE", typeof(int));
            // Close inside Load still returns early so that nothing is bound for a user without
            // permission.
            if (accessMode == 0 && !(GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJDWXS")))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;

            }
            else
            {

                //绑定数据
                cmdModifyBill(m_BillID);
                // Any failure reading or converting this config value is ignored, leaving the date
                // editor as the designer set it.
                try
                {
                    if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
                    {
                        this.deSellDatetime.Enabled = false;
                    }
                    else
                    {
                        this.deSellDatetime.Enabled = true;
                    }
                }
                catch
                { }
                if (m_blDisplayAvertisement)
                {
                    // Each advertisement control gets its Tag before SetStart is called.
                    uc_AdvisementStatic1.Tag = "7";
                    uc_AdvisementStatic2.Tag = "8";
                    uc_AdvisementStatic1.SetStart();
                    uc_AdvisementStatic2.SetStart();
                }
            }
            
            
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdQueryHistory_Click(object sender, EventArgs e)
        {
            // Toggling AutoHide pins the history side bar open or lets it collapse.
            barLeft.AutoHide = !barLeft.AutoHide;
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            cmdPrint.Enabled = false;
            // Unsaved work means a modified bill row, any detail row that was added, modified or
            // deleted, or a buyer company that differs from the loaded one.
            bool needSaveBill = false;
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified)
                needSaveBill = true;//销售信息有经过修改
            if (m_dtDetail != null)
            {
                foreach (DataRow dr in m_dtDetail.Rows)
                {
                    if (dr.RowState != DataRowState.Unchanged)
                    {
                        needSaveBill = true;
                        break;
                    }
                }
            }
            //是否修改了购买单位
            if (lueAccessoryBuyCompany.EditValue != null && lueAccessoryBuyCompany.Tag != null && !lueAccessoryBuyCompany.EditValue.Equals(lueAccessoryBuyCompany.Tag) ||
                lueAccessoryBuyCompany.EditValue == null && lueAccessoryBuyCompany.Tag != null ||
                lueAccessoryBuyCompany.EditValue != null && lueAccessoryBuyCompany.Tag == null)
                needSaveBill = true;
            // The same args object is passed to cmdSave_Click so that a failed or cancelled save
            // sets Cancel and stops the new bill from replacing unsaved data.
            FormClosingEventArgs err = new FormClosingEventArgs(CloseReason.UserClosing, false);
            if (needSaveBill)
            {
                switch (MsgBox.Show("新建配件销售单之前,你要保存先前销售单所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        cmdSave_Click(sender, err);
                        if (err.Cancel)
                            return;
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            // Passing 0 makes cmdModifyBill create a new blank bill with a fresh number.
            cmdModifyBill(0);
            m_State = 0;
        }

        private void RefreshStockList()
        {

            // The stock lookup is reloaded from the server with the "!=0" filter argument on every
            // refresh.
            m_dtStockAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllStock", GLOBAL.s_CurrentUserSession.RepairStationID, "!=0");
            m_dtStockAccessoryList.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            bsStockAccessoryList.DataSource = m_dtStockAccessoryList;
            //恢复服务器端删除的数量及仍没有保存的数量
            bool bFind = false;
            // The quantity each saved detail row holds is added back to its stock row so the
            // lookup shows what this bill may use; e.g. stock 5 with a saved sale of 3 shows 8.
            // Added rows are skipped because they have no Original version.
            foreach (DataRow drDetail in m_dtDetail.Rows)
            {
                if (drDetail.RowState == DataRowState.Deleted || drDetail.RowState == DataRowState.Modified)
                {
                    bFind = false;
                    foreach (DataRow drStock in m_dtStockAccessoryList.Rows)
                    {
                        // The Original version is read because a Deleted row's current values
                        // cannot be accessed.
                        if (drStock["STOCK_ID"].Equals(drDetail["STOCK_ID", DataRowVersion.Original]))
                        {
                            bFind = true;
                            drStock["AMOUNT"] = (float)drStock["AMOUNT"] + (float)drDetail["SELL_AMOUNT", DataRowVersion.Original];
                            break;
                        }
                    }
                    // When no stock row matches, for example because the server list left that
                    // stock out, a stock row is rebuilt from the detail's original values.
                    if (!bFind)
                    {
                        // Values are positional and must follow the column order returned by
                        // spGetAllStock.
                        m_dtStockAccessoryList.Rows.Add(
                        GLOBAL.s_CurrentUserSession.RepairStationID
                        , drDetail["STOCK_ID", DataRowVersion.Original]
                        , drDetail["STORAGE_ID", DataRowVersion.Original]
                        , drDetail["ACCESSORY_ENTITY_NAME_ID", DataRowVersion.Original]
                        , drDetail["STORED_ACCESSORY_STORAGE_POSITION", DataRowVersion.Original]
                        , drDetail["SELL_AMOUNT", DataRowVersion.Original]
                        , drDetail["STORED_ACCESSORY_PRICE", DataRowVersion.Original]
                        , drDetail["SELL_PRICE", DataRowVersion.Original]
                        , drDetail["ACCESSORY_ENTITY_NAME_NO", DataRowVersion.Original]
                        , drDetail["ACCESSORY_NAME_ID", DataRowVersion.Original]
                        , drDetail["ACCESSORY_NAME", DataRowVersion.Original]
                        , drDetail["ACCESSORY_NICK_NAME", DataRowVersion.Original]
                        , drDetail["ACCESSORY_UNIT_NAME", DataRowVersion.Original]
                        , drDetail["STORED_ACCESSORY_IS_OE", DataRowVersion.Original]
                        , drDetail["VEHICLE_MODEL_ID", DataRowVersion.Original]
                        , drDetail["VEHICLE_MODEL_NAME", DataRowVersion.Original]
                        , drDetail["ACCESSORY_ORG_NO", DataRowVersion.Original]
                        , drDetail["ACCESSORY_PRODUCTOR", DataRowVersion.Original]
                        , drDetail["STORAGE_NAME", DataRowVersion.Original]
                        , drDetail["ACCESSORY_PIC_NO", DataRowVersion.Original]
                        );
                    }
                }
                if (drDetail.RowState == DataRowState.Unchanged)
                {
                    bFind = false;
                    foreach (DataRow drStock in m_dtStockAccessoryList.Rows)
                    {
                        if (drStock["STOCK_ID"].Equals(drDetail["STOCK_ID", DataRowVersion.Original]))
                        {
                            bFind = true;
                            // For an unchanged row, the current and original values are the same,
                            // so the current amount is used.
                            drStock["AMOUNT"] = (float)drStock["AMOUNT"] + (float)drDetail["SELL_AMOUNT"];
                            break;
                        }
                    }
                    if (!bFind)
                    {
                        m_dtStockAccessoryList.Rows.Add(
                        GLOBAL.s_CurrentUserSession.RepairStationID
                        , drDetail["STOCK_ID"]
                        , drDetail["STORAGE_ID"]
                        , drDetail["ACCESSORY_ENTITY_NAME_ID"]
                        , drDetail["STORED_ACCESSORY_STORAGE_POSITION"]
                        , drDetail["SELL_AMOUNT"]
                        , drDetail["STORED_ACCESSORY_PRICE"]
                        , drDetail["SELL_PRICE"]
                        , drDetail["ACCESSORY_ENTITY_NAME_NO"]
                        , drDetail["ACCESSORY_NAME_ID"]
                        , drDetail["ACCESSORY_NAME"]
                        , drDetail["ACCESSORY_NICK_NAME"]
                        , drDetail["ACCESSORY_UNIT_NAME"]
                        , drDetail["STORED_ACCESSORY_IS_OE"]
                        , drDetail["VEHICLE_MODEL_ID"]
                        , drDetail["VEHICLE_MODEL_NAME"]
                        , drDetail["ACCESSORY_ORG_NO"]
                        , drDetail["ACCESSORY_PRODUCTOR"]
                        , drDetail["STORAGE_NAME"]
                        , drDetail["ACCESSORY_PIC_NO"]
                        );
                    }
                }
            }
        }
    }
}
