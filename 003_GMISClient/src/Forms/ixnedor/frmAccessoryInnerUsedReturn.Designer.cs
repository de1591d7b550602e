using DevComponents.DotNetBar;
using GMIS_Client.Forms.HC;
namespace GMIS_Client.Forms.ixnedor
{
    partial class frmAccessoryInnerUsedReturn
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccessoryInnerUsedReturn));
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.bdsDetails = new System.Windows.Forms.BindingSource(this.components);
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCAccessoryNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCStoragePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCAvailableNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCStockID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCAccessoryOrgNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCAccessoryProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStorage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoragePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReturnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetailItemRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryStockID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInnerItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtEditRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.datetimeReturn = new DevExpress.XtraEditors.DateEdit();
            this.lueReturner = new DevExpress.XtraEditors.LookUpEdit();
            this.bdsReturner = new System.Windows.Forms.BindingSource(this.components);
            this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBuyer = new DevComponents.DotNetBar.LabelX();
            this.lblBillNo = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panBillContent = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lueInnerBillNo = new DevExpress.XtraEditors.LookUpEdit();
            this.bdsInnerBillNo = new System.Windows.Forms.BindingSource(this.components);
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.dotNetBarleft = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite12 = new DevComponents.DotNetBar.DockSite();
            this.dockSite13 = new DevComponents.DotNetBar.DockSite();
            this.barHistory = new DevComponents.DotNetBar.Bar();
            this.panelDockContainer2 = new DevComponents.DotNetBar.PanelDockContainer();
            this.gcNBLYTK = new DevExpress.XtraGrid.GridControl();
            this.bdsInnerReturnInfo = new System.Windows.Forms.BindingSource(this.components);
            this.NBLYTK_History = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gcInnerReturnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReturner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReturnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReturnRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBtFunctions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btModify = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtQueryInnerReturn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmdInnerReturnHistory = new DevComponents.DotNetBar.ButtonX();
            this.dockContainerItem5 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite14 = new DevComponents.DotNetBar.DockSite();
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.dockSite15 = new DevComponents.DotNetBar.DockSite();
            this.gcReturnTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.uc_AdvisementStatic1 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            this.uc_AdvisementStatic2 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).BeginInit();
            this.panDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetimeReturn.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetimeReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReturner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsReturner)).BeginInit();
            this.panBillContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueInnerBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInnerBillNo)).BeginInit();
            this.toolBar.SuspendLayout();
            this.dockSite13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barHistory)).BeginInit();
            this.barHistory.SuspendLayout();
            this.panelDockContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNBLYTK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInnerReturnInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NBLYTK_History)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btModify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.uc_AdvisementStatic2);
            this.panelEx2.Controls.Add(this.uc_AdvisementStatic1);
            this.panelEx2.Controls.Add(this.lblTitle);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 39);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1006, 80);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 460;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1006, 80);
            this.lblTitle.TabIndex = 74;
            this.lblTitle.Text = "配件内部领用退库";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // delButton
            // 
            this.delButton.AutoHeight = false;
            this.delButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("delButton.Buttons"))), null)});
            this.delButton.Name = "delButton";
            this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.delButton.Click += new System.EventHandler(this.delButton_Click);
            // 
            // panDetail
            // 
            this.panDetail.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.panDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.panDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panDetail.Controls.Add(this.grdDetail);
            this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDetail.Location = new System.Drawing.Point(277, 191);
            this.panDetail.Name = "panDetail";
            this.panDetail.Size = new System.Drawing.Size(729, 336);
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
            this.panDetail.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panDetail.TabIndex = 5;
            this.panDetail.Text = "内部领用退库明细";
            // 
            // grdDetail
            // 
            this.grdDetail.DataSource = this.bdsDetails;
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            // 
            // 
            // 
            this.grdDetail.EmbeddedNavigator.Name = "";
            this.grdDetail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.MainView = this.gvDetail;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gluAccessoryList,
            this.delButton});
            this.grdDetail.Size = new System.Drawing.Size(723, 312);
            this.grdDetail.TabIndex = 5;
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryCode,
            this.gcAccessoryName,
            this.gcAccessoryUnit,
            this.gcIsOE,
            this.gcOrgAccessoryCode,
            this.gcAccessoryProductor,
            this.gcStorage,
            this.gcStoragePosition,
            this.gcReturnAmount,
            this.gcDetailItemRemark,
            this.gcDeleteButton,
            this.gcAccessoryStockID,
            this.gcCostPrice,
            this.gcTotalMoney,
            this.gcInnerItemID});
            this.gvDetail.CustomizationFormBounds = new System.Drawing.Rectangle(774, 537, 208, 191);
            this.gvDetail.GridControl = this.grdDetail;
            this.gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.NewItemRowText = "在这里添加新的配件信息";
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvDetail_InvalidRowException);
            this.gvDetail.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvDetail_ValidateRow);
            // 
            // gcAccessoryCode
            // 
            this.gcAccessoryCode.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcAccessoryCode.AppearanceHeader.Options.UseForeColor = true;
            this.gcAccessoryCode.Caption = "配件编码";
            this.gcAccessoryCode.ColumnEdit = this.gluAccessoryList;
            this.gcAccessoryCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcAccessoryCode.FieldName = "STOCK_ID";
            this.gcAccessoryCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcAccessoryCode.Name = "gcAccessoryCode";
            this.gcAccessoryCode.OptionsColumn.FixedWidth = true;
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
            this.gluAccessoryList.DisplayMember = "ACCESSORY_NUMBER";
            this.gluAccessoryList.MultiColumnsLookup = "ACCESSORY_NUMBER,ACCESSORY_PY_NAME,ACCESSORY_NICK_NAME";
            this.gluAccessoryList.Name = "gluAccessoryList";
            this.gluAccessoryList.NullText = "在此选择配件";
            this.gluAccessoryList.PopupFormMinSize = new System.Drawing.Size(660, 0);
            this.gluAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluAccessoryList.ValueMember = "STOCK_ID";
            this.gluAccessoryList.View = this.gluView;
            // 
            // gluView
            // 
            this.gluView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCAccessoryNumber,
            this.gcCAccessoryName,
            this.gcCAccessoryNickName,
            this.gcCUnitName,
            this.gcCStorageName,
            this.gcCStoragePosition,
            this.gcCCostPrice,
            this.gcCAvailableNumber,
            this.gcCStockID,
            this.gcCAccessoryOrgNumber,
            this.gcCAccessoryProductor,
            this.gcCIsOE});
            this.gluView.CustomizationFormBounds = new System.Drawing.Rectangle(816, 517, 208, 189);
            this.gluView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gluView.Name = "gluView";
            this.gluView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView.OptionsView.ShowGroupPanel = false;
            // 
            // gcCAccessoryNumber
            // 
            this.gcCAccessoryNumber.Caption = "配件编码";
            this.gcCAccessoryNumber.FieldName = "ACCESSORY_NUMBER";
            this.gcCAccessoryNumber.Name = "gcCAccessoryNumber";
            this.gcCAccessoryNumber.OptionsColumn.ReadOnly = true;
            this.gcCAccessoryNumber.Visible = true;
            this.gcCAccessoryNumber.VisibleIndex = 0;
            // 
            // gcCAccessoryName
            // 
            this.gcCAccessoryName.Caption = "配件名称";
            this.gcCAccessoryName.FieldName = "ACCESSORY_NAME";
            this.gcCAccessoryName.Name = "gcCAccessoryName";
            this.gcCAccessoryName.OptionsColumn.ReadOnly = true;
            this.gcCAccessoryName.Visible = true;
            this.gcCAccessoryName.VisibleIndex = 1;
            // 
            // gcCAccessoryNickName
            // 
            this.gcCAccessoryNickName.Caption = "别名";
            this.gcCAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.gcCAccessoryNickName.Name = "gcCAccessoryNickName";
            this.gcCAccessoryNickName.OptionsColumn.ReadOnly = true;
            this.gcCAccessoryNickName.Visible = true;
            this.gcCAccessoryNickName.VisibleIndex = 2;
            // 
            // gcCUnitName
            // 
            this.gcCUnitName.Caption = "单位";
            this.gcCUnitName.FieldName = "UNIT_ITEM_NAME";
            this.gcCUnitName.Name = "gcCUnitName";
            this.gcCUnitName.OptionsColumn.ReadOnly = true;
            this.gcCUnitName.Visible = true;
            this.gcCUnitName.VisibleIndex = 3;
            // 
            // gcCStorageName
            // 
            this.gcCStorageName.Caption = "仓库";
            this.gcCStorageName.FieldName = "STORAGE_NAME";
            this.gcCStorageName.Name = "gcCStorageName";
            this.gcCStorageName.OptionsColumn.ReadOnly = true;
            this.gcCStorageName.Visible = true;
            this.gcCStorageName.VisibleIndex = 4;
            // 
            // gcCStoragePosition
            // 
            this.gcCStoragePosition.Caption = "仓位";
            this.gcCStoragePosition.FieldName = "ACCESSORY_STORAGE_POSITION";
            this.gcCStoragePosition.Name = "gcCStoragePosition";
            this.gcCStoragePosition.OptionsColumn.ReadOnly = true;
            this.gcCStoragePosition.Visible = true;
            this.gcCStoragePosition.VisibleIndex = 5;
            // 
            // gcCCostPrice
            // 
            this.gcCCostPrice.Caption = "成本单价";
            this.gcCCostPrice.DisplayFormat.FormatString = "c2";
            this.gcCCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCCostPrice.FieldName = "COST_PRICE";
            this.gcCCostPrice.Name = "gcCCostPrice";
            this.gcCCostPrice.OptionsColumn.ReadOnly = true;
            this.gcCCostPrice.Visible = true;
            this.gcCCostPrice.VisibleIndex = 6;
            // 
            // gcCAvailableNumber
            // 
            this.gcCAvailableNumber.Caption = "可退库数量";
            this.gcCAvailableNumber.DisplayFormat.FormatString = "c2";
            this.gcCAvailableNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCAvailableNumber.FieldName = "USED_ITEM_AMOUNT";
            this.gcCAvailableNumber.Name = "gcCAvailableNumber";
            this.gcCAvailableNumber.OptionsColumn.ReadOnly = true;
            this.gcCAvailableNumber.Visible = true;
            this.gcCAvailableNumber.VisibleIndex = 7;
            // 
            // gcCStockID
            // 
            this.gcCStockID.Caption = "库存ID";
            this.gcCStockID.FieldName = "STOCK_ID";
            this.gcCStockID.Name = "gcCStockID";
            this.gcCStockID.OptionsColumn.ReadOnly = true;
            // 
            // gcCAccessoryOrgNumber
            // 
            this.gcCAccessoryOrgNumber.Caption = "原厂编码";
            this.gcCAccessoryOrgNumber.FieldName = "ACCESSORY_ORG_NO";
            this.gcCAccessoryOrgNumber.Name = "gcCAccessoryOrgNumber";
            this.gcCAccessoryOrgNumber.OptionsColumn.ReadOnly = true;
            // 
            // gcCAccessoryProductor
            // 
            this.gcCAccessoryProductor.Caption = "配件供应商";
            this.gcCAccessoryProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcCAccessoryProductor.Name = "gcCAccessoryProductor";
            this.gcCAccessoryProductor.OptionsColumn.ReadOnly = true;
            this.gcCAccessoryProductor.Visible = true;
            this.gcCAccessoryProductor.VisibleIndex = 8;
            // 
            // gcCIsOE
            // 
            this.gcCIsOE.Caption = "是否正厂";
            this.gcCIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcCIsOE.Name = "gcCIsOE";
            this.gcCIsOE.OptionsColumn.ReadOnly = true;
            this.gcCIsOE.Visible = true;
            this.gcCIsOE.VisibleIndex = 9;
            // 
            // gcAccessoryName
            // 
            this.gcAccessoryName.Caption = "配件名称";
            this.gcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryName.Name = "gcAccessoryName";
            this.gcAccessoryName.OptionsColumn.AllowEdit = false;
            this.gcAccessoryName.OptionsFilter.AllowFilter = false;
            this.gcAccessoryName.Visible = true;
            this.gcAccessoryName.VisibleIndex = 1;
            this.gcAccessoryName.Width = 85;
            // 
            // gcAccessoryUnit
            // 
            this.gcAccessoryUnit.Caption = "单位";
            this.gcAccessoryUnit.FieldName = "UNIT_ITEM_NAME";
            this.gcAccessoryUnit.Name = "gcAccessoryUnit";
            this.gcAccessoryUnit.OptionsColumn.AllowEdit = false;
            this.gcAccessoryUnit.OptionsFilter.AllowFilter = false;
            this.gcAccessoryUnit.Visible = true;
            this.gcAccessoryUnit.VisibleIndex = 2;
            this.gcAccessoryUnit.Width = 43;
            // 
            // gcIsOE
            // 
            this.gcIsOE.Caption = "正厂配件";
            this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcIsOE.Name = "gcIsOE";
            this.gcIsOE.OptionsColumn.AllowEdit = false;
            this.gcIsOE.Width = 68;
            // 
            // gcOrgAccessoryCode
            // 
            this.gcOrgAccessoryCode.Caption = "原厂编码";
            this.gcOrgAccessoryCode.FieldName = "ACCESSORY_ORG_NO";
            this.gcOrgAccessoryCode.Name = "gcOrgAccessoryCode";
            this.gcOrgAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcOrgAccessoryCode.Width = 81;
            // 
            // gcAccessoryProductor
            // 
            this.gcAccessoryProductor.Caption = "产地";
            this.gcAccessoryProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcAccessoryProductor.Name = "gcAccessoryProductor";
            this.gcAccessoryProductor.OptionsColumn.AllowEdit = false;
            this.gcAccessoryProductor.Width = 103;
            // 
            // gcStorage
            // 
            this.gcStorage.Caption = "配件仓库";
            this.gcStorage.FieldName = "STORAGE_NAME";
            this.gcStorage.Name = "gcStorage";
            this.gcStorage.OptionsColumn.AllowEdit = false;
            this.gcStorage.OptionsFilter.AllowFilter = false;
            this.gcStorage.Visible = true;
            this.gcStorage.VisibleIndex = 3;
            this.gcStorage.Width = 59;
            // 
            // gcStoragePosition
            // 
            this.gcStoragePosition.Caption = "仓位";
            this.gcStoragePosition.FieldName = "ACCESSORY_STORAGE_POSITION";
            this.gcStoragePosition.Name = "gcStoragePosition";
            this.gcStoragePosition.OptionsColumn.AllowEdit = false;
            this.gcStoragePosition.OptionsFilter.AllowFilter = false;
            this.gcStoragePosition.Visible = true;
            this.gcStoragePosition.VisibleIndex = 4;
            this.gcStoragePosition.Width = 53;
            // 
            // gcReturnAmount
            // 
            this.gcReturnAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcReturnAmount.AppearanceHeader.Options.UseForeColor = true;
            this.gcReturnAmount.Caption = "退库数量";
            this.gcReturnAmount.DisplayFormat.FormatString = "n2";
            this.gcReturnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcReturnAmount.FieldName = "USED_RETURN_ITEM_AMOUNT";
            this.gcReturnAmount.Name = "gcReturnAmount";
            this.gcReturnAmount.OptionsFilter.AllowFilter = false;
            this.gcReturnAmount.Visible = true;
            this.gcReturnAmount.VisibleIndex = 6;
            this.gcReturnAmount.Width = 68;
            // 
            // gcDetailItemRemark
            // 
            this.gcDetailItemRemark.Caption = "说明";
            this.gcDetailItemRemark.FieldName = "USED_RETURN_ITEM_REMARK";
            this.gcDetailItemRemark.Name = "gcDetailItemRemark";
            this.gcDetailItemRemark.OptionsFilter.AllowFilter = false;
            this.gcDetailItemRemark.Visible = true;
            this.gcDetailItemRemark.VisibleIndex = 8;
            this.gcDetailItemRemark.Width = 114;
            // 
            // gcDeleteButton
            // 
            this.gcDeleteButton.ColumnEdit = this.delButton;
            this.gcDeleteButton.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcDeleteButton.Name = "gcDeleteButton";
            this.gcDeleteButton.OptionsFilter.AllowFilter = false;
            this.gcDeleteButton.Visible = true;
            this.gcDeleteButton.VisibleIndex = 9;
            this.gcDeleteButton.Width = 42;
            // 
            // gcAccessoryStockID
            // 
            this.gcAccessoryStockID.Caption = "STOCK_ID";
            this.gcAccessoryStockID.FieldName = "STOCK_ID";
            this.gcAccessoryStockID.Name = "gcAccessoryStockID";
            // 
            // gcCostPrice
            // 
            this.gcCostPrice.Caption = "成本单价";
            this.gcCostPrice.DisplayFormat.FormatString = "c2";
            this.gcCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCostPrice.FieldName = "COST_PRICE";
            this.gcCostPrice.Name = "gcCostPrice";
            this.gcCostPrice.OptionsColumn.AllowEdit = false;
            this.gcCostPrice.Visible = true;
            this.gcCostPrice.VisibleIndex = 5;
            this.gcCostPrice.Width = 47;
            // 
            // gcTotalMoney
            // 
            this.gcTotalMoney.Caption = "成本金额";
            this.gcTotalMoney.DisplayFormat.FormatString = "c2";
            this.gcTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalMoney.FieldName = "TOTAL_MONEY";
            this.gcTotalMoney.Name = "gcTotalMoney";
            this.gcTotalMoney.OptionsColumn.AllowEdit = false;
            this.gcTotalMoney.Visible = true;
            this.gcTotalMoney.VisibleIndex = 7;
            this.gcTotalMoney.Width = 67;
            // 
            // gcInnerItemID
            // 
            this.gcInnerItemID.Caption = "USED_ITEM_ID";
            this.gcInnerItemID.FieldName = "USED_ITEM_ID";
            this.gcInnerItemID.Name = "gcInnerItemID";
            // 
            // txtEditRemark
            // 
            // 
            // 
            // 
            this.txtEditRemark.Border.Class = "TextBoxBorder";
            this.txtEditRemark.Location = new System.Drawing.Point(645, 3);
            this.txtEditRemark.Name = "txtEditRemark";
            this.txtEditRemark.Size = new System.Drawing.Size(352, 58);
            this.txtEditRemark.TabIndex = 4;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX2.Location = new System.Drawing.Point(595, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(44, 23);
            this.labelX2.TabIndex = 450;
            this.labelX2.Text = "备 注";
            // 
            // datetimeReturn
            // 
            this.datetimeReturn.EditValue = null;
            this.datetimeReturn.Location = new System.Drawing.Point(120, 36);
            this.datetimeReturn.Name = "datetimeReturn";
            this.datetimeReturn.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.datetimeReturn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datetimeReturn.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.datetimeReturn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datetimeReturn.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.datetimeReturn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datetimeReturn.Properties.ValidateOnEnterKey = true;
            this.datetimeReturn.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datetimeReturn.Size = new System.Drawing.Size(187, 21);
            this.datetimeReturn.TabIndex = 2;
            // 
            // lueReturner
            // 
            this.lueReturner.Location = new System.Drawing.Point(404, 36);
            this.lueReturner.Name = "lueReturner";
            this.lueReturner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueReturner.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NAME", "姓名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NUMBER", "编号", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_PHONE_NUMBER", "联系电话", 74, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueReturner.Properties.DataSource = this.bdsReturner;
            this.lueReturner.Properties.DisplayMember = "USER_NAME";
            this.lueReturner.Properties.MultiColumnsLookup = "USER_NAME,USER_PY_NAME";
            this.lueReturner.Properties.NullText = "";
            this.lueReturner.Properties.PopupWidth = 100;
            this.lueReturner.Properties.ShowFooter = false;
            this.lueReturner.Properties.ShowHeader = false;
            this.lueReturner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueReturner.Properties.ValueMember = "USER_ID";
            this.lueReturner.Size = new System.Drawing.Size(181, 21);
            this.lueReturner.TabIndex = 3;
            this.lueReturner.EditValueChanged += new System.EventHandler(this.lueReturner_EditValueChanged);
            // 
            // txtBillNo
            // 
            this.txtBillNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(136)))));
            // 
            // 
            // 
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBillNo.Location = new System.Drawing.Point(120, 5);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(187, 21);
            this.txtBillNo.TabIndex = 1;
            this.txtBillNo.WatermarkText = "输入领用单号";
            // 
            // lblBuyer
            // 
            this.lblBuyer.AutoSize = true;
            this.lblBuyer.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyer.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBuyer.ForeColor = System.Drawing.Color.Red;
            this.lblBuyer.Location = new System.Drawing.Point(340, 39);
            this.lblBuyer.Name = "lblBuyer";
            this.lblBuyer.Size = new System.Drawing.Size(65, 18);
            this.lblBuyer.TabIndex = 2;
            this.lblBuyer.Text = "退 库 人";
            this.lblBuyer.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblBillNo
            // 
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBillNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBillNo.ForeColor = System.Drawing.Color.Red;
            this.lblBillNo.Location = new System.Drawing.Point(1, 10);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(122, 18);
            this.lblBillNo.TabIndex = 0;
            this.lblBillNo.Text = "内部领用退库单号";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(33, 41);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(86, 18);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "退 库 时 间";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panBillContent
            // 
            this.panBillContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.panBillContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panBillContent.Controls.Add(this.lueInnerBillNo);
            this.panBillContent.Controls.Add(this.labelX3);
            this.panBillContent.Controls.Add(this.txtEditRemark);
            this.panBillContent.Controls.Add(this.labelX2);
            this.panBillContent.Controls.Add(this.datetimeReturn);
            this.panBillContent.Controls.Add(this.lueReturner);
            this.panBillContent.Controls.Add(this.txtBillNo);
            this.panBillContent.Controls.Add(this.lblBillNo);
            this.panBillContent.Controls.Add(this.labelX1);
            this.panBillContent.Controls.Add(this.lblBuyer);
            this.panBillContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBillContent.Location = new System.Drawing.Point(0, 119);
            this.panBillContent.Name = "panBillContent";
            this.panBillContent.Size = new System.Drawing.Size(1006, 72);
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
            this.panBillContent.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panBillContent.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panBillContent.TabIndex = 462;
            // 
            // lueInnerBillNo
            // 
            this.lueInnerBillNo.Location = new System.Drawing.Point(404, 6);
            this.lueInnerBillNo.Name = "lueInnerBillNo";
            this.lueInnerBillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInnerBillNo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USED_ID", "USED_ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USED_BILL_NO", "内部领用单单号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueInnerBillNo.Properties.DataSource = this.bdsInnerBillNo;
            this.lueInnerBillNo.Properties.DisplayMember = "USED_BILL_NO";
            this.lueInnerBillNo.Properties.NullText = "";
            this.lueInnerBillNo.Properties.PopupWidth = 100;
            this.lueInnerBillNo.Properties.ShowFooter = false;
            this.lueInnerBillNo.Properties.ShowHeader = false;
            this.lueInnerBillNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueInnerBillNo.Properties.ValueMember = "USED_ID";
            this.lueInnerBillNo.Size = new System.Drawing.Size(181, 21);
            this.lueInnerBillNo.TabIndex = 452;
            this.lueInnerBillNo.EditValueChanged += new System.EventHandler(this.lueInnerBillNo_EditValueChanged);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point(315, 9);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(94, 18);
            this.labelX3.TabIndex = 451;
            this.labelX3.Text = "内部领用单号";
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            this.toolBar.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.toolStripSeparator7,
            this.tsbSave,
            this.toolStripSeparator5,
            this.tsbPrint,
            this.toolStripSeparator9,
            this.tsbClose,
            this.toolStripSeparator12});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1006, 39);
            this.toolBar.TabIndex = 0;
            this.toolBar.Text = "工具栏";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = global::GMIS_Client.Properties.Resources.添加;
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(114, 36);
            this.tsbNew.Text = "新建退库单";
            this.tsbNew.ToolTipText = "创建新的配件内部领用退库单";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::GMIS_Client.Properties.Resources.保存32;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(72, 36);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Enabled = false;
            this.tsbPrint.Image = global::GMIS_Client.Properties.Resources.打印1;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(72, 36);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::GMIS_Client.Properties.Resources.close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(90, 36);
            this.tsbClose.Text = "关闭(&X)";
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 39);
            // 
            // dotNetBarleft
            // 
            this.dotNetBarleft.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarleft.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarleft.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarleft.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarleft.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarleft.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarleft.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarleft.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarleft.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarleft.BottomDockSite = this.dockSite12;
            this.dotNetBarleft.DefinitionName = "";
            this.dotNetBarleft.DispatchShortcuts = true;
            this.dotNetBarleft.EnableFullSizeDock = false;
            this.dotNetBarleft.LeftDockSite = this.dockSite13;
            this.dotNetBarleft.ParentForm = null;
            this.dotNetBarleft.RightDockSite = this.dockSite14;
            this.dotNetBarleft.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dotNetBarleft.ToolbarBottomDockSite = this.dockSite4;
            this.dotNetBarleft.ToolbarLeftDockSite = this.dockSite1;
            this.dotNetBarleft.ToolbarRightDockSite = this.dockSite2;
            this.dotNetBarleft.ToolbarTopDockSite = this.dockSite3;
            this.dotNetBarleft.TopDockSite = this.dockSite15;
            // 
            // dockSite12
            // 
            this.dockSite12.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite12.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite12.Location = new System.Drawing.Point(277, 527);
            this.dockSite12.Name = "dockSite12";
            this.dockSite12.Size = new System.Drawing.Size(729, 0);
            this.dockSite12.TabIndex = 480;
            this.dockSite12.TabStop = false;
            // 
            // dockSite13
            // 
            this.dockSite13.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite13.Controls.Add(this.barHistory);
            this.dockSite13.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite13.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barHistory, 274, 336)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite13.Location = new System.Drawing.Point(0, 191);
            this.dockSite13.Name = "dockSite13";
            this.dockSite13.Size = new System.Drawing.Size(277, 336);
            this.dockSite13.TabIndex = 477;
            this.dockSite13.TabStop = false;
            this.dockSite13.Text = "保修单历史查询";
            // 
            // barHistory
            // 
            // 
            // 
            // 
            this.barHistory.AccessibleDescription = "DotNetBar Bar (barHistory)";
            this.barHistory.AccessibleName = "DotNetBar Bar";
            this.barHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barHistory.AutoHide = true;
            this.barHistory.AutoSyncBarCaption = true;
            this.barHistory.CloseSingleTab = true;
            this.barHistory.Controls.Add(this.panelDockContainer2);
            this.barHistory.Dock = System.Windows.Forms.DockStyle.Left;
            this.barHistory.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.VerticalIcon;
            this.barHistory.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem5});
            this.barHistory.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barHistory.Location = new System.Drawing.Point(0, 0);
            this.barHistory.Name = "barHistory";
            this.barHistory.Size = new System.Drawing.Size(274, 336);
            this.barHistory.Stretch = true;
            this.barHistory.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barHistory.TabIndex = 1;
            this.barHistory.TabStop = false;
            this.barHistory.Text = "配件内部领用退库历史记录";
            // 
            // panelDockContainer2
            // 
            this.panelDockContainer2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDockContainer2.Controls.Add(this.gcNBLYTK);
            this.panelDockContainer2.Controls.Add(this.groupPanel1);
            this.panelDockContainer2.Location = new System.Drawing.Point(3, 23);
            this.panelDockContainer2.Name = "panelDockContainer2";
            this.panelDockContainer2.Size = new System.Drawing.Size(268, 310);
            this.panelDockContainer2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainer2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.panelDockContainer2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelDockContainer2.Style.GradientAngle = 90;
            this.panelDockContainer2.TabIndex = 0;
            this.panelDockContainer2.Text = "工具归还信息记录";
            // 
            // gcNBLYTK
            // 
            this.gcNBLYTK.DataSource = this.bdsInnerReturnInfo;
            this.gcNBLYTK.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            // 
            // 
            // 
            this.gcNBLYTK.EmbeddedNavigator.Name = "";
            this.gcNBLYTK.Location = new System.Drawing.Point(0, 25);
            this.gcNBLYTK.MainView = this.NBLYTK_History;
            this.gcNBLYTK.Name = "gcNBLYTK";
            this.gcNBLYTK.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btModify,
            this.btDelete});
            this.gcNBLYTK.Size = new System.Drawing.Size(268, 285);
            this.gcNBLYTK.TabIndex = 13;
            this.gcNBLYTK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.NBLYTK_History});
            // 
            // NBLYTK_History
            // 
            this.NBLYTK_History.CardCaptionFormat = "第{0}条记录";
            this.NBLYTK_History.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcInnerReturnID,
            this.gcBillNo,
            this.gcReturner,
            this.gcReturnDate,
            this.gcReturnRemark,
            this.gcBtFunctions});
            this.NBLYTK_History.FocusedCardTopFieldIndex = 0;
            this.NBLYTK_History.GridControl = this.gcNBLYTK;
            this.NBLYTK_History.Name = "NBLYTK_History";
            this.NBLYTK_History.OptionsBehavior.AutoHorzWidth = true;
            this.NBLYTK_History.OptionsBehavior.FieldAutoHeight = true;
            this.NBLYTK_History.OptionsFilter.AllowColumnMRUFilterList = false;
            this.NBLYTK_History.OptionsView.ShowQuickCustomizeButton = false;
            this.NBLYTK_History.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // gcInnerReturnID
            // 
            this.gcInnerReturnID.Caption = "内部领用退库ID";
            this.gcInnerReturnID.FieldName = "USED_RETURN_ID";
            this.gcInnerReturnID.Name = "gcInnerReturnID";
            // 
            // gcBillNo
            // 
            this.gcBillNo.Caption = "内部领用退库单号";
            this.gcBillNo.FieldName = "USED_RETURN_BILL_NO";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.OptionsColumn.AllowEdit = false;
            this.gcBillNo.OptionsColumn.ReadOnly = true;
            this.gcBillNo.Visible = true;
            this.gcBillNo.VisibleIndex = 0;
            // 
            // gcReturner
            // 
            this.gcReturner.Caption = "退库人";
            this.gcReturner.FieldName = "USER_NAME";
            this.gcReturner.Name = "gcReturner";
            this.gcReturner.OptionsColumn.AllowEdit = false;
            this.gcReturner.OptionsColumn.ReadOnly = true;
            this.gcReturner.Visible = true;
            this.gcReturner.VisibleIndex = 1;
            // 
            // gcReturnDate
            // 
            this.gcReturnDate.Caption = "退库时间";
            this.gcReturnDate.FieldName = "USED_RETURN_TIME";
            this.gcReturnDate.Name = "gcReturnDate";
            this.gcReturnDate.OptionsColumn.AllowEdit = false;
            this.gcReturnDate.OptionsColumn.ReadOnly = true;
            this.gcReturnDate.Visible = true;
            this.gcReturnDate.VisibleIndex = 2;
            // 
            // gcReturnRemark
            // 
            this.gcReturnRemark.Caption = "备注";
            this.gcReturnRemark.FieldName = "USED_RETURN_REMARK";
            this.gcReturnRemark.Name = "gcReturnRemark";
            this.gcReturnRemark.OptionsColumn.AllowEdit = false;
            this.gcReturnRemark.OptionsColumn.ReadOnly = true;
            this.gcReturnRemark.Visible = true;
            this.gcReturnRemark.VisibleIndex = 3;
            // 
            // gcBtFunctions
            // 
            this.gcBtFunctions.ColumnEdit = this.btModify;
            this.gcBtFunctions.Name = "gcBtFunctions";
            this.gcBtFunctions.Visible = true;
            this.gcBtFunctions.VisibleIndex = 4;
            this.gcBtFunctions.Width = 90;
            // 
            // btModify
            // 
            this.btModify.AutoHeight = false;
            this.btModify.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.Utils.HorzAlignment.Near, global::GMIS_Client.Properties.Resources.Drafts, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "", 1),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.Utils.HorzAlignment.Near, global::GMIS_Client.Properties.Resources.Delete_16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "", "2")});
            this.btModify.Name = "btModify";
            this.btModify.Tag = "";
            this.btModify.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btModify.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btModify_ButtonClick);
            // 
            // btDelete
            // 
            this.btDelete.AutoHeight = false;
            this.btDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除(&D)", -1, true, true, true, DevExpress.Utils.HorzAlignment.Near, ((System.Drawing.Image)(resources.GetObject("btDelete.Buttons"))))});
            this.btDelete.Name = "btDelete";
            this.btDelete.Tag = "delete";
            this.btDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtQueryInnerReturn);
            this.groupPanel1.Controls.Add(this.cmdInnerReturnHistory);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(268, 25);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 11;
            // 
            // txtQueryInnerReturn
            // 
            this.txtQueryInnerReturn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtQueryInnerReturn.Border.Class = "TextBoxBorder";
            this.txtQueryInnerReturn.Location = new System.Drawing.Point(3, 2);
            this.txtQueryInnerReturn.Name = "txtQueryInnerReturn";
            this.txtQueryInnerReturn.Size = new System.Drawing.Size(230, 21);
            this.txtQueryInnerReturn.TabIndex = 10;
            this.txtQueryInnerReturn.WatermarkText = "输入配件编码|内部领用退库单号查询";
            // 
            // cmdInnerReturnHistory
            // 
            this.cmdInnerReturnHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdInnerReturnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdInnerReturnHistory.Image = ((System.Drawing.Image)(resources.GetObject("cmdInnerReturnHistory.Image")));
            this.cmdInnerReturnHistory.Location = new System.Drawing.Point(240, 3);
            this.cmdInnerReturnHistory.Name = "cmdInnerReturnHistory";
            this.cmdInnerReturnHistory.Size = new System.Drawing.Size(25, 19);
            this.cmdInnerReturnHistory.TabIndex = 1;
            // 
            // dockContainerItem5
            // 
            this.dockContainerItem5.Control = this.panelDockContainer2;
            this.dockContainerItem5.Name = "dockContainerItem5";
            this.dockContainerItem5.Text = "配件内部领用退库历史记录";
            // 
            // dockSite14
            // 
            this.dockSite14.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite14.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite14.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite14.Location = new System.Drawing.Point(1006, 191);
            this.dockSite14.Name = "dockSite14";
            this.dockSite14.Size = new System.Drawing.Size(0, 336);
            this.dockSite14.TabIndex = 478;
            this.dockSite14.TabStop = false;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.Location = new System.Drawing.Point(0, 527);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(1006, 0);
            this.dockSite4.TabIndex = 484;
            this.dockSite4.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.Location = new System.Drawing.Point(0, 0);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(0, 527);
            this.dockSite1.TabIndex = 481;
            this.dockSite1.TabStop = false;
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.Location = new System.Drawing.Point(1006, 0);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 527);
            this.dockSite2.TabIndex = 482;
            this.dockSite2.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.Location = new System.Drawing.Point(0, 0);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(1006, 0);
            this.dockSite3.TabIndex = 483;
            this.dockSite3.TabStop = false;
            // 
            // dockSite15
            // 
            this.dockSite15.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite15.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite15.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite15.Location = new System.Drawing.Point(277, 191);
            this.dockSite15.Name = "dockSite15";
            this.dockSite15.Size = new System.Drawing.Size(729, 0);
            this.dockSite15.TabIndex = 479;
            this.dockSite15.TabStop = false;
            // 
            // gcReturnTime1
            // 
            this.gcReturnTime1.Caption = "退库时间";
            this.gcReturnTime1.FieldName = "GBTB_TIME";
            this.gcReturnTime1.Name = "gcReturnTime1";
            this.gcReturnTime1.OptionsColumn.AllowEdit = false;
            this.gcReturnTime1.Visible = true;
            this.gcReturnTime1.VisibleIndex = 2;
            // 
            // uc_AdvisementStatic1
            // 
            this.uc_AdvisementStatic1.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic1.Location = new System.Drawing.Point(0, 0);
            this.uc_AdvisementStatic1.Name = "uc_AdvisementStatic1";
            this.uc_AdvisementStatic1.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic1.TabIndex = 388;
            this.uc_AdvisementStatic1.Tag = "1";
            // 
            // uc_AdvisementStatic2
            // 
            this.uc_AdvisementStatic2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_AdvisementStatic2.BackColor = System.Drawing.Color.Transparent;
            this.uc_AdvisementStatic2.Location = new System.Drawing.Point(766, 0);
            this.uc_AdvisementStatic2.Name = "uc_AdvisementStatic2";
            this.uc_AdvisementStatic2.Size = new System.Drawing.Size(240, 80);
            this.uc_AdvisementStatic2.TabIndex = 388;
            this.uc_AdvisementStatic2.Tag = "1";
            // 
            // frmAccessoryInnerUsedReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1006, 527);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.dockSite15);
            this.Controls.Add(this.dockSite12);
            this.Controls.Add(this.dockSite13);
            this.Controls.Add(this.dockSite14);
            this.Controls.Add(this.panBillContent);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Name = "frmAccessoryInnerUsedReturn";
            this.Text = "配件内部领用退库";
            this.Load += new System.EventHandler(this.frmAccessoryInnerUsedReturn_Load);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).EndInit();
            this.panDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetimeReturn.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetimeReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReturner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsReturner)).EndInit();
            this.panBillContent.ResumeLayout(false);
            this.panBillContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueInnerBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInnerBillNo)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.dockSite13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barHistory)).EndInit();
            this.barHistory.ResumeLayout(false);
            this.panelDockContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNBLYTK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInnerReturnInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NBLYTK_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btModify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEditRemark;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevExpress.XtraEditors.DateEdit datetimeReturn;
        private DevExpress.XtraEditors.LookUpEdit lueReturner;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.DotNetBar.LabelX lblBuyer;
        private DevComponents.DotNetBar.LabelX lblBillNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.BindingSource bdsReturner;
        private System.Windows.Forms.BindingSource bdsDetails;
        private DevComponents.DotNetBar.DotNetBarManager dotNetBarleft;
        private DevComponents.DotNetBar.DockSite dockSite12;
        private DevComponents.DotNetBar.DockSite dockSite13;
        private DevComponents.DotNetBar.Bar barHistory;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer2;
        private DevExpress.XtraGrid.GridControl gcNBLYTK;
        private DevExpress.XtraGrid.Views.Card.CardView NBLYTK_History;
        private DevExpress.XtraGrid.Columns.GridColumn gcInnerReturnID;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcReturner;
        private DevExpress.XtraGrid.Columns.GridColumn gcReturnRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcBtFunctions;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btModify;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDelete;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQueryInnerReturn;
        private DevComponents.DotNetBar.ButtonX cmdInnerReturnHistory;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem5;
        private DevComponents.DotNetBar.DockSite dockSite14;
        private DevComponents.DotNetBar.DockSite dockSite15;
        private DevExpress.XtraGrid.Columns.GridColumn gcReturnTime1;
        private DevExpress.XtraGrid.Columns.GridColumn gcCStockID;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevExpress.XtraGrid.Columns.GridColumn gcCAccessoryNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcCAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCAccessoryOrgNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcCStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCStoragePosition;
        private DevExpress.XtraGrid.Columns.GridColumn gcCAvailableNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcCCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcCAccessoryProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcCIsOE;
        private System.Windows.Forms.BindingSource bdsInnerReturnInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gcReturnDate;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorage;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoragePosition;
        private DevExpress.XtraGrid.Columns.GridColumn gcReturnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcDetailItemRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteButton;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryStockID;
        private DevExpress.XtraGrid.Columns.GridColumn gcCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalMoney;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.BindingSource bdsInnerBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcInnerItemID;
        private DevExpress.XtraEditors.LookUpEdit lueInnerBillNo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic2;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic1;
    }
}
