/*
 * Sets up a settlement screen for repair bills, where each repair bill has a list of repair items,
 * used accessories and settlement detail. Load checks the user's permission when accessMode is 0,
 * then calls Init, then preselects any bill passed through CorpNO and hides controls according to
 * the session's BANBEN_SATE value. On every call, Init reloads the bill list from
 * REPAIR_BARGAIN_GetList and resets the on-screen totals, labels and bindings to a blank state.
 * The lookup tables (repair types, employees, work categories, standard items, accessory names,
 * vehicle models) are fetched only while their field is still null, so they are loaded once per
 * form instance. System configuration values are read lazily through properties that cache the
 * first result in nullable fields.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Specialized;
using System.Runtime.Remoting.Messaging;
using DevExpress.XtraGrid.Views.Base;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmWxjs : XtraForm
    {
        #region "变量定义"
        /// <summary>
        /// Nullable caches for the configuration-backed properties below. Null means the value has
        /// not been read yet; after the first read, the value stays fixed for the life of this form
        /// instance.
        /// </summary>
        private bool? m_blAllowJsSk = null;
        private bool? m_blAllowPrintSkJe = null;
        private bool? m_blAllowAdjustHighPrice = null;
        private bool? m_blAllowChongZhang = null;
        private decimal? m_decGsdj = null;

        /// <summary>
        /// Reads the setting on first access and converts it with Convert.ToBoolean. A null value
        /// gives false, and text other than a boolean string makes the conversion throw. Later
        /// changes to the setting are not seen by an open form.
        /// </summary>
        private bool AllowJsSk
        {
            get
            {
                // HasValue is false only before the first read, so the configuration lookup runs
                // at most once per form instance.
                if (!m_blAllowJsSk.HasValue)
                    m_blAllowJsSk = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许结算时自动收款));
                return m_blAllowJsSk.Value;
            }
        }
        /// <summary>
        /// Same lazy read-and-cache pattern as AllowJsSk, for a different system setting.
        /// </summary>
        private bool AllowPrintSkJe
        {
            get
            {
                if (!m_blAllowPrintSkJe.HasValue)
                    m_blAllowPrintSkJe = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印已收或未收金额));
                return m_blAllowPrintSkJe.Value;
            }
        }

        /// <summary>
        /// Same lazy read-and-cache pattern, for the setting that governs adjustments to accessory
        /// purchase prices during settlement.
        /// </summary>
        private bool AllowAdjustHighPrice
        {
            get
            {
                if (!m_blAllowAdjustHighPrice.HasValue)
                    m_blAllowAdjustHighPrice = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算配件进价只能调高));
                return m_blAllowAdjustHighPrice.Value;
            }
        }
        /// <summary>
        /// Cached once like the other flags. Init uses it to decide whether chkAllowChong is shown
        /// and how wide cbPayStyleList is.
        /// </summary>
        private bool AllowChongZhang
        {
            get
            {
                if (!m_blAllowChongZhang.HasValue)
                    m_blAllowChongZhang = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许冲账));
                return m_blAllowChongZhang.Value;
            }
        }
        /// <summary>
        /// Lazily parsed decimal setting. The currency sign is stripped before conversion, so a
        /// stored value such as "￥30.00" becomes 30.00m. The text is first converted with ToString,
        /// so the setting may be stored as any object.
        /// </summary>
        private decimal decGsdj
        {
            get
            {
                // Because the result is stored in m_decGsdj, repeated reads skip both the
                // configuration lookup and the string parsing.
                if (!m_decGsdj.HasValue)
                    m_decGsdj = Convert.ToDecimal(GMISConfig.GetSysConfigValue(SystemConfigType.默认工时单价).ToString().Replace("￥", ""));
                return m_decGsdj.Value;
            }
        }
        #region 界面编辑状态

        /// <summary>
        /// Gate for Init. While this is false, Init returns at once and leaves every control and
        /// table exactly as it was. It starts true, so the first Init from Load always runs.
        /// </summary>
        private bool blEnInit = true;

        /// <summary>
        /// 记录当前以已保存状态的单据的 有效单据号
        /// </summary>
        private string m_RUSED_BILL_ID = "";

        private bool m_NeedUpdateReturnStatus = false;//退回补充后是否要调用更新状态

        #endregion

        #region 类型表

        /// <summary>
        /// Unlike the lookup tables below, this bill list is replaced on every Init call, so it
        /// always reflects the latest query.
        /// </summary>
        private System.Data.DataTable m_dtRepairNoList;

        private System.Data.DataTable m_dtBill;
        private System.Data.DataTable m_dtBillDetail;
        private System.Data.DataTable m_dtRepairtItems;   //维修项目
        private System.Data.DataTable m_dtUsedAccessory;

        /// <summary>
        /// The lookup tables from here down are filled inside Init only when still null. That makes
        /// them a once-per-form cache, shared by every later Init call.
        /// </summary>
        private System.Data.DataTable m_dtRepairTypeList;   //维修类别
        private System.Data.DataTable m_dtUserList;
        private System.Data.DataTable m_dtWorkCategory;

        private System.Data.DataTable m_dtStandardRepairItems;
        private System.Data.DataTable m_dtEntityAccessoryNameList;

        private System.Data.DataTable m_dtHistoricalPrice;
        private System.Data.DataTable m_dtAccessoryCheckBill;

        private System.Data.DataTable m_dtCompanyList;
        private System.Data.DataTable m_dtMembersList;
        private System.Data.DataTable m_dtVehicleModeList;
        private System.Data.DataTable m_dtMemberServiceItems;

        private yfjg m_selyfjg;


        /// <summary>
        /// Created empty in the constructor, so it is never null once the form exists.
        /// </summary>
        private ListDictionary m_ldRepairTypeColors;

        #endregion

        #region 系统配置

        /// <summary>
        /// A field initializer, so the setting is read while the form is being constructed, before
        /// the constructor body and InitializeComponent run. It is not lazy like the properties
        /// above.
        /// </summary>
        private bool m_blDisplayAvertisement = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));
        #endregion

        #region 一些中间状态库存，减少对数据库调用次数

        /// <summary>
        /// Cached selection ids, zero when nothing is selected. Init resets only m_selMemberID back
        /// to 0; the others keep their values across Init calls.
        /// </summary>
        private long m_selVehicleID = 0;
        private long m_selCompanyID = 0;
        /// <summary>
        /// Starts at 1, not 0. Init does not reset it.
        /// </summary>
        private double m_selVehicleModelPriceType = 1;
        private long m_selMemberID = 0;

        #endregion

        
        #endregion

        private object corpNO;

        /// <summary>
        /// Set by the caller before the form loads. Load copies it into lueRepairNoList.EditValue
        /// and then clears it, so a preselected bill is applied only once.
        /// </summary>
        public object CorpNO
        {
            set { corpNO = value; }
            get { return corpNO; }
        }

        /// <summary>
        /// Public so the caller can change it after construction. Only the value 0 triggers the
        /// JS_WXJSDD permission check in Load; every other value skips that check.
        /// </summary>
        public int accessMode = 0;

        /// <summary>
        /// The mode is stored before InitializeComponent. The grid handlers are attached afterwards
        /// because the grid views exist only after InitializeComponent has created them.
        /// </summary>
        public frmWxjs(int mode)
        {
            accessMode = mode;
            InitializeComponent();
            //初始化datagridview
            this.gvRepairItems.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler((sender, e) =>
            {
                // NoAction suppresses the grid's built-in error prompt when a row fails validation
                // in this view. The same handler is attached to the two other grids below.
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            });

            this.gvUsedAccessory.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler((sender, e) =>
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            });

            this.gvJsDetail.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler((sender, e) =>
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            });

            // Initialised here, so any code that adds repair-type colours can rely on a non-null
            // dictionary.
            m_ldRepairTypeColors = new ListDictionary();
        }

        /// <summary>
        /// Convenience overload. Passing null as the repair id lets REPAIR_BARGAIN_GetList return
        /// the list without narrowing it to one repair.
        /// </summary>
        private void Init()
        {
            Init(null);
        }

        /// <summary>
        /// Runs in a fixed order. First the action buttons are disabled, then the bill list is
        /// queried in one of three ways, then any missing lookup tables are loaded and bound, and
        /// finally every per-bill display is cleared. Nothing in this method enables the buttons
        /// again, so they stay off after any Init call.
        /// </summary>
        private void Init(long? lRepairID)
        {
            // Exits before any change, so callers can block a re-initialisation by clearing
            // blEnInit.
            if (!blEnInit) return;

            //更改窗体界面

            labelX1.Top = 60;
            // Layout adjustment. textEdit1 is reset to 0 before it and labelX4 are hidden, so a
            // hidden editor never keeps an old value.
            txtCheckAccessoryRemark.Height = 105; 
            textEdit1.EditValue = 0;
            labelX4.Visible = false;
            textEdit1.Visible = false;

            // All actions that work on a bill are switched off here, so none of them can run
            // against a bill that has been cleared.
            cmdSave.Enabled = false;
            cmdPrint.Enabled = false;
            cmdPrint1.Enabled = false;
            toolStripButton1.Enabled = false;
            cmdReceiveMoney.Enabled = false;
            cmdCancel.Enabled = false;

            // The configuration value is inverted. When the setting is true, this column is
            // hidden; when it is false, the column is shown.
            gridColumn31.Visible = !Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.业务报修时不必输入工时数量));

            // 选择修改结算信息
            if (chkModifySettlement.Checked)
            {
                // In modify mode the query receives the station id, then 2 and 3, then null, 0 and
                // the repair id. The repair id is null when the call comes through Init().
                m_dtRepairNoList = GLOBAL.s_CurrentDBA
                               .ExecuteQueryTable("REPAIR_BARGAIN_GetList",
                                GLOBAL.s_CurrentUserSession.RepairStationID,
                                2, 3, null, 0, lRepairID);
            }
            else
            {
                  // When not modifying, a configuration flag chooses the middle arguments: 0 and 1
                  // when the flag is true, otherwise 1 and null. All three branches pass the same
                  // station id, 0 and repair id.
                  if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不材料结算可维修结算)))
                      //不材料结算可维修结算
                      m_dtRepairNoList = GLOBAL.s_CurrentDBA
                                                .ExecuteQueryTable("REPAIR_BARGAIN_GetList",
                                GLOBAL.s_CurrentUserSession.RepairStationID,
                                0, 1, null, 0, lRepairID);
                  else 
                      m_dtRepairNoList = GLOBAL.s_CurrentDBA
                                             .ExecuteQueryTable("REPAIR_BARGAIN_GetList",
                            GLOBAL.s_CurrentUserSession.RepairStationID,
                            1, null, null, 0, lRepairID);
            }
            // Rebinding is needed because the table object is replaced on every Init call.
            bsRepairNoList.DataSource = m_dtRepairNoList;

            //维修类别
            if (m_dtRepairTypeList == null)
            {
                // Loaded and bound only on the first Init. Later calls reuse this table and its
                // existing binding.
                m_dtRepairTypeList = GLOBAL.s_CurrentDBA
                .ExecuteQueryTable("REPAIR_TYPE_GetList",
                    GLOBAL.s_CurrentUserSession.RepairStationID);
                bsRepairTypeList.DataSource = m_dtRepairTypeList;
            }

            //人员列表
            if (m_dtUserList == null)
            {
                m_dtUserList = GLOBAL.s_CurrentDBA
                        .ExecuteQueryTable("EMPLOYEE_DATA_GetList",
                      GLOBAL.s_CurrentUserSession.RepairStationID, null);
                bsUserList.DataSource = m_dtUserList;
            }

            //工种列表
            if (m_dtWorkCategory==null)
            {
                m_dtWorkCategory = GLOBAL.s_CurrentDBA
                        .ExecuteQueryTable("WORK_CATEGORY_GetList",
                      GLOBAL.s_CurrentUserSession.RepairStationID);
                bsWorkCategory.DataSource = m_dtWorkCategory;
            }
            //维修项目
            if (m_dtStandardRepairItems == null)
            {
                m_dtStandardRepairItems = GLOBAL.s_CurrentDBA
                    .ExecuteQueryTable("COMMON_REPAIR_ITEM_LIST_GetList1",
                    GLOBAL.s_CurrentUserSession.RepairStationID);

                bsStandardRepairItems.DataSource = m_dtStandardRepairItems;
            }
            //m_dtEntityAccessoryNameList
            if (m_dtEntityAccessoryNameList == null)
            {
                m_dtEntityAccessoryNameList =
                    GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_ENTITY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                //设置未知出处的配件默认为false
                m_dtEntityAccessoryNameList.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
                bsEntityAccessoryNameList.DataSource = m_dtEntityAccessoryNameList;
            }

            // Loaded once like the other lookups, but no binding source is assigned to it here.
            if (m_dtVehicleModeList == null)
                m_dtVehicleModeList = GLOBAL.s_CurrentDBA
                        .ExecuteQueryTable("VEHICLE_MODEL_GetList",
                      GLOBAL.s_CurrentUserSession.RepairStationID);

            // Moves focus onto the title label, away from any editor, before the bound data is
            // cleared.
            lblTitle.Focus();
            // Detaching these binding sources empties the company, member, settlement-detail,
            // accessory and repair-item displays, so no data from a previous bill stays visible.
            bsCompanyList.DataSource = null;
            bsMemberList.DataSource = null;
            bsJsmx.DataSource = null;
            bsUsedAccessory.DataSource = null;
            bsRepairItem.DataSource = null;
            m_selMemberID = 0;


            // Resets both totals to zero using the same label-and-amount text format.
            txtTotalMoney.Text = "总共修车金额:￥0.00";
            txtTotalReceivable.Text = "车主应付金额:￥0.00";

            lblCompany.Text = "单位名称";
            lblVechiclePlate.Text = "车 牌 号";
            lblRepairTime.Text = "报修时间";
            lblJsDate.Text = "结算时间";
            txtRemark.Text = "";
            txtCheckAccessoryRemark.Text = "";
            lueMembers.EditValue = null;
            // Selects the fourth entry of the pay style list by position. The BANBEN_SATE check
            // below may replace it with the first entry.
            cbPayStyleList.SelectedIndex = 3;
            deRepairReportDate.Visible = false;
            deJsDate.Visible = false;
            gridColumn18.Visible = false;
            gridColumn34.Caption = "工时费";
            this.gridColumn20.Visible = false;

            // When chkAllowChong is shown, the combo keeps its base width of 76. Otherwise the
            // combo grows over the checkbox's space: with a 60-pixel checkbox, 76 + 60 + 2 = 138.
            if (AllowChongZhang)
            {
                chkAllowChong.Visible = true;
                cbPayStyleList.Width = 76;
            }
            else
            {
                chkAllowChong.Visible = false;
                cbPayStyleList.Width = 76 + chkAllowChong.Width + 2;
            }

            // Applied after the AllowChongZhang branch, so when BANBEN_SATE is "1" the checkbox is
            // hidden and the first pay style is selected, whatever the setting says.
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
            {
                this.chkAllowChong.Visible = false;
                this.cbPayStyleList.SelectedIndex = 0;
            }

              
        }


        /// <summary>
        /// The permission check runs first so that Init, and all the database queries inside it,
        /// are skipped for a user without access.
        /// </summary>
        private void frmWxjs_Load(object sender, EventArgs e)
        {

            // The check applies only when accessMode is 0.
            if (accessMode == 0 && 
                 !GLOBAL.s_CurrentUserSession.CheckPermission("JS_WXJSDD"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！",
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Closing from inside Load ends this handler's work, because the else branch
                // holding Init is never entered.
                this.Close();
            }
            else
            {
                // Called without a repair id, so the bill list is not narrowed to a single repair
                // when the form first opens.
                Init();
                long lclyf = 0;
                long lclglf = 0;
                
                foreach (DataRow dr in m_dtRepairTypeList.Rows)
                {
                    lclyf = (long)dr["REPAIR_TYPE_ID"];
                }

                // Setting EditValue after Init means the selection is made against the freshly
                // loaded bill list. Clearing corpNO afterwards keeps the selection from being
                // applied again.
                if (corpNO != null)
                {
                    lueRepairNoList.EditValue = corpNO;
                    corpNO = null;
                }
                // When BANBEN_SATE is "1", the member, promotion, chong and receive-money controls
                // are hidden and the first pay style is forced. When it is "2", only the member
                // controls are hidden. Any other value leaves them all visible.
                if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
                {
                    this.lueMembers.Visible = false;
                    this.toolStripButton2.Visible = false;   //优惠码
                    this.lblMember.Visible = false;
                    this.chkAllowChong.Visible = false;
                    this.cmdReceiveMoney.Visible = false;
                    this.cbPayStyleList.SelectedIndex = 0;
                }
                else if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "2")
                {
                    this.lblMember.Visible = false;
                    this.lueMembers.Visible = false;
                }

                // Driven by the flag read at construction. Each advertisement control gets its Tag
                // before its SetStart call.
                if (m_blDisplayAvertisement)
                {
                    uc_AdvisementStatic1.Tag = "15";
                    uc_AdvisementStatic2.Tag = "16";
                    uc_AdvisementStatic1.SetStart();
                    uc_AdvisementStatic2.SetStart();
                }
            }
  
        }

        #region 界面控件

        /// <summary>
        /// Container created by the designer for components owned by the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton cmdCancel;
        private System.Windows.Forms.ToolStripButton cmdSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdReceiveMoney;
        private System.Windows.Forms.ToolStripButton cmdClose;
        private System.Windows.Forms.ToolStripDropDownButton cmdPrint;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private DevComponents.DotNetBar.Controls.GroupPanel panItems;
        private DevExpress.XtraGrid.GridControl gcJsDetail;
        /// <summary>
        /// This is one of the three grid views whose invalid-row prompts are turned off in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvJsDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// Rebound to a new table on every Init call.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRepairNoList;
        private System.Windows.Forms.BindingSource bsJsmx;
        private System.Windows.Forms.BindingSource bsRepairItem;
        private System.Windows.Forms.BindingSource bsUsedAccessory;
        private System.Windows.Forms.BindingSource bsRepairTypeList;
        private System.Windows.Forms.BindingSource bsWorkCategory;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.GridControl gcRepairItems;
        /// <summary>
        /// Grid view for repair items. Its InvalidRowException handler is attached in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvRepairItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_weixiuxiangmumingcheng;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit GridLookUpEdit_WeiXiuLeiBie;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit GridLookUpEdit_GongZhong;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit2View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        /// <summary>
        /// Shown or hidden in Init according to the system setting on entering work-hour
        /// quantities.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        /// <summary>
        /// Init resets this column's caption on every call, so any caption set elsewhere lasts only
        /// until the next Init.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_ZXR;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit BX_delete;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.BindingSource bsUserList;
        private System.Windows.Forms.BindingSource bsStandardRepairItems;
        private DevExpress.XtraGrid.GridControl grdUsedAccessory;
        /// <summary>
        /// Grid view for used accessories. It gets the same NoAction invalid-row handler as the
        /// other two views.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsedAccessory;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn igcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn igcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn igcProductor;
        private DevExpress.XtraGrid.Columns.GridColumn igcRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbHistoricalSellPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private System.Windows.Forms.BindingSource bsEntityAccessoryNameList;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueUsedTypeList;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbClyf;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbClglf;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbGsyf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private System.Windows.Forms.BindingSource bsCompanyList;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lueCompanyList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCompayList;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkManName;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkmanPhone1;
        private System.Windows.Forms.BindingSource bsMemberList;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton cmdPrint1;
        /// <summary>
        /// Hidden on every Init call, as is gridColumn20.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// Public so a caller can set Checked before the form loads. The checked state picks the
        /// modify-settlement query branch in Init.
        /// </summary>
        public System.Windows.Forms.CheckBox chkModifySettlement;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Reset to 0 and hidden on every Init call, together with labelX4.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCheckAccessoryRemark;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblMember;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Editor for the bill list bound through bsRepairNoList. Load writes the value passed in
        /// through CorpNO into it.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit lueRepairNoList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInnerDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehiclePlateNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkMan;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkmanPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private GMIS_Client.Classes.GMISPanel gmisPanel1;
        private DevExpress.XtraEditors.DateEdit deJsDate;
        private DevExpress.XtraEditors.DateEdit deRepairReportDate;
        private DevComponents.DotNetBar.LabelX lblJsDate;
        private DevComponents.DotNetBar.LabelX lblVechiclePlate;
        private DevComponents.DotNetBar.LabelX lblRepairTime;
        private DevComponents.DotNetBar.LabelX lblCompany;
        private GMIS_Client.Classes.GMISPanel gmisPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTotalMoney;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTotalReceivable;
        /// <summary>
        /// Cleared on every Init call, and hidden in Load when BANBEN_SATE is "1" or "2".
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueMembers;
        /// <summary>
        /// Init and Load set its selection by index, and Init sets its width depending on whether
        /// chkAllowChong is visible.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbPayStyleList;
        /// <summary>
        /// Declared as a ComboBoxEdit despite its prefix. Its visibility follows AllowChongZhang,
        /// except that BANBEN_SATE "1" always hides it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit chkAllowChong;
        private DevComponents.DotNetBar.Controls.GroupPanel panTop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton_update;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        /// <summary>
        /// Started in Load only when the advertisement setting is true, each after receiving its
        /// own Tag value.
        /// </summary>
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic1;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic2;

        #endregion
    }
}
