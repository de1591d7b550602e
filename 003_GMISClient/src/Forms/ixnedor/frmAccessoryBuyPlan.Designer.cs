namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryBuyPlan
    {
        /// <summary>
        /// 配件采购计划单的界面布局：左侧为可自动隐藏的计划历史卡片，右侧为单头（计划单号、计划日期、采购员、备注）、
        /// 计划明细表格（表格底部新增行录入配件）和合计。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsAllBuyPlanBill = new System.Windows.Forms.BindingSource(this.components);
            this.bsHistoricalBuyPrice = new System.Windows.Forms.BindingSource(this.components);
            this.bsEntityAccessoryNameList = new System.Windows.Forms.BindingSource(this.components);
            this.bsStandardAccessoryNameList = new System.Windows.Forms.BindingSource(this.components);
            this.bsUnitList = new System.Windows.Forms.BindingSource(this.components);
            this.bsVehicleModelType = new System.Windows.Forms.BindingSource(this.components);
            this.bsAccessoryProductor = new System.Windows.Forms.BindingSource(this.components);
            this.bsBuyDetail = new System.Windows.Forms.BindingSource(this.components);
            this.bsUserList = new System.Windows.Forms.BindingSource(this.components);
            this.dockSite = new DevComponents.DotNetBar.DockSite();
            this.dmDockMan = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dsLeftSide = new DevComponents.DotNetBar.DockSite();
            this.barLeft = new DevComponents.DotNetBar.Bar();
            this.panDockContainer = new DevComponents.DotNetBar.PanelDockContainer();
            this.dcItem = new DevComponents.DotNetBar.DockContainerItem();
            this.gcCardHistory = new DevExpress.XtraGrid.GridControl();
            this.bpHistory = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gcBuyPlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBuyer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBuyPlanDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBuyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.btOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtQueryBuyPlan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmdBuyPlanHistory = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmdQuery = new DevComponents.DotNetBar.ButtonX();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.cmdAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdQueryHistory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdImportBuyPlanDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_ImportOut = new System.Windows.Forms.ToolStripButton();
            this.cmdClose = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.panBillContent = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblBuyPlanBill = new DevComponents.DotNetBar.LabelX();
            this.txtBuyPlanNO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.deBuyDate = new DevExpress.XtraEditors.DateEdit();
            this.lblBuyer = new DevComponents.DotNetBar.LabelX();
            this.lueBuyer = new DevExpress.XtraEditors.LookUpEdit();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.panDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grdBuyDetail = new DevExpress.XtraGrid.GridControl();
            this.gvBuyDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsedVehicleModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBuyAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryBuyItemRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gluStandardAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gluVehicleModelList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.luUnitList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.luAccessoryProductor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cbHistoricalBuyPrice = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBuyDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBuyDetail)).BeginInit();
            this.dsLeftSide.SuspendLayout();
            this.barLeft.SuspendLayout();
            this.panDockContainer.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.panBillContent.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panFooter.SuspendLayout();
            this.panDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // dmDockMan
            // 
            this.dmDockMan.BottomDockSite = this.dockSite4;
            this.dmDockMan.DefinitionName = "";
            this.dmDockMan.EnableFullSizeDock = false;
            this.dmDockMan.LeftDockSite = this.dsLeftSide;
            this.dmDockMan.ParentForm = this;
            this.dmDockMan.RightDockSite = this.dockSite2;
            this.dmDockMan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dmDockMan.ToolbarBottomDockSite = this.dockSite8;
            this.dmDockMan.ToolbarLeftDockSite = this.dockSite5;
            this.dmDockMan.ToolbarRightDockSite = this.dockSite6;
            this.dmDockMan.ToolbarTopDockSite = this.dockSite7;
            this.dmDockMan.TopDockSite = this.dockSite3;
            // 
            // dockSite .. dockSite8: empty docking sites kept by the dock manager
            // 
            this.dockSite.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite.Name = "dockSite";
            this.dockSite.Size = new System.Drawing.Size(0, 600);
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 600);
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(1016, 0);
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(1016, 0);
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 600);
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 600);
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(1016, 0);
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(1016, 0);
            // 
            // dsLeftSide
            // 
            this.dsLeftSide.Controls.Add(this.barLeft);
            this.dsLeftSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.dsLeftSide.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barLeft, 271, 600)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dsLeftSide.Name = "dsLeftSide";
            this.dsLeftSide.Size = new System.Drawing.Size(274, 600);
            this.dsLeftSide.Text = "配件采购计划历史记录";
            // 
            // barLeft
            // 
            this.barLeft.AutoHide = true;
            this.barLeft.CloseSingleTab = true;
            this.barLeft.Controls.Add(this.panDockContainer);
            this.barLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barLeft.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.barLeft.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dcItem});
            this.barLeft.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barLeft.Name = "barLeft";
            this.barLeft.Size = new System.Drawing.Size(271, 600);
            this.barLeft.Stretch = true;
            this.barLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barLeft.Text = "配件采购计划历史记录";
            // 
            // panDockContainer
            // 
            this.panDockContainer.Controls.Add(this.gcCardHistory);
            this.panDockContainer.Controls.Add(this.groupPanel3);
            this.panDockContainer.Controls.Add(this.groupPanel2);
            this.panDockContainer.Name = "panDockContainer";
            this.panDockContainer.Size = new System.Drawing.Size(265, 574);
            // 
            // dcItem
            // 
            this.dcItem.Control = this.panDockContainer;
            this.dcItem.Name = "dcItem";
            this.dcItem.Text = "配件采购计划历史记录";

            // 
            // groupPanel3: filter of the history by plan number or buyer
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.Controls.Add(this.txtQueryBuyPlan);
            this.groupPanel3.Controls.Add(this.cmdBuyPlanHistory);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(265, 28);
            this.txtQueryBuyPlan.Border.Class = "TextBoxBorder";
            this.txtQueryBuyPlan.Location = new System.Drawing.Point(3, 3);
            this.txtQueryBuyPlan.Name = "txtQueryBuyPlan";
            this.txtQueryBuyPlan.Size = new System.Drawing.Size(222, 21);
            this.txtQueryBuyPlan.WatermarkText = "输入计划单号|采购员查询";
            this.txtQueryBuyPlan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQueryBuyPlan_KeyDown);
            this.cmdBuyPlanHistory.Location = new System.Drawing.Point(229, 3);
            this.cmdBuyPlanHistory.Name = "cmdBuyPlanHistory";
            this.cmdBuyPlanHistory.Size = new System.Drawing.Size(28, 21);
            this.cmdBuyPlanHistory.Text = "查";
            this.cmdBuyPlanHistory.Click += new System.EventHandler(this.cmdBuyPlanHistory_Click);
            // 
            // groupPanel2: a second query row the code no longer uses; kept hidden
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.Controls.Add(this.txtQuery);
            this.groupPanel2.Controls.Add(this.cmdQuery);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(265, 28);
            this.groupPanel2.Visible = false;
            this.txtQuery.Location = new System.Drawing.Point(3, 3);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(222, 21);
            this.cmdQuery.Location = new System.Drawing.Point(229, 3);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new System.Drawing.Size(28, 21);
            // 
            // gcCardHistory
            // 
            this.gcCardHistory.DataSource = this.bsAllBuyPlanBill;
            this.gcCardHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCardHistory.MainView = this.bpHistory;
            this.gcCardHistory.Name = "gcCardHistory";
            this.gcCardHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.memEdit,
            this.btOperation});
            this.gcCardHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bpHistory});
            this.bpHistory.CardCaptionFormat = "第{0}条记录";
            this.bpHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBuyPlanNo,
            this.gcBuyer,
            this.gcBuyPlanDate,
            this.gcBuyMoney,
            this.gcRemark,
            this.gcOperation});
            this.bpHistory.GridControl = this.gcCardHistory;
            this.bpHistory.Name = "bpHistory";
            this.bpHistory.OptionsBehavior.AutoHorzWidth = true;
            this.bpHistory.OptionsBehavior.FieldAutoHeight = true;
            this.bpHistory.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.bpHistory.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventHandler(this.bpHistory_CustomDrawCardCaption);
            this.gcBuyPlanNo.Caption = "计划单号";
            this.gcBuyPlanNo.FieldName = "BUY_PLAN_NO";
            this.gcBuyPlanNo.Name = "gcBuyPlanNo";
            this.gcBuyPlanNo.OptionsColumn.AllowEdit = false;
            this.gcBuyPlanNo.OptionsColumn.ReadOnly = true;
            this.gcBuyPlanNo.Visible = true;
            this.gcBuyPlanNo.VisibleIndex = 0;
            this.gcBuyer.Caption = "采购员";
            this.gcBuyer.FieldName = "BUYER_NAME";
            this.gcBuyer.Name = "gcBuyer";
            this.gcBuyer.OptionsColumn.AllowEdit = false;
            this.gcBuyer.OptionsColumn.ReadOnly = true;
            this.gcBuyer.Visible = true;
            this.gcBuyer.VisibleIndex = 1;
            this.gcBuyPlanDate.Caption = "计划日期";
            this.gcBuyPlanDate.FieldName = "BUY_PLAN_TIME";
            this.gcBuyPlanDate.Name = "gcBuyPlanDate";
            this.gcBuyPlanDate.OptionsColumn.AllowEdit = false;
            this.gcBuyPlanDate.OptionsColumn.ReadOnly = true;
            this.gcBuyPlanDate.Visible = true;
            this.gcBuyPlanDate.VisibleIndex = 2;
            this.gcBuyMoney.Caption = "计划金额";
            this.gcBuyMoney.DisplayFormat.FormatString = "c2";
            this.gcBuyMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBuyMoney.FieldName = "BUY_PLAN_MONEY";
            this.gcBuyMoney.Name = "gcBuyMoney";
            this.gcBuyMoney.OptionsColumn.AllowEdit = false;
            this.gcBuyMoney.OptionsColumn.ReadOnly = true;
            this.gcBuyMoney.Visible = true;
            this.gcBuyMoney.VisibleIndex = 3;
            this.gcRemark.Caption = "备注";
            this.gcRemark.ColumnEdit = this.memEdit;
            this.gcRemark.FieldName = "BUY_PLAN_REMARK";
            this.gcRemark.Name = "gcRemark";
            this.gcRemark.OptionsColumn.AllowEdit = false;
            this.gcRemark.OptionsColumn.ReadOnly = true;
            this.gcRemark.Visible = true;
            this.gcRemark.VisibleIndex = 4;
            this.gcOperation.ColumnEdit = this.btOperation;
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.Visible = true;
            this.gcOperation.VisibleIndex = 5;
            // 
            // btOperation: the two buttons of a history card; the constructor tells them apart by caption
            // 
            this.btOperation.AutoHeight = false;
            this.btOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改(&M)", 50, true, true, false, DevExpress.Utils.HorzAlignment.Near, ((System.Drawing.Image)(global::GMIS_Client.Properties.Resources.Drafts))),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除(&D)", 50, true, true, false, DevExpress.Utils.HorzAlignment.Near, ((System.Drawing.Image)(global::GMIS_Client.Properties.Resources.Delete)))});
            this.btOperation.Name = "btOperation";
            this.btOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.memEdit.Name = "memEdit";

            // 
            // toolBar
            // 
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAdd,
            this.toolStripSeparator1,
            this.cmdSave,
            this.toolStripSeparator2,
            this.cmdDelete,
            this.toolStripSeparator3,
            this.cmdQueryHistory,
            this.toolStripSeparator4,
            this.cmdImportBuyPlanDetail,
            this.toolStripSeparator5,
            this.cmdPrint,
            this.toolStripSeparator6,
            this.toolStripButton1,
            this.toolStripSeparator7,
            this.tsb_ImportOut,
            this.cmdClose});
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1016, 39);
            this.cmdAdd.Image = global::GMIS_Client.Properties.Resources.添加;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Text = "新建(&N)";
            this.cmdAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            this.cmdSave.Image = global::GMIS_Client.Properties.Resources.Save;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Text = "保存(&S)";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            this.cmdDelete.Image = global::GMIS_Client.Properties.Resources.删除;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Text = "删除(&D)";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            this.cmdQueryHistory.Image = global::GMIS_Client.Properties.Resources.时间历史;
            this.cmdQueryHistory.Name = "cmdQueryHistory";
            this.cmdQueryHistory.Text = "历史(&H)";
            this.cmdQueryHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdQueryHistory.Click += new System.EventHandler(this.cmdQueryHistory_Click);
            this.cmdImportBuyPlanDetail.Image = global::GMIS_Client.Properties.Resources.警告;
            this.cmdImportBuyPlanDetail.Name = "cmdImportBuyPlanDetail";
            this.cmdImportBuyPlanDetail.Text = "从库存报警导入(&I)";
            this.cmdImportBuyPlanDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdImportBuyPlanDetail.Click += new System.EventHandler(this.cmdImportBuyPlanDetail_Click);
            this.cmdPrint.Image = global::GMIS_Client.Properties.Resources.打印;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Text = "打印(&P)";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            this.toolStripButton1.Image = global::GMIS_Client.Properties.Resources.查询;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "计划明细查询";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.tsb_ImportOut.Image = global::GMIS_Client.Properties.Resources.导出;
            this.tsb_ImportOut.Name = "tsb_ImportOut";
            this.tsb_ImportOut.Text = "导出到采购入库";
            this.tsb_ImportOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_ImportOut.Click += new System.EventHandler(this.tsb_ImportOut_Click);
            this.cmdClose.Image = global::GMIS_Client.Properties.Resources.close;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Text = "关闭(&X)";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(742, 32);
            this.lblTitle.Text = "配件采购计划";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panBillContent
            // 
            this.panBillContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.panBillContent.Controls.Add(this.lblBuyPlanBill);
            this.panBillContent.Controls.Add(this.txtBuyPlanNO);
            this.panBillContent.Controls.Add(this.labelX1);
            this.panBillContent.Controls.Add(this.deBuyDate);
            this.panBillContent.Controls.Add(this.lblBuyer);
            this.panBillContent.Controls.Add(this.lueBuyer);
            this.panBillContent.Controls.Add(this.groupPanel1);
            this.panBillContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBillContent.Name = "panBillContent";
            this.panBillContent.Size = new System.Drawing.Size(742, 72);
            this.panBillContent.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panBillContent_PreviewKeyDown);
            this.lblBuyPlanBill.ForeColor = System.Drawing.Color.Red;
            this.lblBuyPlanBill.Location = new System.Drawing.Point(4, 8);
            this.lblBuyPlanBill.Name = "lblBuyPlanBill";
            this.lblBuyPlanBill.Size = new System.Drawing.Size(74, 20);
            this.lblBuyPlanBill.Text = "计划单号";
            this.txtBuyPlanNO.Border.Class = "TextBoxBorder";
            this.txtBuyPlanNO.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.txtBuyPlanNO.Location = new System.Drawing.Point(80, 6);
            this.txtBuyPlanNO.Name = "txtBuyPlanNO";
            this.txtBuyPlanNO.Size = new System.Drawing.Size(150, 21);
            this.txtBuyPlanNO.WatermarkText = "输入采购计划单号";
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(240, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(64, 20);
            this.labelX1.Text = "计划日期";
            this.deBuyDate.EditValue = null;
            this.deBuyDate.Location = new System.Drawing.Point(306, 6);
            this.deBuyDate.Name = "deBuyDate";
            this.deBuyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBuyDate.Properties.NullText = "选择计划日期";
            this.deBuyDate.Size = new System.Drawing.Size(130, 21);
            this.lblBuyer.ForeColor = System.Drawing.Color.Red;
            this.lblBuyer.Location = new System.Drawing.Point(4, 38);
            this.lblBuyer.Name = "lblBuyer";
            this.lblBuyer.Size = new System.Drawing.Size(74, 20);
            this.lblBuyer.Text = "采购员";
            this.lueBuyer.Location = new System.Drawing.Point(80, 36);
            this.lueBuyer.Name = "lueBuyer";
            this.lueBuyer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBuyer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NAME", "姓名", 20)});
            this.lueBuyer.Properties.DataSource = this.bsUserList;
            this.lueBuyer.Properties.DisplayMember = "USER_NAME";
            this.lueBuyer.Properties.NullText = "选择采购员";
            this.lueBuyer.Properties.ShowHeader = false;
            this.lueBuyer.Properties.ValueMember = "USER_ID";
            this.lueBuyer.Size = new System.Drawing.Size(150, 21);
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.Controls.Add(this.txtRemark);
            this.groupPanel1.Location = new System.Drawing.Point(446, 2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(290, 64);
            this.groupPanel1.Text = "备注";
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.WatermarkText = "在此输入备注内容……";
            // 
            // panFooter
            // 
            this.panFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(742, 35);
            this.lblSum.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(300, 29);
            this.lblSum.Text = "合计：";
            // 
            // panDetail
            // 
            this.panDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.panDetail.Controls.Add(this.grdBuyDetail);
            this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDetail.Name = "panDetail";
            this.panDetail.Text = "计划明细";
            this.grdBuyDetail.DataSource = this.bsBuyDetail;
            this.grdBuyDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBuyDetail.MainView = this.gvBuyDetail;
            this.grdBuyDetail.Name = "grdBuyDetail";
            this.grdBuyDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gluAccessoryList,
            this.gluStandardAccessoryList,
            this.luUnitList,
            this.gluVehicleModelList,
            this.luAccessoryProductor,
            this.cbHistoricalBuyPrice,
            this.delButton});
            this.grdBuyDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBuyDetail});
            this.grdBuyDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdBuyDetail_KeyDown);
            this.gvBuyDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryCode,
            this.gcAccessoryName,
            this.gcAccessoryUnit,
            this.gcIsOE,
            this.gcUsedVehicleModel,
            this.gcOrgAccessoryCode,
            this.gcAccessoryProductor,
            this.gcBuyAmount,
            this.gcBuyPrice,
            this.gcTotalMoney,
            this.gcAccessoryBuyItemRemark,
            this.gcDeleteButton});
            this.gvBuyDetail.GridControl = this.grdBuyDetail;
            this.gvBuyDetail.Name = "gvBuyDetail";
            this.gvBuyDetail.NewItemRowText = "在这里添加计划采购的配件";
            this.gvBuyDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvBuyDetail.OptionsView.ColumnAutoWidth = false;
            this.gvBuyDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvBuyDetail.OptionsView.ShowGroupPanel = false;
            this.gvBuyDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBuyDetail_FocusedRowChanged);
            this.gvBuyDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvBuyDetail_CellValueChanged);
            this.gvBuyDetail.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvBuyDetail_ValidateRow);
            this.gvBuyDetail.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvBuyDetail_RowUpdated);
            this.gcAccessoryCode.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAccessoryCode.AppearanceHeader.Options.UseForeColor = true;
            this.gcAccessoryCode.Caption = "配件编码";
            this.gcAccessoryCode.ColumnEdit = this.gluAccessoryList;
            this.gcAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_ID";
            this.gcAccessoryCode.Name = "gcAccessoryCode";
            this.gcAccessoryCode.Visible = true;
            this.gcAccessoryCode.VisibleIndex = 0;
            this.gcAccessoryCode.Width = 120;
            this.gcAccessoryName.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAccessoryName.AppearanceHeader.Options.UseForeColor = true;
            this.gcAccessoryName.Caption = "配件名称";
            this.gcAccessoryName.ColumnEdit = this.gluStandardAccessoryList;
            this.gcAccessoryName.FieldName = "ACCESSORY_NAME_ID";
            this.gcAccessoryName.Name = "gcAccessoryName";
            this.gcAccessoryName.Visible = true;
            this.gcAccessoryName.VisibleIndex = 1;
            this.gcAccessoryName.Width = 110;
            this.gcAccessoryUnit.Caption = "单位";
            this.gcAccessoryUnit.ColumnEdit = this.luUnitList;
            this.gcAccessoryUnit.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnit.Name = "gcAccessoryUnit";
            this.gcAccessoryUnit.Visible = true;
            this.gcAccessoryUnit.VisibleIndex = 2;
            this.gcAccessoryUnit.Width = 50;
            this.gcIsOE.Caption = "正厂配件";
            this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcIsOE.Name = "gcIsOE";
            this.gcIsOE.Visible = true;
            this.gcIsOE.VisibleIndex = 3;
            this.gcIsOE.Width = 60;
            this.gcUsedVehicleModel.Caption = "适用车型";
            this.gcUsedVehicleModel.ColumnEdit = this.gluVehicleModelList;
            this.gcUsedVehicleModel.FieldName = "VEHICLE_MODEL_ID";
            this.gcUsedVehicleModel.Name = "gcUsedVehicleModel";
            this.gcUsedVehicleModel.Visible = true;
            this.gcUsedVehicleModel.VisibleIndex = 4;
            this.gcUsedVehicleModel.Width = 90;
            this.gcOrgAccessoryCode.Caption = "原厂编码";
            this.gcOrgAccessoryCode.FieldName = "ACCESSORY_ORG_NO";
            this.gcOrgAccessoryCode.Name = "gcOrgAccessoryCode";
            this.gcOrgAccessoryCode.Visible = true;
            this.gcOrgAccessoryCode.VisibleIndex = 5;
            this.gcAccessoryProductor.Caption = "产地";
            this.gcAccessoryProductor.ColumnEdit = this.luAccessoryProductor;
            this.gcAccessoryProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcAccessoryProductor.Name = "gcAccessoryProductor";
            this.gcAccessoryProductor.Visible = true;
            this.gcAccessoryProductor.VisibleIndex = 6;
            this.gcBuyAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcBuyAmount.AppearanceHeader.Options.UseForeColor = true;
            this.gcBuyAmount.Caption = "计划数量";
            this.gcBuyAmount.FieldName = "ABP_DETAIL_AMOUNT";
            this.gcBuyAmount.Name = "gcBuyAmount";
            this.gcBuyAmount.Visible = true;
            this.gcBuyAmount.VisibleIndex = 7;
            this.gcBuyAmount.Width = 70;
            this.gcBuyPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcBuyPrice.AppearanceHeader.Options.UseForeColor = true;
            this.gcBuyPrice.Caption = "计划单价";
            this.gcBuyPrice.ColumnEdit = this.cbHistoricalBuyPrice;
            this.gcBuyPrice.DisplayFormat.FormatString = "n2";
            this.gcBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBuyPrice.FieldName = "ABP_DETAIL_PRICE";
            this.gcBuyPrice.Name = "gcBuyPrice";
            this.gcBuyPrice.Visible = true;
            this.gcBuyPrice.VisibleIndex = 8;
            this.gcBuyPrice.Width = 80;
            this.gcTotalMoney.Caption = "金额";
            this.gcTotalMoney.DisplayFormat.FormatString = "n2";
            this.gcTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalMoney.FieldName = "TOTAL_MONEY";
            this.gcTotalMoney.Name = "gcTotalMoney";
            this.gcTotalMoney.OptionsColumn.AllowEdit = false;
            this.gcTotalMoney.OptionsColumn.ReadOnly = true;
            this.gcTotalMoney.Visible = true;
            this.gcTotalMoney.VisibleIndex = 9;
            this.gcAccessoryBuyItemRemark.Caption = "说明";
            this.gcAccessoryBuyItemRemark.FieldName = "ABP_DETAIL_REMARK";
            this.gcAccessoryBuyItemRemark.Name = "gcAccessoryBuyItemRemark";
            this.gcAccessoryBuyItemRemark.Visible = true;
            this.gcAccessoryBuyItemRemark.VisibleIndex = 10;
            this.gcAccessoryBuyItemRemark.Width = 150;
            this.gcDeleteButton.ColumnEdit = this.delButton;
            this.gcDeleteButton.Name = "gcDeleteButton";
            this.gcDeleteButton.Visible = true;
            this.gcDeleteButton.VisibleIndex = 11;
            this.gcDeleteButton.Width = 42;
            this.gluAccessoryList.AutoHeight = false;
            this.gluAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList.DataSource = this.bsEntityAccessoryNameList;
            this.gluAccessoryList.DisplayMember = "ACCESSORY_ENTITY_NAME_NO";
            this.gluAccessoryList.Name = "gluAccessoryList";
            this.gluAccessoryList.NullText = "";
            this.gluAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluAccessoryList.ValueMember = "ACCESSORY_ENTITY_NAME_ID";
            this.gluAccessoryList.PopupFormMinSize = new System.Drawing.Size(700, 0);
            this.gluAccessoryList.View = this.gluView;
            this.gluAccessoryList.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.gluAccessoryList_ProcessNewValue);
            this.gluView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcAccessoryName,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcOrgCode,
            this.igcIsOE,
            this.igcProductor,
            this.igcRemark});
            this.gluView.Name = "gluView";
            this.gluView.OptionsView.ShowGroupPanel = false;
            this.igcAccessoryCode.Caption = "配件编码";
            this.igcAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.igcAccessoryCode.Name = "igcAccessoryCode";
            this.igcAccessoryCode.Visible = true;
            this.igcAccessoryCode.VisibleIndex = 0;
            this.igcAccessoryName.Caption = "配件名称";
            this.igcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.igcAccessoryName.Name = "igcAccessoryName";
            this.igcAccessoryName.Visible = true;
            this.igcAccessoryName.VisibleIndex = 1;
            this.igcAccessoryNickName.Caption = "别名";
            this.igcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.igcAccessoryNickName.Name = "igcAccessoryNickName";
            this.igcAccessoryNickName.Visible = true;
            this.igcAccessoryNickName.VisibleIndex = 2;
            this.igcUnitName.Caption = "单位";
            this.igcUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.igcUnitName.Name = "igcUnitName";
            this.igcUnitName.Visible = true;
            this.igcUnitName.VisibleIndex = 3;
            this.igcOrgCode.Caption = "原厂编码";
            this.igcOrgCode.FieldName = "ACCESSORY_ORG_NO";
            this.igcOrgCode.Name = "igcOrgCode";
            this.igcOrgCode.Visible = true;
            this.igcOrgCode.VisibleIndex = 4;
            this.igcIsOE.Caption = "正厂";
            this.igcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.igcIsOE.Name = "igcIsOE";
            this.igcProductor.Caption = "产地";
            this.igcProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.igcProductor.Name = "igcProductor";
            this.igcProductor.Visible = true;
            this.igcProductor.VisibleIndex = 5;
            this.igcRemark.Caption = "说明";
            this.igcRemark.FieldName = "ACCESSORY_REMARK";
            this.igcRemark.Name = "igcRemark";
            this.igcRemark.Visible = true;
            this.igcRemark.VisibleIndex = 6;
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
            this.gluStandardAccessoryList.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.gluStandardAccessoryList_ProcessNewValue);
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryName2,
            this.gcAccessoryNickName,
            this.gcAccessoryUnitName});
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gcAccessoryName2.Caption = "配件名称";
            this.gcAccessoryName2.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryName2.Name = "gcAccessoryName2";
            this.gcAccessoryName2.Visible = true;
            this.gcAccessoryName2.VisibleIndex = 0;
            this.gcAccessoryNickName.Caption = "别名";
            this.gcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.gcAccessoryNickName.Name = "gcAccessoryNickName";
            this.gcAccessoryNickName.Visible = true;
            this.gcAccessoryNickName.VisibleIndex = 1;
            this.gcAccessoryUnitName.Caption = "单位";
            this.gcAccessoryUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnitName.Name = "gcAccessoryUnitName";
            this.gcAccessoryUnitName.Visible = true;
            this.gcAccessoryUnitName.VisibleIndex = 2;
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
            this.gluVehicleModelList.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.gluVehicleModelList_ProcessNewValue);
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcVehicleModelName,
            this.gcVehicleModelRemark});
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gcVehicleModelName.Caption = "车型名称";
            this.gcVehicleModelName.FieldName = "VEHICLE_MODEL_NAME";
            this.gcVehicleModelName.Name = "gcVehicleModelName";
            this.gcVehicleModelName.Visible = true;
            this.gcVehicleModelName.VisibleIndex = 0;
            this.gcVehicleModelRemark.Caption = "车型说明";
            this.gcVehicleModelRemark.FieldName = "VEHICLE_MODEL_REMARK";
            this.gcVehicleModelRemark.Name = "gcVehicleModelRemark";
            this.gcVehicleModelRemark.Visible = true;
            this.gcVehicleModelRemark.VisibleIndex = 1;
            this.luUnitList.AutoHeight = false;
            this.luUnitList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luUnitList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "单位", 20)});
            this.luUnitList.ShowHeader = false;
            this.luUnitList.DataSource = this.bsUnitList;
            this.luUnitList.DisplayMember = "STR_NAME";
            this.luUnitList.Name = "luUnitList";
            this.luUnitList.NullText = "";
            this.luUnitList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luUnitList.ValueMember = "STR_NAME";
            this.luUnitList.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.luUnitList_ProcessNewValue);
            this.luAccessoryProductor.AutoHeight = false;
            this.luAccessoryProductor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAccessoryProductor.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "产地", 20)});
            this.luAccessoryProductor.ShowHeader = false;
            this.luAccessoryProductor.DataSource = this.bsAccessoryProductor;
            this.luAccessoryProductor.DisplayMember = "STR_NAME";
            this.luAccessoryProductor.Name = "luAccessoryProductor";
            this.luAccessoryProductor.NullText = "";
            this.luAccessoryProductor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luAccessoryProductor.ValueMember = "STR_NAME";
            this.luAccessoryProductor.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.luAccessoryProductor_ProcessNewValue);
            this.cbHistoricalBuyPrice.AutoHeight = false;
            this.cbHistoricalBuyPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbHistoricalBuyPrice.Name = "cbHistoricalBuyPrice";
            this.cbHistoricalBuyPrice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beHistoryBuyPrice_ButtonClick);
            this.cbHistoricalBuyPrice.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbHistoricalBuyPrice_EditValueChanging);
            this.delButton.AutoHeight = false;
            this.delButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::GMIS_Client.Properties.Resources.Delete_16, ((DevExpress.Utils.SuperToolTip)(null)))});
            this.delButton.Name = "delButton";
            this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // frmAccessoryBuyPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 640);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.panBillContent);
            this.Controls.Add(this.panFooter);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dockSite);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dsLeftSide);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.Controls.Add(this.toolBar);
            this.KeyPreview = true;
            this.Name = "frmAccessoryBuyPlan";
            this.Text = "配件采购计划";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccessoryBuyPlan_FormClosing);
            this.Load += new System.EventHandler(this.frmAccessoryBuyPlan_Load);
            this.TextChanged += new System.EventHandler(this.frmAccessoryBuyPlan_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBuyDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBuyDetail)).EndInit();
            this.dsLeftSide.ResumeLayout(false);
            this.barLeft.ResumeLayout(false);
            this.panDockContainer.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panBillContent.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.panFooter.ResumeLayout(false);
            this.panDetail.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
