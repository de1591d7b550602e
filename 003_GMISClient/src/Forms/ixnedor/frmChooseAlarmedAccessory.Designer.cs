namespace GMIS_Client.Forms.ixnedor
{
    partial class frmChooseAlarmedAccessory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseAlarmedAccessory));
            this.lblRemark = new DevComponents.DotNetBar.LabelX();
            this.cmdOK = new DevComponents.DotNetBar.ButtonX();
            this.cmdCancel = new DevComponents.DotNetBar.ButtonX();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.cmdRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdClose = new System.Windows.Forms.ToolStripButton();
            this.gcAlarmedAccessory = new DevExpress.XtraGrid.GridControl();
            this.bsDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gvAlarmedAccessory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLowerLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStockAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBuyAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlarmedAccessory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmedAccessory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRemark.ForeColor = System.Drawing.Color.Red;
            this.lblRemark.Location = new System.Drawing.Point(0, 39);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(799, 16);
            this.lblRemark.TabIndex = 0;
            this.lblRemark.Text = "在这里你可以将不需要导入的记录删除，也可以修改需要购买的数量以及购买单价,这里的默认采购单价为最近一次采购此配件的进价";
            // 
            // cmdOK
            // 
            this.cmdOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdOK.Location = new System.Drawing.Point(162, 461);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(79, 29);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "确定(&O)";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = global::GMIS_Client.Properties.Resources.取消;
            this.cmdCancel.Location = new System.Drawing.Point(446, 461);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(79, 29);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "取消(&C)";
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdRefresh,
            this.toolStripSeparator1,
            this.cmdClose});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(736, 39);
            this.toolBar.TabIndex = 4;
            this.toolBar.Text = "toolStrip1";
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Image = global::GMIS_Client.Properties.Resources.刷新;
            this.cmdRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(65, 36);
            this.cmdRefresh.Text = "刷新";
            this.cmdRefresh.ToolTipText = "添加新的需要报警的配件";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdClose
            // 
            this.cmdClose.Image = global::GMIS_Client.Properties.Resources.close;
            this.cmdClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(83, 36);
            this.cmdClose.Text = "关闭(&X)";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // gcAlarmedAccessory
            // 
            this.gcAlarmedAccessory.DataSource = this.bsDetail;
            this.gcAlarmedAccessory.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // gcAlarmedAccessory.EmbeddedNavigator
            // 
            this.gcAlarmedAccessory.EmbeddedNavigator.Name = "";
            this.gcAlarmedAccessory.Location = new System.Drawing.Point(0, 55);
            this.gcAlarmedAccessory.MainView = this.gvAlarmedAccessory;
            this.gcAlarmedAccessory.Name = "gcAlarmedAccessory";
            this.gcAlarmedAccessory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btDelete});
            this.gcAlarmedAccessory.Size = new System.Drawing.Size(736, 398);
            this.gcAlarmedAccessory.TabIndex = 5;
            this.gcAlarmedAccessory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlarmedAccessory});
            this.gcAlarmedAccessory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcAlarmedAccessory_KeyDown);
            // 
            // gvAlarmedAccessory
            // 
            this.gvAlarmedAccessory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryCode,
            this.gcOrgAccessoryCode,
            this.gcAccessoryName,
            this.gcIsOE,
            this.gcProductor,
            this.gcUnit,
            this.gcLowerLimit,
            this.gcStockAmount,
            this.gcBuyAmount,
            this.gcBuyPrice,
            this.gcDelete});
            this.gvAlarmedAccessory.CustomizationFormBounds = new System.Drawing.Rectangle(816, 514, 208, 191);
            this.gvAlarmedAccessory.GridControl = this.gcAlarmedAccessory;
            this.gvAlarmedAccessory.GroupPanelText = "拖动一列到此处进行分组";
            this.gvAlarmedAccessory.Name = "gvAlarmedAccessory";
            this.gvAlarmedAccessory.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvAlarmedAccessory_RowUpdated);
            this.gvAlarmedAccessory.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvAlarmedAccessory_ValidateRow);
            // 
            // gcAccessoryCode
            // 
            this.gcAccessoryCode.Caption = "配件编码";
            this.gcAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.gcAccessoryCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcAccessoryCode.Name = "gcAccessoryCode";
            this.gcAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcAccessoryCode.OptionsColumn.ReadOnly = true;
            this.gcAccessoryCode.OptionsFilter.AllowAutoFilter = false;
            this.gcAccessoryCode.OptionsFilter.AllowFilter = false;
            this.gcAccessoryCode.Visible = true;
            this.gcAccessoryCode.VisibleIndex = 0;
            this.gcAccessoryCode.Width = 95;
            // 
            // gcOrgAccessoryCode
            // 
            this.gcOrgAccessoryCode.Caption = "原厂编码";
            this.gcOrgAccessoryCode.FieldName = "ACCESSORY_ORG_NO";
            this.gcOrgAccessoryCode.Name = "gcOrgAccessoryCode";
            this.gcOrgAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcOrgAccessoryCode.OptionsColumn.ReadOnly = true;
            this.gcOrgAccessoryCode.Visible = true;
            this.gcOrgAccessoryCode.VisibleIndex = 1;
            this.gcOrgAccessoryCode.Width = 65;
            // 
            // gcAccessoryName
            // 
            this.gcAccessoryName.Caption = "配件名称";
            this.gcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryName.Name = "gcAccessoryName";
            this.gcAccessoryName.OptionsColumn.AllowEdit = false;
            this.gcAccessoryName.OptionsColumn.ReadOnly = true;
            this.gcAccessoryName.Visible = true;
            this.gcAccessoryName.VisibleIndex = 2;
            this.gcAccessoryName.Width = 101;
            // 
            // gcIsOE
            // 
            this.gcIsOE.Caption = "是否正厂";
            this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcIsOE.Name = "gcIsOE";
            this.gcIsOE.OptionsColumn.AllowEdit = false;
            this.gcIsOE.OptionsColumn.ReadOnly = true;
            this.gcIsOE.Visible = true;
            this.gcIsOE.VisibleIndex = 4;
            this.gcIsOE.Width = 65;
            // 
            // gcProductor
            // 
            this.gcProductor.Caption = "产地";
            this.gcProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcProductor.Name = "gcProductor";
            this.gcProductor.OptionsColumn.AllowEdit = false;
            this.gcProductor.OptionsColumn.ReadOnly = true;
            this.gcProductor.Width = 107;
            // 
            // gcUnit
            // 
            this.gcUnit.Caption = "单位";
            this.gcUnit.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.OptionsColumn.AllowEdit = false;
            this.gcUnit.OptionsColumn.ReadOnly = true;
            this.gcUnit.Visible = true;
            this.gcUnit.VisibleIndex = 3;
            this.gcUnit.Width = 37;
            // 
            // gcLowerLimit
            // 
            this.gcLowerLimit.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.gcLowerLimit.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gcLowerLimit.AppearanceHeader.Options.UseBackColor = true;
            this.gcLowerLimit.Caption = "库存下限";
            this.gcLowerLimit.FieldName = "ACCESSORY_LOWER_LIMIT";
            this.gcLowerLimit.Name = "gcLowerLimit";
            this.gcLowerLimit.OptionsColumn.AllowEdit = false;
            this.gcLowerLimit.OptionsColumn.ReadOnly = true;
            this.gcLowerLimit.Visible = true;
            this.gcLowerLimit.VisibleIndex = 5;
            this.gcLowerLimit.Width = 69;
            // 
            // gcStockAmount
            // 
            this.gcStockAmount.Caption = "当前库存数";
            this.gcStockAmount.FieldName = "STOCK_AMOUNT";
            this.gcStockAmount.Name = "gcStockAmount";
            this.gcStockAmount.OptionsColumn.AllowEdit = false;
            this.gcStockAmount.OptionsColumn.ReadOnly = true;
            this.gcStockAmount.Visible = true;
            this.gcStockAmount.VisibleIndex = 6;
            this.gcStockAmount.Width = 78;
            // 
            // gcBuyAmount
            // 
            this.gcBuyAmount.Caption = "采购数量";
            this.gcBuyAmount.FieldName = "ABP_DETAIL_AMOUNT";
            this.gcBuyAmount.Name = "gcBuyAmount";
            this.gcBuyAmount.Visible = true;
            this.gcBuyAmount.VisibleIndex = 7;
            this.gcBuyAmount.Width = 82;
            // 
            // gcBuyPrice
            // 
            this.gcBuyPrice.Caption = "采购单价";
            this.gcBuyPrice.DisplayFormat.FormatString = "c";
            this.gcBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBuyPrice.FieldName = "ABP_DETAIL_PRICE";
            this.gcBuyPrice.Name = "gcBuyPrice";
            this.gcBuyPrice.Visible = true;
            this.gcBuyPrice.VisibleIndex = 8;
            this.gcBuyPrice.Width = 92;
            // 
            // gcDelete
            // 
            this.gcDelete.ColumnEdit = this.btDelete;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.Visible = true;
            this.gcDelete.VisibleIndex = 9;
            this.gcDelete.Width = 29;
            // 
            // btDelete
            // 
            this.btDelete.AutoHeight = false;
            this.btDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("btDelete.Buttons"))), ((DevExpress.Utils.SuperToolTip)(null)))});
            this.btDelete.Name = "btDelete";
            this.btDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // frmChooseAlarmedAccessory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(736, 499);
            this.Controls.Add(this.gcAlarmedAccessory);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.toolBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseAlarmedAccessory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择你想要导入到采购计划的配件";
            this.Load += new System.EventHandler(this.frmChooseAlarmedAccessory_Load);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlarmedAccessory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmedAccessory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblRemark;
        private DevComponents.DotNetBar.ButtonX cmdOK;
        private DevComponents.DotNetBar.ButtonX cmdCancel;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton cmdRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdClose;
        private DevExpress.XtraGrid.GridControl gcAlarmedAccessory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlarmedAccessory;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn gcProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcLowerLimit;
        private DevExpress.XtraGrid.Columns.GridColumn gcStockAmount;
        private System.Windows.Forms.BindingSource bsDetail;
        public System.Data.DataTable m_dtContent;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcBuyAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDelete;
    }
}
