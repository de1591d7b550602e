// Rebuilt designer part of frmAccessorySellReturn (配件销售退货): the first commit calls InitializeComponent but no
// piece defines it. Derived from its model, frmAccessorySell's designer body (frmAccessorySell.cs), which declares the
// same 118 controls: statements for controls and handlers this form lacks are left out; the grid columns carry the
// return's FieldNames (SELL_DETAIL_ID, SELL_RETURN_AMOUNT, SELL_RETURN_PRICE, RSELL_*), captions say 退货.
namespace GMIS_Client.Forms.ixnedor {
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using System;

	public partial class frmAccessorySellReturn {

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccessorySellReturn));
			this.gcBuyCompany = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bsStorageList = new System.Windows.Forms.BindingSource(this.components);
			this.bsAllHistoryBill = new System.Windows.Forms.BindingSource(this.components);
			this.dockSite = new DevComponents.DotNetBar.DockSite();
			this.dmDockMan = new DevComponents.DotNetBar.DotNetBarManager(this.components);
			this.dockSite4 = new DevComponents.DotNetBar.DockSite();
			this.dsLeftSide = new DevComponents.DotNetBar.DockSite();
			this.barLeft = new DevComponents.DotNetBar.Bar();
			this.panDockContainer = new DevComponents.DotNetBar.PanelDockContainer();
			this.gcCardHistory = new DevExpress.XtraGrid.GridControl();
			this.bpHistory = new DevExpress.XtraGrid.Views.Card.CardView();
			this.gcBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcCompanyPhone = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcSellDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcOperator = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcSellMoney = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.memEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.bsHistoricalBuyPrice = new System.Windows.Forms.BindingSource(this.components);
			this.bsDetail = new System.Windows.Forms.BindingSource(this.components);
			this.bsStockAccessoryList = new System.Windows.Forms.BindingSource(this.components);
			this.bsStandardAccessoryNameList = new System.Windows.Forms.BindingSource(this.components);
			this.bsUnitList = new System.Windows.Forms.BindingSource(this.components);
			this.bsVehicleModelType = new System.Windows.Forms.BindingSource(this.components);
			this.bsAccessoryProductor = new System.Windows.Forms.BindingSource(this.components);
			this.panRight = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.panDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.grdDetail = new DevExpress.XtraGrid.GridControl();
			this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gluAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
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
			this.igcPicCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gluStandardAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcAccessoryName2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAccessoryUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAccessoryUnit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.luUnitList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcUsedVehicleModel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gluVehicleModelList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcVehicleModelName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcVehicleModelRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAccessoryProductor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.luAccessoryProductor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gcStorage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lueStorageList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gcStoragePosition = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cbStoragePosition = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cbPrice = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.gcTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
			this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gcPicAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panBillContent = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lueAccessoryBuyCompany = new DevExpress.XtraEditors.LookUpEdit();
			this.bsBuyCompanyList = new System.Windows.Forms.BindingSource(this.components);
			this.lblTotalYsje = new DevComponents.DotNetBar.LabelX();
			this.ceClYfje = new DevExpress.XtraEditors.CalcEdit();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.deSellDatetime = new DevExpress.XtraEditors.DateEdit();
			this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lblBillNo = new DevComponents.DotNetBar.LabelX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lblSum = new DevComponents.DotNetBar.LabelX();
			this.toolBar = new System.Windows.Forms.ToolStrip();
			this.cmdAdd = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdQueryHistory = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdPrint = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdReceiveMoney = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdClose = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.lblTitle = new DevComponents.DotNetBar.LabelX();
			this.uc_AdvisementStatic1 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
			this.uc_AdvisementStatic2 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
			((System.ComponentModel.ISupportInitialize)(this.bsStorageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsAllHistoryBill)).BeginInit();
			this.dsLeftSide.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barLeft)).BeginInit();
			this.barLeft.SuspendLayout();
			this.panDockContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bpHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btOperation)).BeginInit();
			this.groupPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsHistoricalBuyPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsStockAccessoryList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsStandardAccessoryNameList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsUnitList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsVehicleModelType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsAccessoryProductor)).BeginInit();
			this.panRight.SuspendLayout();
			this.panDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gluView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luUnitList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luAccessoryProductor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.delButton)).BeginInit();
			this.panBillContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueAccessoryBuyCompany.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBuyCompanyList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceClYfje.Properties)).BeginInit();
			this.groupPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deSellDatetime.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deSellDatetime.Properties)).BeginInit();
			this.panFooter.SuspendLayout();
			this.toolBar.SuspendLayout();
			this.SuspendLayout();
			// 
			// gcBuyCompany
			// 
			this.gcBuyCompany.Caption = "购买单位";
			this.gcBuyCompany.FieldName = "COMPANY_NAME";
			this.gcBuyCompany.Name = "gcBuyCompany";
			this.gcBuyCompany.OptionsColumn.AllowEdit = false;
			this.gcBuyCompany.OptionsColumn.ReadOnly = true;
			this.gcBuyCompany.Visible = true;
			this.gcBuyCompany.VisibleIndex = 1;
			// 
			// bsStorageList
			// 
			this.bsStorageList.Filter = "";
			// 
			// bsAllHistoryBill
			// 
			this.bsAllHistoryBill.Filter = "";
			// (Mono) this.bsAllHistoryBill.Sort = "SELL_CR_TIME DESC"; left out: Mono's BindingSource throws on Sort before it has a sortable list; the history query returns newest first.
			// 
			// dockSite
			// 
			this.dockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite.Dock = System.Windows.Forms.DockStyle.Left;
			this.dockSite.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockSite.Location = new System.Drawing.Point(274, 119);
			this.dockSite.Name = "dockSite";
			this.dockSite.Size = new System.Drawing.Size(0, 615);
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
			this.dockSite4.Location = new System.Drawing.Point(274, 734);
			this.dockSite4.Name = "dockSite4";
			this.dockSite4.Size = new System.Drawing.Size(742, 0);
			this.dockSite4.TabIndex = 48;
			this.dockSite4.TabStop = false;
			// 
			// dsLeftSide
			// 
			this.dsLeftSide.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dsLeftSide.Controls.Add(this.barLeft);
			this.dsLeftSide.Dock = System.Windows.Forms.DockStyle.Left;
			this.dsLeftSide.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barLeft, 271, 615)}, DevComponents.DotNetBar.eOrientation.Horizontal);
			this.dsLeftSide.Location = new System.Drawing.Point(0, 119);
			this.dsLeftSide.Name = "dsLeftSide";
			this.dsLeftSide.Size = new System.Drawing.Size(274, 615);
			this.dsLeftSide.TabIndex = 45;
			this.dsLeftSide.TabStop = false;
			this.dsLeftSide.Text = "配件销售退货历史记录";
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
			this.barLeft.Size = new System.Drawing.Size(271, 615);
			this.barLeft.Stretch = true;
			this.barLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.barLeft.TabIndex = 0;
			this.barLeft.TabStop = false;
			this.barLeft.Text = "配件销售退货历史记录";
			// 
			// panDockContainer
			// 
			this.panDockContainer.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
			this.panDockContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panDockContainer.Controls.Add(this.gcCardHistory);
			this.panDockContainer.Controls.Add(this.groupPanel3);
			this.panDockContainer.Location = new System.Drawing.Point(3, 23);
			this.panDockContainer.Name = "panDockContainer";
			this.panDockContainer.Size = new System.Drawing.Size(265, 589);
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
			// 
			// gcCardHistory.EmbeddedNavigator
			// 
			this.gcCardHistory.EmbeddedNavigator.Name = "";
			this.gcCardHistory.Location = new System.Drawing.Point(0, 25);
			this.gcCardHistory.MainView = this.bpHistory;
			this.gcCardHistory.Name = "gcCardHistory";
			this.gcCardHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btOperation});
			this.gcCardHistory.Size = new System.Drawing.Size(265, 564);
			this.gcCardHistory.TabIndex = 0;
			this.gcCardHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bpHistory});
			// 
			// bpHistory
			// 
			this.bpHistory.CardCaptionFormat = "第{0}条记录";
			this.bpHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBillNo,
            this.gcBuyCompany,
            this.gcCompanyPhone,
            this.gcSellDate,
            this.gcOperator,
            this.gcSellMoney,
            this.gcRemark,
            this.gcOperation,
            this.gcStatus});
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
			this.gcBillNo.Caption = "配件销售退货单号";
			this.gcBillNo.FieldName = "RSELL_BILL_NO";
			this.gcBillNo.Name = "gcBillNo";
			this.gcBillNo.OptionsColumn.AllowEdit = false;
			this.gcBillNo.OptionsColumn.ReadOnly = true;
			this.gcBillNo.Visible = true;
			this.gcBillNo.VisibleIndex = 0;
			// 
			// gcCompanyPhone
			// 
			this.gcCompanyPhone.Caption = "联系电话";
			this.gcCompanyPhone.FieldName = "COMPANY_PHONE";
			this.gcCompanyPhone.Name = "gcCompanyPhone";
			this.gcCompanyPhone.OptionsColumn.AllowEdit = false;
			this.gcCompanyPhone.OptionsColumn.ReadOnly = true;
			this.gcCompanyPhone.Visible = true;
			this.gcCompanyPhone.VisibleIndex = 2;
			// 
			// gcSellDate
			// 
			this.gcSellDate.Caption = "销售日期";
			this.gcSellDate.FieldName = "RSELL_DATE";
			this.gcSellDate.Name = "gcSellDate";
			this.gcSellDate.OptionsColumn.AllowEdit = false;
			this.gcSellDate.OptionsColumn.ReadOnly = true;
			this.gcSellDate.Visible = true;
			this.gcSellDate.VisibleIndex = 3;
			// 
			// gcOperator
			// 
			this.gcOperator.Caption = "发料人";
			this.gcOperator.FieldName = "OPERATOR_NAME";
			this.gcOperator.Name = "gcOperator";
			this.gcOperator.OptionsColumn.AllowEdit = false;
			this.gcOperator.OptionsColumn.ReadOnly = true;
			this.gcOperator.Visible = true;
			this.gcOperator.VisibleIndex = 4;
			// 
			// gcSellMoney
			// 
			this.gcSellMoney.Caption = "销售金额";
			this.gcSellMoney.DisplayFormat.FormatString = "c2";
			this.gcSellMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcSellMoney.FieldName = "RSELL_MONEY";
			this.gcSellMoney.Name = "gcSellMoney";
			this.gcSellMoney.OptionsColumn.AllowEdit = false;
			this.gcSellMoney.OptionsColumn.ReadOnly = true;
			this.gcSellMoney.Visible = true;
			this.gcSellMoney.VisibleIndex = 5;
			// 
			// gcRemark
			// 
			this.gcRemark.Caption = "备注";
			this.gcRemark.ColumnEdit = this.memEdit;
			this.gcRemark.FieldName = "RSELL_REMARK";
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改(&M)", 50, true, true, false, DevExpress.Utils.HorzAlignment.Near, ((System.Drawing.Image)(global::GMIS_Client.Properties.Resources.Drafts))),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除(&D)", 50, true, true, false, DevExpress.Utils.HorzAlignment.Near, ((System.Drawing.Image)(global::GMIS_Client.Properties.Resources.Delete)))});
			this.btOperation.Name = "btOperation";
			this.btOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// gcStatus
			// 
			this.gcStatus.Caption = "状态";
			this.gcStatus.FieldName = "PAY_STATUS_NAME";
			this.gcStatus.Name = "gcStatus";
			this.gcStatus.OptionsColumn.AllowEdit = false;
			this.gcStatus.OptionsColumn.ReadOnly = true;
			this.gcStatus.Visible = true;
			this.gcStatus.VisibleIndex = 6;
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
			this.groupPanel3.Size = new System.Drawing.Size(265, 25);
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
			this.txtQuery.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.txtQuery.Border.Class = "TextBoxBorder";
			this.txtQuery.Location = new System.Drawing.Point(3, 2);
			this.txtQuery.Name = "txtQuery";
			this.txtQuery.Size = new System.Drawing.Size(228, 21);
			this.txtQuery.TabIndex = 10;
			this.txtQuery.WatermarkText = "输入购买单位|配件销售退货单号查询";
			this.txtQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuery_KeyDown);
			// 
			// cmdQuery
			// 
			this.cmdQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmdQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdQuery.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuery.Image")));
			this.cmdQuery.Location = new System.Drawing.Point(237, 3);
			this.cmdQuery.Name = "cmdQuery";
			this.cmdQuery.Size = new System.Drawing.Size(25, 19);
			this.cmdQuery.TabIndex = 1;
			this.cmdQuery.Click += new System.EventHandler(this.cmdQuery_Click);
			// 
			// dcItem
			// 
			this.dcItem.Control = this.panDockContainer;
			this.dcItem.Name = "dcItem";
			this.dcItem.Text = "配件销售退货历史记录";
			// 
			// dockSite2
			// 
			this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
			this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockSite2.Location = new System.Drawing.Point(1016, 119);
			this.dockSite2.Name = "dockSite2";
			this.dockSite2.Size = new System.Drawing.Size(0, 615);
			this.dockSite2.TabIndex = 46;
			this.dockSite2.TabStop = false;
			// 
			// dockSite8
			// 
			this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dockSite8.Location = new System.Drawing.Point(0, 734);
			this.dockSite8.Name = "dockSite8";
			this.dockSite8.Size = new System.Drawing.Size(1016, 0);
			this.dockSite8.TabIndex = 52;
			this.dockSite8.TabStop = false;
			// 
			// dockSite5
			// 
			this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
			this.dockSite5.Location = new System.Drawing.Point(0, 119);
			this.dockSite5.Name = "dockSite5";
			this.dockSite5.Size = new System.Drawing.Size(0, 615);
			this.dockSite5.TabIndex = 49;
			this.dockSite5.TabStop = false;
			// 
			// dockSite6
			// 
			this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
			this.dockSite6.Location = new System.Drawing.Point(1016, 119);
			this.dockSite6.Name = "dockSite6";
			this.dockSite6.Size = new System.Drawing.Size(0, 615);
			this.dockSite6.TabIndex = 50;
			this.dockSite6.TabStop = false;
			// 
			// dockSite7
			// 
			this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
			this.dockSite7.Location = new System.Drawing.Point(0, 119);
			this.dockSite7.Name = "dockSite7";
			this.dockSite7.Size = new System.Drawing.Size(1016, 0);
			this.dockSite7.TabIndex = 51;
			this.dockSite7.TabStop = false;
			// 
			// dockSite3
			// 
			this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockSite3.Location = new System.Drawing.Point(274, 119);
			this.dockSite3.Name = "dockSite3";
			this.dockSite3.Size = new System.Drawing.Size(742, 0);
			this.dockSite3.TabIndex = 47;
			this.dockSite3.TabStop = false;
			// 
			// bsHistoricalBuyPrice
			// 
			this.bsHistoricalBuyPrice.Filter = "";
			// 
			// bsStockAccessoryList
			// 
			this.bsStockAccessoryList.Filter = "";
			// 
			// bsStandardAccessoryNameList
			// 
			this.bsStandardAccessoryNameList.Filter = "";
			// 
			// bsUnitList
			// 
			this.bsUnitList.Filter = "";
			// 
			// bsVehicleModelType
			// 
			this.bsVehicleModelType.Filter = "";
			// 
			// bsAccessoryProductor
			// 
			this.bsAccessoryProductor.Filter = "";
			// 
			// panRight
			// 
			this.panRight.CanvasColor = System.Drawing.SystemColors.Control;
			this.panRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panRight.Controls.Add(this.panDetail);
			this.panRight.Controls.Add(this.panBillContent);
			this.panRight.Controls.Add(this.panFooter);
			this.panRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panRight.Location = new System.Drawing.Point(274, 119);
			this.panRight.Name = "panRight";
			this.panRight.Size = new System.Drawing.Size(742, 615);
			this.panRight.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panRight.Style.BackColorGradientAngle = 90;
			this.panRight.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panRight.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.panRight.Style.BorderBottomWidth = 1;
			this.panRight.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panRight.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.panRight.Style.BorderLeftWidth = 1;
			this.panRight.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.panRight.Style.BorderRightWidth = 1;
			this.panRight.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.panRight.Style.BorderTopWidth = 1;
			this.panRight.Style.CornerDiameter = 4;
			this.panRight.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panRight.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.panRight.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panRight.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.panRight.TabIndex = 55;
			// 
			// panDetail
			// 
			this.panDetail.CanvasColor = System.Drawing.SystemColors.Control;
			this.panDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panDetail.Controls.Add(this.grdDetail);
			this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panDetail.Location = new System.Drawing.Point(0, 105);
			this.panDetail.Name = "panDetail";
			this.panDetail.Size = new System.Drawing.Size(736, 469);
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
			this.panDetail.TabIndex = 57;
			this.panDetail.Text = "退货明细";
			// 
			// grdDetail
			// 
			this.grdDetail.DataSource = this.bsDetail;
			this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdDetail.EmbeddedNavigator
			// 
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
            this.cbPrice});
			this.grdDetail.Size = new System.Drawing.Size(730, 445);
			this.grdDetail.TabIndex = 7;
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
            this.gcDeleteButton,
            this.gcPicAccessoryCode});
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
			this.gcAccessoryCode.FieldName = "SELL_DETAIL_ID";
			this.gcAccessoryCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gcAccessoryCode.Name = "gcAccessoryCode";
			this.gcAccessoryCode.OptionsColumn.FixedWidth = true;
			this.gcAccessoryCode.OptionsFilter.AllowFilter = false;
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
			this.gluAccessoryList.MultiColumnsLookup = "ACCESSORY_ENTITY_NAME_NO,ACCESSORY_NAME,ACCESSORY_PY_NAME,ACCESSORY_NICK_NAME,ACC" +
				"ESSORY_NICK_PY_NAME,ACCESSORY_ORG_NO";
			this.gluAccessoryList.Name = "gluAccessoryList";
			this.gluAccessoryList.NullText = "在此选择配件";
			this.gluAccessoryList.PopupFormMinSize = new System.Drawing.Size(800, 0);
			this.gluAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.gluAccessoryList.ValueMember = "SELL_DETAIL_ID";
			this.gluAccessoryList.View = this.gluView;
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
            this.gcPrePrice,
            this.igcPicCode});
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
			this.igcAccessoryCode.OptionsFilter.AllowFilter = false;
			this.igcAccessoryCode.Visible = true;
			this.igcAccessoryCode.VisibleIndex = 0;
			this.igcAccessoryCode.Width = 122;
			// 
			// igcOrgCode
			// 
			this.igcOrgCode.Caption = "原厂编码";
			this.igcOrgCode.FieldName = "ACCESSORY_ORG_NO";
			this.igcOrgCode.Name = "igcOrgCode";
			this.igcOrgCode.OptionsFilter.AllowFilter = false;
			this.igcOrgCode.Visible = true;
			this.igcOrgCode.VisibleIndex = 10;
			this.igcOrgCode.Width = 95;
			// 
			// igcAccessoryName
			// 
			this.igcAccessoryName.Caption = "配件名称";
			this.igcAccessoryName.FieldName = "ACCESSORY_NAME";
			this.igcAccessoryName.Name = "igcAccessoryName";
			this.igcAccessoryName.OptionsFilter.AllowFilter = false;
			this.igcAccessoryName.Visible = true;
			this.igcAccessoryName.VisibleIndex = 1;
			this.igcAccessoryName.Width = 125;
			// 
			// gcStorageName
			// 
			this.gcStorageName.Caption = "仓库";
			this.gcStorageName.FieldName = "STORAGE_NAME";
			this.gcStorageName.Name = "gcStorageName";
			this.gcStorageName.OptionsFilter.AllowFilter = false;
			this.gcStorageName.Visible = true;
			this.gcStorageName.VisibleIndex = 7;
			this.gcStorageName.Width = 101;
			// 
			// gcStoredPosition
			// 
			this.gcStoredPosition.Caption = "仓位";
			this.gcStoredPosition.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
			this.gcStoredPosition.Name = "gcStoredPosition";
			this.gcStoredPosition.OptionsFilter.AllowFilter = false;
			this.gcStoredPosition.Visible = true;
			this.gcStoredPosition.VisibleIndex = 8;
			this.gcStoredPosition.Width = 78;
			// 
			// igcAccessoryNickName
			// 
			this.igcAccessoryNickName.Caption = "别名";
			this.igcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
			this.igcAccessoryNickName.Name = "igcAccessoryNickName";
			this.igcAccessoryNickName.OptionsFilter.AllowFilter = false;
			this.igcAccessoryNickName.Visible = true;
			this.igcAccessoryNickName.VisibleIndex = 2;
			this.igcAccessoryNickName.Width = 118;
			// 
			// igcUnitName
			// 
			this.igcUnitName.Caption = "单位";
			this.igcUnitName.FieldName = "ACCESSORY_UNIT_NAME";
			this.igcUnitName.Name = "igcUnitName";
			this.igcUnitName.OptionsFilter.AllowFilter = false;
			this.igcUnitName.Visible = true;
			this.igcUnitName.VisibleIndex = 6;
			this.igcUnitName.Width = 73;
			// 
			// igcIsOE
			// 
			this.igcIsOE.Caption = "是否正厂";
			this.igcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
			this.igcIsOE.Name = "igcIsOE";
			this.igcIsOE.OptionsFilter.AllowFilter = false;
			this.igcIsOE.Width = 50;
			// 
			// igcProductor
			// 
			this.igcProductor.Caption = "产地";
			this.igcProductor.FieldName = "ACCESSORY_PRODUCTOR";
			this.igcProductor.Name = "igcProductor";
			this.igcProductor.OptionsFilter.AllowFilter = false;
			this.igcProductor.Width = 32;
			// 
			// gcStockAmount
			// 
			this.gcStockAmount.Caption = "库存数量";
			this.gcStockAmount.DisplayFormat.FormatString = "F2";
			this.gcStockAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcStockAmount.FieldName = "AMOUNT";
			this.gcStockAmount.Name = "gcStockAmount";
			this.gcStockAmount.OptionsFilter.AllowFilter = false;
			this.gcStockAmount.Visible = true;
			this.gcStockAmount.VisibleIndex = 4;
			this.gcStockAmount.Width = 96;
			// 
			// gcPrePrice
			// 
			this.gcPrePrice.Caption = "预设售价";
			this.gcPrePrice.FieldName = "SELL_PRICE";
			this.gcPrePrice.Name = "gcPrePrice";
			this.gcPrePrice.OptionsColumn.FixedWidth = true;
			this.gcPrePrice.OptionsFilter.AllowFilter = false;
			this.gcPrePrice.Visible = true;
			this.gcPrePrice.VisibleIndex = 9;
			this.gcPrePrice.Width = 87;
			// 
			// igcPicCode
			// 
			this.igcPicCode.Caption = "图号";
			this.igcPicCode.FieldName = "ACCESSORY_PIC_NO";
			this.igcPicCode.Name = "igcPicCode";
			this.igcPicCode.Visible = true;
			this.igcPicCode.VisibleIndex = 11;
			this.igcPicCode.Width = 81;
			// 
			// gcAccessoryName
			// 
			this.gcAccessoryName.Caption = "配件名称";
			this.gcAccessoryName.ColumnEdit = this.gluStandardAccessoryList;
			this.gcAccessoryName.FieldName = "ACCESSORY_NAME_ID";
			this.gcAccessoryName.Name = "gcAccessoryName";
			this.gcAccessoryName.OptionsFilter.AllowFilter = false;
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
			this.gcAccessoryUnit.ColumnEdit = this.luUnitList;
			this.gcAccessoryUnit.FieldName = "ACCESSORY_UNIT_NAME";
			this.gcAccessoryUnit.Name = "gcAccessoryUnit";
			this.gcAccessoryUnit.OptionsFilter.AllowFilter = false;
			this.gcAccessoryUnit.Visible = true;
			this.gcAccessoryUnit.VisibleIndex = 2;
			this.gcAccessoryUnit.Width = 49;
			// 
			// luUnitList
			// 
			this.luUnitList.AutoHeight = false;
			this.luUnitList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luUnitList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "Name10", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
			this.luUnitList.DataSource = this.bsUnitList;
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
			this.gcIsOE.Width = 68;
			// 
			// gcUsedVehicleModel
			// 
			this.gcUsedVehicleModel.Caption = "适用车型";
			this.gcUsedVehicleModel.ColumnEdit = this.gluVehicleModelList;
			this.gcUsedVehicleModel.FieldName = "VEHICLE_MODEL_ID";
			this.gcUsedVehicleModel.Name = "gcUsedVehicleModel";
			this.gcUsedVehicleModel.OptionsFilter.AllowFilter = false;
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
			// gcOrgAccessoryCode
			// 
			this.gcOrgAccessoryCode.Caption = "原厂编码";
			this.gcOrgAccessoryCode.FieldName = "ACCESSORY_ORG_NO";
			this.gcOrgAccessoryCode.Name = "gcOrgAccessoryCode";
			this.gcOrgAccessoryCode.Visible = true;
			this.gcOrgAccessoryCode.VisibleIndex = 9;
			this.gcOrgAccessoryCode.Width = 87;
			// 
			// gcAccessoryProductor
			// 
			this.gcAccessoryProductor.Caption = "产地";
			this.gcAccessoryProductor.ColumnEdit = this.luAccessoryProductor;
			this.gcAccessoryProductor.FieldName = "ACCESSORY_PRODUCTOR";
			this.gcAccessoryProductor.Name = "gcAccessoryProductor";
			this.gcAccessoryProductor.Width = 103;
			// 
			// luAccessoryProductor
			// 
			this.luAccessoryProductor.AutoHeight = false;
			this.luAccessoryProductor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luAccessoryProductor.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "Name39", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
			this.luAccessoryProductor.DataSource = this.bsAccessoryProductor;
			this.luAccessoryProductor.DisplayMember = "STR_NAME";
			this.luAccessoryProductor.Name = "luAccessoryProductor";
			this.luAccessoryProductor.NullText = "";
			this.luAccessoryProductor.ShowHeader = false;
			this.luAccessoryProductor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.luAccessoryProductor.ValueMember = "STR_NAME";
			// 
			// gcStorage
			// 
			this.gcStorage.Caption = "配件仓库";
			this.gcStorage.ColumnEdit = this.lueStorageList;
			this.gcStorage.FieldName = "STORAGE_ID";
			this.gcStorage.Name = "gcStorage";
			this.gcStorage.OptionsFilter.AllowFilter = false;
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
			this.gcStoragePosition.ColumnEdit = this.cbStoragePosition;
			this.gcStoragePosition.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
			this.gcStoragePosition.Name = "gcStoragePosition";
			this.gcStoragePosition.OptionsFilter.AllowFilter = false;
			this.gcStoragePosition.Visible = true;
			this.gcStoragePosition.VisibleIndex = 5;
			// 
			// cbStoragePosition
			// 
			this.cbStoragePosition.AutoHeight = false;
			this.cbStoragePosition.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbStoragePosition.Name = "cbStoragePosition";
			// 
			// gcAmount
			// 
			this.gcAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
			this.gcAmount.AppearanceHeader.Options.UseForeColor = true;
			this.gcAmount.Caption = "销售数量";
			this.gcAmount.FieldName = "SELL_RETURN_AMOUNT";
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
			this.gcSellPrice.Caption = "销售单价";
			this.gcSellPrice.ColumnEdit = this.cbPrice;
			this.gcSellPrice.DisplayFormat.FormatString = "c2";
			this.gcSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcSellPrice.FieldName = "SELL_RETURN_PRICE";
			this.gcSellPrice.Name = "gcSellPrice";
			this.gcSellPrice.OptionsFilter.AllowFilter = false;
			this.gcSellPrice.Visible = true;
			this.gcSellPrice.VisibleIndex = 7;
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
			this.gcTotalMoney.OptionsFilter.AllowFilter = false;
			this.gcTotalMoney.Visible = true;
			this.gcTotalMoney.VisibleIndex = 8;
			// 
			// gcDeleteButton
			// 
			this.gcDeleteButton.ColumnEdit = this.delButton;
			this.gcDeleteButton.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
			this.gcDeleteButton.Name = "gcDeleteButton";
			this.gcDeleteButton.OptionsFilter.AllowFilter = false;
			this.gcDeleteButton.Visible = true;
			this.gcDeleteButton.VisibleIndex = 12;
			this.gcDeleteButton.Width = 42;
			// 
			// delButton
			// 
			this.delButton.AutoHeight = false;
			this.delButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("delButton.Buttons"))), ((DevExpress.Utils.SuperToolTip)(null)))});
			this.delButton.Name = "delButton";
			this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// gcPicAccessoryCode
			// 
			this.gcPicAccessoryCode.Caption = "图号";
			this.gcPicAccessoryCode.FieldName = "ACCESSORY_PIC_NO";
			this.gcPicAccessoryCode.Name = "gcPicAccessoryCode";
			this.gcPicAccessoryCode.Visible = true;
			this.gcPicAccessoryCode.VisibleIndex = 10;
			this.gcPicAccessoryCode.Width = 88;
			// 
			// panBillContent
			// 
			this.panBillContent.CanvasColor = System.Drawing.SystemColors.Control;
			this.panBillContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panBillContent.Controls.Add(this.lueAccessoryBuyCompany);
			this.panBillContent.Controls.Add(this.lblTotalYsje);
			this.panBillContent.Controls.Add(this.ceClYfje);
			this.panBillContent.Controls.Add(this.labelX4);
			this.panBillContent.Controls.Add(this.labelX2);
			this.panBillContent.Controls.Add(this.groupPanel1);
			this.panBillContent.Controls.Add(this.deSellDatetime);
			this.panBillContent.Controls.Add(this.txtBillNo);
			this.panBillContent.Controls.Add(this.lblBillNo);
			this.panBillContent.Controls.Add(this.labelX1);
			this.panBillContent.Dock = System.Windows.Forms.DockStyle.Top;
			this.panBillContent.Location = new System.Drawing.Point(0, 0);
			this.panBillContent.Name = "panBillContent";
			this.panBillContent.Size = new System.Drawing.Size(736, 105);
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
			this.panBillContent.TabIndex = 56;
			// 
			// lueAccessoryBuyCompany
			// 
			this.lueAccessoryBuyCompany.Location = new System.Drawing.Point(287, 6);
			this.lueAccessoryBuyCompany.Name = "lueAccessoryBuyCompany";
			this.lueAccessoryBuyCompany.Properties.AutoHeight = false;
			this.lueAccessoryBuyCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueAccessoryBuyCompany.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_NAME", "单位名称", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_ADDRESS", "单位地址", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_PHONE", "单位电话", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.lueAccessoryBuyCompany.Properties.DataSource = this.bsBuyCompanyList;
			this.lueAccessoryBuyCompany.Properties.DisplayMember = "COMPANY_NAME";
			this.lueAccessoryBuyCompany.Properties.LookAndFeel.SkinName = "Blue";
			this.lueAccessoryBuyCompany.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lueAccessoryBuyCompany.Properties.MultiColumnsLookup = "COMPANY_NAME,COMPANY_PY_NAME";
			this.lueAccessoryBuyCompany.Properties.NullText = "选择购买单位";
			this.lueAccessoryBuyCompany.Properties.PopupFormMinSize = new System.Drawing.Size(300, 0);
			this.lueAccessoryBuyCompany.Properties.PopupWidth = 300;
			this.lueAccessoryBuyCompany.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.lueAccessoryBuyCompany.Properties.ShowFooter = false;
			this.lueAccessoryBuyCompany.Properties.ShowHeader = false;
			this.lueAccessoryBuyCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lueAccessoryBuyCompany.Properties.ValueMember = "COMPANY_ID";
			this.lueAccessoryBuyCompany.Size = new System.Drawing.Size(167, 21);
			this.lueAccessoryBuyCompany.TabIndex = 2;
			this.lueAccessoryBuyCompany.EditValueChanged += new System.EventHandler(this.lueAccessoryBuyCompany_EditValueChanged);
			// 
			// lblTotalYsje
			// 
			this.lblTotalYsje.AutoSize = true;
			this.lblTotalYsje.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalYsje.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
			this.lblTotalYsje.ForeColor = System.Drawing.Color.Black;
			this.lblTotalYsje.Location = new System.Drawing.Point(250, 69);
			this.lblTotalYsje.Name = "lblTotalYsje";
			this.lblTotalYsje.Size = new System.Drawing.Size(241, 27);
			this.lblTotalYsje.TabIndex = 23;
			this.lblTotalYsje.Text = "总应收金额：￥1289.09";
			// 
			// ceClYfje
			// 
			this.ceClYfje.Location = new System.Drawing.Point(287, 37);
			this.ceClYfje.Name = "ceClYfje";
			this.ceClYfje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ceClYfje.Properties.DisplayFormat.FormatString = "c2";
			this.ceClYfje.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.ceClYfje.Properties.EditFormat.FormatString = "c2";
			this.ceClYfje.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.ceClYfje.Size = new System.Drawing.Size(104, 21);
			this.ceClYfje.TabIndex = 4;
			this.ceClYfje.EditValueChanged += new System.EventHandler(this.ceclglfyfje_EditValueChanged);
			// 
			// labelX4
			// 
			this.labelX4.AutoSize = true;
			this.labelX4.BackColor = System.Drawing.Color.Transparent;
			this.labelX4.ForeColor = System.Drawing.Color.Red;
			this.labelX4.Location = new System.Drawing.Point(201, 42);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new System.Drawing.Size(88, 16);
			this.labelX4.TabIndex = 16;
			this.labelX4.Text = "材料优惠金额";
			this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// labelX2
			// 
			this.labelX2.AutoSize = true;
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			this.labelX2.ForeColor = System.Drawing.Color.Red;
			this.labelX2.Location = new System.Drawing.Point(220, 9);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(61, 16);
			this.labelX2.TabIndex = 10;
			this.labelX2.Text = "购买单位";
			this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// groupPanel1
			// 
			this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.txtRemark);
			this.groupPanel1.Location = new System.Drawing.Point(649, 4);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(79, 88);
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
			this.txtRemark.Size = new System.Drawing.Size(73, 64);
			this.txtRemark.TabIndex = 6;
			this.txtRemark.WatermarkText = "在此输入备注内容……";
			// 
			// deSellDatetime
			// 
			this.deSellDatetime.EditValue = null;
			this.deSellDatetime.Location = new System.Drawing.Point(543, 7);
			this.deSellDatetime.Name = "deSellDatetime";
			this.deSellDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.deSellDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deSellDatetime.Properties.NullText = "选择购买时间";
			this.deSellDatetime.Properties.ValidateOnEnterKey = true;
			// 
			// deSellDatetime.Properties.VistaTimeProperties
			// 
			this.deSellDatetime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.deSellDatetime.Size = new System.Drawing.Size(97, 21);
			this.deSellDatetime.TabIndex = 2;
			// 
			// txtBillNo
			// 
			this.txtBillNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(136)))));
			this.txtBillNo.Border.Class = "TextBoxBorder";
			this.txtBillNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtBillNo.Location = new System.Drawing.Point(78, 6);
			this.txtBillNo.Name = "txtBillNo";
			this.txtBillNo.Size = new System.Drawing.Size(111, 21);
			this.txtBillNo.TabIndex = 1;
			this.txtBillNo.WatermarkText = "输入配件销售退货单号";
			// 
			// lblBillNo
			// 
			this.lblBillNo.AutoSize = true;
			this.lblBillNo.BackColor = System.Drawing.Color.Transparent;
			this.lblBillNo.ForeColor = System.Drawing.Color.Red;
			this.lblBillNo.Location = new System.Drawing.Point(0, 10);
			this.lblBillNo.Name = "lblBillNo";
			this.lblBillNo.Size = new System.Drawing.Size(88, 16);
			this.lblBillNo.TabIndex = 0;
			this.lblBillNo.Text = "配件销售退货单号";
			// 
			// labelX1
			// 
			this.labelX1.AutoSize = true;
			this.labelX1.BackColor = System.Drawing.Color.Transparent;
			this.labelX1.ForeColor = System.Drawing.Color.Red;
			this.labelX1.Location = new System.Drawing.Point(477, 12);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(61, 16);
			this.labelX1.TabIndex = 4;
			this.labelX1.Text = "退货时间";
			this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// panFooter
			// 
			this.panFooter.CanvasColor = System.Drawing.SystemColors.Control;
			this.panFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panFooter.Controls.Add(this.lblSum);
			this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panFooter.Location = new System.Drawing.Point(0, 574);
			this.panFooter.Name = "panFooter";
			this.panFooter.Size = new System.Drawing.Size(736, 35);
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
			this.panFooter.TabIndex = 55;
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
			// toolBar
			// 
			this.toolBar.BackColor = System.Drawing.Color.Transparent;
			this.toolBar.Font = new System.Drawing.Font("Tahoma", 10F);
			this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAdd,
            this.toolStripSeparator7,
            this.cmdDelete,
            this.toolStripSeparator6,
            this.cmdSave,
            this.toolStripSeparator1,
            this.cmdQueryHistory,
            this.toolStripSeparator4,
            this.cmdPrint,
            this.toolStripSeparator3,
            this.cmdReceiveMoney,
            this.toolStripSeparator2,
            this.cmdClose,
            this.toolStripSeparator5});
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.Size = new System.Drawing.Size(1016, 39);
			this.toolBar.TabIndex = 59;
			this.toolBar.Text = "工具栏";
			// 
			// cmdAdd
			// 
			this.cmdAdd.Image = global::GMIS_Client.Properties.Resources.添加;
			this.cmdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(142, 36);
			this.cmdAdd.Text = "新建配件销售退货单";
			this.cmdAdd.ToolTipText = "创建新的配件销售单";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
			// 
			// cmdDelete
			// 
			this.cmdDelete.Image = global::GMIS_Client.Properties.Resources.删除32;
			this.cmdDelete.ImageTransparentColor = System.Drawing.Color.White;
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(72, 36);
			this.cmdDelete.Text = "删除";
			this.cmdDelete.ToolTipText = "删除当前的配件销售单";
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
			// 
			// cmdSave
			// 
			this.cmdSave.Image = GMIS_Client.Properties.Resources.保存32;
			this.cmdSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(72, 36);
			this.cmdSave.Text = "保存";
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// cmdQueryHistory
			// 
			this.cmdQueryHistory.Image = global::GMIS_Client.Properties.Resources.时间历史;
			this.cmdQueryHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdQueryHistory.Name = "cmdQueryHistory";
			this.cmdQueryHistory.Size = new System.Drawing.Size(128, 36);
			this.cmdQueryHistory.Text = "查看历史单号";
			this.cmdQueryHistory.ToolTipText = "查看历史的配件销售单，也可以打开并修改历史采购单";
			this.cmdQueryHistory.Click += new System.EventHandler(this.cmdQueryHistory_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
			// 
			// cmdPrint
			// 
			this.cmdPrint.Image = global::GMIS_Client.Properties.Resources.打印;
			this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(142, 36);
			this.cmdPrint.Text = "打印配件销售退货单";
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
			// 
			// cmdReceiveMoney
			// 
			this.cmdReceiveMoney.Image = ((System.Drawing.Image)(resources.GetObject("cmdReceiveMoney.Image")));
			this.cmdReceiveMoney.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdReceiveMoney.Name = "cmdReceiveMoney";
			this.cmdReceiveMoney.Size = new System.Drawing.Size(100, 36);
			this.cmdReceiveMoney.Text = "退货付款";
			this.cmdReceiveMoney.ToolTipText = "从采购计划项目中导入要入库的配件项目";
			this.cmdReceiveMoney.Click += new System.EventHandler(this.cmdReceiveMoney_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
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
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.Blue;
			this.lblTitle.Location = new System.Drawing.Point(0, 39);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(1016, 80);
			this.lblTitle.TabIndex = 66;
			this.lblTitle.Text = "配件销售退货";
			this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// uc_AdvisementStatic1
			// 
			this.uc_AdvisementStatic1.BackColor = System.Drawing.Color.Transparent;
			this.uc_AdvisementStatic1.Location = new System.Drawing.Point(0, 39);
			this.uc_AdvisementStatic1.Name = "uc_AdvisementStatic1";
			this.uc_AdvisementStatic1.Size = new System.Drawing.Size(240, 80);
			this.uc_AdvisementStatic1.TabIndex = 77;
			this.uc_AdvisementStatic1.Tag = "1";
			// 
			// uc_AdvisementStatic2
			// 
			this.uc_AdvisementStatic2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.uc_AdvisementStatic2.BackColor = System.Drawing.Color.Transparent;
			this.uc_AdvisementStatic2.Location = new System.Drawing.Point(776, 39);
			this.uc_AdvisementStatic2.Name = "uc_AdvisementStatic2";
			this.uc_AdvisementStatic2.Size = new System.Drawing.Size(240, 80);
			this.uc_AdvisementStatic2.TabIndex = 77;
			this.uc_AdvisementStatic2.Tag = "1";
			// 
			// frmAccessorySell
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.uc_AdvisementStatic2);
			this.Controls.Add(this.uc_AdvisementStatic1);
			this.Controls.Add(this.panRight);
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
			this.Name = "frmAccessorySellReturn";
			this.Text = "配件销售退货";
			this.Load += new System.EventHandler(this.frmAccessorySell_Load);
			this.lblTitle.TextChanged += new System.EventHandler(this.lblTitle_TextChanged);
			this.lueAccessoryBuyCompany.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lueAccessoryBuyCompany_EditValueChanging);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccessorySell_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.bsStorageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsAllHistoryBill)).EndInit();
			this.dsLeftSide.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barLeft)).EndInit();
			this.barLeft.ResumeLayout(false);
			this.panDockContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bpHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btOperation)).EndInit();
			this.groupPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bsHistoricalBuyPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsStockAccessoryList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsStandardAccessoryNameList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsUnitList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsVehicleModelType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsAccessoryProductor)).EndInit();
			this.panRight.ResumeLayout(false);
			this.panDetail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gluView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luUnitList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luAccessoryProductor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.delButton)).EndInit();
			this.panBillContent.ResumeLayout(false);
			this.panBillContent.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueAccessoryBuyCompany.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBuyCompanyList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceClYfje.Properties)).EndInit();
			this.groupPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deSellDatetime.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deSellDatetime.Properties)).EndInit();
			this.panFooter.ResumeLayout(false);
			this.panFooter.PerformLayout();
			this.toolBar.ResumeLayout(false);
			this.toolBar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
