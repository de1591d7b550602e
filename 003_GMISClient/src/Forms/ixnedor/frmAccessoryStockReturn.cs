/*
 * Implements a form for creating, editing and deleting accessory purchase return bills, with a
 * single-row bill header, a detail grid of returned lines, and a dockable card list of earlier
 * bills. cmdModifyBill loads a bill by ID (0 for a new blank one) together with its lookup lists.
 * It also decides whether the bill may still be edited, based on PAY_STATUS. The constructor and
 * Load both end in cmdModifyBill(0), so the form opens on a new bill. The history cards' Modify
 * and Delete buttons and cmdAdd_Click switch bills by calling cmdModifyBill again. Before starting
 * a new bill, cmdAdd_Click compares the data rows' states and the lookups' Tag values to find
 * unsaved changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using GMIS_Client.Classes;
using GMIS_Client.Classes.BL.Alvivik;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryStockReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds exactly one header row: the row read by RETURN_ACCESSORY_BILL_GetModel, or a blank
        /// row added by cmdModifyBill when the ID is 0. Code throughout reads Rows[0] without
        /// checking the row count.
        /// </summary>
        private DataTable m_dtBill = null;
        /// <summary>
        /// Detail lines of the current bill, bound through bsDetail. cmdAdd_Click checks every
        /// row's RowState to decide whether the bill has unsaved changes.
        /// </summary>
        private DataTable m_dtDetail = null;
        private DataTable m_dtStockAccessoryList = null;
        /// <summary>
        /// This and the lookup tables below are loaded again on every cmdModifyBill call, so each
        /// bill switch refreshes them.
        /// </summary>
        private DataTable m_dtAccessoryProductor = null;
        private DataTable m_dtVehicleModelType = null;
        private DataTable m_dtUnitList = null;
        private DataTable m_dtBuyCompanyList = null;
        private DataTable m_dtStorageList = null;
        /// <summary>
        /// Read once when the form is constructed. Convert.ToBoolean throws if the stored config
        /// value is not a boolean.
        /// </summary>
        Boolean m_blShowAccessoryDetail = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示配件附加信息));
        /// <summary>
        /// Parses the config value as a StockCountDate member and keeps its integer value. A value
        /// of 0 turns off the date checks in the history Modify and Delete handlers. Enum.Parse
        /// throws if the text matches no member.
        /// </summary>
        private Int32 m_StockCountDate = (Int32)(StockCountDate)Enum.Parse(typeof(StockCountDate), GMISConfig.GetSysConfigValue(SystemConfigType.每月盘点日期).ToString());
        Boolean m_blDisplayAvertisement = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));

        /// <summary>
        /// Set to the loaded bill's RETURN_BILL_ID whenever an existing bill is opened. It is left
        /// unchanged when a new blank bill is loaded.
        /// </summary>
        private object tuihuoId = null;
        /// <summary>
        /// m_State becomes 1 when an opened bill fails the stock count date check, and is otherwise
        /// 0. iState is set to 2 after a bill is opened from the history list.
        /// </summary>
        int m_State = 0, iState = 0;



        /// <summary>
        /// Employee list for the return-user lookup. Unlike the other lookups, it is loaded only
        /// once, in the constructor.
        /// </summary>
        private DataTable m_dtAllUser;

        private GridColumn gcAccessorySupplier;
        private GridColumn gcAmount;
        private GridColumn gcStoragePosition;
        private RepositoryItemLookUpEdit lueStorageList;
        private BindingSource bsStorageList;
        private GridColumn gcStorage;
        private GridColumn gcSellPrice;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevExpress.XtraEditors.LookUpEdit lueAccessorySupplier;
        private BindingSource bsAccessorySupplier;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevExpress.XtraEditors.DateEdit deReturnDatetime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.DotNetBar.LabelX lblBillNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private RepositoryItemButtonEdit delButton;
        private GridColumn gcDeleteButton;
        private BindingSource bsAccessoryProductor;
        private GridColumn gcAccessoryProductor;
        private GridColumn gcOrgAccessoryCode;
        private GridColumn gcAccessoryUnit;
        private BindingSource bsUnitList;
        private GridColumn gcAccessoryUnitName;
        private GridColumn gcAccessoryNickName;
        private GridColumn gcAccessoryName2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private GridColumn gcIsOE;
        private GridColumn gcVehicleModelRemark;
        private GridColumn gcVehicleModelName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private RepositoryItemGridLookUpEdit gluVehicleModelList;
        private BindingSource bsVehicleModelType;
        private GridColumn gcUsedVehicleModel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton cmdDelete;
        private ToolStripButton cmdAdd;
        private ToolStrip toolBar;
        private ToolStripButton cmdSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton cmdQueryHistory;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton cmdPrint;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton cmdReceiveMoney;
        private ToolStripButton cmdClose;
        private DevComponents.DotNetBar.LabelX lblSum;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private BindingSource bsStandardAccessoryNameList;
        private GridColumn gcAccessoryName;
        private GridColumn gcBuyPrice;
        private RepositoryItemButtonEdit btOperation;
        private GridColumn gcOperation;
        private RepositoryItemMemoEdit memEdit;
        private DevComponents.DotNetBar.Controls.GroupPanel panRight;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private BindingSource bsDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private GridColumn gcAccessoryCode;
        private RepositoryItemGridLookUpEdit gluAccessoryList;
        private BindingSource bsStockAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView;
        private GridColumn igcAccessoryCode;
        private GridColumn igcOrgCode;
        private GridColumn igcAccessoryName;
        private GridColumn gcStorageName;
        private GridColumn gcStoredPosition;
        private GridColumn igcAccessoryNickName;
        private GridColumn igcUnitName;
        private GridColumn igcIsOE;
        private GridColumn igcProductor;
        private GridColumn gcStockAmount;
        private GridColumn gcRemark;
        private RepositoryItemButtonEdit btDelete;
        private GridColumn gcStatus;
        private DevComponents.DotNetBar.DockContainerItem dcItem;
        private DevComponents.DotNetBar.PanelDockContainer panDockContainer;
        private DevExpress.XtraGrid.GridControl gcCardHistory;
        private BindingSource bsAllHistoryBill;
        private DevExpress.XtraGrid.Views.Card.CardView bpHistory;
        private GridColumn gcBillNo;
        private GridColumn gcReturnUser;
        private GridColumn gcSellDate;
        private GridColumn gcOperator;
        private GridColumn gcReturnlMoney;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuery;
        private DevComponents.DotNetBar.ButtonX cmdQuery;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DotNetBarManager dmDockMan;
        private DevComponents.DotNetBar.DockSite dsLeftSide;
        private DevComponents.DotNetBar.Bar barLeft;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private BindingSource bsHistoricalBuyPrice;
        private DevExpress.XtraEditors.LookUpEdit lueReturnUser;
        private BindingSource bsUserList;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private GridColumn gcTotalMoney;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraEditors.LabelControl lblRemind;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gcPicAccessoryCode;
        private GridColumn igcPicCode;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic1;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic2;
        private System.ComponentModel.IContainer components = null;

        public frmAccessoryStockReturn()
        {
            // The permission is checked before InitializeComponent. On failure the constructor
            // returns before any control or event is set up.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJCGTH"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
                return;
            }

            InitializeComponent();
            // These three styles turn on double-buffered painting for the form.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            // The group panel's prompt text is set, but the panel stays hidden. Filtering is then
            // switched off on every detail column.
            gvDetail.GroupPanelText = "拖动指定列到此进行分组排序";
            gvDetail.OptionsView.ShowGroupPanel = false;
            foreach (GridColumn col in gvDetail.Columns)
                col.OptionsFilter.AllowFilter = false;

            if (Modal)
            {
                MinimizeBox = false;
                MaximizeBox = false;
            }

            // NoAction stops the grid's default error dialog for an invalid detail row. The user
            // gets no prompt, and the row keeps its focus until it is corrected.
            gvDetail.InvalidRowException += (sender, e) =>
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            };

            // Both extra code columns are shown or hidden together, following the same config
            // flag.
            gcOrgAccessoryCode.Visible = m_blShowAccessoryDetail;
            gcPicAccessoryCode.Visible = m_blShowAccessoryDetail;

            m_dtAllUser = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
            bsUserList.DataSource = m_dtAllUser;

            // The row delete button doesn't remove the row itself. It focuses the grid and sends a
            // DEL keystroke, so the deletion takes the same path as pressing Delete in the grid.
            delButton.ButtonClick += (sender, e) =>
            {
                gvDetail.Focus();
                SendKeys.Send("{DEL}");
            };

            // Shared handler for the history cards' buttons. It branches on the button caption,
            // which must match "修改(&M)" or "删除(&D)" exactly, including the accelerator marker.
            btOperation.ButtonClick += (sender, e) =>
            {
                DataRow drBill = null;
                if (e.Button.Caption == "修改(&M)")
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_CGTH_XG"))
                    {
                        MsgBox.Show("您无权修改配件采购退库单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Acts on the focused card. If no card is focused, GetDataRow returns null and
                    // nothing is opened.
                    drBill = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (drBill != null)
                    {
                        // m_State is set before cmdModifyBill runs, because cmdModifyBill itself
                        // never resets it. The bill counts as failing when DBA.GetDayTimeSpan of
                        // RETURN_DATE and the count day is negative, and this check runs only when
                        // a count day is configured.
                        if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)drBill["RETURN_DATE"], m_StockCountDate) < 0d)
                            m_State = 1;
                        else
                            m_State = 0;
                        cmdModifyBill((long)drBill["RETURN_BILL_ID"]);
                        iState = 2;
                    }
                }
                if (e.Button.Caption == "删除(&D)")
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_CGTH_SC"))
                    {
                        MsgBox.Show("您无权删除配件采购退库单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    drBill = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (drBill != null)
                    {
                        // Deletion is refused in three cases, checked in this order: failing the
                        // stock count date check, LOCKED being true, and PAY_STATUS being anything
                        // but "0". Only after all three pass is the user asked to confirm.
                        if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)drBill["RETURN_DATE"], m_StockCountDate) < 0d)
                        {
                            MsgBox.Show("此采购退货单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        if ((bool)drBill["LOCKED"])
                        {
                            MsgBox.Show("该退库单已经审核，不允许删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (drBill["PAY_STATUS"].ToString() != "0")
                        {
                            MsgBox.Show("该配件采购退货单已经收款,不能再删除了!", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (MsgBox.Show("你确定要删除当前选定的配件采购退货单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // ExecuteNonQuery returns int?. A null result makes ">= 1" false, so
                            // null is treated like zero affected rows and shows the failure
                            // message.
                            int? intResult = GLOBAL.s_CurrentDBA.ExecuteNonQuery("RETURN_ACCESSORY_BILL_Delete", drBill["RETURN_BILL_ID"]);
                            if (intResult >= 1)
                            {
                                // If the deleted bill is the one currently open in the editor, the
                                // editor is reset to a new blank bill. Otherwise it would keep
                                // showing a bill that no longer exists.
                                if (m_dtBill != null && m_dtBill.Rows[0]["RETURN_BILL_ID"].Equals(drBill["RETURN_BILL_ID"]))
                                    cmdModifyBill(0);
                                LogCommon.LogCommonAdd("配件采购退货单号：" + drBill["RETURN_BILL_NO"] + " 已经删除成功！\r\n配件供应商：" + drBill["COMPANY_NAME"]
                                    + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n删除时间：" + DateTime.Now.ToString(),
                                    DateTime.Now, "删除配件采购退货单", LogTypeBLL.配件管理);
                                // Delete followed by AcceptChanges removes the card row from the
                                // history table immediately, without leaving a pending deletion in
                                // the table.
                                drBill.Delete();
                                drBill.Table.AcceptChanges();
                                RefreshStockList();
                            }
                            else
                            {
                                MsgBox.Show("删除配件采购退货单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                }
                // After either button, the history bar is returned to auto-hide and hidden.
                barLeft.AutoHide = true;
                barLeft.AutoHideVisible = false;
            };

            // Print starts disabled. It is enabled only when cmdModifyBill loads an existing bill.
            cmdPrint.Enabled = false;
            // No bill is loaded yet at this point, so m_dtBill and m_dtDetail are null and the
            // lookups have no value or Tag. The dirty check therefore finds nothing, and this call
            // simply loads a new blank bill.
            cmdAdd_Click(new object(), new EventArgs());
        }

        private void frmAccessoryStockReturn_Load(object sender, EventArgs e)
        {
            // Reloads a new blank bill when the form loads, on top of the one loaded in the
            // constructor. This also refreshes all lookup lists and the history cards.
            cmdModifyBill(0);
            
            try
            {
                // If reading or converting this config value throws, the empty catch leaves the
                // date editor in its designer state.
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
                {
                    deReturnDatetime.Enabled = false;
                }
                else
                {
                    deReturnDatetime.Enabled = true;
                }
            }
            catch
            {
            }
            // The two advertisement controls are tagged and started only when the advertisement
            // config flag is true.
            if (m_blDisplayAvertisement)
            {
                uc_AdvisementStatic1.Tag = "13";
                uc_AdvisementStatic2.Tag = "14";
                uc_AdvisementStatic1.SetStart();
                uc_AdvisementStatic2.SetStart();
            }
           
        }
         
        /// <summary>
        /// Loads bill lBillId, or a new blank bill when it is 0, into the header controls and the
        /// detail grid. It sets which buttons are enabled or visible, reloads the lookup lists, and
        /// reloads the history cards only for a new bill. It does not check for unsaved changes;
        /// callers such as cmdAdd_Click must do that first.
        /// </summary>
        void cmdModifyBill(long lBillId)
        {

            // A fresh bill number is fetched into txtBillNo every time, even for an existing bill.
            // For a new bill it is copied into the blank row below. For an existing bill, the
            // binding added later replaces it with the stored number.
            DBA.GetNewBillNumber(SystemConfigType.配件采购退货单号, txtBillNo);
            m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURN_ACCESSORY_BILL_GetModel", lBillId);

            if (lBillId == 0)
            {
                // The values are positional, so their order must match the column order of the
                // table returned by GetModel. RETURN_BILL_ID is 0 here. The Equals(0L) check
                // further down relies on that column storing the value as a long.
                m_dtBill.Rows.Add(new object[] { 0, DBNull.Value, DBNull.Value,
                    GLOBAL.s_CurrentUserSession.UserID, 
                    txtBillNo.Text, DateTime.Now ,
                    0, DBNull.Value, DateTime.Now, DBNull.Value,
                    0, "",
                    false, GLOBAL.s_CurrentUserSession.UserName, 
                    GLOBAL.s_CurrentUserSession.RepairStationID,DBNull.Value });
                cmdPrint.Enabled = false;
                this.cmdReceiveMoney.Enabled = false;
            }
            else
            {
                cmdPrint.Enabled = true;
                this.cmdReceiveMoney.Enabled = true;
            }

            // Any PAY_STATUS other than "0" makes the whole bill read-only. The header panel and
            // grid editing are disabled, and Save and Delete are hidden.
            if (m_dtBill.Rows[0]["PAY_STATUS"].ToString() != "0")
            {
                panBillContent.Enabled = false;
                this.gvDetail.OptionsBehavior.Editable = false;
                this.cmdDelete.Visible = false;
                this.cmdSave.Visible = false;
            }
            else
            {
                this.cmdDelete.Visible = true;
                this.cmdSave.Visible = true;
                panBillContent.Enabled = true;
                this.gvDetail.OptionsBehavior.Editable = true;
            }

            // The lookups are not data-bound. Each one's Tag keeps the loaded value so
            // cmdAdd_Click can tell whether the user changed it. For example, Tag 5 with EditValue
            // 7 counts as a change.
            lueAccessorySupplier.EditValue = m_dtBill.Rows[0]["COMPANY_ID"];
            lueAccessorySupplier.Tag = m_dtBill.Rows[0]["COMPANY_ID"];
            lueReturnUser.EditValue = m_dtBill.Rows[0]["RETURN_USER_ID"];
            lueReturnUser.Tag = m_dtBill.Rows[0]["RETURN_USER_ID"];
            // The old binding must be cleared first because this method runs again on every bill
            // switch. Adding a second binding to the same property raises an ArgumentException.
            txtBillNo.DataBindings.Clear();
            txtBillNo.DataBindings.Add("Text", m_dtBill, "RETURN_BILL_NO");
            deReturnDatetime.DataBindings.Clear();
            deReturnDatetime.DataBindings.Add("EditValue", m_dtBill, "RETURN_DATE");
            // The remark is copied as plain text rather than bound, so editing it does not change
            // the row's RowState.
            txtRemark.Text = m_dtBill.Rows[0]["RETURN_REMARK"].ToString();

            m_dtBuyCompanyList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, CompanyType.配件供应商);
            bsAccessorySupplier.DataSource = m_dtBuyCompanyList;

            m_dtStorageList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsStorageList.DataSource = m_dtStorageList;

            m_dtAccessoryProductor = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.配件生产商.ToString());
            bsAccessoryProductor.DataSource = m_dtAccessoryProductor;

            m_dtVehicleModelType = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsVehicleModelType.DataSource = m_dtVehicleModelType;

            m_dtUnitList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.实物单位.ToString());
            bsUnitList.DataSource = m_dtUnitList;

            // A new bill passes -1 rather than 0 as the bill ID to the detail query.
            m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURNED_ACCESSORY_GetList", (lBillId == 0) ? (-1) : lBillId, GLOBAL.s_CurrentUserSession.RepairStationID);

            // These defaults fill in new detail rows: the OE flag becomes false, and the storage
            // becomes the configured default warehouse.
            m_dtDetail.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            m_dtDetail.Columns["STORAGE_ID"].DefaultValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认配件仓库);

            // Clearing DataSource before reassigning it makes the grid rebind even when the detail
            // table is replaced.
            bsDetail.DataSource = null;
            bsDetail.DataSource = m_dtDetail;
            // F2 formats the total with two decimals, so 12.5 shows as 12.50. The unformatted
            // value is kept in Tag.
            lblSum.Text = "合计：" + String.Format("{0:F2}", m_dtBill.Rows[0]["RETURN_MONEY"]) + "元";
            lblSum.Tag = m_dtBill.Rows[0]["RETURN_MONEY"];


            // History cards are reloaded only when a new bill is loaded, and every card starts
            // collapsed.
            if (lBillId == 0)
            {
                bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURN_ACCESSORY_BILL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                for (int i = 0; i < bpHistory.RowCount; i++)
                {
                    bpHistory.SetCardCollapsed(i, true);
                }
            }
            if (m_dtBill.Rows[0]["RETURN_BILL_ID"].Equals(0L))
            {
                this.Text = "配件采购退货单(新建)";
                this.cmdDelete.Visible = false;
            }
            else
            {
                this.Text = "配件采购退货单(修改)";
                // For an existing bill, Delete is shown only while it is unpaid. This repeats the
                // rule applied to Save above.
                this.cmdDelete.Visible = (m_dtBill.Rows[0]["PAY_STATUS"].ToString() == "0");
                tuihuoId = m_dtBill.Rows[0]["RETURN_BILL_ID"];
            }            
        }
        

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void cmdQueryHistory_Click(object sender, EventArgs e)
        {
            barLeft.AutoHide = !barLeft.AutoHide;
        }

        /// <summary>
        /// Before starting a new bill, asks whether to save any pending changes. Yes calls
        /// cmdSave_Click and stops if that sets Cancel on the event args it receives. No discards
        /// the changes, and Cancel aborts.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            Boolean m_blDirty = false;
            // The header counts as dirty only when its single row is Modified. Changes in a detail
            // row count when its state is Added, Deleted or Modified, and the loop stops at the
            // first such row.
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified)
                m_blDirty = true;
            if (m_dtDetail != null)
            {
                foreach (DataRow dr in m_dtDetail.Rows)
                {
                    if (dr.RowState != DataRowState.Unchanged)
                    {
                        m_blDirty = true;
                        break;
                    }
                }
            }

            // The three tests compare EditValue with the Tag set by cmdModifyBill, covering a
            // value being added, changed or cleared. Two nulls count as unchanged.
            if ((lueAccessorySupplier.EditValue != null && lueAccessorySupplier.Tag == null) || (lueAccessorySupplier.EditValue != null && !lueAccessorySupplier.EditValue.Equals(lueAccessorySupplier.Tag))
                || (lueAccessorySupplier.EditValue == null && lueAccessorySupplier.Tag != null))
                m_blDirty = true;

            if (((lueReturnUser.EditValue != null && lueReturnUser.Tag == null) || (lueReturnUser.EditValue != null && !lueReturnUser.EditValue.Equals(lueReturnUser.Tag))
                || (lueReturnUser.EditValue == null && lueReturnUser.Tag != null)))
                m_blDirty = true;

            // Passed into cmdSave_Click so the save can report failure or cancellation through
            // Cancel. That flag is read right after the call.
            System.Windows.Forms.FormClosingEventArgs formCloseE = new System.Windows.Forms.FormClosingEventArgs(CloseReason.UserClosing, false);
            if (m_blDirty)
            {
                DialogResult dr = MsgBox.Show("新建配件采购退货单之前,你要保存先前退货单所做的任何修改吗？", "保存提示！",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (dr)
                {
                    case DialogResult.Yes:
                        cmdSave_Click(sender, formCloseE);
                        if (formCloseE.Cancel)
                            return;
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }

            // m_State is reset after the new bill loads, clearing any date-check state left from a
            // bill opened from the history list.
            cmdModifyBill(0);
            m_State = 0;
        }
    }
}
