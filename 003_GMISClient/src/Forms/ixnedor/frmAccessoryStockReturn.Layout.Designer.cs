namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryStockReturn
    {
        /// <summary>
        /// 配件采购退货单的界面布局：左侧为可自动隐藏的退货历史卡片；右侧顶部选择供应商（未选时单头不可用，显示提醒），
        /// 其下为单头（单号、退货日期、退货人、备注）、退货明细表格（从该供应商的库存中选择配件）和合计。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsAllHistoryBill = new System.Windows.Forms.BindingSource(this.components);
            this.bsHistoricalBuyPrice = new System.Windows.Forms.BindingSource(this.components);
            this.bsStockAccessoryList = new System.Windows.Forms.BindingSource(this.components);
            this.bsStandardAccessoryNameList = new System.Windows.Forms.BindingSource(this.components);
            this.bsUnitList = new System.Windows.Forms.BindingSource(this.components);
            this.bsVehicleModelType = new System.Windows.Forms.BindingSource(this.components);
            this.bsAccessoryProductor = new System.Windows.Forms.BindingSource(this.components);
            this.bsDetail = new System.Windows.Forms.BindingSource(this.components);
            this.bsUserList = new System.Windows.Forms.BindingSource(this.components);
            this.bsAccessorySupplier = new System.Windows.Forms.BindingSource(this.components);
            this.bsStorageList = new System.Windows.Forms.BindingSource(this.components);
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
            this.gcBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReturnUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSellDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReturnlMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.btOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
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
            this.cmdPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdReceiveMoney = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.panRight = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lueAccessorySupplier = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRemind = new DevExpress.XtraEditors.LabelControl();
            this.panBillContent = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblBillNo = new DevComponents.DotNetBar.LabelX();
            this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.deReturnDatetime = new DevExpress.XtraEditors.DateEdit();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lueReturnUser = new DevExpress.XtraEditors.LookUpEdit();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.uc_AdvisementStatic1 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            this.uc_AdvisementStatic2 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            this.panDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsedVehicleModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPicAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStorage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoragePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStockAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoredPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessorySupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcPicCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gluStandardAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gluVehicleModelList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lueStorageList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            this.dsLeftSide.SuspendLayout();
            this.barLeft.SuspendLayout();
            this.panDockContainer.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.panRight.SuspendLayout();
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
            this.dsLeftSide.Text = "配件采购退货历史记录";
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
            this.barLeft.Text = "配件采购退货历史记录";
            // 
            // panDockContainer
            // 
            this.panDockContainer.Controls.Add(this.gcCardHistory);
            this.panDockContainer.Controls.Add(this.groupPanel3);
            this.panDockContainer.Name = "panDockContainer";
            this.panDockContainer.Size = new System.Drawing.Size(265, 574);
            // 
            // dcItem
            // 
            this.dcItem.Control = this.panDockContainer;
            this.dcItem.Name = "dcItem";
            this.dcItem.Text = "配件采购退货历史记录";

            // 
            // groupPanel3: filter of the history by bill number or supplier
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.Controls.Add(this.txtQuery);
            this.groupPanel3.Controls.Add(this.cmdQuery);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(265, 28);
            this.txtQuery.Border.Class = "TextBoxBorder";
            this.txtQuery.Location = new System.Drawing.Point(3, 3);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(222, 21);
            this.txtQuery.WatermarkText = "输入供应商|退货单号查询";
            this.txtQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuery_KeyDown);
            this.cmdQuery.Location = new System.Drawing.Point(229, 3);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new System.Drawing.Size(28, 21);
            this.cmdQuery.Text = "查";
            this.cmdQuery.Click += new System.EventHandler(this.cmdQuery_Click);
            // 
            // gcCardHistory
            // 
            this.gcCardHistory.DataSource = this.bsAllHistoryBill;
            this.gcCardHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCardHistory.MainView = this.bpHistory;
            this.gcCardHistory.Name = "gcCardHistory";
            this.gcCardHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.memEdit,
            this.btOperation,
            this.btDelete});
            this.gcCardHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bpHistory});
            this.bpHistory.CardCaptionFormat = "第{0}条记录";
            this.bpHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBillNo,
            this.gcReturnUser,
            this.gcSellDate,
            this.gcOperator,
            this.gcReturnlMoney,
            this.gcStatus,
            this.gcRemark,
            this.gcOperation});
            this.bpHistory.GridControl = this.gcCardHistory;
            this.bpHistory.Name = "bpHistory";
            this.bpHistory.OptionsBehavior.AutoHorzWidth = true;
            this.bpHistory.OptionsBehavior.FieldAutoHeight = true;
            this.bpHistory.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.bpHistory.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventHandler(this.bpHistory_CustomDrawCardCaption);
            this.gcBillNo.Caption = "退货单号";
            this.gcBillNo.FieldName = "RETURN_BILL_NO";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.OptionsColumn.AllowEdit = false;
            this.gcBillNo.OptionsColumn.ReadOnly = true;
            this.gcBillNo.Visible = true;
            this.gcBillNo.VisibleIndex = 0;
            this.gcReturnUser.Caption = "退货人";
            this.gcReturnUser.FieldName = "RETURN_USER_NAME";
            this.gcReturnUser.Name = "gcReturnUser";
            this.gcReturnUser.OptionsColumn.AllowEdit = false;
            this.gcReturnUser.OptionsColumn.ReadOnly = true;
            this.gcReturnUser.Visible = true;
            this.gcReturnUser.VisibleIndex = 1;
            this.gcSellDate.Caption = "退货日期";
            this.gcSellDate.FieldName = "RETURN_DATE";
            this.gcSellDate.Name = "gcSellDate";
            this.gcSellDate.OptionsColumn.AllowEdit = false;
            this.gcSellDate.OptionsColumn.ReadOnly = true;
            this.gcSellDate.Visible = true;
            this.gcSellDate.VisibleIndex = 2;
            this.gcOperator.Caption = "操作员";
            this.gcOperator.FieldName = "OPERATOR_NAME";
            this.gcOperator.Name = "gcOperator";
            this.gcOperator.OptionsColumn.AllowEdit = false;
            this.gcOperator.OptionsColumn.ReadOnly = true;
            this.gcOperator.Visible = true;
            this.gcOperator.VisibleIndex = 3;
            this.gcReturnlMoney.Caption = "退货金额";
            this.gcReturnlMoney.DisplayFormat.FormatString = "c2";
            this.gcReturnlMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcReturnlMoney.FieldName = "RETURN_MONEY";
            this.gcReturnlMoney.Name = "gcReturnlMoney";
            this.gcReturnlMoney.OptionsColumn.AllowEdit = false;
            this.gcReturnlMoney.OptionsColumn.ReadOnly = true;
            this.gcReturnlMoney.Visible = true;
            this.gcReturnlMoney.VisibleIndex = 4;
            this.gcStatus.Caption = "状态";
            this.gcStatus.FieldName = "PAY_STATUS_NAME";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.OptionsColumn.AllowEdit = false;
            this.gcStatus.OptionsColumn.ReadOnly = true;
            this.gcStatus.Visible = true;
            this.gcStatus.VisibleIndex = 5;
            this.gcRemark.Caption = "备注";
            this.gcRemark.ColumnEdit = this.memEdit;
            this.gcRemark.FieldName = "RETURN_REMARK";
            this.gcRemark.Name = "gcRemark";
            this.gcRemark.OptionsColumn.AllowEdit = false;
            this.gcRemark.OptionsColumn.ReadOnly = true;
            this.gcRemark.Visible = true;
            this.gcRemark.VisibleIndex = 6;
            this.gcOperation.ColumnEdit = this.btOperation;
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.Visible = true;
            this.gcOperation.VisibleIndex = 7;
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

            this.btDelete.AutoHeight = false;
            this.btDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::GMIS_Client.Properties.Resources.Delete_16, ((DevExpress.Utils.SuperToolTip)(null)))});
            this.btDelete.Name = "btDelete";
            this.btDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.cmdPrint,
            this.toolStripSeparator5,
            this.cmdReceiveMoney,
            this.toolStripSeparator6,
            this.cmdClose,
            this.toolStripSeparator7});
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
            this.cmdPrint.Image = global::GMIS_Client.Properties.Resources.打印;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Text = "打印(&P)";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            this.cmdReceiveMoney.Image = global::GMIS_Client.Properties.Resources.收款登记;
            this.cmdReceiveMoney.Name = "cmdReceiveMoney";
            this.cmdReceiveMoney.Text = "收款(&R)";
            this.cmdReceiveMoney.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdReceiveMoney.Click += new System.EventHandler(this.cmdReceiveMoney_Click);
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
            this.lblTitle.Text = "配件采购退货单";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panRight: the supplier row sits in the top padding, above the docked bill parts, so it stays
            // usable while panBillContent is disabled
            // 
            this.panRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panRight.Controls.Add(this.panDetail);
            this.panRight.Controls.Add(this.panBillContent);
            this.panRight.Controls.Add(this.panFooter);
            this.panRight.Controls.Add(this.labelX4);
            this.panRight.Controls.Add(this.lueAccessorySupplier);
            this.panRight.Controls.Add(this.lblRemind);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRight.Name = "panRight";
            this.panRight.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.labelX4.ForeColor = System.Drawing.Color.Red;
            this.labelX4.Location = new System.Drawing.Point(4, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(74, 20);
            this.labelX4.Text = "供应商";
            this.lueAccessorySupplier.Location = new System.Drawing.Point(80, 3);
            this.lueAccessorySupplier.Name = "lueAccessorySupplier";
            this.lueAccessorySupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccessorySupplier.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_NAME", "单位名称", 60),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_PHONE", "单位电话", 30)});
            this.lueAccessorySupplier.Properties.DataSource = this.bsAccessorySupplier;
            this.lueAccessorySupplier.Properties.DisplayMember = "COMPANY_NAME";
            this.lueAccessorySupplier.Properties.NullText = "选择供应商";
            this.lueAccessorySupplier.Properties.ShowHeader = false;
            this.lueAccessorySupplier.Properties.ValueMember = "COMPANY_ID";
            this.lueAccessorySupplier.Size = new System.Drawing.Size(200, 21);
            this.lueAccessorySupplier.EditValueChanged += new System.EventHandler(this.lueAccessorySupplier_EditValueChanged);
            this.lblRemind.ForeColor = System.Drawing.Color.Red;
            this.lblRemind.Location = new System.Drawing.Point(290, 6);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(300, 14);
            this.lblRemind.Text = "请先选择供应商，再录入退货配件！";
            // 
            // panBillContent
            // 
            this.panBillContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.panBillContent.Controls.Add(this.lblBillNo);
            this.panBillContent.Controls.Add(this.txtBillNo);
            this.panBillContent.Controls.Add(this.labelX1);
            this.panBillContent.Controls.Add(this.deReturnDatetime);
            this.panBillContent.Controls.Add(this.labelX2);
            this.panBillContent.Controls.Add(this.lueReturnUser);
            this.panBillContent.Controls.Add(this.groupPanel1);
            this.panBillContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBillContent.Enabled = false;
            this.panBillContent.Name = "panBillContent";
            this.panBillContent.Size = new System.Drawing.Size(742, 72);
            this.lblBillNo.ForeColor = System.Drawing.Color.Red;
            this.lblBillNo.Location = new System.Drawing.Point(4, 8);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(74, 20);
            this.lblBillNo.Text = "退货单号";
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.txtBillNo.Location = new System.Drawing.Point(80, 6);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(150, 21);
            this.txtBillNo.WatermarkText = "输入采购退货单号";
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(240, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(64, 20);
            this.labelX1.Text = "退货日期";
            this.deReturnDatetime.EditValue = null;
            this.deReturnDatetime.Location = new System.Drawing.Point(306, 6);
            this.deReturnDatetime.Name = "deReturnDatetime";
            this.deReturnDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReturnDatetime.Properties.NullText = "选择退货日期";
            this.deReturnDatetime.Size = new System.Drawing.Size(130, 21);
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(4, 38);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(74, 20);
            this.labelX2.Text = "退货人";
            this.lueReturnUser.Location = new System.Drawing.Point(80, 36);
            this.lueReturnUser.Name = "lueReturnUser";
            this.lueReturnUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueReturnUser.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NAME", "姓名", 20)});
            this.lueReturnUser.Properties.DataSource = this.bsUserList;
            this.lueReturnUser.Properties.DisplayMember = "USER_NAME";
            this.lueReturnUser.Properties.NullText = "选择退货人";
            this.lueReturnUser.Properties.ShowHeader = false;
            this.lueReturnUser.Properties.ValueMember = "USER_ID";
            this.lueReturnUser.Size = new System.Drawing.Size(150, 21);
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
            this.panFooter.Controls.Add(this.uc_AdvisementStatic2);
            this.panFooter.Controls.Add(this.uc_AdvisementStatic1);
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(742, 35);
            this.lblSum.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(300, 29);
            this.lblSum.Text = "合计：";
            this.uc_AdvisementStatic1.Dock = System.Windows.Forms.DockStyle.Right;
            this.uc_AdvisementStatic1.Name = "uc_AdvisementStatic1";
            this.uc_AdvisementStatic1.Size = new System.Drawing.Size(100, 29);
            this.uc_AdvisementStatic2.Dock = System.Windows.Forms.DockStyle.Right;
            this.uc_AdvisementStatic2.Name = "uc_AdvisementStatic2";
            this.uc_AdvisementStatic2.Size = new System.Drawing.Size(100, 29);
            // 
            // panDetail
            // 
            this.panDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.panDetail.Controls.Add(this.grdDetail);
            this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDetail.Name = "panDetail";
            this.panDetail.Text = "退货明细";
            this.grdDetail.DataSource = this.bsDetail;
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.MainView = this.gvDetail;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gluAccessoryList,
            this.gluStandardAccessoryList,
            this.gluVehicleModelList,
            this.lueStorageList,
            this.delButton});
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            this.grdDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetail_KeyDown);
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryCode,
            this.gcAccessoryName,
            this.gcAccessoryUnit,
            this.gcIsOE,
            this.gcUsedVehicleModel,
            this.gcOrgAccessoryCode,
            this.gcPicAccessoryCode,
            this.gcAccessoryProductor,
            this.gcStorage,
            this.gcStoragePosition,
            this.gcBuyPrice,
            this.gcAmount,
            this.gcSellPrice,
            this.gcTotalMoney,
            this.gcDeleteButton});
            this.gvDetail.GridControl = this.grdDetail;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.NewItemRowText = "在这里添加退货配件";
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvDetail_ValidateRow);
            this.gvDetail.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvDetail_RowUpdated);
            this.gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDetail_ValidatingEditor);
            this.gcAccessoryCode.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAccessoryCode.AppearanceHeader.Options.UseForeColor = true;
            this.gcAccessoryCode.Caption = "配件编码";
            this.gcAccessoryCode.ColumnEdit = this.gluAccessoryList;
            this.gcAccessoryCode.FieldName = "STOCK_ID";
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
            this.gcAccessoryUnit.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnit.Name = "gcAccessoryUnit";
            this.gcAccessoryUnit.OptionsColumn.AllowEdit = false;
            this.gcAccessoryUnit.OptionsColumn.ReadOnly = true;
            this.gcAccessoryUnit.Visible = true;
            this.gcAccessoryUnit.VisibleIndex = 2;
            this.gcAccessoryUnit.Width = 50;
            this.gcIsOE.Caption = "正厂配件";
            this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcIsOE.Name = "gcIsOE";
            this.gcIsOE.OptionsColumn.AllowEdit = false;
            this.gcIsOE.OptionsColumn.ReadOnly = true;
            this.gcIsOE.Visible = true;
            this.gcIsOE.VisibleIndex = 3;
            this.gcIsOE.Width = 60;
            this.gcUsedVehicleModel.Caption = "适用车型";
            this.gcUsedVehicleModel.ColumnEdit = this.gluVehicleModelList;
            this.gcUsedVehicleModel.FieldName = "VEHICLE_MODEL_ID";
            this.gcUsedVehicleModel.Name = "gcUsedVehicleModel";
            this.gcUsedVehicleModel.OptionsColumn.AllowEdit = false;
            this.gcUsedVehicleModel.OptionsColumn.ReadOnly = true;
            this.gcUsedVehicleModel.Visible = true;
            this.gcUsedVehicleModel.VisibleIndex = 4;
            this.gcUsedVehicleModel.Width = 90;
            this.gcOrgAccessoryCode.Caption = "原厂编码";
            this.gcOrgAccessoryCode.FieldName = "ACCESSORY_ORG_NO";
            this.gcOrgAccessoryCode.Name = "gcOrgAccessoryCode";
            this.gcOrgAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcOrgAccessoryCode.OptionsColumn.ReadOnly = true;
            this.gcOrgAccessoryCode.Visible = true;
            this.gcOrgAccessoryCode.VisibleIndex = 5;
            this.gcPicAccessoryCode.Caption = "图号";
            this.gcPicAccessoryCode.FieldName = "ACCESSORY_PIC_NO";
            this.gcPicAccessoryCode.Name = "gcPicAccessoryCode";
            this.gcPicAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcPicAccessoryCode.OptionsColumn.ReadOnly = true;
            this.gcPicAccessoryCode.Visible = true;
            this.gcPicAccessoryCode.VisibleIndex = 6;
            this.gcAccessoryProductor.Caption = "产地";
            this.gcAccessoryProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcAccessoryProductor.Name = "gcAccessoryProductor";
            this.gcAccessoryProductor.OptionsColumn.AllowEdit = false;
            this.gcAccessoryProductor.OptionsColumn.ReadOnly = true;
            this.gcAccessoryProductor.Visible = true;
            this.gcAccessoryProductor.VisibleIndex = 7;
            this.gcStorage.Caption = "配件仓库";
            this.gcStorage.ColumnEdit = this.lueStorageList;
            this.gcStorage.FieldName = "STORAGE_ID";
            this.gcStorage.Name = "gcStorage";
            this.gcStorage.OptionsColumn.AllowEdit = false;
            this.gcStorage.OptionsColumn.ReadOnly = true;
            this.gcStorage.Visible = true;
            this.gcStorage.VisibleIndex = 8;
            this.gcStoragePosition.Caption = "仓位";
            this.gcStoragePosition.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gcStoragePosition.Name = "gcStoragePosition";
            this.gcStoragePosition.OptionsColumn.AllowEdit = false;
            this.gcStoragePosition.OptionsColumn.ReadOnly = true;
            this.gcStoragePosition.Visible = true;
            this.gcStoragePosition.VisibleIndex = 9;
            this.gcBuyPrice.Caption = "进价";
            this.gcBuyPrice.DisplayFormat.FormatString = "n2";
            this.gcBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBuyPrice.FieldName = "STORED_ACCESSORY_PRICE";
            this.gcBuyPrice.Name = "gcBuyPrice";
            this.gcBuyPrice.OptionsColumn.AllowEdit = false;
            this.gcBuyPrice.OptionsColumn.ReadOnly = true;
            this.gcBuyPrice.Visible = true;
            this.gcBuyPrice.VisibleIndex = 10;
            this.gcAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAmount.AppearanceHeader.Options.UseForeColor = true;
            this.gcAmount.Caption = "退货数量";
            this.gcAmount.FieldName = "RETURN_ACCESSORY_AMOUNT";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.Visible = true;
            this.gcAmount.VisibleIndex = 11;
            this.gcAmount.Width = 70;
            this.gcSellPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcSellPrice.AppearanceHeader.Options.UseForeColor = true;
            this.gcSellPrice.Caption = "退货单价";
            this.gcSellPrice.DisplayFormat.FormatString = "n2";
            this.gcSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSellPrice.FieldName = "RETURN_ACCESSORY_PRICE";
            this.gcSellPrice.Name = "gcSellPrice";
            this.gcSellPrice.Visible = true;
            this.gcSellPrice.VisibleIndex = 12;
            this.gcSellPrice.Width = 80;
            this.gcTotalMoney.Caption = "金额";
            this.gcTotalMoney.DisplayFormat.FormatString = "n2";
            this.gcTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalMoney.FieldName = "TOTAL_MONEY";
            this.gcTotalMoney.Name = "gcTotalMoney";
            this.gcTotalMoney.OptionsColumn.AllowEdit = false;
            this.gcTotalMoney.OptionsColumn.ReadOnly = true;
            this.gcTotalMoney.Visible = true;
            this.gcTotalMoney.VisibleIndex = 13;
            this.gcDeleteButton.ColumnEdit = this.delButton;
            this.gcDeleteButton.Name = "gcDeleteButton";
            this.gcDeleteButton.Visible = true;
            this.gcDeleteButton.VisibleIndex = 14;
            this.gcDeleteButton.Width = 42;
            // 
            // gluAccessoryList / gluStandardAccessoryList: both list the supplier's stock (spGetAllStock)
            // 
            this.gluAccessoryList.AutoHeight = false;
            this.gluAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList.DataSource = this.bsStockAccessoryList;
            this.gluAccessoryList.DisplayMember = "ACCESSORY_ENTITY_NAME_NO";
            this.gluAccessoryList.Name = "gluAccessoryList";
            this.gluAccessoryList.NullText = "在此选择配件";
            this.gluAccessoryList.PopupFormMinSize = new System.Drawing.Size(800, 0);
            this.gluAccessoryList.ValueMember = "STOCK_ID";
            this.gluAccessoryList.View = this.gluView;
            this.gluView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcAccessoryName,
            this.igcAccessoryNickName,
            this.gridColumn1,
            this.gcStockAmount,
            this.igcUnitName,
            this.gridColumn2,
            this.gcStorageName,
            this.gcStoredPosition,
            this.gcAccessorySupplier,
            this.igcOrgCode,
            this.igcPicCode,
            this.igcIsOE,
            this.igcProductor,
            this.gridColumn3});
            this.gluView.Name = "gluView";
            this.gluView.OptionsView.ShowAutoFilterRow = true;
            this.gluView.OptionsView.ShowGroupPanel = false;
            this.gluView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gluView_CellValueChanging);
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
            this.gridColumn1.Caption = "车型";
            this.gridColumn1.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gcStockAmount.Caption = "库存数量";
            this.gcStockAmount.FieldName = "AMOUNT";
            this.gcStockAmount.Name = "gcStockAmount";
            this.gcStockAmount.Visible = true;
            this.gcStockAmount.VisibleIndex = 4;
            this.igcUnitName.Caption = "单位";
            this.igcUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.igcUnitName.Name = "igcUnitName";
            this.igcUnitName.Visible = true;
            this.igcUnitName.VisibleIndex = 5;
            this.gridColumn2.Caption = "进价";
            this.gridColumn2.FieldName = "STORED_ACCESSORY_PRICE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            this.gcStorageName.Caption = "仓库";
            this.gcStorageName.FieldName = "STORAGE_NAME";
            this.gcStorageName.Name = "gcStorageName";
            this.gcStorageName.Visible = true;
            this.gcStorageName.VisibleIndex = 7;
            this.gcStoredPosition.Caption = "仓位";
            this.gcStoredPosition.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gcStoredPosition.Name = "gcStoredPosition";
            this.gcStoredPosition.Visible = true;
            this.gcStoredPosition.VisibleIndex = 8;
            this.gcAccessorySupplier.Caption = "供应商";
            this.gcAccessorySupplier.FieldName = "COMPANY_NAME";
            this.gcAccessorySupplier.Name = "gcAccessorySupplier";
            this.gcAccessorySupplier.Visible = true;
            this.gcAccessorySupplier.VisibleIndex = 9;
            this.igcOrgCode.Caption = "原厂编码";
            this.igcOrgCode.FieldName = "ACCESSORY_ORG_NO";
            this.igcOrgCode.Name = "igcOrgCode";
            this.igcOrgCode.Visible = true;
            this.igcOrgCode.VisibleIndex = 10;
            this.igcPicCode.Caption = "图号";
            this.igcPicCode.FieldName = "ACCESSORY_PIC_NO";
            this.igcPicCode.Name = "igcPicCode";
            this.igcPicCode.Visible = true;
            this.igcPicCode.VisibleIndex = 11;
            this.igcIsOE.Caption = "正厂";
            this.igcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.igcIsOE.Name = "igcIsOE";
            this.igcProductor.Caption = "产地";
            this.igcProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.igcProductor.Name = "igcProductor";
            this.gridColumn3.Caption = "预设售价";
            this.gridColumn3.FieldName = "STORED_ACCESSORY_SELL_PRICE";
            this.gridColumn3.Name = "gridColumn3";
            this.gluStandardAccessoryList.AutoHeight = false;
            this.gluStandardAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluStandardAccessoryList.DataSource = this.bsStandardAccessoryNameList;
            this.gluStandardAccessoryList.DisplayMember = "ACCESSORY_NAME";
            this.gluStandardAccessoryList.Name = "gluStandardAccessoryList";
            this.gluStandardAccessoryList.NullText = "";
            this.gluStandardAccessoryList.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.gluStandardAccessoryList.ValueMember = "ACCESSORY_NAME_ID";
            this.gluStandardAccessoryList.View = this.gridView2;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryName2,
            this.gcAccessoryNickName,
            this.gcAccessoryUnitName,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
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
            this.gridColumn4.Caption = "配件编码";
            this.gridColumn4.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "仓库";
            this.gridColumn5.FieldName = "STORAGE_NAME";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Caption = "库存数量";
            this.gridColumn6.FieldName = "AMOUNT";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Caption = "供应商";
            this.gridColumn7.FieldName = "COMPANY_NAME";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gluVehicleModelList.AutoHeight = false;
            this.gluVehicleModelList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluVehicleModelList.DataSource = this.bsVehicleModelType;
            this.gluVehicleModelList.DisplayMember = "VEHICLE_MODEL_NAME";
            this.gluVehicleModelList.Name = "gluVehicleModelList";
            this.gluVehicleModelList.NullText = "";
            this.gluVehicleModelList.ValueMember = "VEHICLE_MODEL_ID";
            this.gluVehicleModelList.View = this.gridView3;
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
            this.lueStorageList.AutoHeight = false;
            this.lueStorageList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueStorageList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_NAME", "仓库名称", 60)});
            this.lueStorageList.DataSource = this.bsStorageList;
            this.lueStorageList.DisplayMember = "STORAGE_NAME";
            this.lueStorageList.Name = "lueStorageList";
            this.lueStorageList.NullText = "";
            this.lueStorageList.ValueMember = "STORAGE_ID";
            this.delButton.AutoHeight = false;
            this.delButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::GMIS_Client.Properties.Resources.Delete_16, ((DevExpress.Utils.SuperToolTip)(null)))});
            this.delButton.Name = "delButton";
            this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // frmAccessoryStockReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 640);
            this.Controls.Add(this.panRight);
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
            this.Name = "frmAccessoryStockReturn";
            this.Text = "配件采购退货单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccessoryStockReturn_FormClosing);
            this.Load += new System.EventHandler(this.frmAccessoryStockReturn_Load);
            this.TextChanged += new System.EventHandler(this.frmAccessoryStockReturn_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            this.dsLeftSide.ResumeLayout(false);
            this.barLeft.ResumeLayout(false);
            this.panDockContainer.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panRight.ResumeLayout(false);
            this.panBillContent.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.panFooter.ResumeLayout(false);
            this.panDetail.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
