namespace GMIS_Client.Forms.HC
{
    partial class frmNotUseAccessory_Stock_Query
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotUseAccessory_Stock_Query));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_close = new System.Windows.Forms.ToolStripButton();
            this.exPanQuery = new DevComponents.DotNetBar.ExpandablePanel();
            this.nud_Days = new System.Windows.Forms.NumericUpDown();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.text1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.text2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmdQuery = new DevComponents.DotNetBar.ButtonX();
            this.txtQueryBuyPlan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdBuyDetail = new DevExpress.XtraGrid.GridControl();
            this.bsVehicleModel_PJ_Stock = new System.Windows.Forms.BindingSource(this.components);
            this.gvBuyDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsedVehicleModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoragePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBuyAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.C_RIzHI = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.igcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcProductor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluStandardAccessoryList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAccessoryName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccessoryUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luUnitList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gluVehicleModelList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcVehicleModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehicleModelRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luAccessoryProductor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cbHistoricalBuyPrice = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lueStorageList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.spRateInput = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ceSellPrice = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.cbStoragePosition = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.toolStrip2.SuspendLayout();
            this.exPanQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Days)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBuyDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVehicleModel_PJ_Stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBuyDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C_RIzHI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUnitList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAccessoryProductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHistoricalBuyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRateInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSellPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).BeginInit();
            this.panFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.toolStripButton_close});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1040, 39);
            this.toolStrip2.TabIndex = 39;
            this.toolStrip2.Text = "修改";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::GMIS_Client.Properties.Resources.shuaxin1;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::GMIS_Client.Properties.Resources.打印1;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton2.Text = "打印";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::GMIS_Client.Properties.Resources.显示样式;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(100, 36);
            this.toolStripButton4.Text = "调整仓位";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStripButton3.Image = global::GMIS_Client.Properties.Resources.导出;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton3.Text = "导出";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_close
            // 
            this.toolStripButton_close.Image = global::GMIS_Client.Properties.Resources.close;
            this.toolStripButton_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_close.Name = "toolStripButton_close";
            this.toolStripButton_close.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton_close.Text = "关闭";
            this.toolStripButton_close.Click += new System.EventHandler(this.toolStripButton_close_Click);
            // 
            // exPanQuery
            // 
            this.exPanQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanQuery.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.exPanQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.exPanQuery.Controls.Add(this.nud_Days);
            this.exPanQuery.Controls.Add(this.labelX11);
            this.exPanQuery.Controls.Add(this.buttonX1);
            this.exPanQuery.Controls.Add(this.textBoxX2);
            this.exPanQuery.Controls.Add(this.labelX7);
            this.exPanQuery.Controls.Add(this.comboBoxEx1);
            this.exPanQuery.Controls.Add(this.labelX2);
            this.exPanQuery.Controls.Add(this.textBoxX1);
            this.exPanQuery.Controls.Add(this.comboBoxEx2);
            this.exPanQuery.Controls.Add(this.labelX4);
            this.exPanQuery.Controls.Add(this.labelX1);
            this.exPanQuery.Controls.Add(this.text1);
            this.exPanQuery.Controls.Add(this.text2);
            this.exPanQuery.Controls.Add(this.labelX51);
            this.exPanQuery.Controls.Add(this.labelX6);
            this.exPanQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.exPanQuery.Expanded = false;
            this.exPanQuery.ExpandedBounds = new System.Drawing.Rectangle(0, 89, 1040, 144);
            this.exPanQuery.ExpandOnTitleClick = true;
            this.exPanQuery.Font = new System.Drawing.Font("宋体", 10F);
            this.exPanQuery.Location = new System.Drawing.Point(0, 89);
            this.exPanQuery.Name = "exPanQuery";
            this.exPanQuery.Size = new System.Drawing.Size(1040, 26);
            this.exPanQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanQuery.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanQuery.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanQuery.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exPanQuery.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exPanQuery.Style.GradientAngle = 90;
            this.exPanQuery.TabIndex = 357;
            this.exPanQuery.TitleStyle.Alignment = System.Drawing.StringAlignment.Far;
            this.exPanQuery.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanQuery.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanQuery.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exPanQuery.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanQuery.TitleStyle.ForeColor.Color = System.Drawing.Color.Red;
            this.exPanQuery.TitleStyle.GradientAngle = 90;
            this.exPanQuery.TitleText = "高级查询";
            this.exPanQuery.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.exPanQuery_ExpandedChanged_1);
            // 
            // nud_Days
            // 
            this.nud_Days.Location = new System.Drawing.Point(133, 102);
            this.nud_Days.Name = "nud_Days";
            this.nud_Days.Size = new System.Drawing.Size(80, 23);
            this.nud_Days.TabIndex = 7;
            this.nud_Days.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX11.Location = new System.Drawing.Point(12, 108);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(124, 17);
            this.labelX11.TabIndex = 441;
            this.labelX11.Text = "入库后未使用天数:";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.Font = new System.Drawing.Font("宋体", 10F);
            this.buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.Location = new System.Drawing.Point(865, 38);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(164, 52);
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "查询(&Q)";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Location = new System.Drawing.Point(600, 70);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(131, 21);
            this.textBoxX2.TabIndex = 6;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX7.Location = new System.Drawing.Point(526, 69);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(77, 23);
            this.labelX7.TabIndex = 438;
            this.labelX7.Text = "仓    位：";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 16;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.comboItem5});
            this.comboBoxEx1.Location = new System.Drawing.Point(98, 68);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(115, 22);
            this.comboBoxEx1.TabIndex = 4;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "等于零";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "大于零";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "全部";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX2.Location = new System.Drawing.Point(12, 38);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(81, 23);
            this.labelX2.TabIndex = 436;
            this.labelX2.Text = "配件编码：";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(600, 36);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(131, 21);
            this.textBoxX1.TabIndex = 3;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 16;
            this.comboBoxEx2.Items.AddRange(new object[] {
            this.comboItem10,
            this.comboItem11,
            this.comboItem12});
            this.comboBoxEx2.Location = new System.Drawing.Point(337, 69);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(131, 22);
            this.comboBoxEx2.TabIndex = 5;
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "等于0";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "大于0";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "全部";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX4.Location = new System.Drawing.Point(526, 38);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(77, 23);
            this.labelX4.TabIndex = 432;
            this.labelX4.Text = "车    型：";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX1.Location = new System.Drawing.Point(12, 68);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 23);
            this.labelX1.TabIndex = 421;
            this.labelX1.Text = "库存数量：";
            // 
            // text1
            // 
            this.text1.Border.Class = "TextBoxBorder";
            this.text1.Location = new System.Drawing.Point(98, 38);
            this.text1.Name = "text1";
            this.text1.Size = new System.Drawing.Size(115, 21);
            this.text1.TabIndex = 1;
            // 
            // text2
            // 
            this.text2.Border.Class = "TextBoxBorder";
            this.text2.Location = new System.Drawing.Point(337, 37);
            this.text2.Name = "text2";
            this.text2.Size = new System.Drawing.Size(131, 21);
            this.text2.TabIndex = 2;
            // 
            // labelX51
            // 
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            this.labelX51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX51.Location = new System.Drawing.Point(258, 68);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(77, 23);
            this.labelX51.TabIndex = 412;
            this.labelX51.Text = "库存仓库：";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX6.Location = new System.Drawing.Point(258, 38);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(81, 23);
            this.labelX6.TabIndex = 410;
            this.labelX6.Text = "配件名称：";
            // 
            // cmdQuery
            // 
            this.cmdQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdQuery.Font = new System.Drawing.Font("宋体", 10F);
            this.cmdQuery.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuery.Image")));
            this.cmdQuery.Location = new System.Drawing.Point(865, 92);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new System.Drawing.Size(85, 22);
            this.cmdQuery.TabIndex = 2;
            this.cmdQuery.Text = "查询(&Q)";
            this.cmdQuery.Click += new System.EventHandler(this.cmdQuery_Click);
            // 
            // txtQueryBuyPlan
            // 
            this.txtQueryBuyPlan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQueryBuyPlan.Border.Class = "TextBoxBorder";
            this.txtQueryBuyPlan.Font = new System.Drawing.Font("宋体", 10F);
            this.txtQueryBuyPlan.Location = new System.Drawing.Point(2, 92);
            this.txtQueryBuyPlan.Name = "txtQueryBuyPlan";
            this.txtQueryBuyPlan.Size = new System.Drawing.Size(857, 21);
            this.txtQueryBuyPlan.TabIndex = 1;
            this.txtQueryBuyPlan.WatermarkText = "输入库存仓库及仓位|车型及拼音名|配件名称及拼音名|别名|配件编码查询信息\r\n";
            this.txtQueryBuyPlan.TextChanged += new System.EventHandler(this.cmdQuery_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.grdBuyDetail);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10F);
            this.groupBox1.Location = new System.Drawing.Point(0, 115);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1040, 460);
            this.groupBox1.TabIndex = 363;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配件信息";
            // 
            // grdBuyDetail
            // 
            this.grdBuyDetail.DataSource = this.bsVehicleModel_PJ_Stock;
            this.grdBuyDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBuyDetail.EmbeddedNavigator.Name = "";
            this.grdBuyDetail.Location = new System.Drawing.Point(3, 19);
            this.grdBuyDetail.MainView = this.gvBuyDetail;
            this.grdBuyDetail.Name = "grdBuyDetail";
            this.grdBuyDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gluAccessoryList,
            this.gluStandardAccessoryList,
            this.luUnitList,
            this.gluVehicleModelList,
            this.luAccessoryProductor,
            this.cbHistoricalBuyPrice,
            this.delButton,
            this.lueStorageList,
            this.spRateInput,
            this.ceSellPrice,
            this.cbStoragePosition,
            this.C_RIzHI});
            this.grdBuyDetail.Size = new System.Drawing.Size(1034, 438);
            this.grdBuyDetail.TabIndex = 11;
            this.grdBuyDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBuyDetail});
            // 
            // gvBuyDetail
            // 
            this.gvBuyDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryCode,
            this.gcAccessoryName,
            this.gcAccessoryUnit,
            this.gcIsOE,
            this.gcUsedVehicleModel,
            this.gcOrgAccessoryCode,
            this.gcStoragePosition,
            this.gcTaxRate,
            this.gcBuyAmount,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.gvBuyDetail.CustomizationFormBounds = new System.Drawing.Rectangle(774, 537, 208, 191);
            this.gvBuyDetail.GridControl = this.grdBuyDetail;
            this.gvBuyDetail.Name = "gvBuyDetail";
            this.gvBuyDetail.NewItemRowText = "在这里添加新的配件信息";
            this.gvBuyDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvBuyDetail.OptionsView.ColumnAutoWidth = false;
            this.gvBuyDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvBuyDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gcAccessoryCode
            // 
            this.gcAccessoryCode.Caption = "库存仓库";
            this.gcAccessoryCode.FieldName = "STORAGE_NAME";
            this.gcAccessoryCode.Name = "gcAccessoryCode";
            this.gcAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcAccessoryCode.OptionsColumn.ReadOnly = true;
            this.gcAccessoryCode.OptionsFilter.AllowAutoFilter = false;
            this.gcAccessoryCode.OptionsFilter.AllowFilter = false;
            this.gcAccessoryCode.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcAccessoryCode.Tag = "1";
            this.gcAccessoryCode.Visible = true;
            this.gcAccessoryCode.VisibleIndex = 4;
            this.gcAccessoryCode.Width = 96;
            // 
            // gcAccessoryName
            // 
            this.gcAccessoryName.Caption = "仓位";
            this.gcAccessoryName.FieldName = "STORED_ACCESSORY_STORAGE_POSITION";
            this.gcAccessoryName.Name = "gcAccessoryName";
            this.gcAccessoryName.OptionsColumn.AllowEdit = false;
            this.gcAccessoryName.OptionsColumn.ReadOnly = true;
            this.gcAccessoryName.OptionsFilter.AllowFilter = false;
            this.gcAccessoryName.Tag = "1";
            this.gcAccessoryName.Visible = true;
            this.gcAccessoryName.VisibleIndex = 14;
            this.gcAccessoryName.Width = 93;
            // 
            // gcAccessoryUnit
            // 
            this.gcAccessoryUnit.Caption = "配件名称";
            this.gcAccessoryUnit.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryUnit.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcAccessoryUnit.Name = "gcAccessoryUnit";
            this.gcAccessoryUnit.OptionsColumn.AllowEdit = false;
            this.gcAccessoryUnit.OptionsColumn.ReadOnly = true;
            this.gcAccessoryUnit.OptionsFilter.AllowFilter = false;
            this.gcAccessoryUnit.Tag = "1";
            this.gcAccessoryUnit.Visible = true;
            this.gcAccessoryUnit.VisibleIndex = 1;
            this.gcAccessoryUnit.Width = 105;
            // 
            // gcIsOE
            // 
            this.gcIsOE.Caption = "别名";
            this.gcIsOE.FieldName = "ACCESSORY_NICK_NAME";
            this.gcIsOE.Name = "gcIsOE";
            this.gcIsOE.OptionsColumn.AllowEdit = false;
            this.gcIsOE.OptionsColumn.ReadOnly = true;
            this.gcIsOE.Tag = "0";
            // 
            // gcUsedVehicleModel
            // 
            this.gcUsedVehicleModel.Caption = "单位";
            this.gcUsedVehicleModel.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcUsedVehicleModel.Name = "gcUsedVehicleModel";
            this.gcUsedVehicleModel.OptionsColumn.AllowEdit = false;
            this.gcUsedVehicleModel.OptionsColumn.ReadOnly = true;
            this.gcUsedVehicleModel.OptionsFilter.AllowFilter = false;
            this.gcUsedVehicleModel.Tag = "1";
            this.gcUsedVehicleModel.Visible = true;
            this.gcUsedVehicleModel.VisibleIndex = 5;
            this.gcUsedVehicleModel.Width = 51;
            // 
            // gcOrgAccessoryCode
            // 
            this.gcOrgAccessoryCode.Caption = "配件编码";
            this.gcOrgAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.gcOrgAccessoryCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcOrgAccessoryCode.Name = "gcOrgAccessoryCode";
            this.gcOrgAccessoryCode.OptionsColumn.AllowEdit = false;
            this.gcOrgAccessoryCode.OptionsColumn.ReadOnly = true;
            this.gcOrgAccessoryCode.OptionsFilter.AllowFilter = false;
            this.gcOrgAccessoryCode.Tag = "1";
            this.gcOrgAccessoryCode.Visible = true;
            this.gcOrgAccessoryCode.VisibleIndex = 0;
            this.gcOrgAccessoryCode.Width = 82;
            // 
            // gcStoragePosition
            // 
            this.gcStoragePosition.Caption = "图号";
            this.gcStoragePosition.FieldName = "ACCESSORY_PIC_NO";
            this.gcStoragePosition.Name = "gcStoragePosition";
            this.gcStoragePosition.OptionsColumn.AllowEdit = false;
            this.gcStoragePosition.OptionsColumn.ReadOnly = true;
            this.gcStoragePosition.Tag = "0";
            this.gcStoragePosition.Width = 51;
            // 
            // gcTaxRate
            // 
            this.gcTaxRate.Caption = "参考售价";
            this.gcTaxRate.DisplayFormat.FormatString = "c2";
            this.gcTaxRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTaxRate.FieldName = "ACCESSORY_REFRENCE_SELL_PRICE";
            this.gcTaxRate.Name = "gcTaxRate";
            this.gcTaxRate.OptionsColumn.AllowEdit = false;
            this.gcTaxRate.OptionsColumn.ReadOnly = true;
            this.gcTaxRate.OptionsFilter.AllowFilter = false;
            this.gcTaxRate.Tag = "1";
            this.gcTaxRate.Visible = true;
            this.gcTaxRate.VisibleIndex = 10;
            this.gcTaxRate.Width = 83;
            // 
            // gcBuyAmount
            // 
            this.gcBuyAmount.Caption = "配件产地";
            this.gcBuyAmount.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcBuyAmount.Name = "gcBuyAmount";
            this.gcBuyAmount.OptionsColumn.AllowEdit = false;
            this.gcBuyAmount.OptionsColumn.ReadOnly = true;
            this.gcBuyAmount.Tag = "0";
            this.gcBuyAmount.Visible = true;
            this.gcBuyAmount.VisibleIndex = 15;
            this.gcBuyAmount.Width = 68;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "进价";
            this.gridColumn1.DisplayFormat.FormatString = "c2";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "jinjia";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Tag = "1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 67;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "库存数量";
            this.gridColumn2.DisplayFormat.FormatString = "{0:f2}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "STOCK_AMOUNT";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.SummaryItem.DisplayFormat = "{0:F2}";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn2.Tag = "1";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            this.gridColumn2.Width = 76;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "库存金额";
            this.gridColumn3.DisplayFormat.FormatString = "c2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "zonge";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.SummaryItem.DisplayFormat = "{0:F2}";
            this.gridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn3.Tag = "1";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 11;
            this.gridColumn3.Width = 102;
            // 
            // gridColumn4
            // 
            this.gridColumn4.ColumnEdit = this.C_RIzHI;
            this.gridColumn4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 21;
            this.gridColumn4.Width = 51;
            // 
            // C_RIzHI
            // 
            this.C_RIzHI.AutoHeight = false;
            this.C_RIzHI.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "日志", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.C_RIzHI.Name = "C_RIzHI";
            this.C_RIzHI.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.C_RIzHI.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.C_RIzHI_ButtonClick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "STOCK_ID";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "车型";
            this.gridColumn6.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn6.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Tag = "1";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "配件备注";
            this.gridColumn7.FieldName = "ACCESSORY_REMARK";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 16;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "排量";
            this.gridColumn8.FieldName = "DISPLACEMENT";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 17;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "生产年限";
            this.gridColumn9.FieldName = "PRODUCE_DATE";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 18;
            this.gridColumn9.Width = 98;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "发动机型号";
            this.gridColumn10.FieldName = "ENGINE_MODEL";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 19;
            this.gridColumn10.Width = 89;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "车架号";
            this.gridColumn11.FieldName = "GEAR_BOX";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 20;
            this.gridColumn11.Width = 95;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "售价金额";
            this.gridColumn12.DisplayFormat.FormatString = "c2";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "shoujiajine";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.SummaryItem.DisplayFormat = "{0:F2}";
            this.gridColumn12.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 13;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "配件采购单位";
            this.gridColumn13.FieldName = "COMPANY_NAME";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            this.gridColumn13.Width = 115;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "税率";
            this.gridColumn14.DisplayFormat.FormatString = "P2";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn14.FieldName = "STORED_ACCESSORY_TAX_RATE";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 8;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "去税价";
            this.gridColumn15.DisplayFormat.FormatString = "F2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn15.FieldName = "STORED_ACCESSORY_NO_TAX_PRICE";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 9;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "去税金额";
            this.gridColumn16.DisplayFormat.FormatString = "F2";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn16.FieldName = "STORED_ACCESSORY_NO_TAX_MONEY";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.SummaryItem.DisplayFormat = "{0:F2}";
            this.gridColumn16.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 12;
            // 
            // gluAccessoryList
            // 
            this.gluAccessoryList.AutoHeight = false;
            this.gluAccessoryList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAccessoryList.DisplayMember = "ACCESSORY_ENTITY_NAME_NO";
            this.gluAccessoryList.Name = "gluAccessoryList";
            this.gluAccessoryList.NullText = "在此选择配件";
            this.gluAccessoryList.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.gluAccessoryList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gluAccessoryList.ValueMember = "ACCESSORY_ENTITY_NAME_ID";
            this.gluAccessoryList.View = this.gluView;
            // 
            // gluView
            // 
            this.gluView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.igcAccessoryCode,
            this.igcOrgCode,
            this.igcAccessoryName,
            this.igcAccessoryNickName,
            this.igcUnitName,
            this.igcIsOE,
            this.igcProductor,
            this.igcRemark});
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
            // 
            // igcOrgCode
            // 
            this.igcOrgCode.Caption = "原厂编码";
            this.igcOrgCode.FieldName = "ACCESSORY_ORG_NO";
            this.igcOrgCode.Name = "igcOrgCode";
            this.igcOrgCode.Visible = true;
            this.igcOrgCode.VisibleIndex = 6;
            // 
            // igcAccessoryName
            // 
            this.igcAccessoryName.Caption = "配件名称";
            this.igcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.igcAccessoryName.Name = "igcAccessoryName";
            this.igcAccessoryName.Visible = true;
            this.igcAccessoryName.VisibleIndex = 1;
            // 
            // igcAccessoryNickName
            // 
            this.igcAccessoryNickName.Caption = "别名";
            this.igcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.igcAccessoryNickName.Name = "igcAccessoryNickName";
            this.igcAccessoryNickName.Visible = true;
            this.igcAccessoryNickName.VisibleIndex = 2;
            // 
            // igcUnitName
            // 
            this.igcUnitName.Caption = "单位";
            this.igcUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.igcUnitName.Name = "igcUnitName";
            this.igcUnitName.Visible = true;
            this.igcUnitName.VisibleIndex = 3;
            // 
            // igcIsOE
            // 
            this.igcIsOE.Caption = "是否正厂";
            this.igcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.igcIsOE.Name = "igcIsOE";
            this.igcIsOE.Visible = true;
            this.igcIsOE.VisibleIndex = 7;
            // 
            // igcProductor
            // 
            this.igcProductor.Caption = "产地";
            this.igcProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.igcProductor.Name = "igcProductor";
            this.igcProductor.Visible = true;
            this.igcProductor.VisibleIndex = 4;
            // 
            // igcRemark
            // 
            this.igcRemark.Caption = "说明";
            this.igcRemark.FieldName = "ACCESSORY_REMARK";
            this.igcRemark.Name = "igcRemark";
            this.igcRemark.Visible = true;
            this.igcRemark.VisibleIndex = 5;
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
            // cbHistoricalBuyPrice
            // 
            this.cbHistoricalBuyPrice.AutoHeight = false;
            this.cbHistoricalBuyPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbHistoricalBuyPrice.DisplayFormat.FormatString = "c";
            this.cbHistoricalBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cbHistoricalBuyPrice.EditFormat.FormatString = "c";
            this.cbHistoricalBuyPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cbHistoricalBuyPrice.Name = "cbHistoricalBuyPrice";
            // 
            // delButton
            // 
            this.delButton.AutoHeight = false;
            this.delButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("delButton.Buttons"))), null)});
            this.delButton.Name = "delButton";
            this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            // spRateInput
            // 
            this.spRateInput.AutoHeight = false;
            this.spRateInput.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spRateInput.DisplayFormat.FormatString = "p";
            this.spRateInput.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spRateInput.EditFormat.FormatString = "p";
            this.spRateInput.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spRateInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spRateInput.Mask.EditMask = "00.00%";
            this.spRateInput.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spRateInput.Name = "spRateInput";
            // 
            // ceSellPrice
            // 
            this.ceSellPrice.AutoHeight = false;
            this.ceSellPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceSellPrice.DisplayFormat.FormatString = "c";
            this.ceSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceSellPrice.EditFormat.FormatString = "c";
            this.ceSellPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceSellPrice.Name = "ceSellPrice";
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
            this.lblTitle.Size = new System.Drawing.Size(1040, 50);
            this.lblTitle.TabIndex = 364;
            this.lblTitle.Text = "死货查询";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panFooter
            // 
            this.panFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.labelX9);
            this.panFooter.Controls.Add(this.labelX8);
            this.panFooter.Controls.Add(this.labelX3);
            this.panFooter.Controls.Add(this.labelX13);
            this.panFooter.Controls.Add(this.labelX12);
            this.panFooter.Controls.Add(this.labelX5);
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Location = new System.Drawing.Point(0, 575);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(1040, 66);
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
            this.panFooter.TabIndex = 365;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(782, 36);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(134, 24);
            this.labelX9.TabIndex = 18;
            this.labelX9.Text = "预计去税利润:";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(782, 5);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(134, 24);
            this.labelX8.TabIndex = 17;
            this.labelX8.Text = "库存去税金额:";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(442, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(134, 24);
            this.labelX3.TabIndex = 16;
            this.labelX3.Text = "库存进价金额:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelX13.ForeColor = System.Drawing.Color.Black;
            this.labelX13.Location = new System.Drawing.Point(442, 36);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(134, 24);
            this.labelX13.TabIndex = 15;
            this.labelX13.Text = "预计含税利润:";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelX12.ForeColor = System.Drawing.Color.Black;
            this.labelX12.Location = new System.Drawing.Point(6, 36);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(134, 24);
            this.labelX12.TabIndex = 14;
            this.labelX12.Text = "预计销售金额:";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(224, 5);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(105, 24);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "库存数量:0";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = System.Drawing.Color.Transparent;
            this.lblSum.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.Black;
            this.lblSum.Location = new System.Drawing.Point(5, 5);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(76, 24);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "记录数:";
            // 
            // frmNotUseAccessory_Stock_Query
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 641);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdQuery);
            this.Controls.Add(this.txtQueryBuyPlan);
            this.Controls.Add(this.exPanQuery);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.panFooter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmNotUseAccessory_Stock_Query";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "死货查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmAccessory_Stock_Query_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAccessory_Stock_Query_KeyUp);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.exPanQuery.ResumeLayout(false);
            this.exPanQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Days)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBuyDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVehicleModel_PJ_Stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBuyDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C_RIzHI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardAccessoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUnitList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluVehicleModelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAccessoryProductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHistoricalBuyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRateInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoragePosition)).EndInit();
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_close;
        private DevComponents.DotNetBar.ExpandablePanel exPanQuery;
        private DevComponents.DotNetBar.Controls.TextBoxX text1;
        private DevComponents.DotNetBar.Controls.TextBoxX text2;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX cmdQuery;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQueryBuyPlan;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl grdBuyDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBuyDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn igcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn igcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn igcProductor;
        private DevExpress.XtraGrid.Columns.GridColumn igcRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luUnitList;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedVehicleModel;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluVehicleModelList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelName;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgAccessoryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luAccessoryProductor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueStorageList;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoragePosition;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbStoragePosition;
        private DevExpress.XtraGrid.Columns.GridColumn gcTaxRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spRateInput;
        private DevExpress.XtraGrid.Columns.GridColumn gcBuyAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbHistoricalBuyPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit ceSellPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private System.Windows.Forms.BindingSource bsVehicleModel_PJ_Stock;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit C_RIzHI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lblSum;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX11;
        private System.Windows.Forms.NumericUpDown nud_Days;
    }
}
