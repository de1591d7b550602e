#pragma warning disable 1591

namespace GMIS_Client.Forms.ixnedor
{
    partial class frmAccessoryUse
    {
        /// <summary>
        /// 设计器必需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccessoryUse));
            this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsUnitList = new System.Windows.Forms.BindingSource(this.components);
            this.luUnitList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcAccessoryUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsedVehicleModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList3 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsStockAccessoryList = new System.Windows.Forms.BindingSource(this.components);
            this.gluView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.igcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoredPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStockAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList4 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList5 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluVehicleModelList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsVehicleModelType = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcVehicleModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luAccessoryProductor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsAccessoryProductor = new System.Windows.Forms.BindingSource(this.components);
            this.gcStorage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoragePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbPrice = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetailItemRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcRepairType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueRepairTypeList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsRepairTypeList = new System.Windows.Forms.BindingSource(this.components);
            this.gcTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWithoutTaxPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWithoutTaxMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPicAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.bsDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gluStandardAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsStandardAccessoryNameList = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lueStorageList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsStorageList = new System.Windows.Forms.BindingSource(this.components);
            this.cbStoragePosition = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.deUsedDatetime = new DevExpress.XtraEditors.DateEdit();
            this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblCount = new DevComponents.DotNetBar.LabelX();
            this.lblWithoutTaxMoney = new DevComponents.DotNetBar.LabelX();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.bsUserList = new System.Windows.Forms.BindingSource(this.components);
            this.panBillContent = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lb_RepairTypeName = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblVehiclePlate = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lueRepairNoList = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsRepairNoList = new System.Windows.Forms.BindingSource(this.components);
            this.gvInnerDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehiclePlateNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkmanPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueStorageList2 = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lueUser = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBillNo = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblBuyer = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.bsHistoricalBuyPrice = new System.Windows.Forms.BindingSource(this.components);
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
            this.gcRepairNo = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.cmdClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.cmdAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdQueryHistory = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cmdPrint = new System.Windows.Forms.ToolStripButton();
            this.cmdQueryRepairItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtQuery_chepai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.uc_AdvisementStatic1 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            this.uc_AdvisementStatic2 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnitList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUnitList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVehicleModelType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAccessoryProductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccessoryProductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStandardAccessoryNameList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStorageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).BeginInit();
            this.panDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties)).BeginInit();
            this.panFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserList)).BeginInit();
            this.panBillContent.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairNoList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairNoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistoricalBuyPrice)).BeginInit();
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
            this.toolBar.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBillNo
            // 
            // 
            // 
            // 
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBillNo.Location = new System.Drawing.Point(78, 6);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(145, 21);
            this.txtBillNo.TabIndex = 0;
            this.txtBillNo.WatermarkText = "输入配件领用单号";
            this.txtBillNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(136)))));
            // 
            // gcIsOE
            // 
            this.gcIsOE.Caption = "正厂配件";
            this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcIsOE.Name = "gcIsOE";
            this.gcIsOE.OptionsColumn.AllowEdit = false;
            this.gcIsOE.Width = 68;
            // 
            // bsUnitList
            // 
            this.bsUnitList.Filter = "";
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
            this.luUnitList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luUnitList.ValueMember = "STR_NAME";
            // 
            // gcAccessoryUnit
            // 
            this.gcAccessoryUnit.Caption = "单位";
            this.gcAccessoryUnit.ColumnEdit = this.luUnitList;
            this.gcAccessoryUnit.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnit.Name = "gcAccessoryUnit";
            this.gcAccessoryUnit.OptionsColumn.ReadOnly = true;
            this.gcAccessoryUnit.OptionsFilter.AllowFilter = false;
            this.gcAccessoryUnit.Visible = true;
            this.gcAccessoryUnit.VisibleIndex = 2;
            this.gcAccessoryUnit.Width = 49;
            // 
            // gcUsedVehicleModel
            // 
            this.gcUsedVehicleModel.Caption = "适用车型";
            this.gcUsedVehicleModel.ColumnEdit = this.gluAccessoryList3;
            this.gcUsedVehicleModel.FieldName = "STOCK_ID";
            this.gcUsedVehicleModel.Name = "gcUsedVehicleModel";
            this.gcUsedVehicleModel.OptionsFilter.AllowFilter = false;
            this.gcUsedVehicleModel.Visible = true;
            this.gcUsedVehicleModel.VisibleIndex = 3;
            this.gcUsedVehicleModel.Width = 71;
            // 
            // gluAccessoryList3
            // 
            this.gluAccessoryList3.AutoHeight = false;
            this.gluAccessoryList3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList3.DataSource = this.bsStockAccessoryList;
            this.gluAccessoryList3.DisplayMember = "VEHICLE_MODEL_NAME";
            this.gluAccessoryList3.MultiColumnsLookup = "VEHICLE_MODEL_NAME,VEHICLE_MODEL_PY_NAME";
            this.gluAccessoryList3.Name = "gluAccessoryList3";
            this.gluAccessoryList3.NullText = "在此选择配件";
            this.gluAccessoryList3.PopupFormMinSize = new System.Drawing.Size(750, 0);
            this.gluAccessoryList3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gluAccessoryList3.ValueMember = "STOCK_ID";
            this.gluAccessoryList3.View = this.gluView3;
            // 
            // bsStockAccessoryList
            // 
            this.bsStockAccessoryList.Filter = "";
            // 
            // gluView3
            // 
            this.gluView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.gridColumn2,
            this.gcStorageName,
            this.gcStoredPosition,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.gcStockAmount,
            this.gcPrePrice,
            this.gcPrice,
            this.gridColumn5});
            this.gluView3.CustomizationFormBounds = new System.Drawing.Rectangle(816, 517, 208, 189);
            this.gluView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView3.Name = "gluView3";
            this.gluView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView3.OptionsView.ShowGroupPanel = false;
            // 
            // igcAccessoryCode
            // 
            this.igcAccessoryCode.Caption = "配件编码";
            this.igcAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.igcAccessoryCode.Name = "igcAccessoryCode";
            this.igcAccessoryCode.OptionsFilter.AllowFilter = false;
            this.igcAccessoryCode.Visible = true;
            this.igcAccessoryCode.VisibleIndex = 0;
            this.igcAccessoryCode.Width = 109;
            // 
            // igcOrgCode
            // 
            this.igcOrgCode.Caption = "原厂编码";
            this.igcOrgCode.FieldName = "ACCESSORY_ORG_NO";
            this.igcOrgCode.Name = "igcOrgCode";
            this.igcOrgCode.OptionsFilter.AllowFilter = false;
            this.igcOrgCode.Visible = true;
            this.igcOrgCode.VisibleIndex = 11;
            this.igcOrgCode.Width = 86;
            // 
            // igcAccessoryName
            // 
            this.igcAccessoryName.Caption = "配件名称";
            this.igcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.igcAccessoryName.Name = "igcAccessoryName";
            this.igcAccessoryName.OptionsFilter.AllowFilter = false;
            this.igcAccessoryName.Visible = true;
            this.igcAccessoryName.VisibleIndex = 1;
            this.igcAccessoryName.Width = 148;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "车型";
            this.gridColumn2.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 71;
            // 
            // gcStorageName
            // 
            this.gcStorageName.Caption = "仓库";
            this.gcStorageName.FieldName = "STORAGE_NAME";
            this.gcStorageName.Name = "gcStorageName";
            this.gcStorageName.OptionsFilter.AllowFilter = false;
            this.gcStorageName.Visible = true;
            this.gcStorageName.VisibleIndex = 3;
            this.gcStorageName.Width = 71;
            // 
            // gcStoredPosition
            // 
            this.gcStoredPosition.Caption = "仓位";
            this.gcStoredPosition.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gcStoredPosition.Name = "gcStoredPosition";
            this.gcStoredPosition.OptionsFilter.AllowFilter = false;
            this.gcStoredPosition.Visible = true;
            this.gcStoredPosition.VisibleIndex = 4;
            this.gcStoredPosition.Width = 80;
            // 
            // igcAccessoryNickName
            // 
            this.igcAccessoryNickName.Caption = "别名";
            this.igcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.igcAccessoryNickName.Name = "igcAccessoryNickName";
            this.igcAccessoryNickName.OptionsFilter.AllowFilter = false;
            this.igcAccessoryNickName.Width = 87;
            // 
            // igcUnitName
            // 
            this.igcUnitName.Caption = "单位";
            this.igcUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.igcUnitName.Name = "igcUnitName";
            this.igcUnitName.OptionsFilter.AllowFilter = false;
            this.igcUnitName.Visible = true;
            this.igcUnitName.VisibleIndex = 7;
            this.igcUnitName.Width = 42;
            // 
            // igcIsOE
            // 
            this.igcIsOE.Caption = "是否正厂";
            this.igcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.igcIsOE.Name = "igcIsOE";
            this.igcIsOE.OptionsFilter.AllowFilter = false;
            this.igcIsOE.Visible = true;
            this.igcIsOE.VisibleIndex = 9;
            this.igcIsOE.Width = 66;
            // 
            // igcProductor
            // 
            this.igcProductor.Caption = "产地";
            this.igcProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.igcProductor.Name = "igcProductor";
            this.igcProductor.OptionsFilter.AllowFilter = false;
            this.igcProductor.Visible = true;
            this.igcProductor.VisibleIndex = 10;
            this.igcProductor.Width = 80;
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
            this.gcStockAmount.VisibleIndex = 5;
            this.gcStockAmount.Width = 68;
            // 
            // gcPrePrice
            // 
            this.gcPrePrice.Caption = "参考售价";
            this.gcPrePrice.FieldName = "STORED_ACCESSORY_SELL_PRICE";
            this.gcPrePrice.Name = "gcPrePrice";
            this.gcPrePrice.OptionsColumn.FixedWidth = true;
            this.gcPrePrice.OptionsFilter.AllowFilter = false;
            this.gcPrePrice.Visible = true;
            this.gcPrePrice.VisibleIndex = 8;
            this.gcPrePrice.Width = 85;
            // 
            // gcPrice
            // 
            this.gcPrice.Caption = "进价";
            this.gcPrice.DisplayFormat.FormatString = "n2";
            this.gcPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPrice.FieldName = "STORED_ACCESSORY_PRICE";
            this.gcPrice.Name = "gcPrice";
            this.gcPrice.OptionsFilter.AllowFilter = false;
            this.gcPrice.Visible = true;
            this.gcPrice.VisibleIndex = 6;
            this.gcPrice.Width = 53;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "图号";
            this.gridColumn5.FieldName = "ACCESSORY_PIC_NO";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 12;
            this.gridColumn5.Width = 129;
            // 
            // gluAccessoryList4
            // 
            this.gluAccessoryList4.AutoHeight = false;
            this.gluAccessoryList4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList4.DataSource = this.bsStockAccessoryList;
            this.gluAccessoryList4.DisplayMember = "STORAGE_NAME";
            this.gluAccessoryList4.MultiColumnsLookup = "STORAGE_NAME,STORAGE_PY_NAME";
            this.gluAccessoryList4.Name = "gluAccessoryList4";
            this.gluAccessoryList4.NullText = "在此选择配件";
            this.gluAccessoryList4.PopupFormMinSize = new System.Drawing.Size(750, 0);
            this.gluAccessoryList4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gluAccessoryList4.ValueMember = "STOCK_ID";
            this.gluAccessoryList4.View = this.gluView4;
            // 
            // gluView4
            // 
            this.gluView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.gridColumn2,
            this.gcStorageName,
            this.gcStoredPosition,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.gcStockAmount,
            this.gcPrePrice,
            this.gcPrice,
            this.gridColumn6});
            this.gluView4.CustomizationFormBounds = new System.Drawing.Rectangle(816, 517, 208, 189);
            this.gluView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView4.Name = "gluView4";
            this.gluView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "图号";
            this.gridColumn6.FieldName = "ACCESSORY_PIC_NO";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            this.gridColumn6.Width = 129;
            // 
            // gluAccessoryList5
            // 
            this.gluAccessoryList5.AutoHeight = false;
            this.gluAccessoryList5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList5.DataSource = this.bsStockAccessoryList;
            this.gluAccessoryList5.DisplayMember = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gluAccessoryList5.MultiColumnsLookup = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gluAccessoryList5.Name = "gluAccessoryList5";
            this.gluAccessoryList5.NullText = "在此选择配件";
            this.gluAccessoryList5.PopupFormMinSize = new System.Drawing.Size(750, 0);
            this.gluAccessoryList5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gluAccessoryList5.ValueMember = "STOCK_ID";
            this.gluAccessoryList5.View = this.gluView5;
            // 
            // gluView5
            // 
            this.gluView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.gridColumn2,
            this.gcStorageName,
            this.gcStoredPosition,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.gcStockAmount,
            this.gcPrePrice,
            this.gcPrice,
            this.gridColumn7});
            this.gluView5.CustomizationFormBounds = new System.Drawing.Rectangle(816, 517, 208, 189);
            this.gluView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView5.Name = "gluView5";
            this.gluView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "图号";
            this.gridColumn7.FieldName = "ACCESSORY_PIC_NO";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 12;
            this.gridColumn7.Width = 129;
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
            this.gluVehicleModelList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.gcOrgAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcOrgAccessoryCode.Visible = true;
            this.gcOrgAccessoryCode.VisibleIndex = 13;
            this.gcOrgAccessoryCode.Width = 87;
            // 
            // gcAccessoryUnitName
            // 
            this.gcAccessoryUnitName.Caption = "单位";
            this.gcAccessoryUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcAccessoryUnitName.Name = "gcAccessoryUnitName";
            this.gcAccessoryUnitName.Visible = true;
            this.gcAccessoryUnitName.VisibleIndex = 2;
            // 
            // gcAccessoryNickName
            // 
            this.gcAccessoryNickName.Caption = "别名";
            this.gcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.gcAccessoryNickName.Name = "gcAccessoryNickName";
            this.gcAccessoryNickName.Visible = true;
            this.gcAccessoryNickName.VisibleIndex = 1;
            // 
            // gcAccessoryName2
            // 
            this.gcAccessoryName2.Caption = "配件名称";
            this.gcAccessoryName2.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryName2.Name = "gcAccessoryName2";
            this.gcAccessoryName2.Visible = true;
            this.gcAccessoryName2.VisibleIndex = 0;
            // 
            // gcAccessoryCode
            // 
            this.gcAccessoryCode.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAccessoryCode.AppearanceHeader.Options.UseForeColor = true;
            this.gcAccessoryCode.Caption = "配件编码";
            this.gcAccessoryCode.ColumnEdit = this.gluAccessoryList;
            this.gcAccessoryCode.FieldName = "STOCK_ID";
            this.gcAccessoryCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcAccessoryCode.Name = "gcAccessoryCode";
            this.gcAccessoryCode.OptionsFilter.AllowFilter = false;
            this.gcAccessoryCode.Visible = true;
            this.gcAccessoryCode.VisibleIndex = 0;
            this.gcAccessoryCode.Width = 120;
            // 
            // gluAccessoryList
            // 
            this.gluAccessoryList.AutoHeight = false;
            this.gluAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList.DataSource = this.bsStockAccessoryList;
            this.gluAccessoryList.DisplayMember = "ACCESSORY_ENTITY_NAME_NO";
            this.gluAccessoryList.MultiColumnsLookup = "ACCESSORY_ENTITY_NAME_NO,QUERY_BY_PY,ACCESSORY_ORG_NO";
            this.gluAccessoryList.Name = "gluAccessoryList";
            this.gluAccessoryList.NullText = "在此选择配件";
            this.gluAccessoryList.PopupFormMinSize = new System.Drawing.Size(800, 0);
            this.gluAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gluAccessoryList.ValueMember = "STOCK_ID";
            this.gluAccessoryList.View = this.gluView;
            // 
            // gluView
            // 
            this.gluView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.gridColumn2,
            this.gcStorageName,
            this.gcStoredPosition,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.gcStockAmount,
            this.gcPrePrice,
            this.gcPrice,
            this.gridColumn4,
            this.gridColumn8});
            this.gluView.CustomizationFormBounds = new System.Drawing.Rectangle(816, 517, 208, 189);
            this.gluView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView.Name = "gluView";
            this.gluView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView.OptionsView.ShowGroupPanel = false;
            this.gluView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gluView_CellValueChanging);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "图号";
            this.gridColumn4.FieldName = "ACCESSORY_PIC_NO";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 12;
            this.gridColumn4.Width = 129;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "供应商";
            this.gridColumn8.FieldName = "COMPANY_NAME";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 13;
            // 
            // gluAccessoryList2
            // 
            this.gluAccessoryList2.AutoHeight = false;
            this.gluAccessoryList2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList2.DataSource = this.bsStockAccessoryList;
            this.gluAccessoryList2.DisplayMember = "ACCESSORY_NAME";
            this.gluAccessoryList2.MultiColumnsLookup = "ACCESSORY_NAME,ACCESSORY_PY_NAME,ACCESSORY_NICK_NAME";
            this.gluAccessoryList2.Name = "gluAccessoryList2";
            this.gluAccessoryList2.NullText = "在此选择配件";
            this.gluAccessoryList2.PopupFormMinSize = new System.Drawing.Size(750, 0);
            this.gluAccessoryList2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gluAccessoryList2.ValueMember = "STOCK_ID";
            this.gluAccessoryList2.View = this.gluView2;
            // 
            // gluView2
            // 
            this.gluView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.gridColumn2,
            this.gcStorageName,
            this.gcStoredPosition,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.gcStockAmount,
            this.gcPrePrice,
            this.gcPrice,
            this.gridColumn3});
            this.gluView2.CustomizationFormBounds = new System.Drawing.Rectangle(816, 517, 208, 189);
            this.gluView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView2.Name = "gluView2";
            this.gluView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView2.OptionsView.ShowAutoFilterRow = true;
            this.gluView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "图号";
            this.gridColumn3.FieldName = "ACCESSORY_PIC_NO";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 12;
            this.gridColumn3.Width = 129;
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
            this.gcDeleteButton,
            this.gcRepairType,
            this.gcTaxRate,
            this.gcWithoutTaxPrice,
            this.gcWithoutTaxMoney,
            this.gcCostPrice,
            this.gcPicAccessoryCode});
            this.gvDetail.CustomizationFormBounds = new System.Drawing.Rectangle(774, 537, 208, 191);
            this.gvDetail.GridControl = this.grdDetail;
            this.gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvDetail.IndicatorWidth = 30;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.NewItemRowText = "在这里添加新的配件信息";
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
            this.gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDetail_ValidatingEditor);
            this.gvDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvDetail_CustomDrawRowIndicator);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvDetail_RowUpdated);
            this.gvDetail.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvDetail_ValidateRow);
            // 
            // gcAccessoryName
            // 
            this.gcAccessoryName.Caption = "配件名称";
            this.gcAccessoryName.ColumnEdit = this.gluAccessoryList2;
            this.gcAccessoryName.FieldName = "STOCK_ID";
            this.gcAccessoryName.Name = "gcAccessoryName";
            this.gcAccessoryName.OptionsFilter.AllowFilter = false;
            this.gcAccessoryName.Visible = true;
            this.gcAccessoryName.VisibleIndex = 1;
            this.gcAccessoryName.Width = 95;
            // 
            // gcAccessoryProductor
            // 
            this.gcAccessoryProductor.Caption = "产地";
            this.gcAccessoryProductor.ColumnEdit = this.luAccessoryProductor;
            this.gcAccessoryProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcAccessoryProductor.Name = "gcAccessoryProductor";
            this.gcAccessoryProductor.OptionsColumn.AllowEdit = false;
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
            this.luAccessoryProductor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.luAccessoryProductor.ValueMember = "STR_NAME";
            // 
            // bsAccessoryProductor
            // 
            this.bsAccessoryProductor.Filter = "";
            // 
            // gcStorage
            // 
            this.gcStorage.Caption = "配件仓库";
            this.gcStorage.ColumnEdit = this.gluAccessoryList4;
            this.gcStorage.FieldName = "STOCK_ID";
            this.gcStorage.Name = "gcStorage";
            this.gcStorage.OptionsFilter.AllowFilter = false;
            this.gcStorage.Visible = true;
            this.gcStorage.VisibleIndex = 4;
            this.gcStorage.Width = 66;
            // 
            // gcStoragePosition
            // 
            this.gcStoragePosition.Caption = "仓位";
            this.gcStoragePosition.ColumnEdit = this.gluAccessoryList5;
            this.gcStoragePosition.FieldName = "STOCK_ID";
            this.gcStoragePosition.Name = "gcStoragePosition";
            this.gcStoragePosition.OptionsFilter.AllowFilter = false;
            this.gcStoragePosition.Visible = true;
            this.gcStoragePosition.VisibleIndex = 5;
            this.gcStoragePosition.Width = 60;
            // 
            // gcAmount
            // 
            this.gcAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAmount.AppearanceHeader.Options.UseForeColor = true;
            this.gcAmount.Caption = "领用数量";
            this.gcAmount.DisplayFormat.FormatString = "F2";
            this.gcAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAmount.FieldName = "USED_ITEM_AMOUNT";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.OptionsFilter.AllowFilter = false;
            this.gcAmount.Visible = true;
            this.gcAmount.VisibleIndex = 7;
            this.gcAmount.Width = 60;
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
            this.gcSellPrice.VisibleIndex = 9;
            this.gcSellPrice.Width = 62;
            // 
            // cbPrice
            // 
            this.cbPrice.AutoHeight = false;
            this.cbPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrice.DisplayFormat.FormatString = "{0:F2}";
            this.cbPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cbPrice.DropDownRows = 5;
            this.cbPrice.EditFormat.FormatString = "{0:F2}";
            this.cbPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cbPrice.Name = "cbPrice";
            this.cbPrice.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbPrice_EditValueChanging);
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
            this.gcTotalMoney.VisibleIndex = 11;
            // 
            // gcDetailItemRemark
            // 
            this.gcDetailItemRemark.Caption = "说明";
            this.gcDetailItemRemark.FieldName = "USED_ITEM_REMARK";
            this.gcDetailItemRemark.Name = "gcDetailItemRemark";
            this.gcDetailItemRemark.OptionsFilter.AllowFilter = false;
            this.gcDetailItemRemark.Visible = true;
            this.gcDetailItemRemark.VisibleIndex = 15;
            this.gcDetailItemRemark.Width = 108;
            // 
            // gcDeleteButton
            // 
            this.gcDeleteButton.ColumnEdit = this.delButton;
            this.gcDeleteButton.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcDeleteButton.Name = "gcDeleteButton";
            this.gcDeleteButton.OptionsFilter.AllowFilter = false;
            this.gcDeleteButton.Visible = true;
            this.gcDeleteButton.VisibleIndex = 16;
            this.gcDeleteButton.Width = 42;
            // 
            // delButton
            // 
            this.delButton.AutoHeight = false;
            this.delButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("delButton.Buttons"))), null)});
            this.delButton.Name = "delButton";
            this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            this.gcRepairType.VisibleIndex = 12;
            this.gcRepairType.Width = 63;
            // 
            // lueRepairTypeList
            // 
            this.lueRepairTypeList.AutoHeight = false;
            this.lueRepairTypeList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRepairTypeList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REPAIR_TYPE_NAME", "名称", 50)});
            this.lueRepairTypeList.DataSource = this.bsRepairTypeList;
            this.lueRepairTypeList.DisplayMember = "REPAIR_TYPE_NAME";
            this.lueRepairTypeList.Name = "lueRepairTypeList";
            this.lueRepairTypeList.NullText = "";
            this.lueRepairTypeList.PopupWidth = 100;
            this.lueRepairTypeList.ShowHeader = false;
            this.lueRepairTypeList.ValueMember = "REPAIR_TYPE_ID";
            // 
            // bsRepairTypeList
            // 
            this.bsRepairTypeList.Filter = "";
            // 
            // gcTaxRate
            // 
            this.gcTaxRate.AppearanceCell.Options.UseTextOptions = true;
            this.gcTaxRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcTaxRate.Caption = "税率";
            this.gcTaxRate.DisplayFormat.FormatString = "p2";
            this.gcTaxRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTaxRate.FieldName = "STORED_ACCESSORY_TAX_RATE";
            this.gcTaxRate.Name = "gcTaxRate";
            this.gcTaxRate.Visible = true;
            this.gcTaxRate.VisibleIndex = 6;
            // 
            // gcWithoutTaxPrice
            // 
            this.gcWithoutTaxPrice.AppearanceCell.Options.UseTextOptions = true;
            this.gcWithoutTaxPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcWithoutTaxPrice.Caption = "去税价";
            this.gcWithoutTaxPrice.DisplayFormat.FormatString = "C2";
            this.gcWithoutTaxPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcWithoutTaxPrice.FieldName = "WithoutTaxPrice";
            this.gcWithoutTaxPrice.Name = "gcWithoutTaxPrice";
            this.gcWithoutTaxPrice.OptionsColumn.AllowEdit = false;
            this.gcWithoutTaxPrice.OptionsColumn.ReadOnly = true;
            this.gcWithoutTaxPrice.Visible = true;
            this.gcWithoutTaxPrice.VisibleIndex = 8;
            // 
            // gcWithoutTaxMoney
            // 
            this.gcWithoutTaxMoney.AppearanceCell.Options.UseTextOptions = true;
            this.gcWithoutTaxMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcWithoutTaxMoney.Caption = "去税金额";
            this.gcWithoutTaxMoney.DisplayFormat.FormatString = "C2";
            this.gcWithoutTaxMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcWithoutTaxMoney.FieldName = "WithoutTaxMoney";
            this.gcWithoutTaxMoney.Name = "gcWithoutTaxMoney";
            this.gcWithoutTaxMoney.OptionsColumn.AllowEdit = false;
            this.gcWithoutTaxMoney.OptionsColumn.ReadOnly = true;
            this.gcWithoutTaxMoney.Visible = true;
            this.gcWithoutTaxMoney.VisibleIndex = 10;
            // 
            // gcCostPrice
            // 
            this.gcCostPrice.Caption = "含税价";
            this.gcCostPrice.DisplayFormat.FormatString = "C2";
            this.gcCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCostPrice.FieldName = "STORED_ACCESSORY_PRICE";
            this.gcCostPrice.Name = "gcCostPrice";
            // 
            // gcPicAccessoryCode
            // 
            this.gcPicAccessoryCode.Caption = "图号";
            this.gcPicAccessoryCode.FieldName = "ACCESSORY_PIC_NO";
            this.gcPicAccessoryCode.Name = "gcPicAccessoryCode";
            this.gcPicAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcPicAccessoryCode.Visible = true;
            this.gcPicAccessoryCode.VisibleIndex = 14;
            this.gcPicAccessoryCode.Width = 89;
            // 
            // grdDetail
            // 
            this.grdDetail.DataSource = this.bsDetail;
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.EmbeddedNavigator.Name = "";
            this.grdDetail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.MainView = this.gvDetail;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gluAccessoryList,
            this.gluAccessoryList2,
            this.gluAccessoryList3,
            this.gluAccessoryList4,
            this.gluAccessoryList5,
            this.gluStandardAccessoryList,
            this.luUnitList,
            this.gluVehicleModelList,
            this.luAccessoryProductor,
            this.delButton,
            this.lueStorageList,
            this.cbStoragePosition,
            this.cbPrice,
            this.lueRepairTypeList});
            this.grdDetail.Size = new System.Drawing.Size(748, 401);
            this.grdDetail.TabIndex = 5;
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            this.grdDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetail_KeyDown);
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
            this.gluStandardAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            // bsStorageList
            // 
            this.bsStorageList.Filter = "";
            // 
            // cbStoragePosition
            // 
            this.cbStoragePosition.AutoHeight = false;
            this.cbStoragePosition.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStoragePosition.DropDownRows = 5;
            this.cbStoragePosition.Name = "cbStoragePosition";
            // 
            // panDetail
            // 
            this.panDetail.BackColor = System.Drawing.Color.Transparent;
            this.panDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.panDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panDetail.Controls.Add(this.grdDetail);
            this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDetail.Location = new System.Drawing.Point(274, 229);
            this.panDetail.Name = "panDetail";
            this.panDetail.Size = new System.Drawing.Size(754, 425);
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
            this.panDetail.TabIndex = 30;
            this.panDetail.Text = "采购明细";
            // 
            // deUsedDatetime
            // 
            this.deUsedDatetime.EditValue = null;
            this.deUsedDatetime.Location = new System.Drawing.Point(219, 42);
            this.deUsedDatetime.Name = "deUsedDatetime";
            this.deUsedDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deUsedDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deUsedDatetime.Properties.NullText = "选择领用时间";
            this.deUsedDatetime.Properties.ValidateOnEnterKey = true;
            this.deUsedDatetime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deUsedDatetime.Size = new System.Drawing.Size(96, 21);
            this.deUsedDatetime.TabIndex = 3;
            // 
            // panFooter
            // 
            this.panFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.lblCount);
            this.panFooter.Controls.Add(this.lblWithoutTaxMoney);
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Location = new System.Drawing.Point(0, 654);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(1028, 35);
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
            this.panFooter.TabIndex = 41;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblCount.ForeColor = System.Drawing.Color.Black;
            this.lblCount.Location = new System.Drawing.Point(8, 3);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(131, 27);
            this.lblCount.TabIndex = 9;
            this.lblCount.Text = "出库数量：0";
            // 
            // lblWithoutTaxMoney
            // 
            this.lblWithoutTaxMoney.AutoSize = true;
            this.lblWithoutTaxMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblWithoutTaxMoney.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblWithoutTaxMoney.ForeColor = System.Drawing.Color.Black;
            this.lblWithoutTaxMoney.Location = new System.Drawing.Point(709, 0);
            this.lblWithoutTaxMoney.Name = "lblWithoutTaxMoney";
            this.lblWithoutTaxMoney.Size = new System.Drawing.Size(219, 27);
            this.lblWithoutTaxMoney.TabIndex = 8;
            this.lblWithoutTaxMoney.Text = "去税成本：￥1289.09";
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = System.Drawing.Color.Transparent;
            this.lblSum.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.Black;
            this.lblSum.Location = new System.Drawing.Point(339, 3);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(175, 27);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "合计：￥1289.09";
            // 
            // bsUserList
            // 
            this.bsUserList.Filter = "USER_OUT_DATE IS NULL";
            // 
            // panBillContent
            // 
            this.panBillContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.panBillContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panBillContent.Controls.Add(this.labelX5);
            this.panBillContent.Controls.Add(this.lb_RepairTypeName);
            this.panBillContent.Controls.Add(this.labelX4);
            this.panBillContent.Controls.Add(this.groupPanel2);
            this.panBillContent.Controls.Add(this.lblVehiclePlate);
            this.panBillContent.Controls.Add(this.groupPanel1);
            this.panBillContent.Controls.Add(this.lueRepairNoList);
            this.panBillContent.Controls.Add(this.lueStorageList2);
            this.panBillContent.Controls.Add(this.labelX2);
            this.panBillContent.Controls.Add(this.deUsedDatetime);
            this.panBillContent.Controls.Add(this.lueUser);
            this.panBillContent.Controls.Add(this.txtBillNo);
            this.panBillContent.Controls.Add(this.lblBillNo);
            this.panBillContent.Controls.Add(this.labelX1);
            this.panBillContent.Controls.Add(this.lblBuyer);
            this.panBillContent.Controls.Add(this.labelX3);
            this.panBillContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBillContent.Location = new System.Drawing.Point(0, 119);
            this.panBillContent.Name = "panBillContent";
            this.panBillContent.Size = new System.Drawing.Size(1028, 75);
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
            this.panBillContent.TabIndex = 29;
            // 
            // labelX5
            // 
            this.labelX5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX5.Location = new System.Drawing.Point(932, 9);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(65, 18);
            this.labelX5.TabIndex = 25;
            this.labelX5.Text = "单位名称";
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_RepairTypeName
            // 
            this.lb_RepairTypeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_RepairTypeName.AutoSize = true;
            this.lb_RepairTypeName.BackColor = System.Drawing.Color.Transparent;
            this.lb_RepairTypeName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_RepairTypeName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_RepairTypeName.Location = new System.Drawing.Point(932, 48);
            this.lb_RepairTypeName.Name = "lb_RepairTypeName";
            this.lb_RepairTypeName.Size = new System.Drawing.Size(65, 18);
            this.lb_RepairTypeName.TabIndex = 24;
            this.lb_RepairTypeName.Text = "维修类别";
            this.lb_RepairTypeName.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX4.Location = new System.Drawing.Point(759, 48);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 18);
            this.labelX4.TabIndex = 24;
            this.labelX4.Text = "车辆类别";
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.textBoxX1);
            this.groupPanel2.Location = new System.Drawing.Point(636, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(109, 72);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.TabIndex = 23;
            this.groupPanel2.Text = "报修备注";
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxX1.Location = new System.Drawing.Point(0, 0);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(103, 48);
            this.textBoxX1.TabIndex = 4;
            // 
            // lblVehiclePlate
            // 
            this.lblVehiclePlate.AutoSize = true;
            this.lblVehiclePlate.BackColor = System.Drawing.Color.Transparent;
            this.lblVehiclePlate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVehiclePlate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVehiclePlate.Location = new System.Drawing.Point(759, 11);
            this.lblVehiclePlate.Name = "lblVehiclePlate";
            this.lblVehiclePlate.Size = new System.Drawing.Size(65, 18);
            this.lblVehiclePlate.TabIndex = 21;
            this.lblVehiclePlate.Text = "车牌号码";
            this.lblVehiclePlate.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtRemark);
            this.groupPanel1.Location = new System.Drawing.Point(484, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(149, 72);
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
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.TabIndex = 20;
            this.groupPanel1.Text = "备注";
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
            this.txtRemark.Size = new System.Drawing.Size(143, 48);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.WatermarkText = "在此输入备注内容……";
            // 
            // lueRepairNoList
            // 
            // 
            // 
            // 
            this.lueRepairNoList.Location = new System.Drawing.Point(279, 6);
            this.lueRepairNoList.Name = "lueRepairNoList";
            this.lueRepairNoList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRepairNoList.Properties.DataSource = this.bsRepairNoList;
            this.lueRepairNoList.Properties.DisplayMember = "REPAIR_NUMBER_WITH_VEHICLE_NUMBER";
            this.lueRepairNoList.Properties.MultiColumnsLookup = "REPAIR_NUMBER,VEHICLE_NUMBER_PLATE,COMPANY_NAME,LINKMAN_NAME,COMPANY_PY_NAME";
            this.lueRepairNoList.Properties.NullText = "选择领用工号";
            this.lueRepairNoList.Properties.PopupFormMinSize = new System.Drawing.Size(300, 0);
            this.lueRepairNoList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueRepairNoList.Properties.ValueMember = "REPAIR_ID";
            this.lueRepairNoList.Properties.View = this.gvInnerDetail;
            this.lueRepairNoList.Size = new System.Drawing.Size(192, 21);
            this.lueRepairNoList.TabIndex = 1;
            this.lueRepairNoList.EditValueChanged += new System.EventHandler(this.lueRepairNoList_EditValueChanged);
            // 
            // bsRepairNoList
            // 
            this.bsRepairNoList.Filter = "";
            // 
            // gvInnerDetail
            // 
            this.gvInnerDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gcVehiclePlateNo,
            this.gcVehicleModelName1,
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "领用工号";
            this.gridColumn1.FieldName = "REPAIR_NUMBER";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 351;
            // 
            // gcVehiclePlateNo
            // 
            this.gcVehiclePlateNo.Caption = "车牌号";
            this.gcVehiclePlateNo.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gcVehiclePlateNo.Name = "gcVehiclePlateNo";
            this.gcVehiclePlateNo.OptionsFilter.AllowFilter = false;
            this.gcVehiclePlateNo.Visible = true;
            this.gcVehiclePlateNo.VisibleIndex = 1;
            this.gcVehiclePlateNo.Width = 256;
            // 
            // gcVehicleModelName1
            // 
            this.gcVehicleModelName1.Caption = "车型";
            this.gcVehicleModelName1.FieldName = "VEHICLE_MODEL_NAME";
            this.gcVehicleModelName1.Name = "gcVehicleModelName1";
            this.gcVehicleModelName1.OptionsFilter.AllowFilter = false;
            this.gcVehicleModelName1.Visible = true;
            this.gcVehicleModelName1.VisibleIndex = 2;
            this.gcVehicleModelName1.Width = 225;
            // 
            // gcCompany
            // 
            this.gcCompany.Caption = "单位/车主名称";
            this.gcCompany.FieldName = "COMPANY_NAME";
            this.gcCompany.Name = "gcCompany";
            this.gcCompany.OptionsFilter.AllowFilter = false;
            this.gcCompany.Width = 87;
            // 
            // gcLinkMan
            // 
            this.gcLinkMan.Caption = "联系人";
            this.gcLinkMan.FieldName = "LINKMAN_NAME";
            this.gcLinkMan.Name = "gcLinkMan";
            this.gcLinkMan.OptionsFilter.AllowFilter = false;
            this.gcLinkMan.Width = 82;
            // 
            // gcLinkmanPhone
            // 
            this.gcLinkmanPhone.Caption = "联系电话";
            this.gcLinkmanPhone.FieldName = "PHONE_NUMBER";
            this.gcLinkmanPhone.Name = "gcLinkmanPhone";
            this.gcLinkmanPhone.OptionsFilter.AllowFilter = false;
            this.gcLinkmanPhone.Width = 107;
            // 
            // lueStorageList2
            // 
            this.lueStorageList2.Location = new System.Drawing.Point(375, 41);
            this.lueStorageList2.Name = "lueStorageList2";
            this.lueStorageList2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueStorageList2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_NAME", "仓库名称", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_IS_DEFAULT", "默认仓库", 30),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_REMARK", "仓库备注", 50)});
            this.lueStorageList2.Properties.DataSource = this.bsStorageList;
            this.lueStorageList2.Properties.DisplayMember = "STORAGE_NAME";
            this.lueStorageList2.Properties.MultiColumnsLookup = "STORAGE_NAME,STORAGE_PY_NAME";
            this.lueStorageList2.Properties.NullText = "";
            this.lueStorageList2.Properties.PopupFormMinSize = new System.Drawing.Size(350, 0);
            this.lueStorageList2.Properties.PopupWidth = 300;
            this.lueStorageList2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueStorageList2.Properties.ValueMember = "STORAGE_ID";
            this.lueStorageList2.Size = new System.Drawing.Size(96, 21);
            this.lueStorageList2.TabIndex = 12;
            this.lueStorageList2.EditValueChanged += new System.EventHandler(this.lueStorageList2_EditValueChanged);
            this.lueStorageList2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lueStorageList2_EditValueChanging);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(225, 10);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 16);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "领用工号";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lueUser
            // 
            this.lueUser.Location = new System.Drawing.Point(78, 41);
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUser.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NAME", "姓名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NUMBER", "编号", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_PHONE_NUMBER", "联系电话", 74, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueUser.Properties.DataSource = this.bsUserList;
            this.lueUser.Properties.DisplayMember = "USER_NAME";
            this.lueUser.Properties.MultiColumnsLookup = "USER_NAME,USER_PY_NAME";
            this.lueUser.Properties.NullText = "选择领用人";
            this.lueUser.Properties.PopupWidth = 100;
            this.lueUser.Properties.ShowFooter = false;
            this.lueUser.Properties.ShowHeader = false;
            this.lueUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueUser.Properties.ValueMember = "USER_ID";
            this.lueUser.Size = new System.Drawing.Size(84, 21);
            this.lueUser.TabIndex = 2;
            // 
            // lblBillNo
            // 
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBillNo.ForeColor = System.Drawing.Color.Red;
            this.lblBillNo.Location = new System.Drawing.Point(1, 10);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(81, 16);
            this.lblBillNo.TabIndex = 0;
            this.lblBillNo.Text = "配件领用单号";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(164, 45);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 16);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "领用时间";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblBuyer
            // 
            this.lblBuyer.AutoSize = true;
            this.lblBuyer.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyer.ForeColor = System.Drawing.Color.Red;
            this.lblBuyer.Location = new System.Drawing.Point(28, 45);
            this.lblBuyer.Name = "lblBuyer";
            this.lblBuyer.Size = new System.Drawing.Size(44, 16);
            this.lblBuyer.TabIndex = 2;
            this.lblBuyer.Text = "领用人";
            this.lblBuyer.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(320, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 16);
            this.labelX3.TabIndex = 22;
            this.labelX3.Text = "配件仓库";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // bsHistoricalBuyPrice
            // 
            this.bsHistoricalBuyPrice.Filter = "";
            // 
            // bsAllHistoryBill
            // 
            this.bsAllHistoryBill.Filter = "";
            // (Mono) this.bsAllHistoryBill.Sort = "CREATE_TIME DESC"; left out: Mono's BindingSource throws on Sort before it has a sortable list; the history query returns newest first.
            // 
            // dockSite
            // 
            this.dockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite.Location = new System.Drawing.Point(274, 194);
            this.dockSite.Name = "dockSite";
            this.dockSite.Size = new System.Drawing.Size(0, 460);
            this.dockSite.TabIndex = 31;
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
            this.dockSite4.Location = new System.Drawing.Point(274, 654);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(754, 0);
            this.dockSite4.TabIndex = 35;
            this.dockSite4.TabStop = false;
            // 
            // dsLeftSide
            // 
            this.dsLeftSide.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dsLeftSide.Controls.Add(this.barLeft);
            this.dsLeftSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.dsLeftSide.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barLeft, 271, 460)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dsLeftSide.Location = new System.Drawing.Point(0, 194);
            this.dsLeftSide.Name = "dsLeftSide";
            this.dsLeftSide.Size = new System.Drawing.Size(274, 460);
            this.dsLeftSide.TabIndex = 32;
            this.dsLeftSide.TabStop = false;
            this.dsLeftSide.Text = "配件领用历史记录";
            // 
            // barLeft
            // 
            this.barLeft.AccessibleDescription = "DotNetBar Bar (barLeft)";
            this.barLeft.AccessibleName = "DotNetBar Bar";
            this.barLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barLeft.AutoHide = true;
            this.barLeft.CloseSingleTab = true;
            this.barLeft.Controls.Add(this.panDockContainer);
            this.barLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barLeft.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.barLeft.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dcItem});
            this.barLeft.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barLeft.Location = new System.Drawing.Point(0, 0);
            this.barLeft.Name = "barLeft";
            this.barLeft.Size = new System.Drawing.Size(274, 460);
            this.barLeft.Stretch = true;
            this.barLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barLeft.TabIndex = 0;
            this.barLeft.TabStop = false;
            this.barLeft.Text = "配件领用历史记录";
            // 
            // panDockContainer
            // 
            // 
            // 
            // 
            this.panDockContainer.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panDockContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panDockContainer.Controls.Add(this.gcCardHistory);
            this.panDockContainer.Controls.Add(this.groupPanel3);
            this.panDockContainer.Location = new System.Drawing.Point(3, 23);
            this.panDockContainer.Name = "panDockContainer";
            this.panDockContainer.Size = new System.Drawing.Size(265, 434);
            // 
            // 
            // 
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
            this.gcCardHistory.Size = new System.Drawing.Size(265, 409);
            this.gcCardHistory.TabIndex = 0;
            this.gcCardHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bpHistory});
            // 
            // bpHistory
            // 
            this.bpHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            this.bpHistory.MaximumCardColumns = 1;
            this.bpHistory.Name = "bpHistory";
            this.bpHistory.OptionsBehavior.AutoHorzWidth = true;
            this.bpHistory.OptionsBehavior.FieldAutoHeight = true;
            this.bpHistory.OptionsFilter.AllowColumnMRUFilterList = false;
            this.bpHistory.OptionsView.ShowQuickCustomizeButton = false;
            this.bpHistory.PaintStyleName = "Skin";
            this.bpHistory.PrintMaximumCardColumns = 1;
            this.bpHistory.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.bpHistory.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventHandler(this.bpHistory_CustomDrawCardCaption);
            // 
            // gcBillNo
            // 
            this.gcBillNo.Caption = "配件领用单号";
            this.gcBillNo.FieldName = "USED_BILL_NO";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.OptionsColumn.AllowEdit = false;
            this.gcBillNo.OptionsColumn.ReadOnly = true;
            this.gcBillNo.Visible = true;
            this.gcBillNo.VisibleIndex = 0;
            // 
            // gcRepairNo
            // 
            this.gcRepairNo.Caption = "领用工号";
            this.gcRepairNo.FieldName = "REPAIR_NUMBER";
            this.gcRepairNo.Name = "gcRepairNo";
            this.gcRepairNo.OptionsColumn.AllowEdit = false;
            this.gcRepairNo.OptionsColumn.ReadOnly = true;
            this.gcRepairNo.Visible = true;
            this.gcRepairNo.VisibleIndex = 1;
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
            this.gcUsedUser.Caption = "领用人";
            this.gcUsedUser.FieldName = "USED_USER_NAME";
            this.gcUsedUser.Name = "gcUsedUser";
            this.gcUsedUser.OptionsColumn.AllowEdit = false;
            this.gcUsedUser.OptionsColumn.ReadOnly = true;
            this.gcUsedUser.Visible = true;
            this.gcUsedUser.VisibleIndex = 4;
            // 
            // gcOperator
            // 
            this.gcOperator.Caption = "发料人";
            this.gcOperator.FieldName = "OPERATOR_NAME";
            this.gcOperator.Name = "gcOperator";
            this.gcOperator.OptionsColumn.AllowEdit = false;
            this.gcOperator.OptionsColumn.ReadOnly = true;
            this.gcOperator.Visible = true;
            this.gcOperator.VisibleIndex = 5;
            // 
            // gcUSEDMONEY
            // 
            this.gcUSEDMONEY.Caption = "领用金额";
            this.gcUSEDMONEY.DisplayFormat.FormatString = "c2";
            this.gcUSEDMONEY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcUSEDMONEY.FieldName = "USED_MONEY";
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
            this.gcRemark.FieldName = "USED_REMARK";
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
            this.btOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.txtQuery.Border.Class = "TextBoxBorder";
            this.txtQuery.Location = new System.Drawing.Point(3, 2);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(236, 21);
            this.txtQuery.TabIndex = 10;
            this.txtQuery.WatermarkText = "输入车牌号|配件领用单号查询";
            this.txtQuery.TextChanged += new System.EventHandler(this.txtQuery_TextChanged);
            this.txtQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuery_KeyDown);
            // 
            // cmdQuery
            // 
            this.cmdQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdQuery.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuery.Image")));
            this.cmdQuery.Location = new System.Drawing.Point(239, 3);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new System.Drawing.Size(25, 19);
            this.cmdQuery.TabIndex = 1;
            this.cmdQuery.Click += new System.EventHandler(this.cmdQuery_Click);
            // 
            // dcItem
            // 
            this.dcItem.Control = this.panDockContainer;
            this.dcItem.Name = "dcItem";
            this.dcItem.Text = "配件领用历史记录";
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.Location = new System.Drawing.Point(1028, 194);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 460);
            this.dockSite2.TabIndex = 33;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 654);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(1028, 0);
            this.dockSite8.TabIndex = 39;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 194);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 460);
            this.dockSite5.TabIndex = 36;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(1028, 194);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 460);
            this.dockSite6.TabIndex = 37;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(0, 194);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(1028, 0);
            this.dockSite7.TabIndex = 38;
            this.dockSite7.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.Location = new System.Drawing.Point(274, 194);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(754, 0);
            this.dockSite3.TabIndex = 34;
            this.dockSite3.TabStop = false;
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            this.toolBar.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAdd,
            this.toolStripSeparator8,
            this.cmdRefresh,
            this.toolStripSeparator5,
            this.cmdDelete,
            this.toolStripSeparator7,
            this.cmdSave,
            this.toolStripSeparator1,
            this.cmdQueryHistory,
            this.toolStripSeparator4,
            this.toolStripButton1,
            this.cmdPrint,
            this.toolStripSeparator3,
            this.cmdQueryRepairItem,
            this.toolStripSeparator2,
            this.cmdClose,
            this.toolStripSeparator6});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1028, 39);
            this.toolBar.TabIndex = 40;
            this.toolBar.Text = "工具栏";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Image = global::GMIS_Client.Properties.Resources.添加;
            this.cmdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(142, 36);
            this.cmdAdd.Text = "新建配件领用单";
            this.cmdAdd.ToolTipText = "创建新的配件领用单";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 39);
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = global::GMIS_Client.Properties.Resources.删除32;
            this.cmdDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(72, 36);
            this.cmdDelete.Text = "删除";
            this.cmdDelete.ToolTipText = "删除当前的配件领用单";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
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
            this.cmdQueryHistory.ToolTipText = "查看历史的配件领用单，也可以打开并修改历史采购单";
            this.cmdQueryHistory.Click += new System.EventHandler(this.cmdQueryHistory_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::GMIS_Client.Properties.Resources.查询;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton1.Text = "查询";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = global::GMIS_Client.Properties.Resources.打印;
            this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(142, 36);
            this.cmdPrint.Text = "打印配件领用单";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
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
            this.lblTitle.TabIndex = 74;
            this.lblTitle.Text = "维修配件领用";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.txtQuery_chepai);
            this.groupPanel4.Controls.Add(this.labelX7);
            this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel4.Location = new System.Drawing.Point(274, 194);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(754, 35);
            // 
            // 
            // 
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.TabIndex = 75;
            // 
            // txtQuery_chepai
            // 
            this.txtQuery_chepai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtQuery_chepai.Border.Class = "TextBoxBorder";
            this.txtQuery_chepai.Location = new System.Drawing.Point(69, 4);
            this.txtQuery_chepai.Name = "txtQuery_chepai";
            this.txtQuery_chepai.Size = new System.Drawing.Size(670, 21);
            this.txtQuery_chepai.TabIndex = 413;
            this.txtQuery_chepai.WatermarkText = "输入配件编码|配件名称及拼音名查询信息";
            this.txtQuery_chepai.TextChanged += new System.EventHandler(this.txtQuery_chepai_TextChanged);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX7.Location = new System.Drawing.Point(1, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(78, 23);
            this.labelX7.TabIndex = 414;
            this.labelX7.Text = "查询条件:";
            // 
            // uc_AdvisementStatic1
            // 
            this.uc_AdvisementStatic1.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic1.Location = new System.Drawing.Point(0, 39);
            this.uc_AdvisementStatic1.Name = "uc_AdvisementStatic1";
            this.uc_AdvisementStatic1.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic1.TabIndex = 76;
            this.uc_AdvisementStatic1.Tag = "1";
            // 
            // uc_AdvisementStatic2
            // 
            this.uc_AdvisementStatic2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_AdvisementStatic2.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic2.Location = new System.Drawing.Point(788, 39);
            this.uc_AdvisementStatic2.Name = "uc_AdvisementStatic2";
            this.uc_AdvisementStatic2.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic2.TabIndex = 76;
            this.uc_AdvisementStatic2.Tag = "1";
            // 
            // frmAccessoryUse
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 689);
            this.Controls.Add(this.uc_AdvisementStatic2);
            this.Controls.Add(this.uc_AdvisementStatic1);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.dockSite);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dsLeftSide);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite8);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.panBillContent);
            this.Controls.Add(this.panFooter);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.toolBar);
            this.LookAndFeel.SkinName = "Money Twins";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.Name = "frmAccessoryUse";
            this.Text = "维修配件领用";
            this.Load += new System.EventHandler(this.frmAccessoryUse_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccessoryUse_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bsUnitList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUnitList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVehicleModelType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAccessoryProductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccessoryProductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStandardAccessoryNameList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStorageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).EndInit();
            this.panDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUsedDatetime.Properties)).EndInit();
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserList)).EndInit();
            this.panBillContent.ResumeLayout(false);
            this.panBillContent.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairNoList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairNoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistoricalBuyPrice)).EndInit();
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
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
	#pragma warning restore 1591
