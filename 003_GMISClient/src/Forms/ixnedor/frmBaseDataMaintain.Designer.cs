using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmBaseDataMaintain : DevExpress.XtraEditors.XtraForm
    {
        // 组件设计器所必需的

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器进行修改。
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseDataMaintain));
            this.dgvContent = new DevExpress.XtraGrid.GridControl();
            this.bdsContentSource = new System.Windows.Forms.BindingSource(this.components);
            this.Work_Category_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcWorkCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWorkCategoryRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWorkHourRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spWorkHourRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkIsDefault = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Common_Input_List = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsUnitName = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkIsOE = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gluProductor = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsAccessoryProductor = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcProductorSelector = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gluStandardAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsAccessorySelector = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluEditVehicleModel = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsVehicleModel = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcVehicleModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lupSettlementCompanyType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsSettlementCompanyType = new System.Windows.Forms.BindingSource(this.components);
            this.luWorkCategoryList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsWorkCategory = new System.Windows.Forms.BindingSource(this.components);
            this.spManHour = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.calManHourMoney = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.calInsuranceMoney = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.lueVehicleGrade = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.riseManhourRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.lueRepairItemList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsRepairItemList = new System.Windows.Forms.BindingSource(this.components);
            this.Standard_Insurance_Item_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcInsuranceItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInsuranceFloatRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInsuranceMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInsuranceBuyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInsuranceRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VEHICLE_TRADEMAKR_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Vehicle_Type_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcVehicleTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleTypeIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MEMBER_TYPE = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Default_Empty_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tools_Name_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Standard_Repair_Item_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSRepairItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWorkCategoryTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcManHour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcManHourMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRepairItemRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Repair_Property_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRepairPropertyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRepairPropertyRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRepairtProperyIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Accessory_Name_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryNameSelector = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnitName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrginalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsedVehicleModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPictureCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReferenceSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryOfficialSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Vehicle_Model_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcVehicle_Model_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicle_Model_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicle_Model_Level = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicle_Model_Is_Default = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Standard_Accessory_Name_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Repair_Type_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRepairTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRepairTypeRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSettlementCompanyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Storage_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsDefaultStorage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStorageRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Vehicle_Grade_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcVehicleGradeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcManhourMoneyRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvCommonInputView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCommonInputName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Member_TaoCan_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcServiceItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWorkCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcManhourAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcManhourMoney1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frmMainPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panContent = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panRightDock = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panQuery = new System.Windows.Forms.Panel();
            this.cmdQuery = new DevComponents.DotNetBar.ButtonX();
            this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.ebLeftPanel = new DevComponents.DotNetBar.ExplorerBar();
            this.grpItemBaseData = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.cmdVehicleTrademark = new DevComponents.DotNetBar.ButtonItem();
            this.cmdVehicleModel = new DevComponents.DotNetBar.ButtonItem();
            this.cmdVehicleGrade = new DevComponents.DotNetBar.ButtonItem();
            this.cmdAccessoryName = new DevComponents.DotNetBar.ButtonItem();
            this.cmdWorkCategory = new DevComponents.DotNetBar.ButtonItem();
            this.cmdRepairType = new DevComponents.DotNetBar.ButtonItem();
            this.cmdRepairProperty = new DevComponents.DotNetBar.ButtonItem();
            this.cmdCarType = new DevComponents.DotNetBar.ButtonItem();
            this.cmdCustomerSource = new DevComponents.DotNetBar.ButtonItem();
            this.cmdCustomerImportant = new DevComponents.DotNetBar.ButtonItem();
            this.cmdMemberTaocanItem = new DevComponents.DotNetBar.ButtonItem();
            this.REPAIR_MEMBER_TYPE = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.grpItemElse = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.cmdStorageList = new DevComponents.DotNetBar.ButtonItem();
            this.cmdStandardAccessoryName = new DevComponents.DotNetBar.ButtonItem();
            this.cmdStandardRepairItem = new DevComponents.DotNetBar.ButtonItem();
            this.cmdStandardInsuranceItem = new DevComponents.DotNetBar.ButtonItem();
            this.cmdCommonInputString = new DevComponents.DotNetBar.ButtonItem();
            this.cmdToolName = new DevComponents.DotNetBar.ButtonItem();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.cmdAdd = new System.Windows.Forms.ToolStripButton();
            this.cmdModify = new System.Windows.Forms.ToolStripButton();
            this.cmdDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdExit = new System.Windows.Forms.ToolStripButton();
            this.bsToolsName = new System.Windows.Forms.BindingSource(this.components);
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContentSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Work_Category_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spWorkHourRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Common_Input_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluProductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccessoryProductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccessorySelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluEditVehicleModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVehicleModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupSettlementCompanyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSettlementCompanyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luWorkCategoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spManHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calManHourMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calInsuranceMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVehicleGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseManhourRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Standard_Insurance_Item_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VEHICLE_TRADEMAKR_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vehicle_Type_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MEMBER_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_Empty_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tools_Name_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Standard_Repair_Item_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repair_Property_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Accessory_Name_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vehicle_Model_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Standard_Accessory_Name_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repair_Type_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Storage_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vehicle_Grade_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCommonInputView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Member_TaoCan_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.frmMainPanel.SuspendLayout();
            this.panContent.SuspendLayout();
            this.panRightDock.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ebLeftPanel)).BeginInit();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsToolsName)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvContent
            // 
            this.dgvContent.DataSource = this.bdsContentSource;
            resources.ApplyResources(this.dgvContent, "dgvContent");
            this.dgvContent.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.dgvContent.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.dgvContent.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.dgvContent.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.dgvContent.EmbeddedNavigator.Name = "";
            this.dgvContent.MainView = this.Work_Category_View;
            this.dgvContent.Name = "dgvContent";
            this.dgvContent.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkIsDefault,
            this.Common_Input_List,
            this.chkIsOE,
            this.gluProductor,
            this.priceEdit,
            this.gluStandardAccessoryList,
            this.gluEditVehicleModel,
            this.spWorkHourRate,
            this.lupSettlementCompanyType,
            this.luWorkCategoryList,
            this.spManHour,
            this.calManHourMoney,
            this.calInsuranceMoney,
            this.lueVehicleGrade,
            this.riseManhourRate,
            this.lueRepairItemList});
            this.dgvContent.ShowOnlyPredefinedDetails = true;
            this.dgvContent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Work_Category_View,
            this.Standard_Insurance_Item_View,
            this.VEHICLE_TRADEMAKR_VIEW,
            this.Vehicle_Type_View,
            this.MEMBER_TYPE,
            this.Default_Empty_View,
            this.Tools_Name_View,
            this.Standard_Repair_Item_View,
            this.Repair_Property_View,
            this.Accessory_Name_View,
            this.Vehicle_Model_View,
            this.Standard_Accessory_Name_View,
            this.Repair_Type_View,
            this.Storage_View,
            this.Vehicle_Grade_View,
            this.gvCommonInputView,
            this.Member_TaoCan_View,
            this.gridView5});
            this.dgvContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvContent_KeyDown);
            // 
            // bdsContentSource
            // 
            this.bdsContentSource.AllowNew = true;
            this.bdsContentSource.Filter = "F1 like \'%abc%\' or F2 like \'%cde%\'";
            // (Mono) this.bdsContentSource.Sort = "F1,F2"; left out: Mono's BindingSource throws on Sort before it has a sortable list; the code sets Sort = "" before each table it binds.
            // 
            // Work_Category_View
            // 
            this.Work_Category_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcWorkCategoryName,
            this.gcWorkCategoryRemark,
            this.gcWorkHourRate,
            this.gridColumn21,
            this.gridColumn22});
            this.Work_Category_View.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.Work_Category_View.GridControl = this.dgvContent;
            this.Work_Category_View.Name = "Work_Category_View";
            this.Work_Category_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Work_Category_View.OptionsView.ShowGroupPanel = false;
            // 
            // gcWorkCategoryName
            // 
            resources.ApplyResources(this.gcWorkCategoryName, "gcWorkCategoryName");
            this.gcWorkCategoryName.FieldName = "WORK_CATEGORY_NAME";
            this.gcWorkCategoryName.Name = "gcWorkCategoryName";
            // 
            // gcWorkCategoryRemark
            // 
            resources.ApplyResources(this.gcWorkCategoryRemark, "gcWorkCategoryRemark");
            this.gcWorkCategoryRemark.FieldName = "WORK_CATEGORY_REMARK";
            this.gcWorkCategoryRemark.Name = "gcWorkCategoryRemark";
            // 
            // gcWorkHourRate
            // 
            resources.ApplyResources(this.gcWorkHourRate, "gcWorkHourRate");
            this.gcWorkHourRate.ColumnEdit = this.spWorkHourRate;
            this.gcWorkHourRate.FieldName = "WORK_CATEGORY_RATE";
            this.gcWorkHourRate.Name = "gcWorkHourRate";
            // 
            // spWorkHourRate
            // 
            resources.ApplyResources(this.spWorkHourRate, "spWorkHourRate");
            this.spWorkHourRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spWorkHourRate.DisplayFormat.FormatString = "n2";
            this.spWorkHourRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spWorkHourRate.EditFormat.FormatString = "n2";
            this.spWorkHourRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spWorkHourRate.Name = "spWorkHourRate";
            // 
            // gridColumn21
            // 
            resources.ApplyResources(this.gridColumn21, "gridColumn21");
            this.gridColumn21.DisplayFormat.FormatString = "C2";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "WORK_CATEGORY_BASIC_SALARY";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            resources.ApplyResources(this.gridColumn22, "gridColumn22");
            this.gridColumn22.DisplayFormat.FormatString = "C2";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "WORK_CATEGORY_TASK_MONEY";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // chkIsDefault
            // 
            resources.ApplyResources(this.chkIsDefault, "chkIsDefault");
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // Common_Input_List
            // 
            this.Common_Input_List.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Common_Input_List.DataSource = this.bsUnitName;
            this.Common_Input_List.DisplayMember = "STR_NAME";
            this.Common_Input_List.MaxLength = 4;
            this.Common_Input_List.Name = "Common_Input_List";
            resources.ApplyResources(this.Common_Input_List, "Common_Input_List");
            this.Common_Input_List.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.Common_Input_List.ValueMember = "STR_NAME";
            this.Common_Input_List.View = this.repositoryItemGridLookUpEdit1View;
            this.Common_Input_List.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.Common_Input_List_ProcessNewValue);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "STR_NAME";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // chkIsOE
            // 
            resources.ApplyResources(this.chkIsOE, "chkIsOE");
            this.chkIsOE.Name = "chkIsOE";
            this.chkIsOE.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gluProductor
            // 
            resources.ApplyResources(this.gluProductor, "gluProductor");
            this.gluProductor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluProductor.DataSource = this.bsAccessoryProductor;
            this.gluProductor.DisplayMember = "STR_NAME";
            this.gluProductor.Name = "gluProductor";
            this.gluProductor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluProductor.ValueMember = "STR_NAME";
            this.gluProductor.View = this.gridView1;
            this.gluProductor.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.Common_Input_List_ProcessNewValue);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcProductorSelector});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gcProductorSelector
            // 
            resources.ApplyResources(this.gcProductorSelector, "gcProductorSelector");
            this.gcProductorSelector.FieldName = "STR_NAME";
            this.gcProductorSelector.Name = "gcProductorSelector";
            // 
            // priceEdit
            // 
            resources.ApplyResources(this.priceEdit, "priceEdit");
            this.priceEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.priceEdit.Mask.EditMask = resources.GetString("priceEdit.Mask.EditMask");
            this.priceEdit.Name = "priceEdit";
            // 
            // gluStandardAccessoryList
            // 
            resources.ApplyResources(this.gluStandardAccessoryList, "gluStandardAccessoryList");
            this.gluStandardAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluStandardAccessoryList.DataSource = this.bsAccessorySelector;
            this.gluStandardAccessoryList.DisplayMember = "ACCESSORY_NAME";
            this.gluStandardAccessoryList.Name = "gluStandardAccessoryList";
            this.gluStandardAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluStandardAccessoryList.ValueMember = "ACCESSORY_NAME_ID";
            this.gluStandardAccessoryList.View = this.gridView2;
            this.gluStandardAccessoryList.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.gluAccessoryList_ProcessNewValue);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryName2,
            this.gcAccessoryNickName,
            this.gcAccessoryUnitName});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gcAccessoryName2
            // 
            resources.ApplyResources(this.gcAccessoryName2, "gcAccessoryName2");
            this.gcAccessoryName2.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryName2.Name = "gcAccessoryName2";
            // 
            // gcAccessoryNickName
            // 
            resources.ApplyResources(this.gcAccessoryNickName, "gcAccessoryNickName");
            this.gcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.gcAccessoryNickName.Name = "gcAccessoryNickName";
            // 
            // gcAccessoryUnitName
            // 
            resources.ApplyResources(this.gcAccessoryUnitName, "gcAccessoryUnitName");
            this.gcAccessoryUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnitName.Name = "gcAccessoryUnitName";
            // 
            // gluEditVehicleModel
            // 
            resources.ApplyResources(this.gluEditVehicleModel, "gluEditVehicleModel");
            this.gluEditVehicleModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluEditVehicleModel.DataSource = this.bsVehicleModel;
            this.gluEditVehicleModel.DisplayMember = "VEHICLE_MODEL_NAME";
            this.gluEditVehicleModel.Name = "gluEditVehicleModel";
            this.gluEditVehicleModel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluEditVehicleModel.ValueMember = "VEHICLE_MODEL_ID";
            this.gluEditVehicleModel.View = this.gridView3;
            this.gluEditVehicleModel.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.gluEditVehicleModel_ProcessNewValue);
            // 
            // bsVehicleModel
            // 
            // (Mono) this.bsVehicleModel.Sort = "IS_DEFAULT"; left out: Mono's BindingSource throws on Sort before it has a sortable list; the vehicle models keep the order the query returns.
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcVehicleModelName,
            this.gcVehicleModelRemark});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gcVehicleModelName
            // 
            resources.ApplyResources(this.gcVehicleModelName, "gcVehicleModelName");
            this.gcVehicleModelName.FieldName = "VEHICLE_MODEL_NAME";
            this.gcVehicleModelName.Name = "gcVehicleModelName";
            // 
            // gcVehicleModelRemark
            // 
            resources.ApplyResources(this.gcVehicleModelRemark, "gcVehicleModelRemark");
            this.gcVehicleModelRemark.FieldName = "VEHICLE_MODEL_REMARK";
            this.gcVehicleModelRemark.Name = "gcVehicleModelRemark";
            // 
            // lupSettlementCompanyType
            // 
            resources.ApplyResources(this.lupSettlementCompanyType, "lupSettlementCompanyType");
            this.lupSettlementCompanyType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupSettlementCompanyType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "单位类别名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lupSettlementCompanyType.DataSource = this.bsSettlementCompanyType;
            this.lupSettlementCompanyType.DisplayMember = "STR_NAME";
            this.lupSettlementCompanyType.Name = "lupSettlementCompanyType";
            this.lupSettlementCompanyType.ValueMember = "STR_VALUE";
            // 
            // bsSettlementCompanyType
            // 
            this.bsSettlementCompanyType.Sort = "";
            // 
            // luWorkCategoryList
            // 
            resources.ApplyResources(this.luWorkCategoryList, "luWorkCategoryList");
            this.luWorkCategoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luWorkCategoryList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WORK_CATEGORY_NAME", "工种名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WORK_CATEGORY_REMARK", "工种说明", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.luWorkCategoryList.DataSource = this.bsWorkCategory;
            this.luWorkCategoryList.DisplayMember = "WORK_CATEGORY_NAME";
            this.luWorkCategoryList.Name = "luWorkCategoryList";
            this.luWorkCategoryList.ValueMember = "WORK_CATEGORY_ID";
            // 
            // bsWorkCategory
            // 
            this.bsWorkCategory.Sort = "";
            // 
            // spManHour
            // 
            resources.ApplyResources(this.spManHour, "spManHour");
            this.spManHour.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spManHour.Name = "spManHour";
            // 
            // calManHourMoney
            // 
            resources.ApplyResources(this.calManHourMoney, "calManHourMoney");
            this.calManHourMoney.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calManHourMoney.DisplayFormat.FormatString = "c";
            this.calManHourMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calManHourMoney.EditFormat.FormatString = "c";
            this.calManHourMoney.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calManHourMoney.Name = "calManHourMoney";
            // 
            // calInsuranceMoney
            // 
            resources.ApplyResources(this.calInsuranceMoney, "calInsuranceMoney");
            this.calInsuranceMoney.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calInsuranceMoney.DisplayFormat.FormatString = "c";
            this.calInsuranceMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calInsuranceMoney.EditFormat.FormatString = "c";
            this.calInsuranceMoney.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calInsuranceMoney.Name = "calInsuranceMoney";
            // 
            // lueVehicleGrade
            // 
            resources.ApplyResources(this.lueVehicleGrade, "lueVehicleGrade");
            this.lueVehicleGrade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVehicleGrade.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "STR_NAME", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueVehicleGrade.DisplayMember = "STR_NAME";
            this.lueVehicleGrade.Name = "lueVehicleGrade";
            this.lueVehicleGrade.PopupFormMinSize = new System.Drawing.Size(100, 0);
            this.lueVehicleGrade.ShowFooter = false;
            this.lueVehicleGrade.ShowHeader = false;
            this.lueVehicleGrade.ValueMember = "STR_VALUE";
            // 
            // riseManhourRate
            // 
            resources.ApplyResources(this.riseManhourRate, "riseManhourRate");
            this.riseManhourRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riseManhourRate.DisplayFormat.FormatString = "{0:N2}";
            this.riseManhourRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.riseManhourRate.EditFormat.FormatString = "{0:N2}";
            this.riseManhourRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.riseManhourRate.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.riseManhourRate.Name = "riseManhourRate";
            // 
            // lueRepairItemList
            // 
            resources.ApplyResources(this.lueRepairItemList, "lueRepairItemList");
            this.lueRepairItemList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRepairItemList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REPAIR_ITEM_NAME", "维修项目名称", 150)});
            this.lueRepairItemList.DataSource = this.bsRepairItemList;
            this.lueRepairItemList.DisplayMember = "REPAIR_ITEM_NAME";
            this.lueRepairItemList.MultiColumnsLookup = "REPAIR_ITEM_NAME,REPAIR_ITEM_PY_NAME";
            this.lueRepairItemList.Name = "lueRepairItemList";
            this.lueRepairItemList.ShowHeader = false;
            this.lueRepairItemList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueRepairItemList.ValueMember = "REPAIR_ITEM_ID_STR";
            this.lueRepairItemList.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lueRepairItemList_ProcessNewValue);
            // 
            // Standard_Insurance_Item_View
            // 
            this.Standard_Insurance_Item_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcInsuranceItemName,
            this.gcInsuranceFloatRate,
            this.gcInsuranceMoney,
            this.gcInsuranceBuyMoney,
            this.gcInsuranceRemark});
            this.Standard_Insurance_Item_View.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.Standard_Insurance_Item_View.GridControl = this.dgvContent;
            this.Standard_Insurance_Item_View.Name = "Standard_Insurance_Item_View";
            this.Standard_Insurance_Item_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Standard_Insurance_Item_View.OptionsView.ShowGroupPanel = false;
            // 
            // gcInsuranceItemName
            // 
            resources.ApplyResources(this.gcInsuranceItemName, "gcInsuranceItemName");
            this.gcInsuranceItemName.FieldName = "INSURANCE_ITEM_NAME";
            this.gcInsuranceItemName.Name = "gcInsuranceItemName";
            // 
            // gcInsuranceFloatRate
            // 
            resources.ApplyResources(this.gcInsuranceFloatRate, "gcInsuranceFloatRate");
            this.gcInsuranceFloatRate.FieldName = "INSURANCE_ITEM_FLOAT_MONEY_RATE";
            this.gcInsuranceFloatRate.Name = "gcInsuranceFloatRate";
            // 
            // gcInsuranceMoney
            // 
            resources.ApplyResources(this.gcInsuranceMoney, "gcInsuranceMoney");
            this.gcInsuranceMoney.ColumnEdit = this.calInsuranceMoney;
            this.gcInsuranceMoney.FieldName = "INSURANCE_ITEM_INSURANCE_MONEY";
            this.gcInsuranceMoney.Name = "gcInsuranceMoney";
            // 
            // gcInsuranceBuyMoney
            // 
            resources.ApplyResources(this.gcInsuranceBuyMoney, "gcInsuranceBuyMoney");
            this.gcInsuranceBuyMoney.ColumnEdit = this.calInsuranceMoney;
            this.gcInsuranceBuyMoney.FieldName = "INSURANCE_ITEM_MONEY";
            this.gcInsuranceBuyMoney.Name = "gcInsuranceBuyMoney";
            // 
            // gcInsuranceRemark
            // 
            resources.ApplyResources(this.gcInsuranceRemark, "gcInsuranceRemark");
            this.gcInsuranceRemark.FieldName = "INSURANCE_REMARK";
            this.gcInsuranceRemark.Name = "gcInsuranceRemark";
            // 
            // VEHICLE_TRADEMAKR_VIEW
            // 
            this.VEHICLE_TRADEMAKR_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20});
            this.VEHICLE_TRADEMAKR_VIEW.GridControl = this.dgvContent;
            this.VEHICLE_TRADEMAKR_VIEW.Name = "VEHICLE_TRADEMAKR_VIEW";
            this.VEHICLE_TRADEMAKR_VIEW.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.VEHICLE_TRADEMAKR_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn19
            // 
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.FieldName = "TRADEMARK_NAME";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            resources.ApplyResources(this.gridColumn20, "gridColumn20");
            this.gridColumn20.FieldName = "TRADEMARK_REMARK";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // Vehicle_Type_View
            // 
            this.Vehicle_Type_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcVehicleTypeName,
            this.gcVehicleTypeIsDefault,
            this.gridColumn14,
            this.gridColumn12,
            this.gridColumn13});
            this.Vehicle_Type_View.GridControl = this.dgvContent;
            this.Vehicle_Type_View.Name = "Vehicle_Type_View";
            this.Vehicle_Type_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Vehicle_Type_View.OptionsView.ShowGroupPanel = false;
            // 
            // gcVehicleTypeName
            // 
            resources.ApplyResources(this.gcVehicleTypeName, "gcVehicleTypeName");
            this.gcVehicleTypeName.FieldName = "VEHICLE_TYPE_NAME";
            this.gcVehicleTypeName.Name = "gcVehicleTypeName";
            // 
            // gcVehicleTypeIsDefault
            // 
            resources.ApplyResources(this.gcVehicleTypeIsDefault, "gcVehicleTypeIsDefault");
            this.gcVehicleTypeIsDefault.FieldName = "IS_DEFAULT";
            this.gcVehicleTypeIsDefault.Name = "gcVehicleTypeIsDefault";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "RMEMBER_MAN_HOUR_PREFERENCE_RATE";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "RMEMBER_ACCESSORY_PREFERENCE_RATE";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "RMEMBER_ACCESSORY_MAN_PREFERENCE";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // MEMBER_TYPE
            // 
            this.MEMBER_TYPE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_name,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn7});
            this.MEMBER_TYPE.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.MEMBER_TYPE.GridControl = this.dgvContent;
            this.MEMBER_TYPE.Name = "MEMBER_TYPE";
            this.MEMBER_TYPE.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.MEMBER_TYPE.OptionsView.ShowGroupPanel = false;
            this.MEMBER_TYPE.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvContent_FocusedRowChanged);
            this.MEMBER_TYPE.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.dgvContent_RowUpdated);
            this.MEMBER_TYPE.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.dgvContent_ValidateRow);
            // 
            // gridColumn_name
            // 
            resources.ApplyResources(this.gridColumn_name, "gridColumn_name");
            this.gridColumn_name.FieldName = "RMEMBER_TYPE_NAME";
            this.gridColumn_name.Name = "gridColumn_name";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "RMEMBER_MAN_HOUR_PREFERENCE_RATE";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "RMEMBER_ACCESSORY_PREFERENCE_RATE";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "RMEMBER_ACCESSORY_MAN_PREFERENCE";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "RMEMBER_REMARK";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "RMEMBER_TYPE_ID";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // Default_Empty_View
            // 
            this.Default_Empty_View.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.Default_Empty_View.GridControl = this.dgvContent;
            this.Default_Empty_View.Name = "Default_Empty_View";
            this.Default_Empty_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Default_Empty_View.OptionsView.ShowGroupPanel = false;
            // 
            // Tools_Name_View
            // 
            this.Tools_Name_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.Tools_Name_View.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.Tools_Name_View.GridControl = this.dgvContent;
            this.Tools_Name_View.Name = "Tools_Name_View";
            this.Tools_Name_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Tools_Name_View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "TOOL_MODEL";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "TOOL_CODE";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "TOOL_NAME";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.ColumnEdit = this.Common_Input_List;
            this.gridColumn5.FieldName = "UNIT_NAME";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "TOOL_REMARK";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // Standard_Repair_Item_View
            // 
            this.Standard_Repair_Item_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSRepairItemName,
            this.gcWorkCategoryTypeName,
            this.gcManHour,
            this.gcManHourMoney,
            this.gcRepairItemRemark});
            this.Standard_Repair_Item_View.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.Standard_Repair_Item_View.GridControl = this.dgvContent;
            this.Standard_Repair_Item_View.Name = "Standard_Repair_Item_View";
            this.Standard_Repair_Item_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Standard_Repair_Item_View.OptionsView.ShowGroupPanel = false;
            // 
            // gcSRepairItemName
            // 
            resources.ApplyResources(this.gcSRepairItemName, "gcSRepairItemName");
            this.gcSRepairItemName.FieldName = "REPAIR_ITEM_NAME";
            this.gcSRepairItemName.Name = "gcSRepairItemName";
            // 
            // gcWorkCategoryTypeName
            // 
            resources.ApplyResources(this.gcWorkCategoryTypeName, "gcWorkCategoryTypeName");
            this.gcWorkCategoryTypeName.ColumnEdit = this.luWorkCategoryList;
            this.gcWorkCategoryTypeName.FieldName = "WORK_CATEGORY_ID";
            this.gcWorkCategoryTypeName.Name = "gcWorkCategoryTypeName";
            // 
            // gcManHour
            // 
            resources.ApplyResources(this.gcManHour, "gcManHour");
            this.gcManHour.ColumnEdit = this.spManHour;
            this.gcManHour.FieldName = "REPAIR_ITEM_MAN_HOUR";
            this.gcManHour.Name = "gcManHour";
            // 
            // gcManHourMoney
            // 
            resources.ApplyResources(this.gcManHourMoney, "gcManHourMoney");
            this.gcManHourMoney.ColumnEdit = this.calManHourMoney;
            this.gcManHourMoney.DisplayFormat.FormatString = "c";
            this.gcManHourMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcManHourMoney.FieldName = "REPAIR_ITEM_MANHOUR_MONEY";
            this.gcManHourMoney.Name = "gcManHourMoney";
            // 
            // gcRepairItemRemark
            // 
            resources.ApplyResources(this.gcRepairItemRemark, "gcRepairItemRemark");
            this.gcRepairItemRemark.FieldName = "REPAIR_ITEM_REMARK";
            this.gcRepairItemRemark.Name = "gcRepairItemRemark";
            // 
            // Repair_Property_View
            // 
            this.Repair_Property_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRepairPropertyName,
            this.gcRepairPropertyRemark,
            this.gcRepairtProperyIsDefault});
            this.Repair_Property_View.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.Repair_Property_View.GridControl = this.dgvContent;
            this.Repair_Property_View.Name = "Repair_Property_View";
            this.Repair_Property_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Repair_Property_View.OptionsView.ShowGroupPanel = false;
            // 
            // gcRepairPropertyName
            // 
            resources.ApplyResources(this.gcRepairPropertyName, "gcRepairPropertyName");
            this.gcRepairPropertyName.FieldName = "REPAIR_PROPERTY_NAME";
            this.gcRepairPropertyName.Name = "gcRepairPropertyName";
            // 
            // gcRepairPropertyRemark
            // 
            resources.ApplyResources(this.gcRepairPropertyRemark, "gcRepairPropertyRemark");
            this.gcRepairPropertyRemark.FieldName = "REPAIR_PROPERTY_REMARK";
            this.gcRepairPropertyRemark.Name = "gcRepairPropertyRemark";
            // 
            // gcRepairtProperyIsDefault
            // 
            resources.ApplyResources(this.gcRepairtProperyIsDefault, "gcRepairtProperyIsDefault");
            this.gcRepairtProperyIsDefault.ColumnEdit = this.chkIsDefault;
            this.gcRepairtProperyIsDefault.FieldName = "IS_DEFAULT";
            this.gcRepairtProperyIsDefault.Name = "gcRepairtProperyIsDefault";
            // 
            // Accessory_Name_View
            // 
            resources.ApplyResources(this.Accessory_Name_View, "Accessory_Name_View");
            this.Accessory_Name_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryCode,
            this.gcAccessoryNameSelector,
            this.gcAccessoryUnitName2,
            this.gcIsOE,
            this.gcOrginalCode,
            this.gcUsedVehicleModel,
            this.gcPictureCode,
            this.gcReferenceSellPrice,
            this.gcProductor,
            this.gcAccessoryRemark,
            this.gcAccessoryOfficialSellPrice});
            this.Accessory_Name_View.GridControl = this.dgvContent;
            this.Accessory_Name_View.Name = "Accessory_Name_View";
            this.Accessory_Name_View.OptionsMenu.EnableColumnMenu = false;
            this.Accessory_Name_View.OptionsMenu.EnableFooterMenu = false;
            this.Accessory_Name_View.OptionsMenu.EnableGroupPanelMenu = false;
            this.Accessory_Name_View.OptionsPrint.PrintDetails = true;
            this.Accessory_Name_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Accessory_Name_View.OptionsView.ShowChildrenInGroupPanel = true;
            this.Accessory_Name_View.OptionsView.ShowGroupPanel = false;
            this.Accessory_Name_View.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Accessory_Name_View_CellValueChanged);
            // 
            // gcAccessoryCode
            // 
            resources.ApplyResources(this.gcAccessoryCode, "gcAccessoryCode");
            this.gcAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.gcAccessoryCode.Name = "gcAccessoryCode";
            // 
            // gcAccessoryNameSelector
            // 
            resources.ApplyResources(this.gcAccessoryNameSelector, "gcAccessoryNameSelector");
            this.gcAccessoryNameSelector.ColumnEdit = this.gluStandardAccessoryList;
            this.gcAccessoryNameSelector.FieldName = "ACCESSORY_NAME_ID";
            this.gcAccessoryNameSelector.Name = "gcAccessoryNameSelector";
            // 
            // gcAccessoryUnitName2
            // 
            resources.ApplyResources(this.gcAccessoryUnitName2, "gcAccessoryUnitName2");
            this.gcAccessoryUnitName2.ColumnEdit = this.Common_Input_List;
            this.gcAccessoryUnitName2.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnitName2.Name = "gcAccessoryUnitName2";
            // 
            // gcIsOE
            // 
            resources.ApplyResources(this.gcIsOE, "gcIsOE");
            this.gcIsOE.ColumnEdit = this.chkIsOE;
            this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcIsOE.Name = "gcIsOE";
            // 
            // gcOrginalCode
            // 
            resources.ApplyResources(this.gcOrginalCode, "gcOrginalCode");
            this.gcOrginalCode.FieldName = "ACCESSORY_ORG_NO";
            this.gcOrginalCode.Name = "gcOrginalCode";
            // 
            // gcUsedVehicleModel
            // 
            resources.ApplyResources(this.gcUsedVehicleModel, "gcUsedVehicleModel");
            this.gcUsedVehicleModel.ColumnEdit = this.gluEditVehicleModel;
            this.gcUsedVehicleModel.FieldName = "VEHICLE_MODEL_ID";
            this.gcUsedVehicleModel.Name = "gcUsedVehicleModel";
            // 
            // gcPictureCode
            // 
            resources.ApplyResources(this.gcPictureCode, "gcPictureCode");
            this.gcPictureCode.FieldName = "ACCESSORY_PIC_NO";
            this.gcPictureCode.Name = "gcPictureCode";
            // 
            // gcReferenceSellPrice
            // 
            resources.ApplyResources(this.gcReferenceSellPrice, "gcReferenceSellPrice");
            this.gcReferenceSellPrice.ColumnEdit = this.priceEdit;
            this.gcReferenceSellPrice.DisplayFormat.FormatString = "c";
            this.gcReferenceSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcReferenceSellPrice.FieldName = "ACCESSORY_REFRENCE_SELL_PRICE";
            this.gcReferenceSellPrice.Name = "gcReferenceSellPrice";
            // 
            // gcProductor
            // 
            resources.ApplyResources(this.gcProductor, "gcProductor");
            this.gcProductor.ColumnEdit = this.gluProductor;
            this.gcProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcProductor.Name = "gcProductor";
            // 
            // gcAccessoryRemark
            // 
            resources.ApplyResources(this.gcAccessoryRemark, "gcAccessoryRemark");
            this.gcAccessoryRemark.FieldName = "ACCESSORY_REMARK";
            this.gcAccessoryRemark.Name = "gcAccessoryRemark";
            // 
            // gcAccessoryOfficialSellPrice
            // 
            resources.ApplyResources(this.gcAccessoryOfficialSellPrice, "gcAccessoryOfficialSellPrice");
            this.gcAccessoryOfficialSellPrice.ColumnEdit = this.priceEdit;
            this.gcAccessoryOfficialSellPrice.DisplayFormat.FormatString = "C2";
            this.gcAccessoryOfficialSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAccessoryOfficialSellPrice.FieldName = "ACCESSORY_OFFICIAL_SELL_PRICE";
            this.gcAccessoryOfficialSellPrice.Name = "gcAccessoryOfficialSellPrice";
            // 
            // Vehicle_Model_View
            // 
            this.Vehicle_Model_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcVehicle_Model_Name,
            this.gcVehicle_Model_Remark,
            this.gcVehicle_Model_Level,
            this.gcVehicle_Model_Is_Default,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.Vehicle_Model_View.GridControl = this.dgvContent;
            this.Vehicle_Model_View.Name = "Vehicle_Model_View";
            this.Vehicle_Model_View.OptionsMenu.EnableColumnMenu = false;
            this.Vehicle_Model_View.OptionsMenu.EnableFooterMenu = false;
            this.Vehicle_Model_View.OptionsMenu.EnableGroupPanelMenu = false;
            this.Vehicle_Model_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Vehicle_Model_View.OptionsView.ShowGroupPanel = false;
            // 
            // gcVehicle_Model_Name
            // 
            resources.ApplyResources(this.gcVehicle_Model_Name, "gcVehicle_Model_Name");
            this.gcVehicle_Model_Name.FieldName = "VEHICLE_MODEL_NAME";
            this.gcVehicle_Model_Name.Name = "gcVehicle_Model_Name";
            // 
            // gcVehicle_Model_Remark
            // 
            resources.ApplyResources(this.gcVehicle_Model_Remark, "gcVehicle_Model_Remark");
            this.gcVehicle_Model_Remark.FieldName = "VEHICLE_MODEL_REMARK";
            this.gcVehicle_Model_Remark.Name = "gcVehicle_Model_Remark";
            // 
            // gcVehicle_Model_Level
            // 
            resources.ApplyResources(this.gcVehicle_Model_Level, "gcVehicle_Model_Level");
            this.gcVehicle_Model_Level.ColumnEdit = this.lueVehicleGrade;
            this.gcVehicle_Model_Level.FieldName = "VEHICLE_GRADE_VALUE";
            this.gcVehicle_Model_Level.Name = "gcVehicle_Model_Level";
            // 
            // gcVehicle_Model_Is_Default
            // 
            resources.ApplyResources(this.gcVehicle_Model_Is_Default, "gcVehicle_Model_Is_Default");
            this.gcVehicle_Model_Is_Default.ColumnEdit = this.chkIsDefault;
            this.gcVehicle_Model_Is_Default.FieldName = "IS_DEFAULT";
            this.gcVehicle_Model_Is_Default.Name = "gcVehicle_Model_Is_Default";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.FieldName = "DISPLACEMENT";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.FieldName = "PRODUCE_DATE";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.FieldName = "ENGINE_MODEL";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.FieldName = "GEAR_BOX";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // Standard_Accessory_Name_View
            // 
            this.Standard_Accessory_Name_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryName,
            this.gcNickName,
            this.gcUnit,
            this.gcRemark});
            this.Standard_Accessory_Name_View.GridControl = this.dgvContent;
            this.Standard_Accessory_Name_View.Name = "Standard_Accessory_Name_View";
            this.Standard_Accessory_Name_View.OptionsMenu.EnableColumnMenu = false;
            this.Standard_Accessory_Name_View.OptionsMenu.EnableFooterMenu = false;
            this.Standard_Accessory_Name_View.OptionsMenu.EnableGroupPanelMenu = false;
            this.Standard_Accessory_Name_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Standard_Accessory_Name_View.OptionsView.ShowGroupPanel = false;
            // 
            // gcAccessoryName
            // 
            resources.ApplyResources(this.gcAccessoryName, "gcAccessoryName");
            this.gcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryName.Name = "gcAccessoryName";
            // 
            // gcNickName
            // 
            resources.ApplyResources(this.gcNickName, "gcNickName");
            this.gcNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.gcNickName.Name = "gcNickName";
            // 
            // gcUnit
            // 
            resources.ApplyResources(this.gcUnit, "gcUnit");
            this.gcUnit.ColumnEdit = this.Common_Input_List;
            this.gcUnit.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcUnit.Name = "gcUnit";
            // 
            // gcRemark
            // 
            resources.ApplyResources(this.gcRemark, "gcRemark");
            this.gcRemark.FieldName = "ACCESSORY_REMARK";
            this.gcRemark.Name = "gcRemark";
            // 
            // Repair_Type_View
            // 
            this.Repair_Type_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRepairTypeName,
            this.gcRepairTypeRemark,
            this.gcSettlementCompanyType,
            this.gcIsDefault});
            this.Repair_Type_View.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.Repair_Type_View.GridControl = this.dgvContent;
            this.Repair_Type_View.Name = "Repair_Type_View";
            this.Repair_Type_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Repair_Type_View.OptionsView.ShowGroupPanel = false;
            // 
            // gcRepairTypeName
            // 
            resources.ApplyResources(this.gcRepairTypeName, "gcRepairTypeName");
            this.gcRepairTypeName.FieldName = "REPAIR_TYPE_NAME";
            this.gcRepairTypeName.Name = "gcRepairTypeName";
            // 
            // gcRepairTypeRemark
            // 
            resources.ApplyResources(this.gcRepairTypeRemark, "gcRepairTypeRemark");
            this.gcRepairTypeRemark.FieldName = "REPAIR_TYPE_REMARK";
            this.gcRepairTypeRemark.Name = "gcRepairTypeRemark";
            // 
            // gcSettlementCompanyType
            // 
            resources.ApplyResources(this.gcSettlementCompanyType, "gcSettlementCompanyType");
            this.gcSettlementCompanyType.ColumnEdit = this.lupSettlementCompanyType;
            this.gcSettlementCompanyType.FieldName = "SETTLEMENT_COMPANY_TYPE";
            this.gcSettlementCompanyType.Name = "gcSettlementCompanyType";
            // 
            // gcIsDefault
            // 
            resources.ApplyResources(this.gcIsDefault, "gcIsDefault");
            this.gcIsDefault.ColumnEdit = this.chkIsDefault;
            this.gcIsDefault.FieldName = "IS_DEFAULT";
            this.gcIsDefault.Name = "gcIsDefault";
            // 
            // Storage_View
            // 
            this.Storage_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcStorageName,
            this.gcIsDefaultStorage,
            this.gcStorageRemark});
            this.Storage_View.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.Storage_View.GridControl = this.dgvContent;
            this.Storage_View.Name = "Storage_View";
            this.Storage_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Storage_View.OptionsView.ShowGroupPanel = false;
            // 
            // gcStorageName
            // 
            resources.ApplyResources(this.gcStorageName, "gcStorageName");
            this.gcStorageName.FieldName = "STORAGE_NAME";
            this.gcStorageName.Name = "gcStorageName";
            // 
            // gcIsDefaultStorage
            // 
            resources.ApplyResources(this.gcIsDefaultStorage, "gcIsDefaultStorage");
            this.gcIsDefaultStorage.ColumnEdit = this.chkIsDefault;
            this.gcIsDefaultStorage.FieldName = "STORAGE_IS_DEFAULT";
            this.gcIsDefaultStorage.Name = "gcIsDefaultStorage";
            // 
            // gcStorageRemark
            // 
            resources.ApplyResources(this.gcStorageRemark, "gcStorageRemark");
            this.gcStorageRemark.FieldName = "STORAGE_REMARK";
            this.gcStorageRemark.Name = "gcStorageRemark";
            // 
            // Vehicle_Grade_View
            // 
            this.Vehicle_Grade_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcVehicleGradeName,
            this.gcManhourMoneyRate});
            this.Vehicle_Grade_View.GridControl = this.dgvContent;
            this.Vehicle_Grade_View.Name = "Vehicle_Grade_View";
            this.Vehicle_Grade_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Vehicle_Grade_View.OptionsView.ShowGroupPanel = false;
            // 
            // gcVehicleGradeName
            // 
            resources.ApplyResources(this.gcVehicleGradeName, "gcVehicleGradeName");
            this.gcVehicleGradeName.FieldName = "STR_NAME";
            this.gcVehicleGradeName.Name = "gcVehicleGradeName";
            // 
            // gcManhourMoneyRate
            // 
            resources.ApplyResources(this.gcManhourMoneyRate, "gcManhourMoneyRate");
            this.gcManhourMoneyRate.ColumnEdit = this.riseManhourRate;
            this.gcManhourMoneyRate.DisplayFormat.FormatString = "{0:N2}";
            this.gcManhourMoneyRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcManhourMoneyRate.FieldName = "STR_VALUE2";
            this.gcManhourMoneyRate.GroupFormat.FormatString = "{0:N2}";
            this.gcManhourMoneyRate.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcManhourMoneyRate.Name = "gcManhourMoneyRate";
            // 
            // gvCommonInputView
            // 
            this.gvCommonInputView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCommonInputName});
            this.gvCommonInputView.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.gvCommonInputView.GridControl = this.dgvContent;
            this.gvCommonInputView.Name = "gvCommonInputView";
            this.gvCommonInputView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvCommonInputView.OptionsView.ShowGroupPanel = false;
            // 
            // gcCommonInputName
            // 
            resources.ApplyResources(this.gcCommonInputName, "gcCommonInputName");
            this.gcCommonInputName.FieldName = "STR_NAME";
            this.gcCommonInputName.Name = "gcCommonInputName";
            // 
            // Member_TaoCan_View
            // 
            this.Member_TaoCan_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcServiceItemName,
            this.gcWorkCategory,
            this.gcManhourAmount,
            this.gcManhourMoney1});
            this.Member_TaoCan_View.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.Member_TaoCan_View.GridControl = this.dgvContent;
            this.Member_TaoCan_View.Name = "Member_TaoCan_View";
            this.Member_TaoCan_View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.Member_TaoCan_View.OptionsView.ShowGroupPanel = false;
            this.Member_TaoCan_View.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Member_TaoCan_View_CellValueChanged);
            // 
            // gcServiceItemName
            // 
            resources.ApplyResources(this.gcServiceItemName, "gcServiceItemName");
            this.gcServiceItemName.ColumnEdit = this.lueRepairItemList;
            this.gcServiceItemName.FieldName = "STR_NAME";
            this.gcServiceItemName.Name = "gcServiceItemName";
            this.gcServiceItemName.OptionsFilter.AllowFilter = false;
            // 
            // gcWorkCategory
            // 
            resources.ApplyResources(this.gcWorkCategory, "gcWorkCategory");
            this.gcWorkCategory.ColumnEdit = this.luWorkCategoryList;
            this.gcWorkCategory.FieldName = "WORK_CATEGORY_ID";
            this.gcWorkCategory.Name = "gcWorkCategory";
            this.gcWorkCategory.OptionsColumn.ReadOnly = true;
            this.gcWorkCategory.OptionsFilter.AllowFilter = false;
            // 
            // gcManhourAmount
            // 
            resources.ApplyResources(this.gcManhourAmount, "gcManhourAmount");
            this.gcManhourAmount.FieldName = "REPAIR_ITEM_MAN_HOUR";
            this.gcManhourAmount.Name = "gcManhourAmount";
            this.gcManhourAmount.OptionsColumn.ReadOnly = true;
            this.gcManhourAmount.OptionsFilter.AllowFilter = false;
            // 
            // gcManhourMoney1
            // 
            resources.ApplyResources(this.gcManhourMoney1, "gcManhourMoney1");
            this.gcManhourMoney1.FieldName = "REPAIR_ITEM_MANHOUR_MONEY";
            this.gcManhourMoney1.Name = "gcManhourMoney1";
            this.gcManhourMoney1.OptionsColumn.ReadOnly = true;
            this.gcManhourMoney1.OptionsFilter.AllowFilter = false;
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28});
            this.gridView5.GridControl = this.dgvContent;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn24
            // 
            resources.ApplyResources(this.gridColumn24, "gridColumn24");
            this.gridColumn24.FieldName = "VEHICLE_TYPE_NAME";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            resources.ApplyResources(this.gridColumn25, "gridColumn25");
            this.gridColumn25.FieldName = "IS_DEFAULT";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn26
            // 
            resources.ApplyResources(this.gridColumn26, "gridColumn26");
            this.gridColumn26.FieldName = "RMEMBER_MAN_HOUR_PREFERENCE_RATE";
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn27
            // 
            resources.ApplyResources(this.gridColumn27, "gridColumn27");
            this.gridColumn27.FieldName = "RMEMBER_ACCESSORY_PREFERENCE_RATE";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn28
            // 
            resources.ApplyResources(this.gridColumn28, "gridColumn28");
            this.gridColumn28.FieldName = "RMEMBER_ACCESSORY_MAN_PREFERENCE";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // frmMainPanel
            // 
            this.frmMainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.frmMainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.frmMainPanel.Controls.Add(this.panContent);
            this.frmMainPanel.Controls.Add(this.toolBar);
            resources.ApplyResources(this.frmMainPanel, "frmMainPanel");
            this.frmMainPanel.DrawTitleBox = false;
            this.frmMainPanel.Name = "frmMainPanel";
            // 
            // panContent
            // 
            this.panContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.panContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panContent.Controls.Add(this.panRightDock);
            this.panContent.Controls.Add(this.expandableSplitter1);
            this.panContent.Controls.Add(this.ebLeftPanel);
            resources.ApplyResources(this.panContent, "panContent");
            this.panContent.Name = "panContent";
            // 
            // panRightDock
            // 
            this.panRightDock.BackColor = System.Drawing.Color.Transparent;
            this.panRightDock.CanvasColor = System.Drawing.SystemColors.Control;
            this.panRightDock.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panRightDock.Controls.Add(this.dgvContent);
            this.panRightDock.Controls.Add(this.panel1);
            this.panRightDock.Controls.Add(this.panQuery);
            resources.ApplyResources(this.panRightDock, "panRightDock");
            this.panRightDock.Name = "panRightDock";
            this.panRightDock.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panRightDock.Style.BackColorGradientAngle = 90;
            this.panRightDock.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.panRightDock.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panRightDock.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panRightDock.Style.BorderBottomWidth = 1;
            this.panRightDock.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panRightDock.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panRightDock.Style.BorderLeftWidth = 1;
            this.panRightDock.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panRightDock.Style.BorderRightWidth = 1;
            this.panRightDock.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panRightDock.Style.BorderTopWidth = 1;
            this.panRightDock.Style.CornerDiameter = 4;
            this.panRightDock.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panRightDock.Style.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panRightDock.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panRightDock.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panRightDock.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton7);
            this.panel1.Controls.Add(this.radioButton6);
            this.panel1.Controls.Add(this.radioButton5);
            this.panel1.Controls.Add(this.radioButton4);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // radioButton7
            // 
            resources.ApplyResources(this.radioButton7, "radioButton7");
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Click += new System.EventHandler(this.ChangeType_Click);
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton6
            // 
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Click += new System.EventHandler(this.ChangeType_Click);
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.ChangeType_Click);
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.ChangeType_Click);
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.ChangeType_Click);
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.ChangeType_Click);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.ChangeType_Click);
            // 
            // panQuery
            // 
            this.panQuery.Controls.Add(this.cmdQuery);
            this.panQuery.Controls.Add(this.txtQuery);
            resources.ApplyResources(this.panQuery, "panQuery");
            this.panQuery.Name = "panQuery";
            // 
            // cmdQuery
            // 
            this.cmdQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.cmdQuery, "cmdQuery");
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Click += new System.EventHandler(this.cmdQuery_Click);
            // 
            // txtQuery
            // 
            this.txtQuery.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.txtQuery, "txtQuery");
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.TextChanged += new System.EventHandler(this.cmdQuery_Click);
            this.txtQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuery_KeyDown);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandActionDoubleClick = true;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            resources.ApplyResources(this.expandableSplitter1, "expandableSplitter1");
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabStop = false;
            // 
            // ebLeftPanel
            // 
            this.ebLeftPanel.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.ebLeftPanel.BackColor = System.Drawing.SystemColors.Control;
            this.ebLeftPanel.BackStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground2;
            this.ebLeftPanel.BackStyle.BackColorGradientAngle = 90;
            this.ebLeftPanel.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ebLeftPanel.ColorScheme.BarPopupBorder = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ebLeftPanel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.ebLeftPanel, "ebLeftPanel");
            this.ebLeftPanel.GroupImages = null;
            this.ebLeftPanel.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.grpItemBaseData,
            this.grpItemElse});
            this.ebLeftPanel.Images = null;
            this.ebLeftPanel.Name = "ebLeftPanel";
            // 
            // grpItemBaseData
            // 
            this.grpItemBaseData.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.grpItemBaseData.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpItemBaseData.BackStyle.BorderBottomWidth = 1;
            this.grpItemBaseData.BackStyle.BorderColor = System.Drawing.Color.White;
            this.grpItemBaseData.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpItemBaseData.BackStyle.BorderLeftWidth = 1;
            this.grpItemBaseData.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpItemBaseData.BackStyle.BorderRightWidth = 1;
            this.grpItemBaseData.Cursor = System.Windows.Forms.Cursors.Default;
            this.grpItemBaseData.Expanded = true;
            this.grpItemBaseData.Name = "grpItemBaseData";
            this.grpItemBaseData.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.BlueGradient;
            this.grpItemBaseData.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cmdVehicleTrademark,
            this.cmdVehicleModel,
            this.cmdVehicleGrade,
            this.cmdAccessoryName,
            this.cmdWorkCategory,
            this.cmdRepairType,
            this.cmdRepairProperty,
            this.cmdCarType,
            this.cmdCustomerSource,
            this.cmdCustomerImportant,
            this.cmdMemberTaocanItem,
            this.REPAIR_MEMBER_TYPE,
            this.buttonItem1,
            this.buttonItem2});
            resources.ApplyResources(this.grpItemBaseData, "grpItemBaseData");
            this.grpItemBaseData.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.grpItemBaseData.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.grpItemBaseData.TitleHotStyle.CornerDiameter = 3;
            this.grpItemBaseData.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpItemBaseData.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpItemBaseData.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.grpItemBaseData.TitleStyle.BackColor = System.Drawing.Color.White;
            this.grpItemBaseData.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.grpItemBaseData.TitleStyle.CornerDiameter = 3;
            this.grpItemBaseData.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpItemBaseData.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpItemBaseData.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            // 
            // cmdVehicleTrademark
            // 
            this.cmdVehicleTrademark.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdVehicleTrademark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVehicleTrademark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdVehicleTrademark.HotFontUnderline = true;
            this.cmdVehicleTrademark.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdVehicleTrademark.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.cmdVehicleTrademark.ImagePaddingHorizontal = 8;
            this.cmdVehicleTrademark.Name = "cmdVehicleTrademark";
            resources.ApplyResources(this.cmdVehicleTrademark, "cmdVehicleTrademark");
            this.cmdVehicleTrademark.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdVehicleModel
            // 
            this.cmdVehicleModel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdVehicleModel.CanCustomize = false;
            this.cmdVehicleModel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVehicleModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdVehicleModel.HotFontBold = true;
            this.cmdVehicleModel.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdVehicleModel.ImagePaddingHorizontal = 8;
            this.cmdVehicleModel.Name = "cmdVehicleModel";
            this.cmdVehicleModel.SplitButton = true;
            resources.ApplyResources(this.cmdVehicleModel, "cmdVehicleModel");
            this.cmdVehicleModel.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdVehicleGrade
            // 
            this.cmdVehicleGrade.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdVehicleGrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVehicleGrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdVehicleGrade.HotFontUnderline = true;
            this.cmdVehicleGrade.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdVehicleGrade.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.cmdVehicleGrade.ImagePaddingHorizontal = 8;
            this.cmdVehicleGrade.Name = "cmdVehicleGrade";
            resources.ApplyResources(this.cmdVehicleGrade, "cmdVehicleGrade");
            this.cmdVehicleGrade.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdAccessoryName
            // 
            this.cmdAccessoryName.BeginGroup = true;
            this.cmdAccessoryName.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdAccessoryName.CanCustomize = false;
            this.cmdAccessoryName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAccessoryName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdAccessoryName.HotFontBold = true;
            this.cmdAccessoryName.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdAccessoryName.ImagePaddingHorizontal = 8;
            this.cmdAccessoryName.Name = "cmdAccessoryName";
            resources.ApplyResources(this.cmdAccessoryName, "cmdAccessoryName");
            this.cmdAccessoryName.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdWorkCategory
            // 
            this.cmdWorkCategory.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdWorkCategory.CanCustomize = false;
            this.cmdWorkCategory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdWorkCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdWorkCategory.HotFontBold = true;
            this.cmdWorkCategory.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdWorkCategory.ImagePaddingHorizontal = 8;
            this.cmdWorkCategory.Name = "cmdWorkCategory";
            resources.ApplyResources(this.cmdWorkCategory, "cmdWorkCategory");
            this.cmdWorkCategory.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdRepairType
            // 
            this.cmdRepairType.BeginGroup = true;
            this.cmdRepairType.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdRepairType.CanCustomize = false;
            this.cmdRepairType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRepairType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdRepairType.HotFontBold = true;
            this.cmdRepairType.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdRepairType.ImagePaddingHorizontal = 8;
            this.cmdRepairType.Name = "cmdRepairType";
            resources.ApplyResources(this.cmdRepairType, "cmdRepairType");
            this.cmdRepairType.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdRepairProperty
            // 
            this.cmdRepairProperty.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdRepairProperty.CanCustomize = false;
            this.cmdRepairProperty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRepairProperty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdRepairProperty.HotFontBold = true;
            this.cmdRepairProperty.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdRepairProperty.ImagePaddingHorizontal = 8;
            this.cmdRepairProperty.Name = "cmdRepairProperty";
            resources.ApplyResources(this.cmdRepairProperty, "cmdRepairProperty");
            this.cmdRepairProperty.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdCarType
            // 
            this.cmdCarType.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdCarType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCarType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdCarType.HotFontUnderline = true;
            this.cmdCarType.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdCarType.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.cmdCarType.ImagePaddingHorizontal = 8;
            this.cmdCarType.Name = "cmdCarType";
            resources.ApplyResources(this.cmdCarType, "cmdCarType");
            this.cmdCarType.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdCustomerSource
            // 
            this.cmdCustomerSource.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdCustomerSource.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCustomerSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdCustomerSource.HotFontUnderline = true;
            this.cmdCustomerSource.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdCustomerSource.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.cmdCustomerSource.ImagePaddingHorizontal = 8;
            this.cmdCustomerSource.Name = "cmdCustomerSource";
            resources.ApplyResources(this.cmdCustomerSource, "cmdCustomerSource");
            this.cmdCustomerSource.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdCustomerImportant
            // 
            this.cmdCustomerImportant.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdCustomerImportant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCustomerImportant.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdCustomerImportant.HotFontUnderline = true;
            this.cmdCustomerImportant.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdCustomerImportant.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.cmdCustomerImportant.ImagePaddingHorizontal = 8;
            this.cmdCustomerImportant.Name = "cmdCustomerImportant";
            resources.ApplyResources(this.cmdCustomerImportant, "cmdCustomerImportant");
            this.cmdCustomerImportant.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdMemberTaocanItem
            // 
            this.cmdMemberTaocanItem.BeginGroup = true;
            this.cmdMemberTaocanItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdMemberTaocanItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMemberTaocanItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdMemberTaocanItem.HotFontUnderline = true;
            this.cmdMemberTaocanItem.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdMemberTaocanItem.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.cmdMemberTaocanItem.ImagePaddingHorizontal = 8;
            this.cmdMemberTaocanItem.Name = "cmdMemberTaocanItem";
            resources.ApplyResources(this.cmdMemberTaocanItem, "cmdMemberTaocanItem");
            this.cmdMemberTaocanItem.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // REPAIR_MEMBER_TYPE
            // 
            this.REPAIR_MEMBER_TYPE.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.REPAIR_MEMBER_TYPE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.REPAIR_MEMBER_TYPE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.REPAIR_MEMBER_TYPE.HotFontUnderline = true;
            this.REPAIR_MEMBER_TYPE.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.REPAIR_MEMBER_TYPE.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.REPAIR_MEMBER_TYPE.ImagePaddingHorizontal = 8;
            this.REPAIR_MEMBER_TYPE.Name = "REPAIR_MEMBER_TYPE";
            resources.ApplyResources(this.REPAIR_MEMBER_TYPE, "REPAIR_MEMBER_TYPE");
            this.REPAIR_MEMBER_TYPE.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // buttonItem1
            // 
            this.buttonItem1.BeginGroup = true;
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.buttonItem1.HotFontUnderline = true;
            this.buttonItem1.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.buttonItem1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            resources.ApplyResources(this.buttonItem1, "buttonItem1");
            this.buttonItem1.Visible = false;
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.buttonItem2.HotFontUnderline = true;
            this.buttonItem2.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.buttonItem2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            resources.ApplyResources(this.buttonItem2, "buttonItem2");
            this.buttonItem2.Visible = false;
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // grpItemElse
            // 
            this.grpItemElse.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.grpItemElse.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpItemElse.BackStyle.BorderBottomWidth = 1;
            this.grpItemElse.BackStyle.BorderColor = System.Drawing.Color.White;
            this.grpItemElse.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpItemElse.BackStyle.BorderLeftWidth = 1;
            this.grpItemElse.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpItemElse.BackStyle.BorderRightWidth = 1;
            this.grpItemElse.Cursor = System.Windows.Forms.Cursors.Default;
            this.grpItemElse.Name = "grpItemElse";
            this.grpItemElse.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.BlueGradient;
            this.grpItemElse.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cmdStorageList,
            this.cmdStandardAccessoryName,
            this.cmdStandardRepairItem,
            this.cmdStandardInsuranceItem,
            this.cmdCommonInputString,
            this.cmdToolName});
            resources.ApplyResources(this.grpItemElse, "grpItemElse");
            this.grpItemElse.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.grpItemElse.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.grpItemElse.TitleHotStyle.CornerDiameter = 3;
            this.grpItemElse.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpItemElse.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpItemElse.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.grpItemElse.TitleStyle.BackColor = System.Drawing.Color.White;
            this.grpItemElse.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.grpItemElse.TitleStyle.CornerDiameter = 3;
            this.grpItemElse.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpItemElse.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpItemElse.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            // 
            // cmdStorageList
            // 
            this.cmdStorageList.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdStorageList.CanCustomize = false;
            this.cmdStorageList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdStorageList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdStorageList.HotFontBold = true;
            this.cmdStorageList.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdStorageList.ImagePaddingHorizontal = 8;
            this.cmdStorageList.Name = "cmdStorageList";
            resources.ApplyResources(this.cmdStorageList, "cmdStorageList");
            this.cmdStorageList.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdStandardAccessoryName
            // 
            this.cmdStandardAccessoryName.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdStandardAccessoryName.CanCustomize = false;
            this.cmdStandardAccessoryName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdStandardAccessoryName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdStandardAccessoryName.HotFontBold = true;
            this.cmdStandardAccessoryName.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdStandardAccessoryName.ImagePaddingHorizontal = 8;
            this.cmdStandardAccessoryName.Name = "cmdStandardAccessoryName";
            resources.ApplyResources(this.cmdStandardAccessoryName, "cmdStandardAccessoryName");
            this.cmdStandardAccessoryName.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdStandardRepairItem
            // 
            this.cmdStandardRepairItem.BeginGroup = true;
            this.cmdStandardRepairItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdStandardRepairItem.CanCustomize = false;
            this.cmdStandardRepairItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdStandardRepairItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdStandardRepairItem.HotFontBold = true;
            this.cmdStandardRepairItem.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdStandardRepairItem.ImagePaddingHorizontal = 8;
            this.cmdStandardRepairItem.Name = "cmdStandardRepairItem";
            resources.ApplyResources(this.cmdStandardRepairItem, "cmdStandardRepairItem");
            this.cmdStandardRepairItem.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdStandardInsuranceItem
            // 
            this.cmdStandardInsuranceItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdStandardInsuranceItem.CanCustomize = false;
            this.cmdStandardInsuranceItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdStandardInsuranceItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdStandardInsuranceItem.HotFontBold = true;
            this.cmdStandardInsuranceItem.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdStandardInsuranceItem.ImagePaddingHorizontal = 8;
            this.cmdStandardInsuranceItem.Name = "cmdStandardInsuranceItem";
            resources.ApplyResources(this.cmdStandardInsuranceItem, "cmdStandardInsuranceItem");
            this.cmdStandardInsuranceItem.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdCommonInputString
            // 
            this.cmdCommonInputString.BeginGroup = true;
            this.cmdCommonInputString.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdCommonInputString.CanCustomize = false;
            this.cmdCommonInputString.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCommonInputString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdCommonInputString.HotFontBold = true;
            this.cmdCommonInputString.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdCommonInputString.ImagePaddingHorizontal = 8;
            this.cmdCommonInputString.Name = "cmdCommonInputString";
            resources.ApplyResources(this.cmdCommonInputString, "cmdCommonInputString");
            this.cmdCommonInputString.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // cmdToolName
            // 
            this.cmdToolName.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdToolName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdToolName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.cmdToolName.HotFontUnderline = true;
            this.cmdToolName.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.cmdToolName.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.cmdToolName.ImagePaddingHorizontal = 8;
            this.cmdToolName.Name = "cmdToolName";
            resources.ApplyResources(this.cmdToolName, "cmdToolName");
            this.cmdToolName.Click += new System.EventHandler(this.SelectedItemChanged);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolBar, "toolBar");
            this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAdd,
            this.cmdModify,
            this.cmdDelete,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.cmdExit});
            this.toolBar.Name = "toolBar";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Image = global::GMIS_Client.Properties.Resources.添加;
            resources.ApplyResources(this.cmdAdd, "cmdAdd");
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdModify
            // 
            this.cmdModify.Image = global::GMIS_Client.Properties.Resources.修改;
            resources.ApplyResources(this.cmdModify, "cmdModify");
            this.cmdModify.Name = "cmdModify";
            this.cmdModify.Click += new System.EventHandler(this.cmdModify_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = global::GMIS_Client.Properties.Resources.删除32;
            resources.ApplyResources(this.cmdDelete, "cmdDelete");
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::GMIS_Client.Properties.Resources.导出;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // cmdExit
            // 
            this.cmdExit.Image = global::GMIS_Client.Properties.Resources.close;
            resources.ApplyResources(this.cmdExit, "cmdExit");
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // bsToolsName
            // 
            this.bsToolsName.Sort = "";
            //
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // frmBaseDataMaintain
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.frmMainPanel);
            this.Controls.Add(this.lblTitle);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmBaseDataMaintain";
            this.Load += new System.EventHandler(this.frmBaseDataMaintain_Load);
            this.ResizeBegin += new System.EventHandler(this.frmBaseDataMaintain_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.frmBaseDataMaintain_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.dgvContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContentSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Work_Category_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spWorkHourRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Common_Input_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluProductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccessoryProductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccessorySelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluEditVehicleModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVehicleModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupSettlementCompanyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSettlementCompanyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luWorkCategoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spManHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calManHourMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calInsuranceMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVehicleGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseManhourRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Standard_Insurance_Item_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VEHICLE_TRADEMAKR_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vehicle_Type_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MEMBER_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_Empty_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tools_Name_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Standard_Repair_Item_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repair_Property_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Accessory_Name_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vehicle_Model_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Standard_Accessory_Name_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repair_Type_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Storage_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vehicle_Grade_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCommonInputView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Member_TaoCan_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.frmMainPanel.ResumeLayout(false);
            this.frmMainPanel.PerformLayout();
            this.panContent.ResumeLayout(false);
            this.panRightDock.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ebLeftPanel)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsToolsName)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
