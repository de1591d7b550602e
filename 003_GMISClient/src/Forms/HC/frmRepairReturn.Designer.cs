using GMIS_Client.Forms;

namespace GMIS_Client.Forms.HC
{
    partial class frmRepairReturn
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepairReturn));
            this.lblVehiclePlate = new DevComponents.DotNetBar.LabelX();
            this.gcRepairNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsStorageList = new System.Windows.Forms.BindingSource(this.components);
            this.bsAllHistoryBill = new System.Windows.Forms.BindingSource(this.components);
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lueUser = new DevExpress.XtraEditors.LookUpEdit();
            this.bsUserList = new System.Windows.Forms.BindingSource(this.components);
            this.dockSite = new DevComponents.DotNetBar.DockSite();
            this.dmDockMan = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dsLeftSide = new DevComponents.DotNetBar.DockSite();
            this.barLeft = new DevComponents.DotNetBar.Bar();
            this.panDockContainer = new DevComponents.DotNetBar.PanelDockContainer();
            this.gcCardHistory = new DevExpress.XtraGrid.GridControl();
            this.bpHistory = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gcBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsedUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUSEDMONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmdQuery = new DevComponents.DotNetBar.ButtonX();
            this.dcItem = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.lblBuyer = new DevComponents.DotNetBar.LabelX();
            this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvInnerDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcVehiclePlateNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkmanPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsRepairNoList = new System.Windows.Forms.BindingSource(this.components);
            this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.bsDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluStandardAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsStandardAccessoryNameList = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsedVehicleModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluVehicleModelList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsVehicleModelType = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcVehicleModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStorage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueStorageList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcStoragePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetailItemRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bsUnitList = new System.Windows.Forms.BindingSource(this.components);
            this.bsAccessoryProductor = new System.Windows.Forms.BindingSource(this.components);
            this.lblBillNo = new DevComponents.DotNetBar.LabelX();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdAdd = new System.Windows.Forms.ToolStripButton();
            this.cmdDelete = new System.Windows.Forms.ToolStripButton();
            this.cmdPrint = new System.Windows.Forms.ToolStripButton();
            this.cmdQueryHistory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSave = new System.Windows.Forms.ToolStripButton();
            this.lueRepairNoList = new DevExpress.XtraEditors.GridLookUpEdit();
            this.panBillContent = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.deUsedDatetime = new DevExpress.XtraEditors.DateEdit();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.uc_AdvisementStatic1 = new uc_AdvisementStatic();
            this.uc_AdvisementStatic2 = new uc_AdvisementStatic();
            ((System.ComponentModel.ISupportInitialize)(this.bsStorageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAllHistoryBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserList)).BeginInit();
            this.dsLeftSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).BeginInit();
            this.barLeft.SuspendLayout();
            this.panDockContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOperation)).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.panFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairNoList)).BeginInit();
            this.panDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStandardAccessoryNameList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVehicleModelType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnitList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccessoryProductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairNoList.Properties)).BeginInit();
            this.panBillContent.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties)).BeginInit();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVehiclePlate
            // 
            this.lblVehiclePlate.BackColor = System.Drawing.Color.Transparent;
            this.lblVehiclePlate.Font = new System.Drawing.Font("宋体", 32F, System.Drawing.FontStyle.Bold);
            this.lblVehiclePlate.Location = new System.Drawing.Point(529, 4);
            this.lblVehiclePlate.Name = "lblVehiclePlate";
            this.lblVehiclePlate.Size = new System.Drawing.Size(217, 62);
            this.lblVehiclePlate.TabIndex = 14;
            this.lblVehiclePlate.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gcRepairNo
            // 
            this.gcRepairNo.Caption = "报修单号";
            this.gcRepairNo.FieldName = "REPAIR_NUMBER";
            this.gcRepairNo.Name = "gcRepairNo";
            this.gcRepairNo.OptionsColumn.AllowEdit = false;
            this.gcRepairNo.OptionsColumn.ReadOnly = true;
            this.gcRepairNo.Visible = true;
            this.gcRepairNo.VisibleIndex = 1;
            // 
            // bsStorageList
            // 
            this.bsStorageList.Filter = "";
            // 
            // bsAllHistoryBill
            // 
            this.bsAllHistoryBill.Filter = "";
            // (Mono) this.bsAllHistoryBill.Sort = "RUSED_CR_TIME DESC"; left out: Mono's BindingSource throws on Sort before it has a sortable list; the history query returns newest first.
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(273, 10);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(62, 17);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "报修单号";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lueUser
            // 
            this.lueUser.Location = new System.Drawing.Point(91, 41);
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.AutoHeight = false;
            this.lueUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUser.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NAME", "姓名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NUMBER", "编号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_PHONE_NUMBER", "联系电话", 74)});
            this.lueUser.Properties.DataSource = this.bsUserList;
            this.lueUser.Properties.DisplayMember = "USER_NAME";
            this.lueUser.Properties.MultiColumnsLookup = "USER_NAME,USER_PY_NAME";
            this.lueUser.Properties.NullText = "选择退库人";
            this.lueUser.Properties.PopupFormMinSize = new System.Drawing.Size(350, 0);
            this.lueUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueUser.Properties.ValueMember = "USER_ID";
            this.lueUser.Size = new System.Drawing.Size(169, 21);
            this.lueUser.TabIndex = 2;
            // 
            // bsUserList
            // 
            this.bsUserList.Filter = "USER_OUT_DATE IS NULL";
            // 
            // dockSite
            // 
            this.dockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite.Location = new System.Drawing.Point(270, 119);
            this.dockSite.Name = "dockSite";
            this.dockSite.Size = new System.Drawing.Size(0, 560);
            this.dockSite.TabIndex = 44;
            this.dockSite.TabStop = false;
            // 
            // dmDockMan
            // 
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dmDockMan.BottomDockSite = this.dockSite4;
            this.dmDockMan.DefinitionName = "";
            this.dmDockMan.EnableFullSizeDock = false;
            this.dmDockMan.LeftDockSite = this.dsLeftSide;
            this.dmDockMan.ParentForm = null;
            this.dmDockMan.RightDockSite = this.dockSite2;
            this.dmDockMan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dmDockMan.ToolbarBottomDockSite = this.dockSite8;
            this.dmDockMan.ToolbarLeftDockSite = this.dockSite5;
            this.dmDockMan.ToolbarRightDockSite = this.dockSite6;
            this.dmDockMan.ToolbarTopDockSite = this.dockSite7;
            this.dmDockMan.TopDockSite = this.dockSite3;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(270, 679);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(758, 0);
            this.dockSite4.TabIndex = 48;
            this.dockSite4.TabStop = false;
            // 
            // dsLeftSide
            // 
            this.dsLeftSide.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dsLeftSide.Controls.Add(this.barLeft);
            this.dsLeftSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.dsLeftSide.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            ((DevComponents.DotNetBar.DocumentBaseContainer)(new DevComponents.DotNetBar.DocumentBarContainer(this.barLeft, 267, 560)))}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dsLeftSide.Location = new System.Drawing.Point(0, 119);
            this.dsLeftSide.Name = "dsLeftSide";
            this.dsLeftSide.Size = new System.Drawing.Size(270, 560);
            this.dsLeftSide.TabIndex = 45;
            this.dsLeftSide.TabStop = false;
            this.dsLeftSide.Text = "配件退库历史记录";
            // 
            // barLeft
            // 
            this.barLeft.AccessibleDescription = "DotNetBar Bar (barLeft)";
            this.barLeft.AccessibleName = "DotNetBar Bar";
            this.barLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barLeft.AutoHide = true;
            this.barLeft.CloseSingleTab = true;
            this.barLeft.Controls.Add(this.panDockContainer);
            this.barLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barLeft.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.barLeft.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dcItem});
            this.barLeft.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barLeft.Location = new System.Drawing.Point(0, 0);
            this.barLeft.Name = "barLeft";
            this.barLeft.Size = new System.Drawing.Size(267, 560);
            this.barLeft.Stretch = true;
            this.barLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barLeft.TabIndex = 0;
            this.barLeft.TabStop = false;
            this.barLeft.Text = "配件退库历史记录";
            // 
            // panDockContainer
            // 
            this.panDockContainer.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panDockContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panDockContainer.Controls.Add(this.gcCardHistory);
            this.panDockContainer.Controls.Add(this.groupPanel3);
            this.panDockContainer.Location = new System.Drawing.Point(3, 23);
            this.panDockContainer.Name = "panDockContainer";
            this.panDockContainer.Size = new System.Drawing.Size(261, 534);
            this.panDockContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panDockContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panDockContainer.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panDockContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panDockContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panDockContainer.Style.GradientAngle = 90;
            this.panDockContainer.TabIndex = 0;
            // 
            // gcCardHistory
            // 
            this.gcCardHistory.DataSource = this.bsAllHistoryBill;
            this.gcCardHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCardHistory.EmbeddedNavigator.Name = "";
            this.gcCardHistory.Location = new System.Drawing.Point(0, 25);
            this.gcCardHistory.MainView = this.bpHistory;
            this.gcCardHistory.Name = "gcCardHistory";
            this.gcCardHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btOperation});
            this.gcCardHistory.Size = new System.Drawing.Size(261, 509);
            this.gcCardHistory.TabIndex = 0;
            this.gcCardHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bpHistory});
            // 
            // bpHistory
            // 
            this.bpHistory.CardCaptionFormat = "第{0}条记录";
            this.bpHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBillNo,
            this.gcRepairNo,
            this.gcVehicleNumber,
            this.gcStatus,
            this.gcUsedUser,
            this.gcOperator,
            this.gcUSEDMONEY,
            this.gcRemark,
            this.gcOperation});
            this.bpHistory.FocusedCardTopFieldIndex = 0;
            this.bpHistory.GridControl = this.gcCardHistory;
            this.bpHistory.Name = "bpHistory";
            this.bpHistory.OptionsBehavior.AutoHorzWidth = true;
            this.bpHistory.OptionsBehavior.FieldAutoHeight = true;
            this.bpHistory.OptionsFilter.AllowColumnMRUFilterList = false;
            this.bpHistory.OptionsView.ShowQuickCustomizeButton = false;
            this.bpHistory.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.bpHistory.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventHandler(this.bpHistory_CustomDrawCardCaption);
            // 
            // gcBillNo
            // 
            this.gcBillNo.Caption = "配件退库单号";
            this.gcBillNo.FieldName = "RUSED_BILL_NO";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.OptionsColumn.AllowEdit = false;
            this.gcBillNo.OptionsColumn.ReadOnly = true;
            this.gcBillNo.Visible = true;
            this.gcBillNo.VisibleIndex = 0;
            // 
            // gcVehicleNumber
            // 
            this.gcVehicleNumber.Caption = "车牌号";
            this.gcVehicleNumber.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gcVehicleNumber.Name = "gcVehicleNumber";
            this.gcVehicleNumber.OptionsColumn.AllowEdit = false;
            this.gcVehicleNumber.OptionsColumn.ReadOnly = true;
            this.gcVehicleNumber.Visible = true;
            this.gcVehicleNumber.VisibleIndex = 2;
            // 
            // gcStatus
            // 
            this.gcStatus.Caption = "工号状态";
            this.gcStatus.FieldName = "REPAIR_STATUS_NAME";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.OptionsColumn.AllowEdit = false;
            this.gcStatus.OptionsColumn.ReadOnly = true;
            this.gcStatus.Visible = true;
            this.gcStatus.VisibleIndex = 3;
            // 
            // gcUsedUser
            // 
            this.gcUsedUser.Caption = "退库人";
            this.gcUsedUser.FieldName = "RETURN_USER_NAME";
            this.gcUsedUser.Name = "gcUsedUser";
            this.gcUsedUser.OptionsColumn.AllowEdit = false;
            this.gcUsedUser.OptionsColumn.ReadOnly = true;
            this.gcUsedUser.Visible = true;
            this.gcUsedUser.VisibleIndex = 4;
            // 
            // gcOperator
            // 
            this.gcOperator.Caption = "收料人";
            this.gcOperator.FieldName = "OPERATOR_NAME";
            this.gcOperator.Name = "gcOperator";
            this.gcOperator.OptionsColumn.AllowEdit = false;
            this.gcOperator.OptionsColumn.ReadOnly = true;
            this.gcOperator.Visible = true;
            this.gcOperator.VisibleIndex = 5;
            // 
            // gcUSEDMONEY
            // 
            this.gcUSEDMONEY.Caption = "退库金额";
            this.gcUSEDMONEY.DisplayFormat.FormatString = "c2";
            this.gcUSEDMONEY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcUSEDMONEY.FieldName = "RUSED_MONEY";
            this.gcUSEDMONEY.Name = "gcUSEDMONEY";
            this.gcUSEDMONEY.OptionsColumn.AllowEdit = false;
            this.gcUSEDMONEY.OptionsColumn.ReadOnly = true;
            this.gcUSEDMONEY.Visible = true;
            this.gcUSEDMONEY.VisibleIndex = 6;
            // 
            // gcRemark
            // 
            this.gcRemark.Caption = "备注";
            this.gcRemark.ColumnEdit = this.memEdit;
            this.gcRemark.FieldName = "RUSED_BILL_REMARK";
            this.gcRemark.Name = "gcRemark";
            this.gcRemark.OptionsColumn.AllowEdit = false;
            this.gcRemark.OptionsColumn.ReadOnly = true;
            this.gcRemark.Visible = true;
            this.gcRemark.VisibleIndex = 7;
            // 
            // memEdit
            // 
            this.memEdit.Name = "memEdit";
            // 
            // gcOperation
            // 
            this.gcOperation.ColumnEdit = this.btOperation;
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.Visible = true;
            this.gcOperation.VisibleIndex = 8;
            // 
            // btOperation
            // 
            this.btOperation.AutoHeight = false;
            this.btOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改(&M)", 50, true, true, false, DevExpress.Utils.HorzAlignment.Near, global::GMIS_Client.Properties.Resources.Drafts),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除(&D)", 50, true, true, false, DevExpress.Utils.HorzAlignment.Near, global::GMIS_Client.Properties.Resources.Delete)});
            this.btOperation.Name = "btOperation";
            this.btOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.txtQuery);
            this.groupPanel3.Controls.Add(this.cmdQuery);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3.Location = new System.Drawing.Point(0, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(261, 25);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.TabIndex = 10;
            // 
            // txtQuery
            // 
            this.txtQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuery.Border.Class = "TextBoxBorder";
            this.txtQuery.Location = new System.Drawing.Point(3, 2);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(224, 21);
            this.txtQuery.TabIndex = 10;
            this.txtQuery.WatermarkText = "输入车牌号|配件退库单号查询";
            this.txtQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuery_KeyDown);
            // 
            // cmdQuery
            // 
            this.cmdQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdQuery.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuery.Image")));
            this.cmdQuery.Location = new System.Drawing.Point(232, 3);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new System.Drawing.Size(25, 19);
            this.cmdQuery.TabIndex = 1;
            this.cmdQuery.Click += new System.EventHandler(this.cmdQuery_Click);
            // 
            // dcItem
            // 
            this.dcItem.Control = this.panDockContainer;
            this.dcItem.Name = "dcItem";
            this.dcItem.Text = "配件退库历史记录";
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(1028, 119);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 560);
            this.dockSite2.TabIndex = 46;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 679);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(1028, 0);
            this.dockSite8.TabIndex = 52;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 119);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 560);
            this.dockSite5.TabIndex = 49;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(1028, 119);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 560);
            this.dockSite6.TabIndex = 50;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(0, 119);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(1028, 0);
            this.dockSite7.TabIndex = 51;
            this.dockSite7.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(270, 119);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(758, 0);
            this.dockSite3.TabIndex = 47;
            this.dockSite3.TabStop = false;
            // 
            // lblBuyer
            // 
            this.lblBuyer.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyer.ForeColor = System.Drawing.Color.Red;
            this.lblBuyer.Location = new System.Drawing.Point(0, 44);
            this.lblBuyer.Name = "lblBuyer";
            this.lblBuyer.Size = new System.Drawing.Size(85, 17);
            this.lblBuyer.TabIndex = 2;
            this.lblBuyer.Text = "退  库  人";
            this.lblBuyer.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panFooter
            // 
            this.panFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Location = new System.Drawing.Point(270, 644);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(758, 35);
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "报修单号";
            this.gridColumn1.FieldName = "REPAIR_NUMBER";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 208;
            // 
            // gvInnerDetail
            // 
            this.gvInnerDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gcVehiclePlateNo,
            this.gcCompany,
            this.gcLinkMan,
            this.gcLinkmanPhone});
            this.gvInnerDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvInnerDetail.Name = "gvInnerDetail";
            this.gvInnerDetail.OptionsFilter.AllowMRUFilterList = false;
            this.gvInnerDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvInnerDetail.OptionsView.ShowGroupPanel = false;
            this.gvInnerDetail.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvInnerDetail_CellValueChanging);
            // 
            // gcVehiclePlateNo
            // 
            this.gcVehiclePlateNo.Caption = "车牌号";
            this.gcVehiclePlateNo.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gcVehiclePlateNo.Name = "gcVehiclePlateNo";
            this.gcVehiclePlateNo.OptionsFilter.AllowFilter = false;
            this.gcVehiclePlateNo.Visible = true;
            this.gcVehiclePlateNo.VisibleIndex = 1;
            this.gcVehiclePlateNo.Width = 218;
            // 
            // gcCompany
            // 
            this.gcCompany.Caption = "单位/车主名称";
            this.gcCompany.FieldName = "COMPANY_NAME";
            this.gcCompany.Name = "gcCompany";
            this.gcCompany.OptionsFilter.AllowFilter = false;
            this.gcCompany.Visible = true;
            this.gcCompany.VisibleIndex = 2;
            this.gcCompany.Width = 218;
            // 
            // gcLinkMan
            // 
            this.gcLinkMan.Caption = "联系人";
            this.gcLinkMan.FieldName = "LINKMAN_NAME";
            this.gcLinkMan.Name = "gcLinkMan";
            this.gcLinkMan.OptionsFilter.AllowFilter = false;
            this.gcLinkMan.Visible = true;
            this.gcLinkMan.VisibleIndex = 3;
            this.gcLinkMan.Width = 148;
            // 
            // gcLinkmanPhone
            // 
            this.gcLinkmanPhone.Caption = "联系电话";
            this.gcLinkmanPhone.FieldName = "PHONE_NUMBER";
            this.gcLinkmanPhone.Name = "gcLinkmanPhone";
            this.gcLinkmanPhone.OptionsFilter.AllowFilter = false;
            this.gcLinkmanPhone.Visible = true;
            this.gcLinkmanPhone.VisibleIndex = 4;
            this.gcLinkmanPhone.Width = 296;
            // 
            // bsRepairNoList
            // 
            this.bsRepairNoList.Filter = "";
            // 
            // txtBillNo
            // 
            this.txtBillNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(136)))));
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBillNo.Location = new System.Drawing.Point(91, 7);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(169, 21);
            this.txtBillNo.TabIndex = 14;
            this.txtBillNo.WatermarkText = "输入配件退库单号";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(273, 45);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(62, 17);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "退库时间";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panDetail
            // 
            this.panDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.panDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panDetail.Controls.Add(this.grdDetail);
            this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDetail.Location = new System.Drawing.Point(270, 194);
            this.panDetail.Name = "panDetail";
            this.panDetail.Size = new System.Drawing.Size(758, 485);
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
            this.panDetail.Text = "采购明细";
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
            this.gluVehicleModelList,
            this.delButton,
            this.lueStorageList});
            this.grdDetail.Size = new System.Drawing.Size(752, 460);
            this.grdDetail.TabIndex = 4;
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            this.grdDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetail_KeyDown);
            // 
            // gvDetail
            // 
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryCode,
            this.gcAccessoryName,
            this.gcAccessoryUnit,
            this.gcIsOE,
            this.gcUsedVehicleModel,
            this.gcOrgAccessoryCode,
            this.gcAccessoryProductor,
            this.gcStorage,
            this.gcStoragePosition,
            this.gcAmount,
            this.gcSellPrice,
            this.gcTotalMoney,
            this.gcDetailItemRemark,
            this.gcDeleteButton});
            this.gvDetail.CustomizationFormBounds = new System.Drawing.Rectangle(774, 537, 208, 191);
            this.gvDetail.GridControl = this.grdDetail;
            this.gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.NewItemRowText = "在这里添加新的配件信息";
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
            this.gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDetail_ValidatingEditor);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvDetail_RowUpdated);
            this.gvDetail.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvDetail_ValidateRow);
            // 
            // gcAccessoryCode
            // 
            this.gcAccessoryCode.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAccessoryCode.AppearanceHeader.Options.UseForeColor = true;
            this.gcAccessoryCode.Caption = "配件编码";
            this.gcAccessoryCode.ColumnEdit = this.gluAccessoryList;
            this.gcAccessoryCode.FieldName = "USED_ITEM_ID";
            this.gcAccessoryCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcAccessoryCode.Name = "gcAccessoryCode";
            this.gcAccessoryCode.OptionsColumn.FixedWidth = true;
            this.gcAccessoryCode.Visible = true;
            this.gcAccessoryCode.VisibleIndex = 0;
            this.gcAccessoryCode.Width = 124;
            // 
            // gluAccessoryList
            // 
            this.gluAccessoryList.AutoHeight = false;
            this.gluAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList.DataSource = this.bsStockAccessoryList;
            this.gluAccessoryList.DisplayMember = "ACCESSORY_ENTITY_NAME_NO";
            this.gluAccessoryList.MultiColumnsLookup = "ACCESSORY_ENTITY_NAME_NO,ACCESSORY_NAME,ACCESSORY_PY_NAME,ACCESSORY_NICK_NAME,ACCESSORY_NICK_PY_NAME";
            this.gluAccessoryList.Name = "gluAccessoryList";
            this.gluAccessoryList.NullText = "在此选择配件";
            this.gluAccessoryList.PopupFormMinSize = new System.Drawing.Size(830, 0);
            this.gluAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluAccessoryList.ValueMember = "USED_ITEM_ID";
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
            this.gluView.OptionsView.ShowGroupPanel = false;
            this.gluView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gluView_CellValueChanging);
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
            this.gcStockAmount.Caption = "领用数量";
            this.gcStockAmount.FieldName = "AMOUNT";
            this.gcStockAmount.Name = "gcStockAmount";
            this.gcStockAmount.Visible = true;
            this.gcStockAmount.VisibleIndex = 4;
            this.gcStockAmount.Width = 32;
            // 
            // gcPrePrice
            // 
            this.gcPrePrice.Caption = "先期售价";
            this.gcPrePrice.FieldName = "USED_ITEM_PRICE";
            this.gcPrePrice.Name = "gcPrePrice";
            this.gcPrePrice.OptionsColumn.FixedWidth = true;
            this.gcPrePrice.Visible = true;
            this.gcPrePrice.VisibleIndex = 10;
            this.gcPrePrice.Width = 95;
            // 
            // gcAccessoryName
            // 
            this.gcAccessoryName.Caption = "配件名称";
            this.gcAccessoryName.ColumnEdit = this.gluStandardAccessoryList;
            this.gcAccessoryName.FieldName = "ACCESSORY_NAME_ID";
            this.gcAccessoryName.Name = "gcAccessoryName";
            this.gcAccessoryName.Visible = true;
            this.gcAccessoryName.VisibleIndex = 1;
            this.gcAccessoryName.Width = 101;
            // 
            // gluStandardAccessoryList
            // 
            this.gluStandardAccessoryList.AutoHeight = false;
            this.gluStandardAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluStandardAccessoryList.DataSource = this.bsStandardAccessoryNameList;
            this.gluStandardAccessoryList.DisplayMember = "ACCESSORY_NAME";
            this.gluStandardAccessoryList.Name = "gluStandardAccessoryList";
            this.gluStandardAccessoryList.NullText = "";
            this.gluStandardAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluStandardAccessoryList.ValueMember = "ACCESSORY_NAME_ID";
            this.gluStandardAccessoryList.View = this.gridView2;
            // 
            // bsStandardAccessoryNameList
            // 
            this.bsStandardAccessoryNameList.Filter = "";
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
            // gcAccessoryUnitName
            // 
            this.gcAccessoryUnitName.Caption = "单位";
            this.gcAccessoryUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnitName.Name = "gcAccessoryUnitName";
            this.gcAccessoryUnitName.Visible = true;
            this.gcAccessoryUnitName.VisibleIndex = 2;
            // 
            // gcAccessoryUnit
            // 
            this.gcAccessoryUnit.Caption = "单位";
            this.gcAccessoryUnit.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnit.Name = "gcAccessoryUnit";
            this.gcAccessoryUnit.Visible = true;
            this.gcAccessoryUnit.VisibleIndex = 2;
            this.gcAccessoryUnit.Width = 49;
            // 
            // gcIsOE
            // 
            this.gcIsOE.Caption = "正厂配件";
            this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcIsOE.Name = "gcIsOE";
            this.gcIsOE.Width = 68;
            // 
            // gcUsedVehicleModel
            // 
            this.gcUsedVehicleModel.Caption = "适用车型";
            this.gcUsedVehicleModel.ColumnEdit = this.gluVehicleModelList;
            this.gcUsedVehicleModel.FieldName = "VEHICLE_MODEL_ID";
            this.gcUsedVehicleModel.Name = "gcUsedVehicleModel";
            this.gcUsedVehicleModel.Visible = true;
            this.gcUsedVehicleModel.VisibleIndex = 3;
            this.gcUsedVehicleModel.Width = 86;
            // 
            // gluVehicleModelList
            // 
            this.gluVehicleModelList.AutoHeight = false;
            this.gluVehicleModelList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluVehicleModelList.DataSource = this.bsVehicleModelType;
            this.gluVehicleModelList.DisplayMember = "VEHICLE_MODEL_NAME";
            this.gluVehicleModelList.MultiColumnsLookup = "VEHICLE_MODEL_NAME,VEHICLE_MODEL_PY_NAME";
            this.gluVehicleModelList.Name = "gluVehicleModelList";
            this.gluVehicleModelList.NullText = "";
            this.gluVehicleModelList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluVehicleModelList.ValueMember = "VEHICLE_MODEL_ID";
            this.gluVehicleModelList.View = this.gridView3;
            // 
            // bsVehicleModelType
            // 
            this.bsVehicleModelType.Filter = "";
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
            // gcOrgAccessoryCode
            // 
            this.gcOrgAccessoryCode.Caption = "原厂编码";
            this.gcOrgAccessoryCode.FieldName = "ACCESSORY_ORG_NO";
            this.gcOrgAccessoryCode.Name = "gcOrgAccessoryCode";
            this.gcOrgAccessoryCode.Width = 81;
            // 
            // gcAccessoryProductor
            // 
            this.gcAccessoryProductor.Caption = "产地";
            this.gcAccessoryProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcAccessoryProductor.Name = "gcAccessoryProductor";
            this.gcAccessoryProductor.Width = 103;
            // 
            // gcStorage
            // 
            this.gcStorage.Caption = "配件仓库";
            this.gcStorage.ColumnEdit = this.lueStorageList;
            this.gcStorage.FieldName = "STORAGE_ID";
            this.gcStorage.Name = "gcStorage";
            this.gcStorage.Visible = true;
            this.gcStorage.VisibleIndex = 4;
            this.gcStorage.Width = 79;
            // 
            // lueStorageList
            // 
            this.lueStorageList.AutoHeight = false;
            this.lueStorageList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueStorageList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_NAME", "仓库名称", 60),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_REMARK", "仓库说明", 140)});
            this.lueStorageList.DataSource = this.bsStorageList;
            this.lueStorageList.DisplayMember = "STORAGE_NAME";
            this.lueStorageList.Name = "lueStorageList";
            this.lueStorageList.NullText = "";
            this.lueStorageList.PopupWidth = 350;
            this.lueStorageList.ValueMember = "STORAGE_ID";
            // 
            // gcStoragePosition
            // 
            this.gcStoragePosition.Caption = "仓位";
            this.gcStoragePosition.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gcStoragePosition.Name = "gcStoragePosition";
            this.gcStoragePosition.Visible = true;
            this.gcStoragePosition.VisibleIndex = 5;
            // 
            // gcAmount
            // 
            this.gcAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAmount.AppearanceHeader.Options.UseForeColor = true;
            this.gcAmount.Caption = "退库数量";
            this.gcAmount.FieldName = "RUSED_AMOUNT";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.Visible = true;
            this.gcAmount.VisibleIndex = 6;
            this.gcAmount.Width = 73;
            // 
            // gcSellPrice
            // 
            this.gcSellPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcSellPrice.AppearanceHeader.Options.UseForeColor = true;
            this.gcSellPrice.Caption = "退库单价";
            this.gcSellPrice.DisplayFormat.FormatString = "c2";
            this.gcSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSellPrice.FieldName = "USED_ITEM_PRICE";
            this.gcSellPrice.Name = "gcSellPrice";
            this.gcSellPrice.Visible = true;
            this.gcSellPrice.VisibleIndex = 7;
            // 
            // gcTotalMoney
            // 
            this.gcTotalMoney.Caption = "金额";
            this.gcTotalMoney.DisplayFormat.FormatString = "c";
            this.gcTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalMoney.FieldName = "TOTAL_MONEY";
            this.gcTotalMoney.GroupFormat.FormatString = "c";
            this.gcTotalMoney.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalMoney.Name = "gcTotalMoney";
            this.gcTotalMoney.OptionsColumn.ReadOnly = true;
            this.gcTotalMoney.Visible = true;
            this.gcTotalMoney.VisibleIndex = 8;
            // 
            // gcDetailItemRemark
            // 
            this.gcDetailItemRemark.Caption = "说明";
            this.gcDetailItemRemark.FieldName = "RUSED_REMARK";
            this.gcDetailItemRemark.Name = "gcDetailItemRemark";
            this.gcDetailItemRemark.Visible = true;
            this.gcDetailItemRemark.VisibleIndex = 9;
            this.gcDetailItemRemark.Width = 248;
            // 
            // gcDeleteButton
            // 
            this.gcDeleteButton.ColumnEdit = this.delButton;
            this.gcDeleteButton.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcDeleteButton.Name = "gcDeleteButton";
            this.gcDeleteButton.Visible = true;
            this.gcDeleteButton.VisibleIndex = 10;
            this.gcDeleteButton.Width = 42;
            // 
            // delButton
            // 
            this.delButton.AutoHeight = false;
            this.delButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("delButton.Buttons"))), null)});
            this.delButton.Name = "delButton";
            this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // bsUnitList
            // 
            this.bsUnitList.Filter = "";
            // 
            // bsAccessoryProductor
            // 
            this.bsAccessoryProductor.Filter = "";
            // 
            // lblBillNo
            // 
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBillNo.ForeColor = System.Drawing.Color.Red;
            this.lblBillNo.Location = new System.Drawing.Point(5, 11);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(89, 17);
            this.lblBillNo.TabIndex = 0;
            this.lblBillNo.Text = "配件退库单号";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdClose
            // 
            this.cmdClose.Image = global::GMIS_Client.Properties.Resources.close;
            this.cmdClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(90, 36);
            this.cmdClose.Text = "关闭(&X)";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Image = global::GMIS_Client.Properties.Resources.添加;
            this.cmdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(142, 36);
            this.cmdAdd.Text = "新建配件退库单";
            this.cmdAdd.ToolTipText = "创建新的配件退库单";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = global::GMIS_Client.Properties.Resources.Delete_16;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(72, 36);
            this.cmdDelete.Text = "删除";
            this.cmdDelete.ToolTipText = "删除当前的配件退库单";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = global::GMIS_Client.Properties.Resources.打印;
            this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(142, 36);
            this.cmdPrint.Text = "打印配件退库单";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdQueryHistory
            // 
            this.cmdQueryHistory.Image = global::GMIS_Client.Properties.Resources.时间历史;
            this.cmdQueryHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdQueryHistory.Name = "cmdQueryHistory";
            this.cmdQueryHistory.Size = new System.Drawing.Size(128, 36);
            this.cmdQueryHistory.Text = "查看历史单号";
            this.cmdQueryHistory.ToolTipText = "查看历史的配件退库单，也可以打开并修改历史采购单";
            this.cmdQueryHistory.Click += new System.EventHandler(this.cmdQueryHistory_Click);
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
            this.cmdSave.Size = new System.Drawing.Size(72, 36);
            this.cmdSave.Text = "保存";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // lueRepairNoList
            // 
            this.lueRepairNoList.Location = new System.Drawing.Point(336, 7);
            this.lueRepairNoList.Name = "lueRepairNoList";
            this.lueRepairNoList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRepairNoList.Properties.DataSource = this.bsRepairNoList;
            this.lueRepairNoList.Properties.DisplayMember = "REPAIR_NUMBER_WITH_VEHICLE_NUMBER";
            this.lueRepairNoList.Properties.MultiColumnsLookup = "REPAIR_NUMBER,VEHICLE_NUMBER_PLATE,COMPANY_NAME,LINKMAN_NAME,COMPANY_PY_NAME";
            this.lueRepairNoList.Properties.NullText = "选择报修单号";
            this.lueRepairNoList.Properties.PopupFormMinSize = new System.Drawing.Size(650, 0);
            this.lueRepairNoList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueRepairNoList.Properties.ValueMember = "REPAIR_ID";
            this.lueRepairNoList.Properties.View = this.gvInnerDetail;
            this.lueRepairNoList.Size = new System.Drawing.Size(194, 21);
            this.lueRepairNoList.TabIndex = 1;
            this.lueRepairNoList.EditValueChanged += new System.EventHandler(this.lueRepairNoList_EditValueChanged);
            // 
            // panBillContent
            // 
            this.panBillContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.panBillContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panBillContent.Controls.Add(this.lueRepairNoList);
            this.panBillContent.Controls.Add(this.lblVehiclePlate);
            this.panBillContent.Controls.Add(this.labelX2);
            this.panBillContent.Controls.Add(this.groupPanel1);
            this.panBillContent.Controls.Add(this.deUsedDatetime);
            this.panBillContent.Controls.Add(this.lueUser);
            this.panBillContent.Controls.Add(this.txtBillNo);
            this.panBillContent.Controls.Add(this.lblBillNo);
            this.panBillContent.Controls.Add(this.labelX1);
            this.panBillContent.Controls.Add(this.lblBuyer);
            this.panBillContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBillContent.Location = new System.Drawing.Point(270, 119);
            this.panBillContent.Name = "panBillContent";
            this.panBillContent.Size = new System.Drawing.Size(758, 75);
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
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtRemark);
            this.groupPanel1.Location = new System.Drawing.Point(752, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(0, 64);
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
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.TabIndex = 9;
            this.groupPanel1.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Location = new System.Drawing.Point(0, 0);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(0, 39);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.WatermarkText = "在此输入备注内容……";
            // 
            // deUsedDatetime
            // 
            this.deUsedDatetime.EditValue = null;
            this.deUsedDatetime.Location = new System.Drawing.Point(335, 41);
            this.deUsedDatetime.Name = "deUsedDatetime";
            this.deUsedDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deUsedDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deUsedDatetime.Properties.NullText = "选择退库时间";
            this.deUsedDatetime.Properties.ValidateOnEnterKey = true;
            this.deUsedDatetime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deUsedDatetime.Size = new System.Drawing.Size(195, 21);
            this.deUsedDatetime.TabIndex = 3;
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            this.toolBar.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAdd,
            this.toolStripSeparator5,
            this.cmdDelete,
            this.toolStripSeparator2,
            this.cmdSave,
            this.toolStripSeparator1,
            this.cmdQueryHistory,
            this.toolStripSeparator4,
            this.cmdPrint,
            this.toolStripSeparator3,
            this.cmdClose,
            this.toolStripSeparator6});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1028, 39);
            this.toolBar.TabIndex = 53;
            this.toolBar.Text = "工具栏";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1028, 80);
            this.lblTitle.TabIndex = 75;
            this.lblTitle.Text = "返修退库";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // uc_AdvisementStatic1
            // 
            this.uc_AdvisementStatic1.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic1.Location = new System.Drawing.Point(0, 39);
            this.uc_AdvisementStatic1.Name = "uc_AdvisementStatic1";
            this.uc_AdvisementStatic1.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic1.TabIndex = 388;
            this.uc_AdvisementStatic1.Tag = "1";
            // 
            // uc_AdvisementStatic2
            // 
            this.uc_AdvisementStatic2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_AdvisementStatic2.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic2.Location = new System.Drawing.Point(788, 39);
            this.uc_AdvisementStatic2.Name = "uc_AdvisementStatic2";
            this.uc_AdvisementStatic2.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic2.TabIndex = 388;
            this.uc_AdvisementStatic2.Tag = "1";
            // 
            // frmRepairReturn
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 679);
            this.Controls.Add(this.uc_AdvisementStatic2);
            this.Controls.Add(this.uc_AdvisementStatic1);
            this.Controls.Add(this.panFooter);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.panBillContent);
            this.Controls.Add(this.dockSite);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dsLeftSide);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite8);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.toolBar);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmRepairReturn";
            this.Text = "返修退库";
            this.Load += new System.EventHandler(this.frmRepairReturn_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRepairReturn_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bsStorageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAllHistoryBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserList)).EndInit();
            this.dsLeftSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).EndInit();
            this.barLeft.ResumeLayout(false);
            this.panDockContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOperation)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairNoList)).EndInit();
            this.panDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStandardAccessoryNameList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVehicleModelType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnitList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccessoryProductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairNoList.Properties)).EndInit();
            this.panBillContent.ResumeLayout(false);
            this.panBillContent.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblVehiclePlate;
        private DevExpress.XtraGrid.Columns.GridColumn gcRepairNo;
        private System.Windows.Forms.BindingSource bsStorageList;
        private System.Windows.Forms.BindingSource bsAllHistoryBill;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevExpress.XtraEditors.LookUpEdit lueUser;
        private System.Windows.Forms.BindingSource bsUserList;
        private DevComponents.DotNetBar.DockSite dockSite;
        private DevComponents.DotNetBar.DotNetBarManager dmDockMan;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dsLeftSide;
        private DevComponents.DotNetBar.Bar barLeft;
        private DevComponents.DotNetBar.PanelDockContainer panDockContainer;
        private DevExpress.XtraGrid.GridControl gcCardHistory;
        private DevExpress.XtraGrid.Views.Card.CardView bpHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperator;
        private DevExpress.XtraGrid.Columns.GridColumn gcUSEDMONEY;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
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
        private DevComponents.DotNetBar.LabelX lblBuyer;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private DevComponents.DotNetBar.LabelX lblSum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInnerDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehiclePlateNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkMan;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkmanPhone;
        private System.Windows.Forms.BindingSource bsRepairNoList;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.DotNetBar.LabelX labelX1;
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
        private DevExpress.XtraGrid.Columns.GridColumn gcPrePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private System.Windows.Forms.BindingSource bsStandardAccessoryNameList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnit;
        private System.Windows.Forms.BindingSource bsUnitList;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedVehicleModel;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluVehicleModelList;
        private System.Windows.Forms.BindingSource bsVehicleModelType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelName;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryProductor;
        private System.Windows.Forms.BindingSource bsAccessoryProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorage;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueStorageList;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoragePosition;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcSellPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcDetailItemRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private DevComponents.DotNetBar.LabelX lblBillNo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton cmdAdd;
        private System.Windows.Forms.ToolStripButton cmdDelete;
        private System.Windows.Forms.ToolStripButton cmdPrint;
        private System.Windows.Forms.ToolStripButton cmdQueryHistory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdSave;
        private DevExpress.XtraEditors.GridLookUpEdit lueRepairNoList;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevExpress.XtraEditors.DateEdit deUsedDatetime;
        private System.Windows.Forms.ToolStrip toolBar;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalMoney;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private uc_AdvisementStatic uc_AdvisementStatic1;
        private uc_AdvisementStatic uc_AdvisementStatic2;
    }
}
