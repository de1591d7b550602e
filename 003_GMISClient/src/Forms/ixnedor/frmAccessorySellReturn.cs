/*
 * Lets the user enter, edit and delete accessory sale-return bills, with a dockable side bar of
 * earlier bills shown as cards. The constructor checks access, sets up the detail grid and wires
 * the row-delete button and the history-card "modify" and "delete" buttons. cmdModifyBill is the
 * single loader: it fills the one-row header table m_dtBill and the detail table m_dtDetail for a
 * bill id (0 means a new blank bill), rebinds the header controls, reloads every lookup list and
 * sets which parts are editable. Load and cmdAdd both go through cmdModifyBill(0); cmdAdd first
 * looks for unsaved edits and can route through cmdSave_Click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GMIS_Client.Classes.BL.Alvivik;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Media;
using DevExpress.XtraEditors.Controls;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessorySellReturn : DevExpress.XtraEditors.XtraForm
    {
      

        #region 变量定义

        long m_tmpID = -1;

        /// <summary>
        /// Header of the bill being edited; code reads Rows[0] everywhere, so it relies on
        /// cmdModifyBill leaving at least one row in it.
        /// </summary>
        DataTable m_dtBill;
        /// <summary>
        /// Detail lines of the current bill, bound to the grid through bsDetail; rebuilt from the
        /// database on every cmdModifyBill call, with an extra client-side TEMP_ID column.
        /// </summary>
        DataTable m_dtDetail;
        /// <summary>
        /// This and the following lookup tables are reloaded on each cmdModifyBill call and feed
        /// the grid's lookup editors through their binding sources.
        /// </summary>
        DataTable m_dtStandardAccessoryList;
        DataTable m_dtStockAccessoryList;
        DataTable m_dtAccessoryProductor;
        DataTable m_dtVehicleModelType;
        DataTable m_dtUnitList;
        DataTable m_dtHistoricalPrice;
        DataTable m_dtBuyCompanyList;
        DataTable m_dtStorageList;
        /// <summary>
        /// Holds the id last passed to cmdModifyBill as a boxed long, so it is 0 while a new bill
        /// is open.
        /// </summary>
        object tuikuId = null;

        /// <summary>
        /// These three settings are read when the field initializers run, before the constructor
        /// body and its permission check; a value Convert.ToBoolean or Enum.Parse cannot read
        /// throws there.
        /// </summary>
        private bool m_blShowAccessoryDetail = System.Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示配件附加信息));
        /// <summary>
        /// Accepts either a StockCountDate member name or a numeric string; the result 0 switches
        /// off the "already booked" test in the history-card handlers.
        /// </summary>
        private int m_StockCountDate = (int)(StockCountDate)Enum.Parse(typeof(StockCountDate), GMISConfig.GetSysConfigValue(SystemConfigType.每月盘点日期).ToString());
        private bool m_blDisplayAvertisement = System.Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));

        /// <summary>
        /// Set to 1 by the history "modify" button when the bill falls before the stock-count
        /// cutoff, otherwise 0; cmdAdd resets it to 0.
        /// </summary>
        int m_State = 0;//0 录入模式 1 修改模式
        /// <summary>
        /// 1 after a new bill is loaded, 2 after an existing bill is loaded.
        /// </summary>
        int iState = 0;
        #endregion

        #region 控件定义

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn gcBuyCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbStoragePosition;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoragePosition;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueStorageList;
        private System.Windows.Forms.BindingSource bsStorageList;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorage;
        private DevExpress.XtraGrid.Columns.GridColumn gcSellPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbPrice;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private DevComponents.DotNetBar.LabelX lblTotalYsje;
        private DevExpress.XtraEditors.CalcEdit ceClYfje;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevExpress.XtraEditors.LookUpEdit lueAccessoryBuyCompany;
        private System.Windows.Forms.BindingSource bsBuyCompanyList;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevExpress.XtraEditors.DateEdit deSellDatetime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.DotNetBar.LabelX lblBillNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luAccessoryProductor;
        private System.Windows.Forms.BindingSource bsAccessoryProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luUnitList;
        private System.Windows.Forms.BindingSource bsUnitList;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluVehicleModelList;
        private System.Windows.Forms.BindingSource bsVehicleModelType;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedVehicleModel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cmdDelete;
        private System.Windows.Forms.ToolStripButton cmdAdd;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton cmdSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdQueryHistory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton cmdPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdReceiveMoney;
        private System.Windows.Forms.ToolStripButton cmdClose;
        private DevComponents.DotNetBar.LabelX lblSum;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private System.Windows.Forms.BindingSource bsStandardAccessoryNameList;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btOperation;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memEdit;
        private DevComponents.DotNetBar.Controls.GroupPanel panRight;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private System.Windows.Forms.BindingSource bsDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList;
        private System.Windows.Forms.BindingSource bsStockAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoredPosition;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn igcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn igcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn igcProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcStockAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevComponents.DotNetBar.DockContainerItem dcItem;
        private DevComponents.DotNetBar.PanelDockContainer panDockContainer;
        private DevExpress.XtraGrid.GridControl gcCardHistory;
        private System.Windows.Forms.BindingSource bsAllHistoryBill;
        private DevExpress.XtraGrid.Views.Card.CardView bpHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompanyPhone;
        private DevExpress.XtraGrid.Columns.GridColumn gcSellDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperator;
        private DevExpress.XtraGrid.Columns.GridColumn gcSellMoney;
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
        private System.Windows.Forms.BindingSource bsHistoricalBuyPrice;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalMoney;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private DevExpress.XtraGrid.Columns.GridColumn igcPicCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcPicAccessoryCode;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic1;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic2;

        #endregion

        public frmAccessorySellReturn()
        {
            // Without the permission the constructor returns before InitializeComponent, so none
            // of the controls or handlers below are created.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJXSTK"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }
            InitializeComponent();
            
            // Double-buffered user painting to reduce flicker while the grids redraw.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            gvDetail.GroupPanelText = "拖动指定列到此进行分组排序";
            gvDetail.OptionsView.ShowGroupPanel = false;

            // Details stay locked until a customer is set; cmdModifyBill re-enables them once the
            // bill has a COMPANY_ID.
            panDetail.Enabled = false;

            // Original-code and picture-code columns only appear when the "show accessory extra
            // info" setting is true.
            gcOrgAccessoryCode.Visible = m_blShowAccessoryDetail;
            gcPicAccessoryCode.Visible = m_blShowAccessoryDetail;

            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gvDetail.Columns)
                gc.OptionsFilter.AllowFilter = false;

            if (this.Modal)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }

            // NoAction means the grid shows no message box of its own when a row fails validation.
            gvDetail.InvalidRowException += (sender, e) => { e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction; };
            // Deleting through a simulated DEL key sends row removal through the grid's normal
            // delete-key handling instead of removing the DataRow here.
            delButton.ButtonClick += (sender, e) =>
            {
                gvDetail.Focus();
                SendKeys.Send("{DEL}");
            };

            // The action is chosen by comparing the button caption, accelerator marker included,
            // so changing a caption in the designer silently disables that branch.
            btOperation.ButtonClick += (sender, e) =>
            {
                DataRow dataRow = null;
                if (e.Button.Caption == "修改(&M)")
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_XSTK_XG"))
                    {
                        MsgBox.Show("您无权修改配件销售退库单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    dataRow = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (dataRow != null)
                    {
                        // A configured count day and a negative span from the bill date mean the
                        // bill lies in a counted period; it still opens, but with m_State 1. The
                        // delete branch below uses the same test to refuse deletion.
                        if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)dataRow["RSELL_DATE"], m_StockCountDate) < 0)
                        {
                            m_State = 1;
                        }
                        else
                            m_State = 0;
                        // The unboxing cast needs RSELL_ID to come back as Int64.
                        cmdModifyBill((long)dataRow["RSELL_ID"]);
                    }
                }
                if (e.Button.Caption == "删除(&D)")
                {
                    // Deleting needs a different permission code from modifying.
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_XSTH_SC"))
                    {
                        MsgBox.Show("您无权删除配件销售退库单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    dataRow = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (dataRow != null)
                    {
                        if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)dataRow["RSELL_DATE"], m_StockCountDate) < 0)
                        {
                            MsgBox.Show("此配件销售退库单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The bool cast throws if LOCKED is DBNull.
                        if ((bool)dataRow["LOCKED"] == true)
                        {
                            MsgBox.Show("该退库单已经审核，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // Only "0" counts as unpaid; a DBNull status turns into "" and also blocks
                        // deletion.
                        if (dataRow["PAY_STATUS"].ToString() != "0")
                        {

                            MsgBox.Show("该配件销售退库单已经付款,不能再删除了!", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        if (MsgBox.Show("你确定要删除当前选定的配件销售退库单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {

                            // One or more affected rows counts as success; a null or 0 result
                            // takes the failure message.
                            int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SELL_RETURN_BILL_Delete", dataRow["RSELL_ID"]);
                            if (result.HasValue && result >= 1)
                            {
                                // If the bill just deleted is the one open in the editor, a blank
                                // new bill replaces it so the editor no longer holds a removed
                                // record.
                                if (m_dtBill != null && m_dtBill.Rows[0]["RSELL_ID"].Equals(dataRow["RSELL_ID"])) cmdModifyBill(0);
                                // The log entry reads the bill number and customer from the deleted
                                // history row.
                                LogCommon.LogCommonAdd("配件销售退库单号：" + dataRow[gcBillNo.FieldName] + " 已经删除成功！" + "\r\n购买单位：" + dataRow["COMPANY_NAME"] + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n删除时间：" + DateTime.Now.ToString(), DateTime.Now, "配件销售退库(删除)", LogTypeBLL.配件管理);

                                // Delete followed by AcceptChanges takes the row out of the
                                // history table at once, without leaving a pending deletion, so
                                // the card disappears.
                                dataRow.Delete();

                                dataRow.Table.AcceptChanges();
                            }
                            else
                                MsgBox.Show("删除配件销售退库单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
                // Runs after either button, collapsing the history bar back out of view.
                barLeft.AutoHide = true;
                barLeft.AutoHideVisible = false;
            };

        }

        /// <summary>
        /// Loads bill lBillId, or starts a blank bill when it is 0, then makes every control
        /// reflect it. The header comes first because its PAY_STATUS and COMPANY_ID decide what is
        /// editable. Bindings are then rebuilt, the lookup lists and details reloaded, and totals
        /// and title set.
        /// </summary>
        private void cmdModifyBill(long lBillId)
        {
            // A fresh number is always fetched into txtBillNo; a new bill copies it into its row,
            // while for an existing bill the binding below replaces it with the stored number.
            DBA.GetNewBillNumber(SystemConfigType.配件销售退货单号, txtBillNo);
            m_dtDetail = null;
            m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SELL_RETURN_BILL_GetModel", lBillId);

            if (lBillId == 0)
            {
                // Values are positional and must follow the column order of the
                // SELL_RETURN_BILL_GetModel result; the leading id 0 is what the RSELL_ID check
                // further down uses to recognise a new bill.
                m_dtBill.Rows.Add(0,
                    DBNull.Value,
                    GLOBAL.s_CurrentUserSession.UserID,
                    txtBillNo.Text,
                    DateTime.Now,
                    0,
                    0,
                    DBNull.Value,
                    DateTime.Now,
                    DBNull.Value,
                    0,
                    "",
                    false,//Locked
                    GLOBAL.s_CurrentUserSession.UserName,
                    "",
                    GLOBAL.s_CurrentUserSession.RepairStationID
                    );

                cmdPrint.Enabled = false;//添加退货单时不允许打印
                cmdReceiveMoney.Enabled = false;//添加退货单时不允许结算
            }
            else
            {
                cmdPrint.Enabled = true;
                cmdReceiveMoney.Enabled = true;
            }
            // Any status other than "0", DBNull included, makes the bill read-only: header panel
            // off, grid not editable, save and delete hidden.
            if (m_dtBill.Rows[0]["PAY_STATUS"].ToString() != "0")
            {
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

            lueAccessoryBuyCompany.EditValue = m_dtBill.Rows[0]["COMPANY_ID"];
            // Tag keeps the loaded customer id so cmdAdd can tell whether the user picked a
            // different one.
            lueAccessoryBuyCompany.Tag = m_dtBill.Rows[0]["COMPANY_ID"];
            // The customer can be chosen only while the bill has none; once set, the lookup is
            // locked and the details open for editing.
            if (m_dtBill.Rows[0]["COMPANY_ID"] is DBNull)
            {
                lueAccessoryBuyCompany.Enabled = true;
                panDetail.Enabled = false;
                
            }
            else
            {
                lueAccessoryBuyCompany.Enabled = false;
                panDetail.Enabled = true;
            }

            // Each call binds to a new m_dtBill, and WinForms refuses a second binding on the same
            // property, so the old binding must be cleared first.
            txtBillNo.DataBindings.Clear();
            txtBillNo.DataBindings.Add("Text", m_dtBill, "RSELL_BILL_NO");

            deSellDatetime.DataBindings.Clear();
            deSellDatetime.DataBindings.Add("EditValue", m_dtBill, "RSELL_DATE");
            
            txtRemark.DataBindings.Clear();
            txtRemark.DataBindings.Add("Text", m_dtBill, "RSELL_REMARK");

            ceClYfje.DataBindings.Clear();
            ceClYfje.DataBindings.Add("EditValue", m_dtBill, "RSEL_DEC_MONEY");
            
            // Lookup lists are fetched again on every load, so entries added elsewhere appear the
            // next time a bill is opened.
            m_dtBuyCompanyList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, CompanyType.配件购买客户);
            bsBuyCompanyList.DataSource = m_dtBuyCompanyList;
            
            m_dtStorageList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsStorageList.DataSource = m_dtStorageList;
            
            m_dtStandardAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsStandardAccessoryNameList.DataSource = m_dtStandardAccessoryList;
          
            m_dtAccessoryProductor = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList",CommonInputType.配件生产商.ToString());
            bsAccessoryProductor.DataSource = m_dtAccessoryProductor;
           
            m_dtVehicleModelType = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsVehicleModelType.DataSource = m_dtVehicleModelType;
            
            m_dtUnitList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.实物单位.ToString());
            bsUnitList.DataSource = m_dtUnitList;

            // A new bill queries with -1 instead of 0; the result still carries the column schema
            // that the lines below change.
            m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SELL_RETURN_DETAIL_GetList", lBillId == 0 ? -1 : lBillId, GLOBAL.s_CurrentUserSession.RepairStationID);

            m_dtDetail.Columns.Add("TEMP_ID", typeof(long));
            // Defaults apply to rows the user adds in the grid: not OE, and the configured default
            // warehouse.
            m_dtDetail.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            m_dtDetail.Columns["STORAGE_ID"].DefaultValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认配件仓库);
            // Setting null first makes the binding source drop the previous table and fully rebind
            // to the new one.
            bsDetail.DataSource = null;
            bsDetail.DataSource = m_dtDetail;
           

            // Tag keeps the raw total next to the two-decimal text.
            lblSum.Text = "合计：" + string.Format("{0:F2}", m_dtBill.Rows[0]["RSELL_MONEY"]) + "元";
            lblSum.Tag = m_dtBill.Rows[0]["RSELL_MONEY"];


            // Both columns must be non-null decimals. Example: total 120.50 and 20 in
            // RSEL_DEC_MONEY give "总应付金额：￥100.50".
            lblTotalYsje.Text = "总应付金额：￥" + string.Format("{0:F2}", ((decimal)m_dtBill.Rows[0]["RSELL_MONEY"] - (decimal)m_dtBill.Rows[0]["RSEL_DEC_MONEY"]));

            // The history list is refetched only when a blank bill is opened, with every card
            // collapsed; opening an existing bill keeps the current cards.
            if (lBillId == 0)
            {
                bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SELL_RETURN_BILL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                for (int i = 0; i < bpHistory.RowCount; i++)
                    bpHistory.SetCardCollapsed(i, true);

            }
            // Equals with 0L is true only for a boxed Int64 zero, so the new-bill row must keep
            // RSELL_ID as long.
            if (m_dtBill.Rows[0]["RSELL_ID"].Equals(0L))
            {
                this.Text = "配件销售退库单(新建)";
                cmdDelete.Visible = false;
                iState = 1;
            }
            else
            {
                this.Text = "配件销售退库单(修改)";
                cmdDelete.Visible = true;
                iState = 2;
            }
            tuikuId = lBillId;
            cmdPrint.Enabled = true;
           
            // Per-row storage-position and price choices are cleared so nothing from the previous
            // bill remains.
            cbStoragePosition.Items.Clear();
            cbPrice.Items.Clear();

        }

        private void frmAccessorySell_Load(object sender, EventArgs e)
        {
            // The form always opens on a blank new bill.
            cmdModifyBill(0);
            try
            {
                // A failure while reading this setting is swallowed, leaving the date editor as
                // the designer set it.
                if (System.Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
                {
                    deSellDatetime.Enabled = false;
                  
                }
                else
                {
                    deSellDatetime.Enabled = true;
                  
                }
            }
            catch
            {
            }

            //显示图片广告 从配置表取值
            if (m_blDisplayAvertisement)
            {
                // Each advertisement control gets its Tag before SetStart is called.
                uc_AdvisementStatic1.Tag = "9";
                uc_AdvisementStatic2.Tag = "10";
                uc_AdvisementStatic1.SetStart();
                uc_AdvisementStatic2.SetStart();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdQueryHistory_Click(object sender, EventArgs e)
        {
            // Toggling auto-hide pins or releases the history side bar.
            barLeft.AutoHide = !barLeft.AutoHide;
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            cmdPrint.Enabled = false;

            bool changed = false;

            // A change is any modified header row, any detail row that is added, modified or
            // deleted, or a customer choice that differs from the one loaded.
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified) changed = true;
            if (m_dtDetail != null)
                foreach (DataRow dr in m_dtDetail.Rows)
                    if (dr.RowState != DataRowState.Unchanged)
                    {
                        changed = true;
                        break;
                    }

            // Example: a new bill loads with DBNull in both EditValue and Tag, so Equals is true
            // and no change is seen; picking a customer makes them differ.
            if ((lueAccessoryBuyCompany.EditValue == null && lueAccessoryBuyCompany.Tag != null)
                || (lueAccessoryBuyCompany.EditValue != null && !lueAccessoryBuyCompany.EditValue.Equals(lueAccessoryBuyCompany.Tag))) changed = true;

            // These args go to cmdSave_Click so it can report failure through Cancel, which stops
            // the new bill from replacing the unsaved one.
            FormClosingEventArgs ea = new FormClosingEventArgs(CloseReason.UserClosing, false);
            if (changed)
            {
                switch (MsgBox.Show("新建配件销售退库单之前,你要保存先前销售退库单所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        cmdSave_Click(sender, ea);
                        if (ea.Cancel) return;
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            // Runs after a save, a "No", or when nothing changed; the blank bill replaces the
            // current one and the modify state goes back to 0.
            cmdModifyBill(0);
            m_State = 0;

        }
    }
}
