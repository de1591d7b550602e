/*
 * Builds the parts-requisition form: the constructor checks the user's permission, then configures
 * the detail grid, the five accessory lookup views and the tax columns from system settings, loads
 * the station's employee list into bsUserList and wires the button handlers. Several settings are
 * read in field initializers, which run before the constructor body, so they are fetched even when
 * the permission check fails. The history card view's buttons drive editing and cancelling of
 * saved slips. Editing sets m_State from the stock-count cutoff before calling cmdModifyBill.
 * Cancelling runs a chain of checks, a database delete, a log entry and a system message in that
 * order.
 */
using System;
using System.Windows.Forms;
using GMIS_Client.Classes;
using System.Data;
using System.Data.SqlClient;
using GMIS_Client.Classes.BL.Alvivik;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using GMISServer_ClassLib;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryUse : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The cancel handler reads USED_ID from the first row of this table to see whether the
        /// slip being cancelled is the one open in the editor, so when it is not null it is
        /// expected to hold at least one row.
        /// </summary>
        DataTable m_dtBill;//报修单
        private DataTable m_dtAllUser;//所有操作员信息

        private DataTable m_dtDetail;//操作明细信息
        private DataTable m_dtStandardAccessoryList;//工时信息
        private DataTable m_dtStockAccessoryList;//仓库配件信息
        private DataTable m_dtAccessoryProductor;//配件制造商信息
        
        DataTable m_dtVehicleModelType;//车型信息
        DataTable m_dtUnitList;
        DataTable m_dtHistoricalPrice;
        DataTable m_dtRepairNoList = null;
        private DataTable m_dtStorageList = null;
        DataTable m_dtRepairTypeList;//维修类别信息

        private long m_tmpID = -1;
        object lingyongdanId;
        private object corpNO;
        /// <summary>
        /// Chooses which price field the gcPrePrice column binds to in the constructor: 0 selects
        /// the stored sell price and any other value selects the reference sell price.
        /// </summary>
        int m_pjsjly = Convert.ToInt32(GMISConfig.GetSysConfigValue(SystemConfigType.显示配件售价来源));
        bool m_blShowAccessoryDetail = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示配件附加信息));
        /// <summary>
        /// The configured count day is parsed by name into the StockCountDate enum and kept as its
        /// integer value. A value of 0 turns off the stock-count cutoff checks in the history
        /// handlers. Enum.Parse throws if the configured text matches no member, and that would
        /// fail construction of the form.
        /// </summary>
        int m_StockCountDate = (int)(StockCountDate)Enum.Parse(typeof(StockCountDate), GMISConfig.GetSysConfigValue(SystemConfigType.每月盘点日期).ToString());
        private bool m_blDisplayAvertisement = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));
        /// <summary>
        /// Set just before cmdModifyBill is called: 1 when the selected slip's USED_TIME lies
        /// before the stock-count cutoff, 0 otherwise.
        /// </summary>
        int m_State = 0;
        DataTable m_DtExceptionStockOut = null;

        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private GridColumn gcIsOE;
        private System.Windows.Forms.BindingSource bsUnitList;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luUnitList;
        private GridColumn gcAccessoryUnit;
        private GridColumn gcUsedVehicleModel;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluVehicleModelList;
        private System.Windows.Forms.BindingSource bsVehicleModelType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private GridColumn gcVehicleModelName;
        private GridColumn gcVehicleModelRemark;
        private GridColumn gcOrgAccessoryCode;
        private GridColumn gcAccessoryUnitName;
        private GridColumn gcAccessoryNickName;
        private GridColumn gcAccessoryName2;
        private GridColumn igcProductor;
        private GridColumn igcIsOE;
        private GridColumn igcUnitName;
        private GridColumn igcAccessoryNickName;
        private GridColumn gcAccessoryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList3;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList4;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList5;
        private System.Windows.Forms.BindingSource bsStockAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView5;
        private GridColumn igcAccessoryCode;
        private GridColumn igcOrgCode;
        private GridColumn igcAccessoryName;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private GridColumn gcAccessoryName;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private System.Windows.Forms.BindingSource bsStandardAccessoryNameList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private GridColumn gcAccessoryProductor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luAccessoryProductor;
        private System.Windows.Forms.BindingSource bsAccessoryProductor;
        private GridColumn gcStorage;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueStorageList;
        private System.Windows.Forms.BindingSource bsStorageList;
        private GridColumn gcStoragePosition;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbStoragePosition;
        private GridColumn gcAmount;
        private GridColumn gcSellPrice;
        private GridColumn gcDetailItemRemark;
        private GridColumn gcDeleteButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private System.Windows.Forms.BindingSource bsDetail;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private DevExpress.XtraEditors.DateEdit deUsedDatetime;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private DevComponents.DotNetBar.LabelX lblSum;
        private System.Windows.Forms.BindingSource bsUserList;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevExpress.XtraEditors.LookUpEdit lueUser;
        private DevComponents.DotNetBar.LabelX lblBillNo;
        private DevComponents.DotNetBar.LabelX lblBuyer;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.BindingSource bsHistoricalBuyPrice;
        private System.Windows.Forms.BindingSource bsAllHistoryBill;
        private DevComponents.DotNetBar.DockSite dockSite;
        private DevComponents.DotNetBar.DotNetBarManager dmDockMan;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dsLeftSide;
        private DevComponents.DotNetBar.Bar barLeft;
        private DevComponents.DotNetBar.PanelDockContainer panDockContainer;
        private DevExpress.XtraGrid.GridControl gcCardHistory;
        private DevExpress.XtraGrid.Views.Card.CardView bpHistory;
        private GridColumn gcBillNo;
        private GridColumn gcUsedUser;
        private GridColumn gcOperator;
        private GridColumn gcVehicleNumber;
        private GridColumn gcUSEDMONEY;
        private GridColumn gcRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memEdit;
        private GridColumn gcOperation;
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraEditors.LookUpEdit lueStorageList2;
        private GridColumn gcRepairNo;
        private GridColumn gcStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbPrice;
        private GridColumn gcRepairType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueRepairTypeList;
        private System.Windows.Forms.BindingSource bsRepairNoList;
        private GridColumn gcStockAmount;
        private GridColumn gcStorageName;
        private GridColumn gcStoredPosition;
        private System.Windows.Forms.BindingSource bsRepairTypeList;
        private DevExpress.XtraEditors.GridLookUpEdit lueRepairNoList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInnerDetail;
        private GridColumn gridColumn1;
        private GridColumn gcVehiclePlateNo;
        private GridColumn gcCompany;
        private GridColumn gcLinkMan;
        private GridColumn gcLinkmanPhone;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.LabelX lblVehiclePlate;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private GridColumn gcTotalMoney;
        private System.Windows.Forms.ToolStripButton cmdQueryRepairItem;
        private GridColumn gcVehicleModelName1;
        private GridColumn gridColumn2;
        private GridColumn gcPrice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private System.Windows.Forms.Timer timer1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn3;
        private GridColumn gcTaxRate;
        private GridColumn gcWithoutTaxPrice;
        private GridColumn gcWithoutTaxMoney;
        private DevComponents.DotNetBar.LabelX lblWithoutTaxMoney;
        private GridColumn gcPrePrice;
        private DevComponents.DotNetBar.LabelX lblCount;
        private GridColumn gcCostPrice;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private GridColumn gridColumn8;
        private DevComponents.DotNetBar.LabelX lb_RepairTypeName;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuery_chepai;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton cmdRefresh;
        private GridColumn gcPicAccessoryCode;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic1;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic2;

        /// <summary>
        /// Plain get and set over corpNO with no checks, so null or any object is stored exactly as
        /// given.
        /// </summary>
        public object CorpNO
        {
            get { return corpNO; }
            set { corpNO = value; }
        }
        
        #region 初始化窗体
        public frmAccessoryUse()
        {
            // Without the KF_WXPJLY permission the form warns, calls Close and returns before
            // InitializeComponent, so no controls are created and none of the setup below runs.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_WXPJLY"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }

            InitializeComponent();

            // User painting, painting only in WM_PAINT and double buffering are set together to
            // cut flicker when the grids redraw.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            // The prompt text is set even though the group panel is hidden, so it appears only if
            // ShowGroupPanel is turned on later.
            gvDetail.GroupPanelText = "拖动指定列到此进行分组排序";
            gvDetail.OptionsView.ShowGroupPanel = false;

            //禁用所有字段的过滤
            foreach (GridColumn column in gvDetail.Columns)
            {
                // Only columns that exist in gvDetail after InitializeComponent are affected; a
                // column added afterwards keeps its default filter setting.
                column.OptionsFilter.AllowFilter = false;
            }

            if (this.Modal)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }

            // NoAction stops the grid from showing its own error dialog when a row fails
            // validation.
            gvDetail.InvalidRowException += delegate(object sender, InvalidRowExceptionEventArgs e)
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            };

            #region set resource
            // Example: a configured value of 0 binds gcPrePrice to STORED_ACCESSORY_SELL_PRICE,
            // while 1 or any other number binds it to ACCESSORY_REFRENCE_SELL_PRICE.
            if (m_pjsjly == 0)
            {
                gcPrePrice.FieldName = "STORED_ACCESSORY_SELL_PRICE";
            }
            else
            {
                gcPrePrice.FieldName = "ACCESSORY_REFRENCE_SELL_PRICE";
            }
            #endregion

            #region 是否显示进价信息
            // When this setting is true, each of the five accessory lookup views hides every
            // column whose caption is exactly 进价. The match is on caption text, so a column with
            // different caption text stays visible.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.出库时不显示进价)))
            {
                foreach (GridColumn column in gluView.Columns)
                {
                    if (column.Caption == "进价")
                    {
                        column.Visible = false;
                    }
                }

                foreach (GridColumn column in gluView2.Columns)
                {
                    if (column.Caption == "进价")
                    {
                        column.Visible = false;
                    }
                }

                foreach (GridColumn column in gluView3.Columns)
                {
                    if (column.Caption == "进价")
                    {
                        column.Visible = false;
                    }
                }

                foreach (GridColumn column in gluView4.Columns)
                {
                    if (column.Caption == "进价")
                    {
                        column.Visible = false;
                    }
                }

                foreach (GridColumn column in gluView5.Columns)
                {
                    if (column.Caption == "进价")
                    {
                        column.Visible = false;
                    }
                }
            }
            #endregion

            #region 是否显示配件附加信息
            // Both extra accessory-code columns follow the single flag read into
            // m_blShowAccessoryDetail, so they are always shown or hidden together.
            gcOrgAccessoryCode.Visible = m_blShowAccessoryDetail;
            gcPicAccessoryCode.Visible = m_blShowAccessoryDetail;
            #endregion

            #region 加载操作员信息
            // Loads the employee list for the current repair station, with DBNull as the second
            // argument, and binds it through bsUserList.
            m_dtAllUser = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList",
                                                                GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
            bsUserList.DataSource = m_dtAllUser;
            #endregion

            #region 其这设置
            //添加删除事件
            delButton.ButtonClick += delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                // Focusing gvDetail first makes the simulated Delete key reach the detail grid, so
                // row removal runs through the grid's own key handling rather than through code in
                // this handler.
                gvDetail.Focus();
                SendKeys.Send("{DEL}");
            };

            //空菜单按钮
            btOperation.ButtonClick += delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                DataRow selectRow = null;
                // The handler tells its actions apart by the button caption, so the captions set
                // in the designer must match these strings exactly, including the &M and &D
                // accelerators.
                if (e.Button.Caption == "修改(&M)")
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJLY_XG"))
                    {
                        MsgBox.Show("您无权修改配件领用单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The focused card's row supplies USED_ID and USED_TIME; when no row is
                    // focused, GetDataRow returns null and nothing is opened.
                    selectRow = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (selectRow != null)
                    {
                        //判断此领用单是否已经过了盘点日期
                        if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)selectRow["USED_TIME"], m_StockCountDate) < 0)
                        {
                            // A negative span from DBA.GetDayTimeSpan for USED_TIME and the count
                            // day is taken to mean the slip lies before the cutoff, so the edit
                            // opens with m_State set to 1. A count day of 0 skips the test and
                            // gives 0.
                            m_State = 1;
                        }
                        else
                            m_State = 0;

                        // USED_ID is unboxed directly to long, so the column must hold a boxed
                        // long for this cast to succeed.
                        cmdModifyBill((long)(selectRow["USED_ID"]));
                    }
                }

                // This branch is tested separately from the modify branch. A button with any other
                // caption passes through both branches and only collapses the bar.
                if (e.Button.Caption == "删除(&D)")
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJLY_SC"))
                    {
                        MsgBox.Show("您无权删除配件领用单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    selectRow = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    // The plate, slip and job numbers are read here for the log and the system
                    // message that are written after a cancel succeeds.
                    string vehiclePlate = selectRow["VEHICLE_NUMBER_PLATE"].ToString();
                    string billNo = selectRow["USED_BILL_NO"].ToString(), repairNo = selectRow["REPAIR_NUMBER"].ToString();
                    if (selectRow != null)
                    {
                        //判断此领用单是否已经过了盘点日期
                        if (m_StockCountDate != 0)
                        {
                            // A slip whose USED_TIME falls before the configured count day is
                            // treated as already posted to stock and cannot be cancelled. This
                            // check runs before the settlement and return checks.
                            if (DBA.GetDayTimeSpan((DateTime)selectRow["USED_TIME"], m_StockCountDate) < 0)
                            {
                                MsgBox.Show("此配件领用单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                        //已结算或已有退库记录的不允许删除
                        if (selectRow["REPAIR_STATUS"].ToString() != "0")
                        {
                            // Any REPAIR_STATUS other than the text "0", including an empty value
                            // from DBNull, is treated as settled and blocks the cancel.
                            MsgBox.Show("该车辆已经结算,不能删除？", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        } if (selectRow["USE_RETURN"].Equals(true))
                        {
                            // Only a boxed true in USE_RETURN blocks the cancel; false or DBNull
                            // lets it go on.
                            MsgBox.Show("该领用单已经有退库记录,不能删除？", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        if (MsgBox.Show("你确定要删除当前选定的配件领用单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The affected-row count from the delete procedure decides the
                            // outcome. With 1 or more rows, the handler goes on to the editor
                            // check, row removal, log and message. With 0 rows it shows the
                            // failure box and leaves the card in place.
                            if (GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_ACCESSORY_USED_BILL_Delete",
                                                                    selectRow["USED_ID"]) >= 1)
                            {
                                // If the cancelled slip is the one loaded in the editor,
                                // cmdModifyBill is called with 0 rather than leaving the editor on
                                // the deleted slip's id.
                                if (m_dtBill != null)
                                    if (m_dtBill.Rows[0]["USED_ID"].Equals(selectRow["USED_ID"]))
                                        cmdModifyBill(0);
                                // Delete followed by AcceptChanges removes the row from the
                                // history table outright, so the card disappears without leaving a
                                // pending deletion in the table.
                                selectRow.Delete();
                                selectRow.Table.AcceptChanges();
                                // The log text takes its slip number and job number from the
                                // cancelled row, not from the editor fields.
                                GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd(
                                    "配件领用单：" + billNo + " 取消成功！\r\n" + "领用工号：" +
                                    repairNo + "\r\n" + "操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n"
                                    + "取消时间：" + System.DateTime.Now.ToString(), System.DateTime.Now, "取消配件领用",
                                    LogTypeBLL.配件管理);

                                #region 删除配件领用单保存系统消息
                                // An empty ReturnValue and an alert flag of 0 are passed to
                                // SYSTEMMESSAGE_BILL_ADD. The other arguments are the plate, a
                                // fixed title and body, the user name, the current time as text
                                // and the station id.
                                ReturnValue returnValue = new ReturnValue();
                                int isAlret = 0;

                                // The system message goes through its own transaction object,
                                // separate from the delete call above. A failure here shows a
                                // message while the slip stays deleted and the log entry stays
                                // written.
                                TDBA tDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();

                                try
                                {
                                    tDBA.BeginTransaction();
                                    int result = Convert.ToInt32(tDBA.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD",
                                                                       returnValue, vehiclePlate, "配件领用删除",
                                                                       "配件领用删除", GLOBAL.s_CurrentUserSession.UserName,
                                                                       DateTime.Now.ToString(), isAlret,
                                                                       GLOBAL.s_CurrentUserSession.RepairStationID));
                                    tDBA.CommitTransaction();
                                }
                                catch
                                {
                                    MsgBox.Show("系统消息保存失败！", "提示信息");
                                }


                                #endregion
                            }
                            else
                            {
                                MsgBox.Show("删除配件领用单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }

                // The modify and delete paths both end here by collapsing the left history bar,
                // and so does answering No to the confirmation. The early returns for missing
                // permission and for posted, settled or returned slips leave the bar open.
                barLeft.AutoHide = true;
                barLeft.AutoHideVisible = false;
            };

            // Printing starts disabled, and nothing in the constructor enables it.
            cmdPrint.Enabled = false;

            groupPanel4.Visible = false;
            #endregion
            #region 税收信息控制
            // A null setting shows an error and leaves the tax label and the three tax columns at
            // their designer visibility. Otherwise all four are shown or hidden together by the
            // flag.
            object isShowTaxRateInfo = GMISConfig.GetSysConfigValue(SystemConfigType.是否显示配件税收信息);

            if (isShowTaxRateInfo == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (Convert.ToBoolean(isShowTaxRateInfo))
                {
                    lblWithoutTaxMoney.Visible = true;
                    gcTaxRate.Visible = true;
                    gcWithoutTaxMoney.Visible = true;
                    gcWithoutTaxPrice.Visible = true;

                }
                else
                {
                    lblWithoutTaxMoney.Visible = false;
                    gcTaxRate.Visible = false;
                    gcWithoutTaxMoney.Visible = false;
                    gcWithoutTaxPrice.Visible = false;
                }
            } 
            #endregion
        }
        #endregion
    }

}
