/*
 * Sets up the accessory purchase stock-in form and handles edit and delete requests from the
 * history list of stock-in bills. Several settings are read from system configuration when the
 * fields are initialised: whether vehicle model details can be edited, whether accessory details
 * are shown, the monthly stock-count day and whether advertising is shown. The constructor checks
 * the user's permission, builds the grid, shows or hides the tax columns, loads the buyer list and
 * wires the button handlers. The operation button on the bpHistory card view either opens the
 * focused bill through cmdModifyBill, after setting m_State from the stock-count rule, or deletes
 * it after several checks. The delete path then logs the cancellation and removes the row locally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Runtime.Remoting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using System.Data.OleDb;
using DevExpress.XtraGrid.Views.Grid;
using GMISServer_ClassLib;
using GMIS_Client.Classes;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryStockIn : DevExpress.XtraEditors.XtraForm
    {
        #region 内部变量集

        /// <summary>
        /// 原始入账单对象
        /// </summary>
        private DataTable m_dtBill = null;
        /// <summary>
        /// 所有人员列表
        /// 用于配件采购人员从中可选
        /// </summary>
        private DataTable m_dtAllUser = null;
        /// <summary>
        /// 配件入账单明细对象
        /// </summary>
        private DataTable m_dtBuyDetail = null;
        /// <summary>
        /// 标准配件资料字段定义列表对象
        /// </summary>
        private DataTable m_dtStandardAccessoryList = null;
        /// <summary>
        /// 实体配件资料字段定义列表对象
        /// </summary>
        private DataTable m_dtEntityAccessoryNameList = null;
        /// <summary>
        /// 配件生产厂商对象
        /// </summary>
        private DataTable m_dtAccessoryProductor = null;
        /// <summary>
        /// 车型资料对象
        /// </summary>
        private DataTable m_dtVehicleModelType = null;
        /// <summary>
        /// 计量单位列表对象
        /// </summary>
        private DataTable m_dtUnitList = null;
        /// <summary>
        /// 配件历史采购价对象
        /// </summary>
        private DataTable m_dtHistoricalBuyPrice = null;
        /// <summary>
        /// 配件供应商对象
        /// </summary>
        private DataTable m_dtAccessorySupplier = null;
        /// <summary>
        /// 配件仓库列表对象
        /// </summary>
        private DataTable m_dtStorageList = null;

        /// <summary>
        /// 配件售出价对象
        /// </summary>
        private DataTable m_dtHistoricalSellPrice = null;
        #endregion

        #region 控件组成

        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcBuyDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcBuyer;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcBuyMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btOperation;
        private DevExpress.XtraGrid.GridControl gcCardHistory;
        private DevExpress.XtraGrid.Views.Card.CardView bpHistory;

        private BindingSource bsAllHistoryBill;
        private BindingSource bsHistoricalBuyPrice;

        #endregion

        private static DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler bp;

        /// <summary>
        /// 删除按钮
        /// </summary>
        private RepositoryItemButtonEdit delButton;

        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteButton;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryBuyItemRemark;
        
        /// <summary>
        /// 采购入库单单号
        /// </summary>
        private object caigourukuId = null;

        private long m_tmpID = -1L;

        /// <summary>
        /// 系统是否允许显示编辑车型详细信息对话框
        /// </summary>
        private bool m_blAllowShowEditVehicleModelDialogBox = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.入库编辑车型详细信息));

        /// <summary>
        /// Like the other configuration-backed fields, this is read by a field initializer, which
        /// runs before the constructor body, so the configuration lookup happens even when the
        /// permission check below then closes the form.
        /// </summary>
        private bool m_blShowAccessoryDetail = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示配件附加信息));

        /// <summary>
        /// 盘点日
        /// </summary>
        private int m_StockCountDate = (int)Enum.Parse(typeof(StockCountDate), GMISConfig.GetSysConfigValue(SystemConfigType.每月盘点日期).ToString());

        /// <summary>
        /// 是否显示首页广告
        /// </summary>
        private bool m_blDisplayAvertisement = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));

        private DevComponents.DotNetBar.DockSite dockSite;
        private DevComponents.DotNetBar.DotNetBarManager dmDockMan;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dsLeftSide;
        private DevComponents.DotNetBar.Bar barLeft;
        private DevComponents.DotNetBar.PanelDockContainer panDockContainer;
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
        private ToolStripButton cmdDelete;
        private ToolStripButton cmdQueryHistory;
        private ToolStripButton cmdSave;
        private ToolStripButton cmdAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton cmdPrint;
        private ToolStripButton cmdImportDetail;
        private ToolStrip toolBar;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton cmdClose;
        /// <summary>
        /// Set to 1 by the modify handler when the bill's storing date falls on the negative side
        /// of the stock-count day test, and to 0 otherwise, just before cmdModifyBill is called, so
        /// that call sees the value for the bill being opened.
        /// </summary>
        private int m_State = 0;

        public long m_BillID = 0L;

        private RepositoryItemComboBox cbHistoricalBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcBuyAmount;
        private RepositoryItemGridLookUpEdit gluAccessoryList;
        private BindingSource bsEntityAccessoryNameList;
        private GridView gluView;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn igcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn igcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn igcProductor;
        private DevExpress.XtraGrid.Columns.GridColumn igcRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryCode;
        private GridView gvBuyDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private BindingSource bsStandardAccessoryNameList;
        private GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnit;
        private RepositoryItemLookUpEdit luUnitList;
        private BindingSource bsUnitList;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedVehicleModel;
        private RepositoryItemGridLookUpEdit gluVehicleModelList;
        private BindingSource bsVehicleModelType;
        private GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelName;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryProductor;
        private RepositoryItemLookUpEdit luAccessoryProductor;
        private BindingSource bsAccessoryProductor;
        private DevExpress.XtraGrid.GridControl grdBuyDetail;
        private BindingSource bsBuyDetail;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private GroupPanel groupPanel1;
        private DateEdit deBuyDate;
        private TextBoxX txtRemark;
        private LabelX labelX1;
        private LabelX lblBuyer;
        private LabelX lblBillNo;
        private LookUpEdit lueBuyer;
        private BindingSource bsUserList;
        private GroupPanel panBillContent;
        private RepositoryItemLookUpEdit lueStorageList;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorage;
        private LookUpEdit lueAccessorySupplier;
        private BindingSource bsAccessorySupplier;
        private LabelX labelX2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessorySupplier;
        private BindingSource bsStorageList;
        private DevExpress.XtraGrid.Columns.GridColumn gcTaxRate;
        private RepositoryItemSpinEdit spRateInput;
        private DevExpress.XtraGrid.Columns.GridColumn gcSellPrice;
        private RepositoryItemCalcEdit ceSellPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoragePosition;
        private RepositoryItemComboBox cbStoragePosition;
        private ToolStripSeparator toolStripSeparator4;
        private GroupPanel panFooter;
        private LabelX lblSum;
        public DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        private LabelX lblTitle;
        private ToolStripButton cmdPayMoney;
        private ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcVModelName;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton1;
        private GroupPanel groupPanel2;
        private TextBoxX txtQuery_chepai;
        private LabelX labelX7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private RepositoryItemComboBox SELL_PRICE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gcPicNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcWithoutTaxPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcWithoutTaxMoney;
        private LabelX lblSumWithoutTax;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic1;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic2;
        private DevExpress.XtraEditors.DateEdit de_end;
        private DevExpress.XtraEditors.DateEdit de_start;
        private LabelX labelX4;
        private LabelX labelX3;
        /// <summary>
        /// 异常入库信息临时表
        /// </summary>
        private DataTable m_DtExceptionStockIn = null;

        /// <summary>
        /// Designer container for components created in InitializeComponent.
        /// </summary>
        private IContainer components = null;
        
        /// <summary>
        /// Builds the form only for users holding the KF_PJCGRK permission, then applies grid,
        /// configuration and data-source settings and attaches the event handlers.
        /// </summary>
        public frmAccessoryStockIn()
        {
            // When permission is missing, a warning is shown, Close is called and the constructor
            // returns before InitializeComponent, so none of the controls, data or handlers below
            // are set up.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJCGRK")) 
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }

            // Must run before any of the lines below, since they all touch designer-created
            // controls such as gvBuyDetail, gluVehicleModelList and delButton.
            InitializeComponent();

            gvBuyDetail.GroupPanelText = "拖动指定列到此进行分组排序";
            gvBuyDetail.OptionsView.ShowGroupPanel = false;
            // Turns off the column filter for every column of the detail grid, so rows are never
            // hidden by a filter.
            foreach (GridColumn gc in gvBuyDetail.Columns) gc.OptionsFilter.AllowFilter = false;

            if (this.Modal) //只有窗体模式方式显示此界面时，去掉最大化最小化按钮
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }
            // Printing starts disabled because no bill is loaded yet.
            cmdPrint.Enabled = false;

            //表格无效行遏制异常发生事件
            gvBuyDetail.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler
             (
                 (sender, e) =>
                 {
                     // NoAction stops the grid from showing its own error message box when a row
                     // fails validation.
                     e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                 }
             );

            // The first button of the vehicle model lookup editor opens the vehicle model detail
            // editor, so it is shown only when the configuration allows that editing.
            gluVehicleModelList.Buttons[0].Visible = m_blAllowShowEditVehicleModelDialogBox;    //是否允许显示编辑车型详细信息
            if (!m_blAllowShowEditVehicleModelDialogBox)//如果不允许显示编车型详细信息
            {
                // When detail editing is off, the popup hides its column headers and four of its
                // columns. Otherwise the popup gets a minimum width of 450 so those columns fit.
                gridView3.OptionsView.ShowColumnHeaders = false;
                gridColumn1.Visible = gridColumn2.Visible = gridColumn3.Visible = gridColumn4.Visible = false;
            }
            else
                gluVehicleModelList.PopupFormMinSize = new Size(450, 0);

            // 是否显示税收信息
            object showTax = GMISConfig.GetSysConfigValue(SystemConfigType.是否显示配件税收信息);
            // A null setting shows an error and returns here, so the buyer list is not loaded and
            // the delete and operation button handlers below are never attached.
            if (showTax == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // The three tax-related grid columns and the untaxed total label are always shown
                // or hidden together, so the grid and footer stay consistent.
                if (Convert.ToBoolean(showTax))
                {
                    gcTaxRate.Visible = true;
                    gcWithoutTaxMoney.Visible = true;
                    gcWithoutTaxPrice.Visible = true;
                    lblSumWithoutTax.Visible = true;
                }
                else
                {
                    gcTaxRate.Visible = false;
                    gcWithoutTaxMoney.Visible = false;
                    gcWithoutTaxPrice.Visible = false;
                    lblSumWithoutTax.Visible = false;
                }
            }
            //获取所有人员列表数据
            m_dtAllUser = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value });
            // The employee query is passed the current repair station ID and DBNull as its second
            // argument. The resulting table feeds the buyer lookup through bsUserList.
            bsUserList.DataSource = m_dtAllUser;

            //按下删除按钮事件
            delButton.ButtonClick += (sender, e) =>
            {
                // Focus goes to the detail grid first so that the simulated Delete key reaches it.
                // The grid's own Delete-key handling then removes the focused row.
                gvBuyDetail.Focus();
                SendKeys.Send("{DEL}"); //列表中删除选中行
            };
            // The handler branches on the button caption. The two captions are checked one after
            // the other, and each includes its keyboard mnemonic, so the text must match exactly,
            // for example "修改(&M)" and not "修改".
            btOperation.ButtonClick += (sender, e) =>
            {
                DataRow dr = null;
                if (e.Button.Caption == "修改(&M)")
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJCG_XG"))
                    {
                        MsgBox.Show("您无权修改配件采购单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Both actions act on whichever bill card is focused in bpHistory. If no row
                    // is focused, dr is null and nothing happens.
                    dr = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (dr != null)
                    {
                        // Only applies when stock counting is enabled, meaning the count day is
                        // not 不盘. A negative result from DBA.GetDayTimeSpan for the bill's
                        // STORING_DATE against the count day sets m_State to 1. The delete branch
                        // treats the same test as "already posted" and refuses to delete.
                        if (m_StockCountDate != (int)StockCountDate.不盘 && DBA.GetDayTimeSpan((DateTime)dr["STORING_DATE"], m_StockCountDate) < 0)
                        {
                            m_State = 1;
                        }
                        else
                            m_State = 0;
                        // The cast to long requires STORING_ID to hold an Int64. A value of any
                        // other boxed type would throw InvalidCastException.
                        cmdModifyBill((long)dr["STORING_ID"]);
                    }
                }

                // The delete branch needs its own permission, KF_PJCG_SC, separate from the modify
                // permission.
                if (e.Button.Caption == "删除(&D)")
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJCG_SC"))
                    {
                        MsgBox.Show("您无权删除配件采购单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    dr = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    // The checks run in order: stock-count period first, then audit state, then
                    // payment state, and only then the confirmation prompt. The first failing
                    // check shows its message and returns.
                    if (dr != null)
                    {
                        if (m_StockCountDate != (int)StockCountDate.不盘 && DBA.GetDayTimeSpan((DateTime)dr["STORING_DATE"], m_StockCountDate) < 0)
                        {
                            MsgBox.Show("此采购单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Any non-null value in STORING_CHECK, whatever it is, marks the bill as
                        // audited.
                        if (dr["STORING_CHECK"] != null && !(dr["STORING_CHECK"] is DBNull))
                        {
                            MsgBox.Show("此采购入库单已经审核，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Only the exact string "0" counts as unpaid. A DBNull PAY_STATUS becomes
                        // "" through ToString, which is not "0", so such a bill is refused as
                        // paid.
                        if (dr["PAY_STATUS"].ToString() != "0")
                        {
                            MsgBox.Show("该配件入库单已经付款,不能再删除了!", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (MsgBox.Show("你确定要删除当前选定的配件入库单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The stored procedure result is nullable. Only a value of at least 1
                            // counts as success, and both null and 0 fall through to the failure
                            // message.
                            int? iret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("STORING_ACCESSORY_BILL_Delete", new object[] { dr["STORING_ID"] });
                            if (iret.HasValue && (int)iret >= 1)
                            {
                                // If the deleted bill is the one currently loaded in the editor,
                                // which is detected by comparing STORING_ID with the first row of
                                // m_dtBill, cmdModifyBill(0) is called so the editor no longer
                                // shows the removed bill.
                                if (m_dtBill != null && m_dtBill.Rows[0]["STORING_ID"].Equals(dr["STORING_ID"]))   //被删除的记录是正在编辑的入账单记录
                                    cmdModifyBill(0);
                                // The log entry is written before dr.Delete, because reading the
                                // fields of a deleted DataRow throws
                                // DeletedRowInaccessibleException. The entry records the bill
                                // number, the current user's name and the current time.
                                Classes.BL.Alvivik.LogCommon.LogCommonAdd("采购入库单：" + dr["STORING_NO"] + " 取消成功" +
                                    "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n取消日期：" + DateTime.Now, DateTime.Now,
                                "取消配件采购入库", Classes.BL.Alvivik.LogTypeBLL.配件管理);
                                // Delete followed by AcceptChanges removes the row from the
                                // history table straight away, without keeping a pending Deleted
                                // row, so the card disappears and the table is left with no
                                // pending changes.
                                dr.Delete();
                                dr.Table.AcceptChanges();
                            }
                            else
                                MsgBox.Show("配件已经使用过，删除配件入库单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                // The left dock bar is collapsed only when the handler reaches its end. Every
                // early return, such as a permission or validation failure, leaves the bar as it
                // was.
                barLeft.AutoHide = true;
                barLeft.AutoHideVisible = false;
            };
        }
    }
}
