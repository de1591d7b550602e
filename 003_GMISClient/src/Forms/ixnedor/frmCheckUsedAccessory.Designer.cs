using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
namespace GMIS_Client.Forms.ixnedor
{
    partial class frmCheckUsedAccessory
    {
        private System.ComponentModel.IContainer components = null;
        private RepositoryItemMemoEdit memEdit;
        private DevComponents.DotNetBar.DockSite dockSite;
        private DevComponents.DotNetBar.LabelX lblVehiclePlate;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton cmdClose;
        private System.Windows.Forms.ToolStripButton cmdCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdSave;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevComponents.DotNetBar.LabelX lblSum;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private RepositoryItemGridLookUpEdit gluAccessoryList;
        private GridView gluView;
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
        private GridColumn gcPrePrice;
        private GridColumn gcAccessoryCode;
        private GridColumn gcAccessoryName2;
        private GridColumn gcAccessoryNickName;
        private GridColumn gcUsedVehicleModel;
        private RepositoryItemGridLookUpEdit gluVehicleModelList;
        private GridView gridView3;
        private GridColumn gcVehicleModelName;
        private GridColumn gcVehicleModelRemark;
        private GridColumn gcAccessoryUnit;
        private RepositoryItemLookUpEdit luUnitList;
        private GridColumn gcIsOE;
        private GridColumn gcAccessoryUnitName;
        private GridColumn gcOrgAccessoryCode;
        private GridColumn gcRepairType;
        private RepositoryItemLookUpEdit lueRepairTypeList;
        private RepositoryItemButtonEdit delButton;
        private GridColumn gcDeleteButton;
        private GridColumn gcDetailItemRemark;
        private RepositoryItemComboBox cbPrice;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private GridView gvDetail;
        private GridColumn gcAccessoryName;
        private RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private GridView gridView2;
        private GridColumn gcAccessoryProductor;
        private RepositoryItemLookUpEdit luAccessoryProductor;
        private GridColumn gcStorage;
        private RepositoryItemLookUpEdit lueStorageList;
        private GridColumn gcStoragePosition;
        private RepositoryItemComboBox cbStoragePosition;
        private GridColumn gcAmount;
        private GridColumn gcSellPrice;
        private System.Windows.Forms.ToolStripButton cmdPrint;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStripButton cmdRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.BindingSource bsRepairNoList;
        private System.Windows.Forms.BindingSource bsRepairTypeList;
        private GridColumn gcUsedBillNo;
        private System.Windows.Forms.BindingSource bsDetail;
        private System.Windows.Forms.BindingSource bsStockAccessoryList;
        private GridLookUpEdit lueRepairNoList;
        private GridView gvInnerDetail;
        private GridColumn gcBillNo;
        private GridColumn gcVehiclePlateNo;
        private GridColumn gcCompany;
        private GridColumn gcLinkMan;
        private GridColumn gcLinkmanPhone;
        private CalcEdit txtFlMoney;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private GridColumn gcBuyPrice;
        private GridColumn gcTotalMoney;
        private GridColumn gcVehicleModelName1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevComponents.DotNetBar.LabelX lb_Checker;
        private HC.uc_AdvisementStatic uc_AdvisementStatic1;
        private HC.uc_AdvisementStatic uc_AdvisementStatic2;
        private System.Windows.Forms.ToolStripButton cmdQueryRepairItem;
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckUsedAccessory));
            this.memEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.dockSite = new DevComponents.DotNetBar.DockSite();
            this.lblVehiclePlate = new DevComponents.DotNetBar.LabelX();
            this.bsRepairNoList = new System.Windows.Forms.BindingSource(this.components);
            this.panBillContent = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFlMoney = new DevExpress.XtraEditors.CalcEdit();
            this.lueRepairNoList = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gvInnerDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehiclePlateNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkmanPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lb_Checker = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdClose = new System.Windows.Forms.ToolStripButton();
            this.cmdCancel = new System.Windows.Forms.ToolStripButton();
            this.cmdQueryRepairItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSave = new System.Windows.Forms.ToolStripButton();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.cmdRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cmdPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gluAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsStockAccessoryList = new System.Windows.Forms.BindingSource(this.components);
            this.gluView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.igcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoredPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStockAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsedVehicleModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluVehicleModelList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcVehicleModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luUnitList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRepairType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueRepairTypeList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsRepairTypeList = new System.Windows.Forms.BindingSource(this.components);
            this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetailItemRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbPrice = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.bsDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUsedBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStorage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoragePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluStandardAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.luAccessoryProductor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueStorageList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cbStoragePosition = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.uc_AdvisementStatic1 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            this.uc_AdvisementStatic2 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            ((System.ComponentModel.ISupportInitialize)(this.memEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairNoList)).BeginInit();
            this.panBillContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairNoList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.panFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUnitList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrice)).BeginInit();
            this.panDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAccessoryProductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).BeginInit();
            this.SuspendLayout();
            // 
            // memEdit
            // 
            this.memEdit.Name = "memEdit";
            // 
            // dockSite
            // 
            this.dockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite.Location = new System.Drawing.Point(0, 194);
            this.dockSite.Name = "dockSite";
            this.dockSite.Size = new System.Drawing.Size(0, 354);
            this.dockSite.TabIndex = 44;
            this.dockSite.TabStop = false;
            // 
            // lblVehiclePlate
            // 
            this.lblVehiclePlate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblVehiclePlate.BackColor = System.Drawing.Color.Transparent;
            this.lblVehiclePlate.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblVehiclePlate.Location = new System.Drawing.Point(619, 3);
            this.lblVehiclePlate.Name = "lblVehiclePlate";
            this.lblVehiclePlate.Size = new System.Drawing.Size(330, 66);
            this.lblVehiclePlate.TabIndex = 14;
            this.lblVehiclePlate.Text = "川A";
            // 
            // bsRepairNoList
            // 
            this.bsRepairNoList.Filter = "";
            // 
            // panBillContent
            // 
            this.panBillContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.panBillContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panBillContent.Controls.Add(this.txtFlMoney);
            this.panBillContent.Controls.Add(this.lueRepairNoList);
            this.panBillContent.Controls.Add(this.labelX1);
            this.panBillContent.Controls.Add(this.lb_Checker);
            this.panBillContent.Controls.Add(this.lblVehiclePlate);
            this.panBillContent.Controls.Add(this.labelX2);
            this.panBillContent.Controls.Add(this.groupPanel1);
            this.panBillContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBillContent.Location = new System.Drawing.Point(0, 119);
            this.panBillContent.Name = "panBillContent";
            this.panBillContent.Size = new System.Drawing.Size(955, 75);
            // 
            // 
            // 
            this.panBillContent.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panBillContent.Style.BackColorGradientAngle = 90;
            this.panBillContent.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBillContent.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panBillContent.Style.BorderBottomWidth = 1;
            this.panBillContent.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panBillContent.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panBillContent.Style.BorderLeftWidth = 1;
            this.panBillContent.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panBillContent.Style.BorderRightWidth = 1;
            this.panBillContent.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panBillContent.Style.BorderTopWidth = 1;
            this.panBillContent.Style.CornerDiameter = 4;
            this.panBillContent.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panBillContent.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panBillContent.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBillContent.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panBillContent.TabIndex = 42;
            // 
            // txtFlMoney
            // 
            this.txtFlMoney.Location = new System.Drawing.Point(301, 17);
            this.txtFlMoney.Name = "txtFlMoney";
            this.txtFlMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFlMoney.Properties.DisplayFormat.FormatString = "c2";
            this.txtFlMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFlMoney.Properties.EditFormat.FormatString = "f2";
            this.txtFlMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFlMoney.Size = new System.Drawing.Size(100, 21);
            this.txtFlMoney.TabIndex = 0;
            // 
            // lueRepairNoList
            // 
            this.lueRepairNoList.Location = new System.Drawing.Point(64, 16);
            this.lueRepairNoList.Name = "lueRepairNoList";
            this.lueRepairNoList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRepairNoList.Properties.DataSource = this.bsRepairNoList;
            this.lueRepairNoList.Properties.DisplayMember = "REPAIR_NUMBER_WITH_VEHICLE_NUMBER";
            this.lueRepairNoList.Properties.MultiColumnsLookup = "REPAIR_NUMBER,VEHICLE_NUMBER_PLATE,COMPANY_NAME,LINKMAN_NAME,COMPANY_PY_NAME";
            this.lueRepairNoList.Properties.NullText = "选择维修工号";
            this.lueRepairNoList.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.lueRepairNoList.Properties.PopupFormMinSize = new System.Drawing.Size(400, 200);
            this.lueRepairNoList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueRepairNoList.Properties.ValueMember = "REPAIR_ID";
            this.lueRepairNoList.Properties.View = this.gvInnerDetail;
            this.lueRepairNoList.Size = new System.Drawing.Size(185, 21);
            this.lueRepairNoList.TabIndex = 1;
            this.lueRepairNoList.EditValueChanged += new System.EventHandler(this.lueRepairNoList_EditValueChanged);
            this.lueRepairNoList.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lueRepairNoList_QueryPopUp);
            // 
            // gvInnerDetail
            // 
            this.gvInnerDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBillNo,
            this.gcVehiclePlateNo,
            this.gcCompany,
            this.gcLinkMan,
            this.gcLinkmanPhone,
            this.gcVehicleModelName1});
            this.gvInnerDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvInnerDetail.Name = "gvInnerDetail";
            this.gvInnerDetail.OptionsFilter.AllowMRUFilterList = false;
            this.gvInnerDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvInnerDetail.OptionsView.ShowGroupPanel = false;
            this.gvInnerDetail.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvInnerDetail_CellValueChanging);
            // 
            // gcBillNo
            // 
            this.gcBillNo.Caption = "领用工号";
            this.gcBillNo.FieldName = "REPAIR_NUMBER";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.OptionsFilter.AllowFilter = false;
            this.gcBillNo.Visible = true;
            this.gcBillNo.VisibleIndex = 0;
            this.gcBillNo.Width = 236;
            // 
            // gcVehiclePlateNo
            // 
            this.gcVehiclePlateNo.Caption = "车牌号";
            this.gcVehiclePlateNo.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gcVehiclePlateNo.Name = "gcVehiclePlateNo";
            this.gcVehiclePlateNo.OptionsFilter.AllowFilter = false;
            this.gcVehiclePlateNo.Visible = true;
            this.gcVehiclePlateNo.VisibleIndex = 1;
            this.gcVehiclePlateNo.Width = 228;
            // 
            // gcCompany
            // 
            this.gcCompany.Caption = "单位/车主名称";
            this.gcCompany.FieldName = "COMPANY_NAME";
            this.gcCompany.Name = "gcCompany";
            this.gcCompany.OptionsFilter.AllowFilter = false;
            this.gcCompany.Visible = true;
            this.gcCompany.VisibleIndex = 3;
            this.gcCompany.Width = 210;
            // 
            // gcLinkMan
            // 
            this.gcLinkMan.Caption = "联系人";
            this.gcLinkMan.FieldName = "LINKMAN_NAME";
            this.gcLinkMan.Name = "gcLinkMan";
            this.gcLinkMan.Width = 148;
            // 
            // gcLinkmanPhone
            // 
            this.gcLinkmanPhone.Caption = "联系电话";
            this.gcLinkmanPhone.FieldName = "PHONE_NUMBER";
            this.gcLinkmanPhone.Name = "gcLinkmanPhone";
            this.gcLinkmanPhone.Width = 296;
            // 
            // gcVehicleModelName1
            // 
            this.gcVehicleModelName1.Caption = "车型";
            this.gcVehicleModelName1.FieldName = "VEHICLE_MODEL_NAME";
            this.gcVehicleModelName1.Name = "gcVehicleModelName1";
            this.gcVehicleModelName1.OptionsFilter.AllowFilter = false;
            this.gcVehicleModelName1.Visible = true;
            this.gcVehicleModelName1.VisibleIndex = 2;
            this.gcVehicleModelName1.Width = 158;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(249, 19);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(48, 17);
            this.labelX1.TabIndex = 15;
            this.labelX1.Text = "辅料费";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lb_Checker
            // 
            this.lb_Checker.BackColor = System.Drawing.Color.Transparent;
            this.lb_Checker.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lb_Checker.Location = new System.Drawing.Point(3, 46);
            this.lb_Checker.Name = "lb_Checker";
            this.lb_Checker.Size = new System.Drawing.Size(396, 20);
            this.lb_Checker.TabIndex = 14;
            this.lb_Checker.Text = "审 核 人";
            this.lb_Checker.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(-2, 19);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(62, 17);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "维修工号";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtRemark);
            this.groupPanel1.Location = new System.Drawing.Point(405, -1);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(208, 71);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.TabIndex = 9;
            this.groupPanel1.Text = "审核意见";
            // 
            // txtRemark
            // 
            // 
            // 
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Location = new System.Drawing.Point(0, 0);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(206, 50);
            this.txtRemark.TabIndex = 3;
            this.txtRemark.WatermarkText = "在此输入备注内容……";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdClose
            // 
            this.cmdClose.Image = global::GMIS_Client.Properties.Resources.close;
            this.cmdClose.ImageTransparentColor = System.Drawing.Color.White;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(90, 36);
            this.cmdClose.Text = "关闭(&X)";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Image = global::GMIS_Client.Properties.Resources.取消;
            this.cmdCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 36);
            this.cmdCancel.Text = "取消审核";
            this.cmdCancel.ToolTipText = "删除当前的配件领用单";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdQueryRepairItem
            // 
            this.cmdQueryRepairItem.Image = global::GMIS_Client.Properties.Resources.查询;
            this.cmdQueryRepairItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdQueryRepairItem.Name = "cmdQueryRepairItem";
            this.cmdQueryRepairItem.Size = new System.Drawing.Size(128, 36);
            this.cmdQueryRepairItem.Text = "查看维修项目";
            this.cmdQueryRepairItem.ToolTipText = "查看历史的配件领用单，也可以打开并修改历史采购单";
            this.cmdQueryRepairItem.Click += new System.EventHandler(this.cmdQueryRepairItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdSave
            // 
            this.cmdSave.Image = global::GMIS_Client.Properties.Resources.保存32;
            this.cmdSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(142, 36);
            this.cmdSave.Text = "审核通过并关闭";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            this.toolBar.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdRefresh,
            this.toolStripSeparator3,
            this.cmdCancel,
            this.cmdSave,
            this.tsbSave,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.cmdQueryRepairItem,
            this.toolStripSeparator4,
            this.cmdPrint,
            this.toolStripSeparator2,
            this.cmdClose});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(955, 39);
            this.toolBar.TabIndex = 53;
            this.toolBar.Text = "工具栏";
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Image = global::GMIS_Client.Properties.Resources.刷新;
            this.cmdRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(72, 36);
            this.cmdRefresh.Text = "刷新";
            this.cmdRefresh.ToolTipText = "添加新的需要报警的配件";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::GMIS_Client.Properties.Resources.保存32;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(100, 36);
            this.tsbSave.Text = "审核通过";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::GMIS_Client.Properties.Resources.时间历史;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton1.Text = "历史";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = global::GMIS_Client.Properties.Resources.打印;
            this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(156, 36);
            this.cmdPrint.Text = "打印配件领用明细";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = System.Drawing.Color.Transparent;
            this.lblSum.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.Black;
            this.lblSum.Location = new System.Drawing.Point(0, 3);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(175, 27);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "合计：￥1289.09";
            // 
            // panFooter
            // 
            this.panFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Location = new System.Drawing.Point(0, 548);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(955, 35);
            // 
            // 
            // 
            this.panFooter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panFooter.Style.BackColorGradientAngle = 90;
            this.panFooter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panFooter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderBottomWidth = 1;
            this.panFooter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panFooter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderLeftWidth = 1;
            this.panFooter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderRightWidth = 1;
            this.panFooter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderTopWidth = 1;
            this.panFooter.Style.CornerDiameter = 4;
            this.panFooter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panFooter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panFooter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panFooter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panFooter.TabIndex = 54;
            // 
            // gluAccessoryList
            // 
            this.gluAccessoryList.AutoHeight = false;
            this.gluAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList.DataSource = this.bsStockAccessoryList;
            this.gluAccessoryList.DisplayMember = "ACCESSORY_ENTITY_NAME_NO";
            this.gluAccessoryList.Name = "gluAccessoryList";
            this.gluAccessoryList.NullText = "在此选择配件";
            this.gluAccessoryList.PopupFormMinSize = new System.Drawing.Size(830, 0);
            this.gluAccessoryList.ValueMember = "STOCK_ID";
            this.gluAccessoryList.View = this.gluView;
            // 
            // bsStockAccessoryList
            // 
            this.bsStockAccessoryList.Filter = "";
            // 
            // gluView
            // 
            this.gluView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.gcStorageName,
            this.gcStoredPosition,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.gcStockAmount,
            this.gcPrePrice});
            this.gluView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView.Name = "gluView";
            this.gluView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView.OptionsView.ShowAutoFilterRow = true;
            this.gluView.OptionsView.ShowGroupPanel = false;
            // 
            // igcAccessoryCode
            // 
            this.igcAccessoryCode.Caption = "配件编码";
            this.igcAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.igcAccessoryCode.Name = "igcAccessoryCode";
            this.igcAccessoryCode.Visible = true;
            this.igcAccessoryCode.VisibleIndex = 0;
            this.igcAccessoryCode.Width = 33;
            // 
            // igcOrgCode
            // 
            this.igcOrgCode.Caption = "原厂编码";
            this.igcOrgCode.FieldName = "ACCESSORY_ORG_NO";
            this.igcOrgCode.Name = "igcOrgCode";
            this.igcOrgCode.Visible = true;
            this.igcOrgCode.VisibleIndex = 8;
            this.igcOrgCode.Width = 32;
            // 
            // igcAccessoryName
            // 
            this.igcAccessoryName.Caption = "配件名称";
            this.igcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.igcAccessoryName.Name = "igcAccessoryName";
            this.igcAccessoryName.Visible = true;
            this.igcAccessoryName.VisibleIndex = 1;
            this.igcAccessoryName.Width = 33;
            // 
            // gcStorageName
            // 
            this.gcStorageName.Caption = "仓库";
            this.gcStorageName.FieldName = "STORAGE_NAME";
            this.gcStorageName.Name = "gcStorageName";
            this.gcStorageName.Visible = true;
            this.gcStorageName.VisibleIndex = 2;
            this.gcStorageName.Width = 38;
            // 
            // gcStoredPosition
            // 
            this.gcStoredPosition.Caption = "仓位";
            this.gcStoredPosition.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gcStoredPosition.Name = "gcStoredPosition";
            this.gcStoredPosition.Visible = true;
            this.gcStoredPosition.VisibleIndex = 3;
            this.gcStoredPosition.Width = 32;
            // 
            // igcAccessoryNickName
            // 
            this.igcAccessoryNickName.Caption = "别名";
            this.igcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.igcAccessoryNickName.Name = "igcAccessoryNickName";
            this.igcAccessoryNickName.Visible = true;
            this.igcAccessoryNickName.VisibleIndex = 5;
            this.igcAccessoryNickName.Width = 32;
            // 
            // igcUnitName
            // 
            this.igcUnitName.Caption = "单位";
            this.igcUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.igcUnitName.Name = "igcUnitName";
            this.igcUnitName.Visible = true;
            this.igcUnitName.VisibleIndex = 6;
            this.igcUnitName.Width = 32;
            // 
            // igcIsOE
            // 
            this.igcIsOE.Caption = "是否正厂";
            this.igcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.igcIsOE.Name = "igcIsOE";
            this.igcIsOE.Visible = true;
            this.igcIsOE.VisibleIndex = 9;
            this.igcIsOE.Width = 50;
            // 
            // igcProductor
            // 
            this.igcProductor.Caption = "产地";
            this.igcProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.igcProductor.Name = "igcProductor";
            this.igcProductor.Visible = true;
            this.igcProductor.VisibleIndex = 7;
            this.igcProductor.Width = 32;
            // 
            // gcStockAmount
            // 
            this.gcStockAmount.Caption = "库存数量";
            this.gcStockAmount.FieldName = "AMOUNT";
            this.gcStockAmount.Name = "gcStockAmount";
            this.gcStockAmount.Visible = true;
            this.gcStockAmount.VisibleIndex = 4;
            this.gcStockAmount.Width = 32;
            // 
            // gcPrePrice
            // 
            this.gcPrePrice.Caption = "预设售价";
            this.gcPrePrice.FieldName = "STORED_ACCESSORY_SELL_PRICE";
            this.gcPrePrice.Name = "gcPrePrice";
            this.gcPrePrice.OptionsColumn.FixedWidth = true;
            this.gcPrePrice.Visible = true;
            this.gcPrePrice.VisibleIndex = 10;
            this.gcPrePrice.Width = 95;
            // 
            // gcAccessoryCode
            // 
            this.gcAccessoryCode.Caption = "配件编码";
            this.gcAccessoryCode.ColumnEdit = this.gluAccessoryList;
            this.gcAccessoryCode.FieldName = "STOCK_ID";
            this.gcAccessoryCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcAccessoryCode.Name = "gcAccessoryCode";
            this.gcAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcAccessoryCode.OptionsColumn.FixedWidth = true;
            this.gcAccessoryCode.OptionsColumn.ReadOnly = true;
            this.gcAccessoryCode.OptionsFilter.AllowFilter = false;
            this.gcAccessoryCode.SummaryItem.DisplayFormat = "总记录数:{0}";
            this.gcAccessoryCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gcAccessoryCode.Visible = true;
            this.gcAccessoryCode.VisibleIndex = 0;
            this.gcAccessoryCode.Width = 124;
            // 
            // gcAccessoryName2
            // 
            this.gcAccessoryName2.Caption = "配件名称";
            this.gcAccessoryName2.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryName2.Name = "gcAccessoryName2";
            this.gcAccessoryName2.Visible = true;
            this.gcAccessoryName2.VisibleIndex = 0;
            // 
            // gcAccessoryNickName
            // 
            this.gcAccessoryNickName.Caption = "别名";
            this.gcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.gcAccessoryNickName.Name = "gcAccessoryNickName";
            this.gcAccessoryNickName.Visible = true;
            this.gcAccessoryNickName.VisibleIndex = 1;
            // 
            // gcUsedVehicleModel
            // 
            this.gcUsedVehicleModel.Caption = "适用车型";
            this.gcUsedVehicleModel.FieldName = "VEHICLE_MODEL_NAME";
            this.gcUsedVehicleModel.Name = "gcUsedVehicleModel";
            this.gcUsedVehicleModel.OptionsColumn.AllowEdit = false;
            this.gcUsedVehicleModel.OptionsColumn.ReadOnly = true;
            this.gcUsedVehicleModel.Width = 86;
            // 
            // gluVehicleModelList
            // 
            this.gluVehicleModelList.AutoHeight = false;
            this.gluVehicleModelList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluVehicleModelList.DisplayMember = "VEHICLE_MODEL_NAME";
            this.gluVehicleModelList.Name = "gluVehicleModelList";
            this.gluVehicleModelList.NullText = "";
            this.gluVehicleModelList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluVehicleModelList.ValueMember = "VEHICLE_MODEL_ID";
            this.gluVehicleModelList.View = this.gridView3;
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
            this.gcVehicleModelName.Caption = "车型名称";
            this.gcVehicleModelName.FieldName = "VEHICLE_MODEL_NAME";
            this.gcVehicleModelName.Name = "gcVehicleModelName";
            this.gcVehicleModelName.Visible = true;
            this.gcVehicleModelName.VisibleIndex = 0;
            // 
            // gcVehicleModelRemark
            // 
            this.gcVehicleModelRemark.Caption = "车型说明";
            this.gcVehicleModelRemark.FieldName = "VEHICLE_MODEL_REMARK";
            this.gcVehicleModelRemark.Name = "gcVehicleModelRemark";
            this.gcVehicleModelRemark.Visible = true;
            this.gcVehicleModelRemark.VisibleIndex = 1;
            // 
            // gcAccessoryUnit
            // 
            this.gcAccessoryUnit.Caption = "单位";
            this.gcAccessoryUnit.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnit.Name = "gcAccessoryUnit";
            this.gcAccessoryUnit.OptionsColumn.AllowEdit = false;
            this.gcAccessoryUnit.OptionsColumn.ReadOnly = true;
            this.gcAccessoryUnit.OptionsFilter.AllowFilter = false;
            this.gcAccessoryUnit.Visible = true;
            this.gcAccessoryUnit.VisibleIndex = 3;
            this.gcAccessoryUnit.Width = 49;
            // 
            // luUnitList
            // 
            this.luUnitList.AutoHeight = false;
            this.luUnitList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luUnitList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "Name10", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.luUnitList.DisplayMember = "STR_NAME";
            this.luUnitList.Name = "luUnitList";
            this.luUnitList.NullText = "";
            this.luUnitList.ShowHeader = false;
            this.luUnitList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luUnitList.ValueMember = "STR_NAME";
            // 
            // gcIsOE
            // 
            this.gcIsOE.Caption = "正厂配件";
            this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcIsOE.Name = "gcIsOE";
            this.gcIsOE.OptionsColumn.AllowEdit = false;
            this.gcIsOE.OptionsColumn.ReadOnly = true;
            this.gcIsOE.Width = 68;
            // 
            // gcAccessoryUnitName
            // 
            this.gcAccessoryUnitName.Caption = "单位";
            this.gcAccessoryUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnitName.Name = "gcAccessoryUnitName";
            this.gcAccessoryUnitName.Visible = true;
            this.gcAccessoryUnitName.VisibleIndex = 2;
            // 
            // gcOrgAccessoryCode
            // 
            this.gcOrgAccessoryCode.Caption = "原厂编码";
            this.gcOrgAccessoryCode.FieldName = "ACCESSORY_ORG_NO";
            this.gcOrgAccessoryCode.Name = "gcOrgAccessoryCode";
            this.gcOrgAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcOrgAccessoryCode.OptionsColumn.ReadOnly = true;
            this.gcOrgAccessoryCode.Width = 81;
            // 
            // gcRepairType
            // 
            this.gcRepairType.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcRepairType.AppearanceHeader.Options.UseForeColor = true;
            this.gcRepairType.Caption = "使用类别";
            this.gcRepairType.ColumnEdit = this.lueRepairTypeList;
            this.gcRepairType.FieldName = "REPAIR_TYPE_ID";
            this.gcRepairType.Name = "gcRepairType";
            this.gcRepairType.OptionsFilter.AllowFilter = false;
            this.gcRepairType.Visible = true;
            this.gcRepairType.VisibleIndex = 9;
            // 
            // lueRepairTypeList
            // 
            this.lueRepairTypeList.AutoHeight = false;
            this.lueRepairTypeList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRepairTypeList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REPAIR_TYPE_NAME", "名称", 30),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IS_DEFAULT", "默认类别", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REPAIR_TYPE_REMARK", "说明", 50)});
            this.lueRepairTypeList.DataSource = this.bsRepairTypeList;
            this.lueRepairTypeList.DisplayMember = "REPAIR_TYPE_NAME";
            this.lueRepairTypeList.Name = "lueRepairTypeList";
            this.lueRepairTypeList.NullText = "";
            this.lueRepairTypeList.PopupWidth = 350;
            this.lueRepairTypeList.ValueMember = "REPAIR_TYPE_ID";
            // 
            // bsRepairTypeList
            // 
            this.bsRepairTypeList.Filter = "";
            // 
            // delButton
            // 
            this.delButton.AutoHeight = false;
            this.delButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("delButton.Buttons"))), null)});
            this.delButton.Name = "delButton";
            this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcDeleteButton
            // 
            this.gcDeleteButton.ColumnEdit = this.delButton;
            this.gcDeleteButton.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcDeleteButton.Name = "gcDeleteButton";
            this.gcDeleteButton.Visible = true;
            this.gcDeleteButton.VisibleIndex = 11;
            this.gcDeleteButton.Width = 42;
            // 
            // gcDetailItemRemark
            // 
            this.gcDetailItemRemark.Caption = "说明";
            this.gcDetailItemRemark.FieldName = "USED_ITEM_REMARK";
            this.gcDetailItemRemark.Name = "gcDetailItemRemark";
            this.gcDetailItemRemark.OptionsFilter.AllowFilter = false;
            this.gcDetailItemRemark.Visible = true;
            this.gcDetailItemRemark.VisibleIndex = 10;
            this.gcDetailItemRemark.Width = 248;
            // 
            // cbPrice
            // 
            this.cbPrice.AutoHeight = false;
            this.cbPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrice.DisplayFormat.FormatString = "{0:F2}";
            this.cbPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cbPrice.EditFormat.FormatString = "{0:F2}";
            this.cbPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cbPrice.Name = "cbPrice";
            this.cbPrice.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbPrice_EditValueChanging);
            // 
            // panDetail
            // 
            this.panDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.panDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panDetail.Controls.Add(this.grdDetail);
            this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDetail.Location = new System.Drawing.Point(0, 194);
            this.panDetail.Name = "panDetail";
            this.panDetail.Size = new System.Drawing.Size(955, 354);
            // 
            // 
            // 
            this.panDetail.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panDetail.Style.BackColorGradientAngle = 90;
            this.panDetail.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panDetail.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panDetail.Style.BorderBottomWidth = 1;
            this.panDetail.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panDetail.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panDetail.Style.BorderLeftWidth = 1;
            this.panDetail.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panDetail.Style.BorderRightWidth = 1;
            this.panDetail.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panDetail.Style.BorderTopWidth = 1;
            this.panDetail.Style.CornerDiameter = 4;
            this.panDetail.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panDetail.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panDetail.TabIndex = 43;
            this.panDetail.Text = "领用明细";
            // 
            // grdDetail
            // 
            this.grdDetail.DataSource = this.bsDetail;
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.EmbeddedNavigator.Name = "";
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.MainView = this.gvDetail;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gluAccessoryList,
            this.gluStandardAccessoryList,
            this.luUnitList,
            this.gluVehicleModelList,
            this.luAccessoryProductor,
            this.delButton,
            this.lueStorageList,
            this.cbStoragePosition,
            this.cbPrice,
            this.lueRepairTypeList});
            this.grdDetail.Size = new System.Drawing.Size(949, 329);
            this.grdDetail.TabIndex = 4;
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            this.grdDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetail_KeyDown);
            // 
            // bsDetail
            // 
            this.bsDetail.Filter = "";
            // 
            // gvDetail
            // 
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryCode,
            this.gcUsedBillNo,
            this.gcAccessoryName,
            this.gcAccessoryUnit,
            this.gcIsOE,
            this.gcUsedVehicleModel,
            this.gcOrgAccessoryCode,
            this.gcAccessoryProductor,
            this.gcStorage,
            this.gcStoragePosition,
            this.gcBuyPrice,
            this.gcAmount,
            this.gcSellPrice,
            this.gcTotalMoney,
            this.gcRepairType,
            this.gcDetailItemRemark,
            this.gcDeleteButton});
            this.gvDetail.CustomizationFormBounds = new System.Drawing.Rectangle(774, 537, 208, 191);
            this.gvDetail.GridControl = this.grdDetail;
            this.gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.NewItemRowText = "在这里添加新的配件信息";
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
            this.gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDetail_ValidatingEditor);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvDetail_RowUpdated);
            this.gvDetail.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvDetail_ValidateRow);
            // 
            // gcUsedBillNo
            // 
            this.gcUsedBillNo.Caption = "领用单号";
            this.gcUsedBillNo.FieldName = "USED_BILL_NO";
            this.gcUsedBillNo.Name = "gcUsedBillNo";
            this.gcUsedBillNo.OptionsColumn.AllowEdit = false;
            this.gcUsedBillNo.OptionsColumn.ReadOnly = true;
            this.gcUsedBillNo.OptionsFilter.AllowFilter = false;
            this.gcUsedBillNo.Visible = true;
            this.gcUsedBillNo.VisibleIndex = 1;
            this.gcUsedBillNo.Width = 121;
            // 
            // gcAccessoryName
            // 
            this.gcAccessoryName.Caption = "配件名称";
            this.gcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryName.Name = "gcAccessoryName";
            this.gcAccessoryName.OptionsColumn.AllowEdit = false;
            this.gcAccessoryName.OptionsColumn.ReadOnly = true;
            this.gcAccessoryName.OptionsFilter.AllowFilter = false;
            this.gcAccessoryName.Visible = true;
            this.gcAccessoryName.VisibleIndex = 2;
            this.gcAccessoryName.Width = 101;
            // 
            // gcAccessoryProductor
            // 
            this.gcAccessoryProductor.Caption = "产地";
            this.gcAccessoryProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcAccessoryProductor.Name = "gcAccessoryProductor";
            this.gcAccessoryProductor.OptionsColumn.AllowEdit = false;
            this.gcAccessoryProductor.OptionsColumn.ReadOnly = true;
            this.gcAccessoryProductor.Width = 103;
            // 
            // gcStorage
            // 
            this.gcStorage.Caption = "配件仓库";
            this.gcStorage.FieldName = "STORAGE_NAME";
            this.gcStorage.Name = "gcStorage";
            this.gcStorage.OptionsColumn.AllowEdit = false;
            this.gcStorage.OptionsColumn.ReadOnly = true;
            this.gcStorage.OptionsFilter.AllowFilter = false;
            this.gcStorage.Visible = true;
            this.gcStorage.VisibleIndex = 4;
            this.gcStorage.Width = 79;
            // 
            // gcStoragePosition
            // 
            this.gcStoragePosition.Caption = "仓位";
            this.gcStoragePosition.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gcStoragePosition.Name = "gcStoragePosition";
            this.gcStoragePosition.OptionsColumn.AllowEdit = false;
            this.gcStoragePosition.OptionsColumn.ReadOnly = true;
            // 
            // gcBuyPrice
            // 
            this.gcBuyPrice.Caption = "采购单价";
            this.gcBuyPrice.DisplayFormat.FormatString = "C2";
            this.gcBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBuyPrice.FieldName = "STORED_ACCESSORY_PRICE";
            this.gcBuyPrice.GroupFormat.FormatString = "c";
            this.gcBuyPrice.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBuyPrice.Name = "gcBuyPrice";
            this.gcBuyPrice.OptionsColumn.ReadOnly = true;
            this.gcBuyPrice.OptionsFilter.AllowFilter = false;
            this.gcBuyPrice.Visible = true;
            this.gcBuyPrice.VisibleIndex = 5;
            // 
            // gcAmount
            // 
            this.gcAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAmount.AppearanceHeader.Options.UseForeColor = true;
            this.gcAmount.Caption = "领用数量";
            this.gcAmount.DisplayFormat.FormatString = "F2";
            this.gcAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAmount.FieldName = "AMOUNT";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.OptionsFilter.AllowFilter = false;
            this.gcAmount.Visible = true;
            this.gcAmount.VisibleIndex = 6;
            this.gcAmount.Width = 73;
            // 
            // gcSellPrice
            // 
            this.gcSellPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcSellPrice.AppearanceHeader.Options.UseForeColor = true;
            this.gcSellPrice.Caption = "领用单价";
            this.gcSellPrice.ColumnEdit = this.cbPrice;
            this.gcSellPrice.DisplayFormat.FormatString = "C2";
            this.gcSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSellPrice.FieldName = "USED_ITEM_PRICE";
            this.gcSellPrice.Name = "gcSellPrice";
            this.gcSellPrice.OptionsFilter.AllowFilter = false;
            this.gcSellPrice.Visible = true;
            this.gcSellPrice.VisibleIndex = 7;
            // 
            // gcTotalMoney
            // 
            this.gcTotalMoney.Caption = "金额";
            this.gcTotalMoney.DisplayFormat.FormatString = "C2";
            this.gcTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalMoney.FieldName = "TOTAL_MONEY";
            this.gcTotalMoney.GroupFormat.FormatString = "c";
            this.gcTotalMoney.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalMoney.Name = "gcTotalMoney";
            this.gcTotalMoney.OptionsColumn.ReadOnly = true;
            this.gcTotalMoney.OptionsFilter.AllowFilter = false;
            this.gcTotalMoney.Visible = true;
            this.gcTotalMoney.VisibleIndex = 8;
            this.gcTotalMoney.Width = 84;
            // 
            // gluStandardAccessoryList
            // 
            this.gluStandardAccessoryList.AutoHeight = false;
            this.gluStandardAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluStandardAccessoryList.DisplayMember = "ACCESSORY_NAME";
            this.gluStandardAccessoryList.Name = "gluStandardAccessoryList";
            this.gluStandardAccessoryList.NullText = "";
            this.gluStandardAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluStandardAccessoryList.ValueMember = "ACCESSORY_NAME_ID";
            this.gluStandardAccessoryList.View = this.gridView2;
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
            // luAccessoryProductor
            // 
            this.luAccessoryProductor.AutoHeight = false;
            this.luAccessoryProductor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAccessoryProductor.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "Name39", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.luAccessoryProductor.DisplayMember = "STR_NAME";
            this.luAccessoryProductor.Name = "luAccessoryProductor";
            this.luAccessoryProductor.NullText = "";
            this.luAccessoryProductor.ShowHeader = false;
            this.luAccessoryProductor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luAccessoryProductor.ValueMember = "STR_NAME";
            // 
            // lueStorageList
            // 
            this.lueStorageList.AutoHeight = false;
            this.lueStorageList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueStorageList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_NAME", "仓库名称", 60),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_REMARK", "仓库说明", 140)});
            this.lueStorageList.DisplayMember = "STORAGE_NAME";
            this.lueStorageList.Name = "lueStorageList";
            this.lueStorageList.NullText = "";
            this.lueStorageList.PopupWidth = 350;
            this.lueStorageList.ValueMember = "STORAGE_ID";
            // 
            // cbStoragePosition
            // 
            this.cbStoragePosition.AutoHeight = false;
            this.cbStoragePosition.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStoragePosition.Name = "cbStoragePosition";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(955, 80);
            this.lblTitle.TabIndex = 389;
            this.lblTitle.Text = "维修领料审核";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // uc_AdvisementStatic1
            // 
            this.uc_AdvisementStatic1.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic1.Location = new System.Drawing.Point(0, 39);
            this.uc_AdvisementStatic1.Name = "uc_AdvisementStatic1";
            this.uc_AdvisementStatic1.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic1.TabIndex = 390;
            this.uc_AdvisementStatic1.Tag = "1";
            // 
            // uc_AdvisementStatic2
            // 
            this.uc_AdvisementStatic2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_AdvisementStatic2.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic2.Location = new System.Drawing.Point(715, 39);
            this.uc_AdvisementStatic2.Name = "uc_AdvisementStatic2";
            this.uc_AdvisementStatic2.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic2.TabIndex = 390;
            this.uc_AdvisementStatic2.Tag = "1";
            // 
            // frmCheckUsedAccessory
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 583);
            this.Controls.Add(this.uc_AdvisementStatic2);
            this.Controls.Add(this.uc_AdvisementStatic1);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.dockSite);
            this.Controls.Add(this.panBillContent);
            this.Controls.Add(this.panFooter);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.toolBar);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmCheckUsedAccessory";
            this.Text = "维修领料审核";
            this.Load += new System.EventHandler(this.frmCheckUsedAccessory_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCheckUsedAccessory_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCheckUsedAccessory_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.memEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairNoList)).EndInit();
            this.panBillContent.ResumeLayout(false);
            this.panBillContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairNoList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUnitList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrice)).EndInit();
            this.panDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAccessoryProductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
