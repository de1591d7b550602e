/*
 * Builds a base-data maintenance window whose navigation depends on the current user's
 * permissions. Construction first checks whether the session holds any code in a fixed permission
 * list. If it holds none, it shows a warning, closes the form and stops before any controls are
 * created. Otherwise it creates the designer controls, then shows or hides each left-hand
 * navigation button according to the permission paired with it by array index. Last, it hides
 * every explorer-bar group left without a visible button. The constructor does not use the grids,
 * views, binding sources or tables declared here.
 */
using System.Windows.Forms;
using System.Data;
using GMIS_Client;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.ComponentModel;
using System.Data.SqlClient;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// frmBaseDataMaintain 的摘要说明。
    /// </summary>
    public partial class frmBaseDataMaintain : DevExpress.XtraEditors.XtraForm
    {
        #region 界面控件定义

        private DevComponents.DotNetBar.Controls.GroupPanel frmMainPanel;
        private DevComponents.DotNetBar.Controls.GroupPanel panContent;
        private DevComponents.DotNetBar.Controls.GroupPanel panRightDock;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        /// <summary>
        /// The constructor scans this bar's Groups and each group's SubItems. The foreach loops
        /// cast every sub-item to ButtonItem, so a sub-item of any other type would throw
        /// InvalidCastException during construction.
        /// </summary>
        private DevComponents.DotNetBar.ExplorerBar ebLeftPanel;
        /// <summary>
        /// A group is hidden at the end of construction when none of its buttons is visible, so
        /// this group can disappear entirely for a user with few permissions.
        /// </summary>
        private DevComponents.DotNetBar.ExplorerBarGroupItem grpItemBaseData;
        /// <summary>
        /// For the permission pass, what counts is the ButtonItem's Name property, not this field
        /// name. That Name must equal the matching entry in m_AllButton character for character, or
        /// the button keeps its designer visibility.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem cmdVehicleModel;

        private DevComponents.DotNetBar.ButtonItem cmdAccessoryName;
        private DevComponents.DotNetBar.ButtonItem cmdWorkCategory;
        private DevComponents.DotNetBar.ButtonItem cmdRepairType;
        private DevComponents.DotNetBar.ButtonItem cmdRepairProperty;
        private DevComponents.DotNetBar.ExplorerBarGroupItem grpItemElse;

        private DevComponents.DotNetBar.ButtonItem cmdStandardAccessoryName;
        private DevComponents.DotNetBar.ButtonItem cmdStandardRepairItem;
        private DevComponents.DotNetBar.ButtonItem cmdStandardInsuranceItem;
        private DevComponents.DotNetBar.ButtonItem cmdCommonInputString;
        private System.Windows.Forms.Panel panQuery;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuery;
        private System.Windows.Forms.BindingSource bdsContentSource;
        private DevComponents.DotNetBar.ButtonX cmdQuery;

        private DevExpress.XtraGrid.GridControl dgvContent;
        private DevExpress.XtraGrid.Views.Grid.GridView Vehicle_Model_View;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicle_Model_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicle_Model_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicle_Model_Is_Default;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkIsDefault;
        private DevExpress.XtraGrid.Views.Grid.GridView Default_Empty_View;
        private DevExpress.XtraGrid.Views.Grid.GridView Accessory_Name_View;
        private DevExpress.XtraGrid.Views.Grid.GridView Standard_Accessory_Name_View;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcNickName;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Common_Input_List;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private BindingSource bsUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrginalCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedVehicleModel;
        private DevExpress.XtraGrid.Columns.GridColumn gcPictureCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcReferenceSellPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkIsOE;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluProductor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcProductorSelector;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryNameSelector;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit priceEdit;
        private BindingSource bsAccessorySelector;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnitName2;
        private BindingSource bsAccessoryProductor;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluEditVehicleModel;
        private BindingSource bsVehicleModel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelName;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelRemark;
        private DevExpress.XtraGrid.Views.Grid.GridView Work_Category_View;
        private DevExpress.XtraGrid.Columns.GridColumn gcWorkCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcWorkCategoryRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcWorkHourRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spWorkHourRate;
        private DevExpress.XtraGrid.Views.Grid.GridView Repair_Type_View;
        private DevExpress.XtraGrid.Columns.GridColumn gcRepairTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRepairTypeRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn gcSettlementCompanyType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lupSettlementCompanyType;
        private BindingSource bsSettlementCompanyType;
        private DevExpress.XtraGrid.Views.Grid.GridView Repair_Property_View;
        private DevExpress.XtraGrid.Columns.GridColumn gcRepairPropertyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRepairPropertyRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcRepairtProperyIsDefault;
        private DevExpress.XtraGrid.Views.Grid.GridView Standard_Repair_Item_View;
        private DevExpress.XtraGrid.Columns.GridColumn gcSRepairItemName;
        private DevExpress.XtraGrid.Columns.GridColumn gcWorkCategoryTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gcManHour;
        private DevExpress.XtraGrid.Columns.GridColumn gcManHourMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcRepairItemRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luWorkCategoryList;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spManHour;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit calManHourMoney;
        private System.Windows.Forms.BindingSource bsWorkCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView Standard_Insurance_Item_View;
        private DevExpress.XtraGrid.Columns.GridColumn gcInsuranceItemName;
        private DevExpress.XtraGrid.Columns.GridColumn gcInsuranceFloatRate;
        private DevExpress.XtraGrid.Columns.GridColumn gcInsuranceMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcInsuranceBuyMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcInsuranceRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit calInsuranceMoney;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton cmdAdd;
        private System.Windows.Forms.ToolStripButton cmdModify;
        private System.Windows.Forms.ToolStripButton cmdDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdExit;
        private DevComponents.DotNetBar.ButtonItem cmdStorageList;
        private DevExpress.XtraGrid.Views.Grid.GridView Storage_View;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsDefaultStorage;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorageRemark;
        private DevComponents.DotNetBar.ButtonItem cmdToolName;
        private DevExpress.XtraGrid.Views.Grid.GridView Tools_Name_View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private BindingSource bsToolsName;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicle_Model_Level;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueVehicleGrade;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.ButtonItem cmdCarType;
        private DevExpress.XtraGrid.Views.Grid.GridView Vehicle_Type_View;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleTypeName;
        private DevComponents.DotNetBar.ButtonItem cmdCustomerSource;
        private DevComponents.DotNetBar.ButtonItem cmdCustomerImportant;
        private DevComponents.DotNetBar.ButtonItem cmdVehicleGrade;
        private DevExpress.XtraGrid.Views.Grid.GridView Vehicle_Grade_View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riseManhourRate;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleGradeName;
        private DevExpress.XtraGrid.Columns.GridColumn gcManhourMoneyRate;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleTypeIsDefault;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCommonInputView;
        private DevExpress.XtraGrid.Columns.GridColumn gcCommonInputName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private DevExpress.XtraGrid.Views.Grid.GridView Member_TaoCan_View;
        private DevExpress.XtraGrid.Columns.GridColumn gcServiceItemName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueRepairItemList;
        private System.Windows.Forms.BindingSource bsRepairItemList;
        private DevExpress.XtraGrid.Columns.GridColumn gcWorkCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcManhourAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcManhourMoney1;
        private DevComponents.DotNetBar.ButtonItem cmdMemberTaocanItem;
        private DevComponents.DotNetBar.ButtonItem REPAIR_MEMBER_TYPE;
        private DevExpress.XtraGrid.Views.Grid.GridView MEMBER_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem cmdVehicleTrademark;
        private DevExpress.XtraGrid.Views.Grid.GridView VEHICLE_TRADEMAKR_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryOfficialSellPrice;

        #endregion

        /// <summary>
        /// These tables start as null and the constructor never assigns them, so any code that
        /// reads them must allow for null.
        /// </summary>
        private DataTable m_dtContent = null;
        private DataTable m_dtUnitName = null;
        private DataTable m_dtAccessoryName = null;
        private DataTable m_dtProductor = null;
        private DataTable m_dtVehicleModel = null;
        private DataTable m_dtPayableCompanyType = null;
        private DataTable m_dtWorkCategroy = null;

        /// <summary>
        /// Public so a caller can set it after construction. It starts at enuBaseDataType.none, and
        /// the constructor itself never reads it.
        /// </summary>
        public enuBaseDataType m_strDefaultOpen = enuBaseDataType.none;
        /// <summary>
        /// Holds designer-created components. It stays null if the permission gate returns before
        /// InitializeComponent runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Entry i is the permission that controls the button named m_AllButton[i], so the two
        /// arrays are parallel and must stay in the same order. Inserting, removing or reordering
        /// an entry in only one of them shifts every later pairing. Holding any single code here is
        /// enough to open the window.
        /// </summary>
        private string[] m_AllPermission = new string[] { 
        "XT_JCSJ_CLPPWH",
        "XT_JCSJ_CXWH",
        "XT_JCSJ_GSDJWH",
        "XT_JCSJ_PJCLXXWH",
        "XT_JCSJ_GZNBWH",
        "XT_JCSJ_WXNBWH",
        "XT_JCSJ_WXXZWH",
        "XT_JCSJ_CLNBWH",
        "XT_JCSJ_KHLYWH",
        "XT_JCSJ_KHZYCDWH",
        "XT_JCSJ_TCBZFWXMWH",
        "XT_JCSJ_HYLBWH",
        "XT_JCSJ_PJXXDRWH",
        "XT_JCSJ_KHXXDRWH",
        "XT_JCSJ_PJCKWH",
        "XT_JCSJ_BZPJMCWH",
        "XT_JCSJ_BZWXXMWH",
        "XT_JCSJ_BZBXXMWH",
        "XT_JCSJ_CYSRWH",
        "XT_JCSJ_GJMCWH"};//权限集合
        /// <summary>
        /// Twenty names, one per permission code above, matched by index. For example, index 3
        /// pairs "cmdAccessoryName" with "XT_JCSJ_PJCLXXWH", so that button shows only when the
        /// session grants that code.
        /// </summary>
        private string[] m_AllButton = new string[] { 
        "cmdVehicleTrademark",
        "cmdVehicleModel",
        "cmdVehicleGrade",
        "cmdAccessoryName", 
        "cmdWorkCategory", 
        "cmdRepairType",
        "cmdRepairProperty",
        "cmdCarType",
        "cmdCustomerSource",
        "cmdCustomerImportant",
        "cmdMemberTaocanItem",
        "REPAIR_MEMBER_TYPE",
        "buttonItem1",
        "buttonItem2",
        "cmdStorageList",
        "cmdStandardAccessoryName",
        "cmdStandardRepairItem",
        "cmdStandardInsuranceItem",
        "cmdCommonInputString",
        "cmdToolName"};//控件集合

        /// <summary>
        /// The work runs in three ordered stages: an entry gate, then per-button visibility, then
        /// per-group visibility. Each stage depends on the one before it: the visibility passes
        /// need the controls InitializeComponent creates, and the group pass reads the Visible
        /// values the button pass has just set.
        /// </summary>
        public frmBaseDataMaintain()
        {
            //权限控制，进入窗体时使用
            bool isAllow = false;
            // Stops at the first code the session grants, so the order of m_AllPermission only
            // changes how many CheckPermission calls are made, not the outcome.
            foreach (string item in m_AllPermission)
            {
                if (GLOBAL.s_CurrentUserSession.CheckPermission(item))
                {
                    isAllow = true;
                    break;
                }
            }
            // If no code is granted, the message appears, Close is called, and the constructor
            // returns before InitializeComponent. All control fields stay null, and neither
            // visibility pass runs.
            if (!isAllow)
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // The bound is fixed at 20 rather than taken from either array. Both arrays must have
            // at least 20 entries or indexing throws IndexOutOfRangeException, and any entries
            // beyond the twentieth are ignored.
            for (int i = 0; i < 20; i++)
            {
                // Every group is searched for each index, so a listed button is found whichever
                // group it sits in.
                foreach (DevComponents.DotNetBar.ExplorerBarGroupItem group in this.ebLeftPanel.Groups)//parent
                {
                    foreach (DevComponents.DotNetBar.ButtonItem item in group.SubItems)//child
                    {
                        // String == is an ordinal, case-sensitive comparison. A listed name with
                        // no matching button is skipped without error, leaving that permission
                        // with no effect.
                        if (item.Name == this.m_AllButton[i])
                        {
                            // Visibility is set both ways, so a button the designer made visible
                            // is hidden when its permission is missing. Buttons whose names are
                            // not in m_AllButton keep whatever visibility the designer gave them.
                            item.Visible = GLOBAL.s_CurrentUserSession.CheckPermission(this.m_AllPermission[i]);
                            // This break leaves only the inner loop over one group's items. The
                            // outer loop still visits the remaining groups, so a button with the
                            // same name in a later group is also set.
                            break;
                        }
                    }
                }
            }
            //检查左侧菜单是否显示
            foreach (DevComponents.DotNetBar.ExplorerBarGroupItem group in this.ebLeftPanel.Groups)//检查所有group，
            {
                // Reset for each group, so one group's result never carries over to the next.
                bool haveItem = false;
                foreach (DevComponents.DotNetBar.ButtonItem item in group.SubItems)//检查所有item
                {
                    // One visible button is enough to keep the group, so the scan stops at the
                    // first one.
                    if (item.Visible)//如果存在一个可见的子菜单，就显示这个group
                    {
                        haveItem = true;
                        break;
                    }
                }
                // A group with no sub-items at all also lands here, because haveItem stays false.
                // For example, a user granted only "XT_JCSJ_CXWH" sees "cmdVehicleModel" and no
                // other listed button, so every group containing only other listed buttons is
                // hidden.
                if (!haveItem)
                {
                    // Groups are only ever hidden here, never shown. A group the designer left
                    // invisible stays invisible even if it has visible buttons.
                    group.Visible = false;
                }
            }
        }
    }
}
