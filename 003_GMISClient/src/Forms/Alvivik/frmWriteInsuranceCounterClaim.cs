/*
 * Runs a window for writing insurance counter-claim bills: after a permission check it loads
 * lookup tables from stored procedures into binding sources, gives the form a fresh bill number
 * and defaults the dates. The parts table and the labour-item table are edited through their
 * grids. Each edit leaves a row state (Added, Modified, Deleted) that countAccept reads for the
 * totals shown in the labels and the save methods read to choose the insert, update or delete
 * procedure. SaveSuopeidan must run before SaveSuopeicailiao and SaveSuopeixiangmu, because it
 * sets m_suopeidanID, the bill id that both line saves attach their rows to. Whether the header is
 * inserted or updated depends on the text of cmdAdd.
 */
namespace GMIS_Client.Forms.Alvivik
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid.Views.Grid;
    using DevComponents.DotNetBar.Controls;
    using System.Data.SqlClient;

    public partial class frmWriteInsuranceCounterClaim : DevComponents.DotNetBar.Office2007Form
    {
        #region 变量
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton cmdAdd;
        private System.Windows.Forms.ToolStripButton cmdDelete;
        private System.Windows.Forms.ToolStripButton cmdSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdQueryHistory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton cmdPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdClose;
        private DevComponents.DotNetBar.DotNetBarManager dmDockMan;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dsLeftSide;
        private DevComponents.DotNetBar.Bar barLeft;
        private DevComponents.DotNetBar.PanelDockContainer panDockContainer;
        private DevExpress.XtraGrid.GridControl gcCardHistory;
        private DevExpress.XtraGrid.Views.Card.CardView gvHistoryList;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcBeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btModify;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDelete;
        private DevComponents.DotNetBar.Controls.GroupPanel gpanQueryBar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQueryHistory;
        private DevComponents.DotNetBar.DockContainerItem dcItem;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private DevComponents.DotNetBar.LabelX lblSumMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaker;
        private DevExpress.XtraGrid.Columns.GridColumn gcChecker;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteButton;
        private DevExpress.XtraGrid.Columns.GridColumn gcPolicyItemRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcPolicyItemMoney;
        private DevComponents.DotNetBar.ButtonX cmdHistoryFilter;
        private System.Windows.Forms.BindingSource BindLishijilubangding;
        private System.Windows.Forms.BindingSource BindChepaihao;
        private System.Windows.Forms.BindingSource BindBaoxiandanbangding;
        private System.Windows.Forms.BindingSource BindLinkManBangding;
        private System.Windows.Forms.BindingSource BindSuoPeicailiao;
        private System.Windows.Forms.BindingSource BindSuopeiXiangmu;
        private System.Windows.Forms.BindingSource BindsuopeiXiangmus;
        private System.Windows.Forms.BindingSource BindGongzhong;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetailItem;
        private DevExpress.XtraGrid.Columns.GridColumn gcPolicyItemName;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluStandardInsuranceItemList;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView;
        private DevExpress.XtraGrid.Columns.GridColumn igcPolicyItemName;
        private DevExpress.XtraGrid.Columns.GridColumn igcPolicyItemFloatRate;
        private DevExpress.XtraGrid.Columns.GridColumn igcPolicyItemMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcInsuranceMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnitName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luUnitList;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluVehicleModelList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelName;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luAccessoryProductor;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbHistoricalBuyPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seFloatRate;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevExpress.XtraEditors.LookUpEdit lueVehicleList;
        private DevComponents.DotNetBar.LabelX lblVehiclePlate;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.DateEdit dtBegin;
        private DevExpress.XtraEditors.LookUpEdit luePolicyCompanyList;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.DotNetBar.LabelX lblBuyPlanBill;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btModifys;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDeletes;
        private DevExpress.XtraGrid.Columns.GridColumn gcFloatRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
        /// <summary>
        /// Rounded grand total of parts plus labour from the last countAccept run that finished
        /// both loops; the update path of SaveSuopeidan saves this value as the bill amount.
        /// </summary>
        private decimal tempTotal = 0;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.LabelX labelX13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private System.Windows.Forms.BindingSource BindAccessory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        DataTable m_dtLishijiluchaxunbiao = null;
        DataTable m_dtChepaihao = null;
        DataTable m_dtBaoxiandan = null;
        DataTable m_dtLinkman = null;
        /// <summary>
        /// Editable parts lines of the bill; its row states decide which procedure
        /// SaveSuopeicailiao calls for each row, and countAccept sums its "sums" column.
        /// </summary>
        DataTable m_dtsuopeicailiao = null;
        DataTable m_dtAccessory = null;

        /// <summary>
        /// Editable labour-item lines of the bill; SaveSuopeixiangmu saves them by row state and
        /// countAccept sums their CCBR_ITEM_MANHOUR_MONEY column.
        /// </summary>
        DataTable m_dtsuopeixiangmu = null;
        DataTable m_dtSuopeixiangmus = null;
        DataTable m_dtGongzhong = null;
        /// <summary>
        /// Database helper used by every save call, separate from GLOBAL.s_CurrentDBA, which the
        /// loaders use for reads.
        /// </summary>
        TDBA m_tdba = null;
        /// <summary>
        /// Id of the bill that parts and item rows are saved under: the new id returned by the add
        /// procedure, or m_currentSuopeidanId after an update.
        /// </summary>
        private long m_suopeidanID = 0;
        /// <summary>
        /// Id of the bill open for editing; the update procedure receives it as the bill to change.
        /// </summary>
        private long m_currentSuopeidanId = 0;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 初始化
        /// <summary>
        /// Checks the permission first, then builds the controls, fills every lookup, takes a new
        /// bill number, wires the grid button and new-value handlers and sets the default dates.
        /// </summary>
        public frmWriteInsuranceCounterClaim()
        {
            //添加权限控制 
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BX_SPDGL"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                // The return skips InitializeComponent, so a refused user gets a form with no
                // controls built and no data loaded.
                this.Close();
                return;
            }
            // The binding sources and grids the loaders write to are declared without initializers
            // and stay null until this call, so every ShowBind call has to come after it.
            InitializeComponent();

            //加载lookupEdit
            ShowBindLinkman();
            ShowBindLishijilu();
            ShowBindChepaihaos();

            ShowBindBaoxiandan();
            ShowBindsuopeicailiao();
            ShowBindAccessory();

            ShowBindsuopeixiangmu();
            ShowBindSuopeixiangmus();
            ShowBindGongzhong();

            // The form always opens as a new bill, with a number already taken for it.
            GetBillNumber();
            // Delete and print start disabled because the open bill has not been saved yet.
            cmdDelete.Enabled = false;
            // The btModifys and btDeletes buttons reuse the same click handlers as btModify and
            // btDelete, so both sets of buttons behave alike.
            btModifys.ButtonClick += btModify_ButtonClick;
            btDeletes.ButtonClick += btDelete_ButtonClick;

            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
            this.repositoryItemButtonEdit2.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEdit2_ButtonClick);
            // The two grid lookups each get a different ProcessNewValue handler, so text typed
            // into each one that is not in its list is handled separately.
            this.repositoryItemGridLookUpEdit1.ProcessNewValue += new ProcessNewValueEventHandler(gluStandardInsuranceItemList_ProcessNewValue);
            this.gluStandardInsuranceItemList.ProcessNewValue += new ProcessNewValueEventHandler(gluStandardInsuranceItemListNewValue);

            dtBegin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(dtBegin_ButtonClick);
            dtEnd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(dtEnd_ButtonClick);
            dateEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(dateEdit1_ButtonClick);

            // The claim date and the start date default to today with no time part; the end date
            // defaults to one year later, and AddYears moves a leap day to the last day of
            // February.
            dateEdit1.DateTime = DateTime.Now.Date;
            dtBegin.DateTime = DateTime.Now.Date;
            dtEnd.DateTime = DateTime.Now.Date.AddYears(1);

            cmdPrint.Enabled = false;
        }

        #endregion
        #region 获取保险理赔单编号
        /// <summary>
        /// Fills the bill-number box with a number the database helper makes for the claim-bill
        /// number type.
        /// </summary>
        private void GetBillNumber()
        {
            txtBillNo.Text = DBA.GetNewBillNumber(SystemConfigType.索赔单号);
        }
        #endregion
        #region 汇总金额
        /// <summary>
        /// Totals the parts lines and the labour lines, skipping rows marked Deleted and empty
        /// cells, and writes the parts total, labour total, grand total and line counts to the
        /// footer labels. For example, parts sums 10.5 and 20 plus one item of 30.333 give 30.5元,
        /// 30.33元 and a grand total of 60.83元, and tempTotal becomes 60.83.
        /// </summary>
        private void countAccept(DataTable dtsuopeicailiao, DataTable dtsuopeixiangmu)
        {
            decimal suopeicailiaototal = 0;
            decimal suopeixiangmuTotal = 0;

            try
            {
                foreach (DataRow row in dtsuopeicailiao.Rows)
                {
                    // Lines deleted on the grid (kept as Deleted until the save) and empty cells
                    // count nothing; any other value that fails to parse jumps to the catch.
                    if (row.RowState != DataRowState.Deleted && row["sums"] != DBNull.Value)
                    {
                        // The cell is turned to text and parsed back, so the value has to come out
                        // as a decimal under the current culture.
                        suopeicailiaototal += decimal.Parse(row["sums"].ToString());
                    }
                }
                // The parts total is shown as it stands, without rounding, unlike the labour and
                // grand totals.
                this.labelX9.Text = suopeicailiaototal.ToString() + "元";
                foreach (DataRow row in dtsuopeixiangmu.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row["CCBR_ITEM_MANHOUR_MONEY"] != DBNull.Value)
                    {
                        suopeixiangmuTotal += decimal.Parse(row["CCBR_ITEM_MANHOUR_MONEY"].ToString());
                    }
                }
                // decimal.Round with two places rounds a midpoint to the even digit by default, so
                // 0.125 becomes 0.12.
                decimal temp = decimal.Round(suopeicailiaototal + suopeixiangmuTotal, 2);
                this.labelX8.Text = (decimal.Round(suopeixiangmuTotal, 2)).ToString() + "元";
                // tempTotal changes only here, so after a parse failure it keeps the total from
                // the last full run.
                tempTotal = temp;
                // The format "f2" always shows two decimals, for example 60.5 is shown as 60.50.
                this.labelX15.Text = temp.ToString("f2") + "元";
                // Rows.Count includes rows marked Deleted, so after two parts and one item, with
                // one part deleted, the label still reads 2|1.
                labelX14.Text = dtsuopeicailiao.Rows.Count + "|" + dtsuopeixiangmu.Rows.Count + " 条";
            }
            catch
            {
                // The error is only logged. The finally block still writes the labels from
                // whatever had been summed before the failing row.
                Log.WriteLog("计算错误" + this.Text, LogType.ERROR);
            }
            finally
            {
                // finally runs after both the normal path and the catch, so the values written
                // here are the ones left on the labels.
                decimal temp = decimal.Round(suopeicailiaototal + suopeixiangmuTotal, 2);
                this.labelX8.Text = (decimal.Round(suopeixiangmuTotal, 2)).ToString() + "元";
                // Without "f2" the grand total keeps the rounded value's own scale, so 60.5 shows
                // as 60.5元 here, replacing the 60.50元 written above.
                this.labelX15.Text = temp.ToString() + "元";
                labelX14.Text = dtsuopeicailiao.Rows.Count + "|" + dtsuopeixiangmu.Rows.Count + "条";
            }
        }
        #endregion
        #region 赋值Lookupedit
        /// <summary>
        /// 加载智能查询表
        /// </summary>
        private void ShowBindLishijilu()
        {
          
            //车牌号 车辆编号 保险单 报案号
            m_dtLishijiluchaxunbiao = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spInsuranceBillQuery", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
            // The history query gets the station id and a null second filter. Once the history
            // table is bound, each card is collapsed so the list opens compact.
            BindLishijilubangding.DataSource = m_dtLishijiluchaxunbiao;
            for (int i = 0; i < gvHistoryList.RowCount; i++)
                gvHistoryList.SetCardCollapsed(i, true);
        }
        /// <summary>
        /// 车牌号
        /// </summary>
        private void ShowBindChepaihaos()
        {
            try
            {
                // A failure while loading plates is logged and the binding is left as it was, so
                // the form still opens.
                m_dtChepaihao = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetListCheliangxinxi", GLOBAL.s_CurrentUserSession.RepairStationID);
                if (m_dtChepaihao != null)
                {
                    BindChepaihao.DataSource = m_dtChepaihao;
                }
            }
            catch
            {
                Log.WriteLog("车牌号初始化" + this.Text, LogType.ERROR);
            }
        }
        /// <summary>
        /// 保险公司
        /// </summary>
        private void ShowBindBaoxiandan()
        {
            // Binds the station's policy list for the insurer lookup.
            m_dtBaoxiandan = GLOBAL.s_CurrentDBA.ExecuteQueryTable("POLICY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            BindBaoxiandanbangding.DataSource = m_dtBaoxiandan;
        }
        /// <summary>
        /// 联系人
        /// </summary>
        private void ShowBindLinkman()
        {
            // The contact list is loaded for the station, with a null second filter.
            m_dtLinkman = GLOBAL.s_CurrentDBA.ExecuteQueryTable("LINKMAN_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
            BindLinkManBangding.DataSource = m_dtLinkman;
        }

        /// <summary>
        /// 索赔材料BindSource
        /// </summary>
        private void ShowBindsuopeicailiao()
        {
            // The query runs only to get the table's columns. Clear then removes every row
            // outright rather than marking rows Deleted, so the grid starts empty and no delete is
            // sent for those rows on save.
            m_dtsuopeicailiao = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spQuerysuopeicailiao", DBNull.Value);
            BindSuoPeicailiao.DataSource = m_dtsuopeicailiao;
            m_dtsuopeicailiao.Clear();
        }

        private void ShowBindAccessory()
        {

            // Accessory names for the station feed the parts-name lookup.
            m_dtAccessory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            BindAccessory.DataSource = m_dtAccessory;

        }
        /// <summary>
        /// 索赔项目BindSource
        /// </summary>
        private void ShowBindsuopeixiangmu()
        {
            //公共项目实体
            m_dtsuopeixiangmu = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spRepairItem", DBNull.Value, GLOBAL.s_CurrentUserSession.RepairStationID);
            BindSuopeiXiangmu.DataSource = m_dtsuopeixiangmu;
            m_dtsuopeixiangmu.Clear();
        }
        private void ShowBindSuopeixiangmus()
        {
            //保险理赔项目实体
            m_dtSuopeixiangmus = GLOBAL.s_CurrentDBA.ExecuteQueryTable("CCB_REPAIR_ITEM_GetList");
            BindsuopeiXiangmus.DataSource = m_dtSuopeixiangmus;
        }
        private void ShowBindGongzhong()
        {
            //工种实体
            m_dtGongzhong = GLOBAL.s_CurrentDBA.ExecuteQueryTable("WORK_CATEGORY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            BindGongzhong.DataSource = m_dtGongzhong;
        }
        #endregion
        #region 保存索赔单（新建和编辑）
        /// <summary>
        /// Saves the bill header and sets m_suopeidanID for the line saves. A null or negative
        /// procedure result returns false. If cmdAdd's text contains neither keyword, no call runs,
        /// result stays 0 and the method returns true.
        /// </summary>
        private bool SaveSuopeidan()
        {
            int? result = 0;
            ReturnValue ret = new ReturnValue();
            bool state = false;
            // The flag saved with the bill is true only when radioButton1 is checked; otherwise it
            // is false.
            if (radioButton1.Checked)
            {
                state = true;
            }
            if (cmdAdd.Text.Contains("新建"))
            {
                // For a new bill, the amount is parsed from the grand-total label with its last
                // character (the 元 unit) cut off, so "60.83元" is saved as 60.83. The label text
                // must therefore end in exactly one unit character.
                result = m_tdba.ExecuteNonQuery(@"INSURANCE_COUNTERCLAIM_BILL_ADD", ret, lookUpEdit2.EditValue, GLOBAL.s_CurrentUserSession.RepairStationID, GLOBAL.s_CurrentUserSession.UserID, lueVehicleList.EditValue, txtBillNo.Text, luePolicyCompanyList.Text, dateEdit1.EditValue, decimal.Parse(labelX15.Text.Substring(0, labelX15.Text.Length - 1)), textBoxX4.Text, dtBegin.EditValue, dtEnd.EditValue, state, textBoxX5.Text, textBoxX2.Text, textBoxX3.Text, textBoxX1.Text);
                // The add procedure returns the new bill's id through ret, and the line saves then
                // use that id.
                m_suopeidanID = ret.LongValue;
            }
            if (cmdAdd.Text.Contains("编辑"))
            {
                // The update passes the edited bill's id first, and saves tempTotal as the amount
                // rather than the label text.
                result = m_tdba.ExecuteNonQuery(@"INSURANCE_COUNTERCLAIM_BILL_Update", m_currentSuopeidanId, lookUpEdit2.EditValue, GLOBAL.s_CurrentUserSession.RepairStationID, GLOBAL.s_CurrentUserSession.UserID, lueVehicleList.EditValue, txtBillNo.Text, luePolicyCompanyList.Text, dateEdit1.EditValue, tempTotal, textBoxX4.Text, dtBegin.EditValue, dtEnd.EditValue, state, textBoxX5.Text, textBoxX2.Text, textBoxX3.Text, textBoxX1.Text);
                m_suopeidanID = m_currentSuopeidanId;
            }
            // result is a nullable int, and a null compared with >= gives false, so a null result
            // counts as a failure.
            if (result >= 0)
                return true;
            return false;
        }
        #endregion
        #region 保存索赔材料
        /// <summary>
        /// Walks every parts row and calls add, update or delete according to its row state.
        /// Unchanged rows make no call. It needs m_suopeidanID from SaveSuopeidan.
        /// </summary>
        private bool SaveSuopeicailiao()
        {
            int? result = 0;
            ReturnValue ret = new ReturnValue();
            long accessoryId;
            foreach (DataRow row in m_dtsuopeicailiao.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    // Each new row's name is first turned into an accessory id for the station,
                    // and that id is what the add procedure stores.
                    accessoryId = SavaAccoryName(row["ACCESSORY_NAME", DataRowVersion.Current]);
                    result = m_tdba.ExecuteNonQuery("COUNTER_CLAIM_ACCESSORY_ADD", ret, m_suopeidanID, accessoryId, row["COUNTERCLAIM_ACCESSORY_AMOUNT", DataRowVersion.Current], row["COUNTERCLAIM_ACCESSORY_PRICE", DataRowVersion.Current]);
                }
                if (row.RowState == DataRowState.Modified)
                {
                    // An edited row keeps its stored ACCESSORY_NAME_ID; the name is not looked up
                    // again.
                    result = m_tdba.ExecuteNonQuery("COUNTER_CLAIM_ACCESSORY_Update", row["COUNTERCLAIM_ACCESSORY_ID", DataRowVersion.Current], m_suopeidanID, row["ACCESSORY_NAME_ID", DataRowVersion.Current], row["COUNTERCLAIM_ACCESSORY_AMOUNT", DataRowVersion.Current], row["COUNTERCLAIM_ACCESSORY_PRICE", DataRowVersion.Current]);
                }
                if (row.RowState == DataRowState.Deleted)
                {
                    // A row marked Deleted can only be read through its Original version; reading
                    // Current would throw.
                    result = m_tdba.ExecuteNonQuery(@"COUNTER_CLAIM_ACCESSORY_Delete", row["COUNTERCLAIM_ACCESSORY_ID", DataRowVersion.Original]);
                }
                // A row whose call failed ends the loop, and the check below fails the save, so the
                // caller rolls the bill back.
                if (!(result >= 0))
                    break;
            }
            // An empty table returns true.
            if (result >= 0)
                return true;
            return false;

        }
        /// <summary>
        /// Asks the station's accessory procedure for the id belonging to the given name. The id
        /// comes only from the output value, because the call's own return is not read.
        /// </summary>
        private long SavaAccoryName(Object accoryName)
        {
            ReturnValue ret = new ReturnValue();
            m_tdba.ExecuteNonQuery(@"spInsuranceAccessoryId", ret, GLOBAL.s_CurrentUserSession.RepairStationID, accoryName);
            return ret.LongValue;

        }
        #endregion
        #region 保存索赔项目
        /// <summary>
        /// Saves each changed labour-item row under m_suopeidanID by row state, the same way the
        /// parts are saved. Each row carries its work category, name, hours and amount.
        /// </summary>
        private bool SaveSuopeixiangmu()
        {
            int? result = 0;
            ReturnValue ret = new ReturnValue();
            foreach (DataRow row in m_dtsuopeixiangmu.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    // The add call puts the output value first, then the work category and then
                    // the bill id, an order different from the update call below.
                    result = m_tdba.ExecuteNonQuery("CCB_REPAIR_ITEM_ADD", ret, row["WORK_CATEGORY_ID", DataRowVersion.Current], m_suopeidanID, row["CCBR_ITEM_NAME", DataRowVersion.Current], row["CCBR_ITEM_MANHOUR", DataRowVersion.Current], row["CCBR_ITEM_MANHOUR_MONEY", DataRowVersion.Current]);
                }
                if (row.RowState == DataRowState.Modified)
                {
                    result = m_tdba.ExecuteNonQuery("CCB_REPAIR_ITEM_Update", row["CCBR_ITEM_ID", DataRowVersion.Current], row["WORK_CATEGORY_ID", DataRowVersion.Current], m_suopeidanID, row["CCBR_ITEM_NAME", DataRowVersion.Current], row["CCBR_ITEM_MANHOUR", DataRowVersion.Current], row["CCBR_ITEM_MANHOUR_MONEY", DataRowVersion.Current]);
                }
                if (row.RowState == DataRowState.Deleted)
                {
                    // Deleted rows give their item id from the Original version, since their
                    // Current values can no longer be read.
                    result = m_tdba.ExecuteNonQuery(@"CCB_REPAIR_ITEM_Delete", row["CCBR_ITEM_ID", DataRowVersion.Original]);
                }
                // As with the parts, a row whose call failed ends the loop and fails the save.
                if (!(result >= 0))
                    break;
            }
            // A table with no changes returns true.
            if (result >= 0)
                return true;
            return false;

        }
        #endregion
    }
}
